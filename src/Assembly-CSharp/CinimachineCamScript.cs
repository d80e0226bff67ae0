/*
 * Switches scene camera objects for a delivery. resetAllCams turns off every entry in cini_cams,
 * then enables one camera by bowling type and one start object by controller; the act methods
 * enable further entries later.
 */
using Cinemachine;
using UnityEngine;

public class CinimachineCamScript : MonoBehaviour
{
	public GameObject[] cini_cams;

	public GameObject lookObj;

	public Camera mainCam;

	public GameObject startObj;

	public GameObject startObj_opp;

	private void Start()
	{
	}

	public void resetAllCams(string bowl, string control)
	{
		for (int i = 0; i < cini_cams.Length; i++)
		{
			cini_cams[i].SetActive(value: false);
		}
		// The match ignores case, so "Fast" or "MEDIUM" select entry 0. Any other value, spin
		// included, selects entry 2.
		if (bowl.ToLower() == "fast" || bowl.ToLower() == "medium")
		{
			cini_cams[0].SetActive(value: true);
		}
		else
		{
			cini_cams[2].SetActive(value: true);
		}
		mainCam.enabled = true;
		if (control == "GameController")
		{
			startObj.SetActive(value: true);
		}
		else
		{
			startObj_opp.SetActive(value: true);
		}
	}

	public void actBowlEndCam()
	{
		cini_cams[1].SetActive(value: true);
	}

	public void actFielderCam()
	{
		cini_cams[3].GetComponent<CinemachineVirtualCamera>().LookAt = lookObj.transform;
		cini_cams[3].SetActive(value: true);
	}
}
