/*
 * Hides this object's Text on Awake, then shows it each frame only while the Image on renset is
 * enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class partneroffdetails : MonoBehaviour
{
	public GameObject renset;

	private void Awake()
	{
		GetComponent<Text>().enabled = false;
	}

	private void Update()
	{
		if (renset.gameObject.GetComponent<Image>().enabled)
		{
			GetComponent<Text>().enabled = true;
		}
		else
		{
			GetComponent<Text>().enabled = false;
		}
	}
}
