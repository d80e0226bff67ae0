/*
 * When Spheres(Clone) enters this trigger, it gets BallHitBat and EdgetApply messages and the Edge
 * audio plays.
 */
using UnityEngine;

public class battouch_edje_chk : MonoBehaviour {

	void OnTriggerEnter (  Collider obj   ){
		if(obj.name=="Spheres(Clone)")
		{
			obj.gameObject.SendMessage("BallHitBat");
			obj.SendMessage("EdgetApply");
			// play the hitting sound.
			GameObject.Find("Edge").GetComponent<AudioSource>().Play();
		}
	}
}
