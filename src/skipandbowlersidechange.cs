/*
 * Match-screen controls. Each frame one of two arrows points to the bowler's side, taken from the
 * sign of the Bowl object's z position, until offArrow_side stops it; OnEnable turns it back on.
 * The skip and side-change buttons call components on autosimulator.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class skipandbowlersidechange : MonoBehaviour {

	void Update () {	

			if (offarrow) {
					return;
			}
			if (GameObject.Find ("Bowl")) {
					// z above 0 shows the right arrow, and zero or below shows the left one.
					if (GameObject.Find ("Bowl").transform.position.z > 0) {
							right_arrow.SetActive (true);
							left_arrow.SetActive (false);
					} else {
							right_arrow.SetActive (false);
							left_arrow.SetActive (true);
					}
			}
				
	}
	private int count = 5;
	public GameObject change_side;


	public GameObject left_arrow;
	public GameObject right_arrow;
	void OnEnable () {
			offarrow = false;
	}
	/// <summary>
	/// Counts down once per second from count into timer, calling itself again through
	/// SendMessage("start_timer"); at zero it shows playtxt and hides change_side.
	/// </summary>
	IEnumerator start_timer()
	{
			yield return new WaitForSeconds(1);
			count--;
			timer.text = count.ToString();
			if(count>0)
			{
					this.gameObject.SendMessage("start_timer");
			}
			else
			{
					
					playtxt.enabled = true;
					change_side.SetActive (false);
			}
	}

	public Text timer;
	public Text playtxt;

	public bool offarrow;
	public void offArrow_side(){
			offarrow = true;
			right_arrow.SetActive (false);
			left_arrow.SetActive (false);
	}
	public void skipOver()
	{
			GameObject.Find("autosimulator").GetComponent<UserSimulation>().skipOverState(true);
			GameObject.Find("autosimulator").GetComponent<UserSimulation>().skipStart();
	}
	public void skipInnings()
	{
		GameObject.Find("autosimulator").GetComponent<UserSimulation>().skipAllState(true);
		GameObject.Find("autosimulator").GetComponent<UserSimulation>().skipStart();
	}
	public void sideChange()
	{
			
			GameObject.Find("autosimulator").GetComponent<Batsmancontrol_opp>().currentBowlPos_manual();
	}
}
