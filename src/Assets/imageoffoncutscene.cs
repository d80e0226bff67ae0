/*
 * Every frame, this object's Image is enabled exactly when the Image on offimages is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class imageoffoncutscene : MonoBehaviour
{
	public GameObject offimages;

	private void Start()
	{
	}

	private void Update()
	{
		if (offimages.gameObject.GetComponent<Image>().enabled)
		{
			GetComponent<Image>().enabled = true;
		}
		else
		{
			GetComponent<Image>().enabled = false;
		}
	}
}
