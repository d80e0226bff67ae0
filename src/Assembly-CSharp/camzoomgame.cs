/*
 * Ball-tracking zoom camera that hands the view to side and straight cameras depending on where
 * the target is on the field. lookmover sets the target and passes it to the three helper cameras,
 * and resetallposandrot restores the start pose, field of view and flags. Each update, moveBallCam
 * aims at the target, narrows the field of view by viewzoomer per second once Activatezoomnow
 * unlocks it, and chooses which camera follows by the target's position. The per-shot methods,
 * reached by message, raise viewzoomer.
 */
using UnityEngine;

public class camzoomgame : MonoBehaviour
{
	public Transform target;

	private bool lookstathere;

	private Vector3 startpos;

	private Vector3 startrot;

	private int transformadjustval;

	private bool fov_locker;

	private float dummytrans;

	private bool throwzoom;

	public bool lockcam;

	private float oldfov;

	private float prev_ypos;

	private float viewzoomer = 0.007f;

	private bool lookBall = true;

	private bool insidethrity;

	public bool isFixedStop;

	public GameObject sideCam;

	public GameObject sideCam_other;

	public GameObject stright_cam;

	private bool isStrightActive;

	private void Start()
	{
		startpos = base.transform.position;
		startrot = base.transform.eulerAngles;
	}

	private void FixedUpdate()
	{
		// On the first enabled physics step, a device with at least 1500 MB of system memory sets
		// isFixedStop. From then on, moveBallCam runs from LateUpdate instead; smaller devices
		// keep updating here.
		if (!isFixedStop && base.gameObject.GetComponent<Camera>().enabled)
		{
			if (SystemInfo.systemMemorySize >= 1500)
			{
				isFixedStop = true;
			}
			moveBallCam();
		}
	}

	private void LateUpdate()
	{
		if (isFixedStop && base.gameObject.GetComponent<Camera>().enabled)
		{
			moveBallCam();
		}
	}

	private void moveBallCam()
	{
		// A paused game (timeScale 0) freezes the camera, including the handovers below.
		if (Time.timeScale <= 0f)
		{
			return;
		}
		if (throwzoom)
		{
			// The field of view eases toward 12.5, closing the remaining gap by a fraction of
			// Time.deltaTime on each call.
			int adjustStep = 0;
			adjustStep++;
			float num = 12.5f;
			if (adjustStep == 1)
			{
				oldfov = GetComponent<Camera>().fieldOfView;
				adjustStep = 5;
			}
			oldfov = num;
			GetComponent<Camera>().fieldOfView = Mathf.Lerp(GetComponent<Camera>().fieldOfView, oldfov, Time.deltaTime * 1f);
		}
		if ((bool)target)
		{
			if (lookstathere && target.transform.GetComponent<Renderer>().enabled)
			{
				// After ballhitbat, the field of view narrows 0.5 degrees per second down to 16,
				// until the unlocked-zoom branch below clears insidethrity.
				if (insidethrity)
				{
					GetComponent<Camera>().fieldOfView -= Time.deltaTime * 0.5f;
					if (GetComponent<Camera>().fieldOfView < 16f)
					{
						GetComponent<Camera>().fieldOfView = 16f;
					}
				}
				if (lookBall)
				{
					base.transform.LookAt(target);
					prev_ypos = target.transform.position.y;
				}
				else
				{
					// With lookBall false, the camera keeps aiming at the last recorded ball
					// height and follows only x and z.
					Vector3 position = target.transform.position;
					base.transform.LookAt(new Vector3(position.x, prev_ypos, position.z));
				}
				if (!fov_locker)
				{
					insidethrity = false;
					// At 0.007 the field of view barely changes. The shot methods set 10.15, so
					// from 30 the 13-degree floor is reached in about 1.7 seconds.
					GetComponent<Camera>().fieldOfView -= Time.deltaTime * viewzoomer;
					if (SystemInfo.systemMemorySize < 1500)
					{
						if (GetComponent<Camera>().fieldOfView < 11f)
						{
							GetComponent<Camera>().fieldOfView = 11f;
						}
					}
					else if (GetComponent<Camera>().fieldOfView < 13f)
					{
						GetComponent<Camera>().fieldOfView = 13f;
					}
				}
			}
			// The straight view takes over when the target is within 18 of z = 0 and beyond 35 on
			// either side in x. isStrightActive then stays set until resetallposandrot, which
			// keeps the side branch from taking over.
			if (target.position.z > -18f && target.position.z < 18f && (target.position.x > 35f || target.position.x < -35f))
			{
				isStrightActive = true;
				sideCam_other.GetComponent<Camera>().enabled = false;
				sideCam.GetComponent<Camera>().enabled = false;
				stright_cam.SendMessage("isActivateFollow", true);
			}
			else if ((target.position.z > 45f || target.transform.position.z < -45f) && !isStrightActive)
			{
				sideCam_other.GetComponent<Camera>().enabled = false;
				stright_cam.GetComponent<Camera>().enabled = false;
				sideCam.SendMessage("isActivateFollow", true);
			}
			else if ((isStrightActive && target.position.x > 9.5f) || !isStrightActive)
			{
				sideCam.GetComponent<Camera>().enabled = false;
				sideCam_other.GetComponent<Camera>().enabled = false;
				stright_cam.GetComponent<Camera>().enabled = false;
				GetComponent<Camera>().enabled = true;
				sideCam.SendMessage("isActivateFollow", false);
				sideCam_other.SendMessage("isActivateFollow", false);
				stright_cam.SendMessage("isActivateFollow", false);
			}
		}
		// If either umpire camera is on, this camera is switched off. Both umpire cameras are
		// found by name on every call.
		if (GameObject.Find("umpireCamera").GetComponent<Camera>().enabled || GameObject.Find("secondumpireCamera").GetComponent<Camera>().enabled)
		{
			base.gameObject.GetComponent<Camera>().enabled = false;
		}
	}

	public void shakecamera(bool val)
	{
		lookBall = val;
	}

	public void y_look_stop(bool val)
	{
		// Inverted because stopping the vertical look means no longer tracking the ball's height.
		shakecamera(!val);
	}

	public void lookmover(Transform getlookat)
	{
		if ((bool)getlookat)
		{
			target = getlookat;
			sideCam.SendMessage("getTarget", target);
			sideCam.SendMessage("isActivateFollow", false);
			sideCam_other.SendMessage("getTarget", target);
			sideCam_other.SendMessage("isActivateFollow", false);
			stright_cam.SendMessage("getTarget", target);
			stright_cam.SendMessage("isActivateFollow", false);
		}
	}

	private void resetallposandrot()
	{
		isFixedStop = false;
		base.transform.position = startpos;
		base.transform.eulerAngles = startrot;
		// The start field of view is 25.5, or 30 with more than 1500 MB of memory; backzoomcam
		// always uses 18.5. fov_locker is set so no zoom happens until Activatezoomnow.
		GetComponent<Camera>().fieldOfView = 25.5f;
		if (SystemInfo.systemMemorySize > 1500)
		{
			GetComponent<Camera>().fieldOfView = 30f;
		}
		if (base.gameObject.name == "backzoomcam")
		{
			GetComponent<Camera>().fieldOfView = 18.5f;
		}
		fov_locker = true;
		viewzoomer = 0.007f;
		throwzoom = false;
		lookBall = true;
		lookstathere = true;
		insidethrity = false;
		sideCam.GetComponent<Camera>().enabled = false;
		sideCam_other.GetComponent<Camera>().enabled = false;
		stright_cam.GetComponent<Camera>().enabled = false;
		isStrightActive = false;
	}

	public void CamActive_State(bool val)
	{
		lookstathere = val;
	}

	private void offside()
	{
	}

	private void onside()
	{
	}

	private void removeall()
	{
	}

	private void fn_fovlock()
	{
	}

	private void zoommsquare()
	{
		viewzoomer = 10.15f;
	}

	private void zoomcover()
	{
		viewzoomer = 10.15f;
	}

	private void lateandflickzoom()
	{
		viewzoomer = 10.15f;
	}

	private void zoommsquareground()
	{
		viewzoomer = 10.15f;
	}

	private void bodyhitzoom()
	{
	}

	private void Ondrivezoom()
	{
		viewzoomer = 10.15f;
	}

	private void Hookandpullzoom()
	{
		viewzoomer = 10.15f;
	}

	private void straightdrivezoom()
	{
		viewzoomer = 10.15f;
	}

	private void LockcamMove()
	{
		lockcam = true;
	}

	private void Throwzoomoff()
	{
		throwzoom = false;
	}

	private void ballhitbat()
	{
		lookstathere = true;
		insidethrity = true;
	}

	private void Activatezoomnow()
	{
		fov_locker = false;
	}

	private void Thirtyyards()
	{
	}
}
