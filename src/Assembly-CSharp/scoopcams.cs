/*
 * Follows a target as a third-person camera, acting only on the object named Cam_Soopcam while its
 * Camera is enabled. Each physics step it sits 25.4 units back along its own yaw, eases toward
 * 15.65 units above the target, and looks at it. Clearing sgdriveactr makes the next step retarget
 * to the Spheres(Clone) object. The static sp holds the last instance started.
 */
using UnityEngine;

[AddComponentMenu("Camera/3RDPerson Camera")]
public class scoopcams : MonoBehaviour
{
	public Transform target;

	private float distance;

	private float height;

	private float heightDamping;

	private float rotationDamping;

	public static scoopcams sp;

	private Vector3 bigposit = new Vector3(-0.02427244f, 2.132247f, 8.674853f);

	private Vector3 bigrotit = new Vector3(13.47509f, 180f, 0f);

	public bool sgdriveactr = true;

	// Start is called before the first frame update
	private void Start()
	{
		sp = this;
	}

	private void FixedUpdate()
	{
		if (!base.gameObject.GetComponent<Camera>().enabled)
		{
			return;
		}
		if (!sgdriveactr)
		{
			target = GameObject.Find("Spheres(Clone)").transform;
			sgdriveactr = true;
		}
		if ((bool)target && base.gameObject.name == "Cam_Soopcam")
		{
			CamLocation();
			float num = target.eulerAngles.y;
			float num2 = target.position.y + height;
			float y = base.transform.eulerAngles.y;
			float y2 = base.transform.position.y;
			// With rotationDamping at 0, the yaw stays at the camera's current value, so the
			// offset direction never turns. The height closes 2.58 times deltaTime of the gap per
			// step.
			y = Mathf.LerpAngle(y, num, rotationDamping * Time.deltaTime);
			y2 = Mathf.Lerp(y2, num2, heightDamping * Time.deltaTime);
			Quaternion quaternion = Quaternion.Euler(0f, y, 0f);
			Vector3 position = target.position;
			position -= quaternion * Vector3.forward * distance;
			position.y = y2;
			base.transform.position = position;
			base.transform.LookAt(target);
		}
	}

	private void CamLocation()
	{
		if (base.gameObject.name == "Cam_Soopcam")
		{
			distance = 25.4f;
			height = 15.65f;
			heightDamping = 2.58f;
			rotationDamping = 0f;
		}
	}

	private void fn_SDGRstPos()
	{
		base.transform.position = bigposit;
		base.transform.eulerAngles = bigrotit;
	}
}
