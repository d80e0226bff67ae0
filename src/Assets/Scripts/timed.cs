using UnityEngine;

public class timed : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Resets timeScale to 1 on load in case an earlier scene left the game paused or slowed.
		Time.timeScale = 1;
	}
	
	// Update is called once per frame
	void Update () {

	}
}
