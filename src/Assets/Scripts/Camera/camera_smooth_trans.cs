/*
 * On each physics step, follows the target's X and Z at the camera's own height, subtracts the adj
 * offset, and turns to face lookObj horizontally, so the camera stays level.
 */
using UnityEngine;

public class camera_smooth_trans : MonoBehaviour {
	public GameObject target;
	public GameObject lookObj;
	public float adjX,adjY,adjZ;
	// Use this for initialization
	void Start () {
	
	}
	
	void FixedUpdate () {
		if(target && GetComponent<Camera>().enabled == true){
			
			Vector3 localPosition = target.transform.position;
			transform.position = new Vector3(localPosition.x,transform.position.y,localPosition.z);
			transform.position -= new Vector3(adjX,adjY,adjZ);

			transform.LookAt (new Vector3(lookObj.transform.position.x,transform.position.y,lookObj.transform.position.z));
			
			
		}
	}
}
