/*
 * While enabled, each physics step eases the camera toward a rotation whose yaw grows 0.2 degrees
 * per step, tilted up to 5 degrees by the Horizontal and Vertical axes.
 */
using UnityEngine;

public class rotateCamera : MonoBehaviour
{
	private float smooth = 2f;

	private float tiltAngle = 1f;

	private float yval = 0.2f;

	private void FixedUpdate()
	{
		if (base.gameObject.GetComponent<Camera>().enabled)
		{
			tiltAngle = 5f;
			float num = Input.GetAxis("Horizontal") * tiltAngle;
			float num2 = Input.GetAxis("Vertical") * tiltAngle;
			Quaternion b = Quaternion.Euler(num2, yval, num);
			yval += 0.2f;
			base.transform.rotation = Quaternion.Slerp(base.transform.rotation, b, Time.deltaTime * smooth);
		}
	}
}
