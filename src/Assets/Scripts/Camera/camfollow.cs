/*
 * While the camera is enabled, aims it at the spawned Spheres(Clone) ball on each physics step,
 * and reset_straightcam returns it to its Start position.
 */
using UnityEngine;

public class camfollow : MonoBehaviour {
	Vector3 pos;
	// Use this for initialization
	void Start () {
		pos  = gameObject.transform.position;
	}
	
	void FixedUpdate () {
		if( GameObject.Find("Spheres(Clone)") != null && GetComponent<Camera>().enabled == true){
			transform.LookAt(GameObject.Find("Spheres(Clone)").transform);
			
		}
		
	}
	void reset_straightcam () {
		transform.position = new Vector3(pos.x,pos.y,pos.z);
	}
}
