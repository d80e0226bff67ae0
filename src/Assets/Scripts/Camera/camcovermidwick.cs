/*
 * Keeps the camera behind and above a target on each physics step while the Camera component is
 * enabled. It eases its height toward the target, places itself a fixed distance back along its
 * own yaw, and then aims at the target. The instance stores itself in the static sp at Start.
 * getTarget supplies the target, isActivateFollow switches the camera on or off, and fn_SDGRstPos
 * restores the position captured at Start.
 */
using UnityEngine;

[AddComponentMenu("Camera/3RDPerson Camera")]
public class camcovermidwick : MonoBehaviour {

	public Transform target;
	float distance,height;
	float heightDamping;
	public float rotationDamping;
	Vector3 bigposit = new Vector3 (-0.02427244f, 2.132247f, 8.674853f);
	Vector3 bigrotit = new Vector3 (13.47509f, 180, 0);
	
	public static camcovermidwick sp;
	
	public bool sgdriveactr=true;
	
	void  Start (){
		bigposit = gameObject.transform.position;
		sp = this;
	}
	void FixedUpdate () {
		
		if(target && GetComponent<Camera>().enabled == true){

			CamLocation();

			float wantedRotationAngle = target.eulerAngles.y;
			float wantedHeight = target.position.y + height;
			
			float currentRotationAngle = transform.eulerAngles.y;
			float currentHeight = transform.position.y;
			
			// CamLocation sets rotationDamping to zero, so the lerp factor is zero and the camera
			// keeps its current yaw instead of turning with the target.
			currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
			
			// With heightDamping 4.58 and a 0.02 s step, t is about 0.092, so each step closes
			// roughly 9% of the remaining height gap.
			currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
			
			Quaternion currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
			
			Vector3 pos = target.position;
			// At yaw 0 this puts the camera 12.4 units back along -Z from the target.
			pos -= currentRotation * Vector3.forward * distance;
			
			pos.y = currentHeight;
			
			transform.position = pos;
			
			transform.LookAt (target);
			
		}
		
	}
	void CamLocation () {
			// These values are reapplied on every step, so any values set in the inspector,
			// including rotationDamping, are overwritten.
			distance = 12.4f;
			height = 3.65f;
			heightDamping = 4.58f;
			rotationDamping = 0.0f;
	}
	void fn_SDGRstPos () {
		
		transform.position = bigposit;
		transform.eulerAngles = bigrotit;
	}
	
	public void getTarget (Transform Obj){
		target = Obj.transform;
	}

	// the game zoom camera hands the ball over to this camera (true) or takes it back (false)
	public void isActivateFollow (bool val){
		GetComponent<Camera>().enabled = val;
	}
}
