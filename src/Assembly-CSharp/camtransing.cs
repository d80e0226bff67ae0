/*
 * Drives the main camera rig and the numbered cameras in allcamereas. Adjustmaincamera stores the
 * bowling type, which chooses the reset pose and the Cam_Mover speed. isActiveMainCam or
 * movementSpeed then lets FixedUpdate slide the rig along x each physics step, until
 * CamMoverRestFn sets the speed to zero. FixedUpdate also watches how many cameras render: it
 * falls back to entry 9 of allcamereas or asks the current controller object to restart play.
 * sdCam, backCamera and gameZoomCam are steered only through SendMessage.
 */
using System.Collections;
using UnityEngine;

public class camtransing : MonoBehaviour
{
	public float Cam_Mover;

	private Vector3 Cam_RestX;

	private Vector3 Cam_RestY;

	private Vector3 newPosition;

	private Vector3 newRotation;

	private string nextCamera;

	private string Bowltype = string.Empty;

	private GameObject Ball;

	private float fov_spin;

	private float fov_bold;

	private Vector3 newpos;

	public GameObject gameZoomCam;

	public GameObject sdCam;

	public GameObject backCamera;

	public GameObject startbtnObj;

	public GameObject[] allcamereas;

	public Camera minimap;

	public Camera overflkcam;

	public GameObject logotran;

	public GameObject minimaps;

	private GameObject myCamera;

	public bool isWicketCam;

	private GameObject resultObj;

	public bool maincamForward;

	private float newMoveSpead;

	private bool islockCam;

	// Start is called before the first frame update
	private void Start()
	{
	}

	public void isActiveMainCam(bool val)
	{
		// Any call, true or false, also sets the slide speed to 0.08 units per physics step. Only
		// maincamForward decides whether that speed is applied.
		maincamForward = val;
		movementSpeed(0.08f);
	}

	public void movementSpeed(float val)
	{
		newMoveSpead = val;
		print(val + " from new moement");
	}

	public void lockAllCam()
	{
		islockCam = true;
	}

	private void FixedUpdate()
	{
		// The Main Camera is found by name once and cached. The forward slide below reads its
		// Camera component every step.
		if (!myCamera)
		{
			myCamera = GameObject.Find("Main Camera");
		}
		if (islockCam)
		{
			// The loop stops before the last entry, so the final camera in allcamereas keeps its
			// enabled state while the cameras are locked.
			for (int i = 0; i < allcamereas.Length - 1; i++)
			{
				allcamereas[i].GetComponent<Camera>().enabled = false;
			}
		}
		else if (maincamForward && newMoveSpead > 0f && myCamera.GetComponent<Camera>().enabled)
		{
			Vector3 position = base.gameObject.transform.position;
			// Above y 8.5 the rig also sinks 0.02 per step. For example, from the fast-bowling
			// start height of 14.8192 it descends for about 316 steps while moving in +x, then
			// holds its height.
			if (base.gameObject.transform.position.y > 8.5f)
			{
				base.gameObject.transform.position = new Vector3(position.x + newMoveSpead, position.y - 0.02f, position.z);
			}
			else
			{
				base.gameObject.transform.position = new Vector3(position.x + newMoveSpead, position.y, position.z);
			}
		}
		// If the only enabled camera is runnercam or miniMapCam, it is switched off, so the
		// zero-camera branch below can recover.
		if (Camera.allCamerasCount == 1)
		{
			if ((bool)GameObject.Find("runnercam") && (bool)GameObject.Find("runnercam").GetComponent<Camera>() && GameObject.Find("runnercam").GetComponent<Camera>().enabled)
			{
				GameObject.Find("runnercam").GetComponent<Camera>().enabled = false;
			}
			if ((bool)GameObject.Find("miniMapCam") && (bool)GameObject.Find("miniMapCam").GetComponent<Camera>() && GameObject.Find("miniMapCam").GetComponent<Camera>().enabled)
			{
				GameObject.Find("miniMapCam").GetComponent<Camera>().enabled = false;
			}
		}
		if (Camera.allCamerasCount < 1)
		{
			// With no camera rendering and no result screen shown, the object named by the
			// currentControl preference is told to hardreset_play. On a result screen, entry 9 is
			// shown instead.
			if (!GameObject.Find("tourwin") && !GameObject.Find("Result_pannel"))
			{
				GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("hardreset_play");
			}
			else
			{
				allcamereas[9].GetComponent<Camera>().enabled = true;
			}
		}
		else if (Camera.allCamerasCount > 1)
		{
			// With more than one camera rendering, the fallback entry 9 is turned off again.
			allcamereas[9].GetComponent<Camera>().enabled = false;
		}
	}

	/// <summary>
	/// Coroutine that clears isWicketCam one second after it starts.
	/// </summary>
	private IEnumerator removeWicketCam()
	{
		yield return new WaitForSeconds(1f);
		isWicketCam = false;
	}

	public void Adjustmaincamera(string val)
	{
		// Bowltype must be stored before CamMoverRestFn runs, because that method reads it to
		// choose the reset pose.
		Bowltype = val;
		CamMoverRestFn();
	}

	public void CamStartMoveFn()
	{
		// The default of 0.2 covers unknown types, and fast or medium raise it to 9. These
		// comparisons are case-sensitive.
		Cam_Mover = 0.2f;
		if (Bowltype == "fast")
		{
			Cam_Mover = 9f;
		}
		if (Bowltype == "medium")
		{
			Cam_Mover = 9f;
		}
		if (Bowltype == "spin")
		{
			Cam_Mover = 0.2f;
		}
	}

	public void CamStopMoverFn()
	{
		Cam_Mover = 0f;
	}

	private void startsmooth()
	{
	}

	public void camStopYlook(bool val)
	{
		sdCam.SendMessage("y_look_stop", val);
		backCamera.SendMessage("y_look_stop", val);
		// The zoom camera always receives the inverse of val, so stopping the vertical look also
		// turns its ball tracking off.
		if (val)
		{
			gameZoomCam.SendMessage("shakecamera", false);
		}
		else
		{
			gameZoomCam.SendMessage("shakecamera", true);
		}
	}

	public void cameraResetNewPos()
	{
		base.gameObject.transform.localRotation = Quaternion.Euler(11.74186f, 88.86959f, 359.9015f);
		base.gameObject.transform.localPosition = new Vector3(-45.88f, 8.4f, 0f);
	}

	public void CamMoverRestFn()
	{
		// The speed is cleared first so FixedUpdate stops sliding the rig before the pose is
		// reset.
		newMoveSpead = 0f;
		Ball = null;
		startbtnObj.SetActive(value: true);
		if (Bowltype == "fast" || Bowltype == "medium")
		{
			base.gameObject.transform.localRotation = Quaternion.Euler(11.74186f, 88.86959f, 359.9015f);
			base.gameObject.transform.localPosition = new Vector3(-77.92f, 14.8192f, -0.47f);
		}
		else
		{
			cameraResetNewPos();
		}
		// Both objects are looked up by name on every call. If either is missing, this line or the
		// next throws a NullReferenceException.
		GameObject.Find("Main Camera").GetComponent<Camera>().fieldOfView = 10f;
		GameObject.Find("Cam_Straightdrive").SendMessage("reset_straightcam");
	}

	private void ins_Getter()
	{
	}

	private void FinalMover()
	{
	}

	public void ActivateCam(string Get_CamVal)
	{
		// Only records the camera name. ActivateNextCam performs the switch.
		nextCamera = Get_CamVal;
	}

	public void camStopLook()
	{
		sdCam.SendMessage("CamActive_State", false);
		backCamera.SendMessage("CamActive_State", false);
		gameZoomCam.SendMessage("CamActive_State", false);
	}

	public void camStartLook()
	{
		sdCam.SendMessage("CamActive_State", true);
		backCamera.SendMessage("CamActive_State", true);
		gameZoomCam.SendMessage("CamActive_State", true);
		sdCam.SendMessage("y_look_stop", false);
		backCamera.SendMessage("y_look_stop", false);
		gameZoomCam.SendMessage("shakecamera", true);
	}

	public void BallInstance(GameObject val)
	{
		Ball = val;
	}

	private void cam_Forward()
	{
	}

	private void maincammoverrest()
	{
		sdCam.SendMessage("CamActive_State", true);
		backCamera.SendMessage("CamActive_State", true);
		gameZoomCam.SendMessage("CamActive_State", true);
		sdCam.SendMessage("y_look_stop", false);
		backCamera.SendMessage("y_look_stop", false);
		gameZoomCam.SendMessage("shakecamera", true);
	}

	/// <summary>
	/// Every camera is disabled, and only the one whose object name equals nextCamera is
	/// re-enabled. If none matches, including when ActivateCam was never called, entry 9 is shown.
	/// The look state is then restored by camStartLook.
	/// </summary>
	public void ActivateNextCam()
	{
		bool flag = false;
		for (int i = 0; i < allcamereas.Length; i++)
		{
			allcamereas[i].GetComponent<Camera>().enabled = false;
			if (allcamereas[i].name == nextCamera)
			{
				allcamereas[i].GetComponent<Camera>().enabled = true;
				flag = true;
			}
		}
		if (!flag)
		{
			allcamereas[9].GetComponent<Camera>().enabled = true;
		}
		camStartLook();
	}

	private void faceball()
	{
	}

	private void zoomback()
	{
	}

	private IEnumerator timemove()
	{
		yield return new WaitForSeconds(0.1f);
		faceball();
	}

	private void ballleavecatchzoom()
	{
	}

	private void ball_hits_body_lookat()
	{
	}

	private void Boldstart()
	{
	}

	private void spstartfn()
	{
	}

	private void fastenabler()
	{
	}

	private void Straightdrivezoom()
	{
	}
}
