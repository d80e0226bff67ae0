/*
 * Sets the scene skybox, ambient intensity and a night-light object for an innings, based on the
 * stored "skybox" preference.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class ChangeGameSkybox : MonoBehaviour
{
	public Material nightMat;
	public Material SunnyMat;
	public Material overcastMat;
	public GameObject enablenightlight;
	private int RANDVAL;

	private void Start()
	{
	}

	public void skyboxChange(int inns)
	{
		// With "cloud", innings 1 uses overcast lighting with the night light off, and any other
		// innings number switches to night. A preference other than "cloud" or "night" leaves the
		// scene unchanged.
		if (PlayerPrefs.GetString("skybox") == "cloud")
		{
			if (inns == 1)
			{
				RenderSettings.skybox = overcastMat;
				RenderSettings.ambientIntensity = 0.5f;
				enablenightlight.SetActive(false);
			}
			else
			{
				RenderSettings.skybox = nightMat;
				RenderSettings.ambientIntensity = 0.75f;
				enablenightlight.SetActive(true);
			}
		}
		else if (PlayerPrefs.GetString("skybox") == "night")
		{
			RenderSettings.skybox = SunnyMat;
			RenderSettings.ambientIntensity = 1f;
			enablenightlight.SetActive(true);
		}
	}
}
