/*
 * OnCamera turns this camera on, then off again 0.5 seconds later, by messaging the
 * waititimeforoff coroutine.
 */
using System.Collections;
using UnityEngine;

public class fedilitycamera : MonoBehaviour
{
	public GameObject maincamera;

	// Start is called before the first frame update
	private void Start()
	{
	}

	private void OnCamera()
	{
		base.gameObject.SendMessage("waititimeforoff");
	}

	private void OffCamera()
	{
	}

	private IEnumerator waititimeforoff()
	{
		GetComponent<Camera>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		GetComponent<Camera>().enabled = false;
	}
}
