/*
 * On enable, each activater zone is reset and toggled off and on, so it starts with an empty
 * fielder list.
 */
using UnityEngine;

public class fielderActivationController : MonoBehaviour {

	public GameObject[] activaters;

	void OnEnable()
	{
		for (int i = 0; i < activaters.Length; i++) {
			activaters[i].GetComponent<fielderActivater> ().resetAll ();
			activaters [i].SetActive (false);
			activaters [i].SetActive (true);
		}
	}
}
