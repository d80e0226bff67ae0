/*
 * While enabled, each frame eases the camera toward a rotation whose yaw grows 0.2 degrees per
 * frame, tilted up to 5 degrees by the Horizontal and Vertical axes.
 */
using UnityEngine;

public class rotateCamera_y : MonoBehaviour
{
	private float tiltAngle;

	private float smooth = 2f;

	private float yval = 0.2f;

	// Update is called once per frame
	private void Update()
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
