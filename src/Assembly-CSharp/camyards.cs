/*
 * Places one of several named follow cameras around a moving target. The same component sits on
 * each camera, and the GameObject name selects the offset. Start saves that camera's starting
 * pose, LateUpdate holds it at a fixed offset from the target and aims at it while its Camera is
 * enabled, and Resetcal restores the saved pose. setTarget supplies the target; without a target,
 * or with the camera disabled, the camera stays where it is. Objects with any other name neither
 * move nor reset.
 */
using UnityEngine;

public class camyards : MonoBehaviour
{
	public Transform target;

	private Vector3 pos;

	private Vector3 rot;

	private Vector3 smoothcampos;

	private Vector3 smoothcamrot;

	private Vector3 midpos;

	private Vector3 midrot;

	private Vector3 latelpos;

	private Vector3 latelrot;

	private Vector3 backpos;

	private Vector3 backrot;

	private Vector3 laterpos;

	private Vector3 laterrot;

	// Start is called before the first frame update
	private void Start()
	{
		// Each instance fills only the field pair for its own name; the other pairs stay zero on
		// that instance.
		if (base.gameObject.name == "Cam_Cover")
		{
			pos = base.transform.position;
			rot = base.transform.eulerAngles;
		}
		else if (base.gameObject.name == "smoothcam")
		{
			smoothcampos = base.transform.position;
			smoothcamrot = base.transform.eulerAngles;
		}
		else if (base.gameObject.name == "Cam_midwicket")
		{
			midpos = base.transform.position;
			midrot = base.transform.eulerAngles;
		}
		else if (base.gameObject.name == "Cam_lateleft")
		{
			latelpos = base.transform.position;
			latelrot = base.transform.eulerAngles;
		}
		else if (base.gameObject.name == "Cam_backfour")
		{
			backpos = base.transform.position;
			backrot = base.transform.eulerAngles;
		}
		else if (base.gameObject.name == "Cam_lateright")
		{
			laterpos = base.transform.position;
			laterrot = base.transform.eulerAngles;
		}
	}

	// Update is called once per frame
	private void LateUpdate()
	{
		// LateUpdate runs after every Update call of the frame, so the offset is taken from the
		// target's position for this frame.
		if ((bool)target && base.gameObject.GetComponent<Camera>().enabled)
		{
			if (base.gameObject.name == "Cam_Cover")
			{
				// For example, a target at (10, 1, 0) puts Cam_Cover at (15, 6, -60), looking back
				// at the target.
				base.transform.position = new Vector3(target.transform.position.x + 5f, target.transform.position.y + 5f, target.transform.position.z - 60f);
				base.transform.LookAt(target);
			}
			if (base.gameObject.name == "smoothcam")
			{
				base.transform.position = new Vector3(target.transform.position.x + 40f, target.transform.position.y + 5f, target.transform.position.z);
				base.transform.LookAt(target);
			}
			if (base.gameObject.name == "Cam_midwicket")
			{
				base.transform.position = new Vector3(target.transform.position.x, target.transform.position.y + 5f, target.transform.position.z + 40f);
				base.transform.LookAt(target);
			}
			if (base.gameObject.name == "Cam_lateleft")
			{
				base.transform.position = new Vector3(target.transform.position.x - 40f, target.transform.position.y + 5f, target.transform.position.z + 40f);
				base.transform.LookAt(target);
			}
			if (base.gameObject.name == "Cam_backfour")
			{
				base.transform.position = new Vector3(target.transform.position.x - 60f, target.transform.position.y + 4f, target.transform.position.z);
				base.transform.LookAt(target);
			}
			if (base.gameObject.name == "Cam_lateright")
			{
				base.transform.position = new Vector3(target.transform.position.x - 30f, target.transform.position.y + 4f, target.transform.position.z - 40f);
				base.transform.LookAt(target);
			}
		}
	}

	/// <summary>
	/// This method is private, so outside code can reach it only through Unity messages such as
	/// SendMessage.
	/// </summary>
	private void setTarget(Transform val)
	{
		target = val;
	}

	private void Resetcal()
	{
		// Restores the world position and Euler angles captured in Start, which undoes
		// LateUpdate's following.
		if (base.gameObject.name == "Cam_Cover")
		{
			base.transform.position = pos;
			base.transform.eulerAngles = rot;
		}
		else if (base.gameObject.name == "smoothcam")
		{
			base.transform.position = smoothcampos;
			base.transform.eulerAngles = smoothcamrot;
		}
		else if (base.gameObject.name == "Cam_midwicket")
		{
			base.transform.position = midpos;
			base.transform.eulerAngles = midrot;
		}
		else if (base.gameObject.name == "Cam_lateleft")
		{
			base.transform.position = latelpos;
			base.transform.eulerAngles = latelrot;
		}
		else if (base.gameObject.name == "Cam_backfour")
		{
			base.transform.position = backpos;
			base.transform.eulerAngles = backrot;
		}
		else if (base.gameObject.name == "Cam_lateright")
		{
			base.transform.position = laterpos;
			base.transform.eulerAngles = laterrot;
		}
	}
}
