/*
 * Runs the batting-phase UI timeline. After a timed delay it shows the left/right move arrows,
 * then swaps them for the start and stop run buttons, with the delay depending on the bowler type.
 * It relays run and cancel commands to the object named by the "currentControl" preference, and a
 * two-second lockout stops repeated run taps. It also shows the shot-direction hint, mirrored for
 * a batsman who is not right-handed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RunController : MonoBehaviour {

	public int addRun;
	public GameObject start_run;
	public GameObject stop_run;
	public GameObject leftarrow,rightarrow;
	public GameObject cover,square,cut,stright,pull,hook,ondrive,flick;
	public GameObject hinttxt;
	public GameObject acc_hand;
	private bool isClickActivate = true;
	private bool isHintOn = true;
	private string bowltype = string.Empty;
	private bool isPurchasestate;
	public GameObject Acc_act;

	/// <summary>
	/// Hides both run buttons first, then triggers runBtn_Activate through SendMessage, which
	/// brings them back later.
	/// </summary>
	public void run_btn_Access()
	{
		start_run.SetActive (false);
		stop_run.SetActive (false);
		base.gameObject.SendMessage ("runBtn_Activate");
	}

	/// <summary>
	/// The bowler type is requested at the start, but it is only read after the first 2.1-second
	/// wait. The arrows then stay up for 1 s against spin, 1.2 s against leg spin and 2.4 s
	/// otherwise, plus another 2 s. For example, against spin the run buttons appear 5.1 s after
	/// the start and Acc_act hides 0.5 s after that.
	/// </summary>
	IEnumerator runBtn_Activate()
	{
		GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage("getBowlertype",this.gameObject);
		yield return new WaitForSeconds(2.1f);

		Acitvelefrightmove ();
		if (bowltype.ToLower() == "spin") {
			yield return new WaitForSeconds(1f);
		} else if (bowltype.ToLower() == "legspin") {
			yield return new WaitForSeconds(1.2f);
		} else {
			yield return new WaitForSeconds(2.4f);
		}

		yield return new WaitForSeconds(2f);
		leftarrow.SetActive (false);
		rightarrow.SetActive (false);
		start_run.SetActive (true);
		stop_run.SetActive (true);
		isClickActivate = true;

		yield return new WaitForSeconds(0.5f);
		Acc_act.SetActive (false);
	}

	public void activateRun()
	{
		leftarrow.SetActive (false);
		rightarrow.SetActive (false);
		start_run.SetActive (true);
		stop_run.SetActive (true);
		Acc_act.SetActive (false);
	}

	/// <summary>
	/// isClickActivate works as a debounce: a tap starts the run and blocks further taps until
	/// reActivateClick restores it two seconds later. If the ball hit the body, the keeper and ball
	/// are first told to treat the run as a leg-bye.
	/// </summary>
	public void addRunbetweenwicket()
	{
		if (isClickActivate) {
			if (Ballscript.sp.body_hitted) {
				GameObject.Find ("Wicket Keeper").SendMessage("legbye_start");
				GameObject.Find ("Spheres(Clone)").SendMessage("Runnedyes");
			}

			GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("countinuesrun", true);
			GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("startRun", true);
			isClickActivate = false;
			this.gameObject.SendMessage ("reActivateClick");
		}
	}

	IEnumerator reActivateClick()
	{
		yield return new WaitForSeconds(2f);
		isClickActivate = true;
	}

	public void cancelRunbetweenwicket()
	{
		GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("cancelRunBetweenWicket");
		GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("countinuesrun", false);
	}

	public void cancel1run()
	{
		GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("countinuesrun", false);
	}

	/// <summary>
	/// Does nothing while addRun is zero or negative. Otherwise it cancels continuous running and
	/// starts a single run on val.
	/// </summary>
	public void startRunCommand(GameObject val)
	{
		if (addRun > 0) {
			cancel1run ();
			val.SendMessage ("startRun", true);
		}
	}

	void getbodytouched()
	{
		
	}

	public void getBowlertype(string bowl_type)
	{
		bowltype = bowl_type;
	}

	/// <summary>
	/// Every hint is hidden first, so only the new direction can show. For a batsman who is not
	/// right-handed the shot name is mirrored (cover and ondrive swap, cut goes to hook, flick and
	/// hook both go to cut). An unknown name shows nothing. Unless isPurchasestate is true,
	/// showAllDirections then turns every direction on, so the single highlight stands alone only
	/// in that state.
	/// </summary>
	public void getBowlDirection(string pos,string bat_hand)
	{

		hideAllDirections ();
		if(isHintOn)
		{
			string pos_dir = pos;
			hinttxt.SetActive(true);
			if(bat_hand.ToLower() != "right"){
				switch (pos) {
				case "cover":
					pos_dir = "ondrive";
					break;
				case "square":
					pos_dir = "pull";
					break;
				case "cut":
					pos_dir = "hook";
					break;
				case "ondrive":
					pos_dir = "cover";
					break;
				case "flick":
					pos_dir = "cut";
					break;
				case "pull":
					pos_dir = "square";
					break;
				case "hook":
					pos_dir = "cut";
					break;
				case "stright":
					pos_dir = "stright";
					break;
				}
			}
			switch (pos_dir) {
			case "cover":
				cover.SetActive (true);
				break;
			case "square":
				square.SetActive (true);
				break;
			case "cut":
				cut.SetActive (true);
				break;
			case "ondrive":
				ondrive.SetActive (true);
				break;
			case "flick":
				flick.SetActive (true);
				break;
			case "pull":
				pull.SetActive (true);
				break;
			case "hook":
				hook.SetActive (true);
				break;
			case "stright":
				stright.SetActive (true);
				break;
			}
			if(!isPurchasestate)
			{
				showAllDirections();
			}
		}
	}

	public void hideAllDirections()
	{
		cover.SetActive (false);
		square.SetActive (false);
		cut.SetActive (false);
		ondrive.SetActive (false);
		flick.SetActive (false);
		pull.SetActive (false);
		hook.SetActive (false);
		stright.SetActive (false);
		hinttxt.SetActive (false);
		acc_hand.SetActive (false);
	}

	public void showAllDirections()
	{
		cover.SetActive (true);
		square.SetActive (true);
		cut.SetActive (true);
		ondrive.SetActive (true);
		flick.SetActive (true);
		pull.SetActive (true);
		hook.SetActive (true);
		stright.SetActive (true);
		hinttxt.SetActive (true);
		acc_hand.SetActive (true);
	}

	public void hintOnOffState(bool val)
	{
		isHintOn = val;
	}

	public void Acitvelefrightmove()
	{
		leftarrow.SetActive (true);
		rightarrow.SetActive (true);
	}

	public void deAcitvelefrightmove()
	{
		leftarrow.SetActive (false);
		rightarrow.SetActive (false);
	}

	public bool chkHintOnOff()
	{
		return isHintOn;
	}

}
