/*
 * When an object named "Spheres(Clone)" enters this trigger, the parent is sent
 * "triggertochangeanim" with this object's name, which Start copies into animname. If the parent
 * is named "Bowl", the message is sent only when this object also has a bowlertoWK component.
 */
using UnityEngine;

public class tigertochangeanim : MonoBehaviour {
	public GameObject parent;
	public string animname;
	// Use this for initialization
	void Start () {
		animname = gameObject.name;
	}

	void OnTriggerEnter(Collider other) {
		if (other.name == "Spheres(Clone)" && parent.name != "Bowl") {
			parent.SendMessage ("triggertochangeanim", animname);
		}
		else if (other.name == "Spheres(Clone)" && gameObject.GetComponent<bowlertoWK> ()) {
			parent.SendMessage ("triggertochangeanim", animname);
			print ("anim start from Bowl");
		}
	}
}
