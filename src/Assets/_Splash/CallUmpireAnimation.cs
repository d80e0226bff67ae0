/*
 * Plays the umpire's signal for each ball's outcome and links it to commentary sounds, the umpire
 * camera and the match controller. A caller chooses an outcome with changeumpireanim, which clears
 * every Animator bool through resetumpireAnim, raises the chosen one and starts sound or cut-scene
 * coroutines. Each frame, Update reads the Animator's current state on layer 0 to fire timed
 * sounds, clear one-shot bools and switch cameras. When a signal finishes, it calls waittooff so
 * the controller resets the play. The controller is found by the name stored in the
 * "currentControl" preference, and other objects are looked up by scene name each time they are
 * used.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class CallUmpireAnimation : MonoBehaviour
{
	/// <summary>
	/// Animator bool parameter names that are all set false on every reset; the index comments give
	/// each name's position.
	/// </summary>
	string[] animType;
	Animator Anim;
	string umpiretype;
	bool cutshot;
	int animcount;
	/// <summary>
	/// While true, showcam does not turn on the umpire camera; every reset sets it, and releaseCam
	/// clears it two seconds later.
	/// </summary>
	bool pause_umbirecame;
	public string checkwidetype = "";
	bool getsound = true;

	/// <summary>
	/// Arms the end-of-signal check in Update; waittooff clears it, so the controller reset is sent
	/// once per signal.
	/// </summary>
	bool isOnetime;
	/// <summary>
	/// The not-out and out branches set this; while it is true, the end-of-signal check no longer
	/// calls waittooff.
	/// </summary>
	bool notreset;
	GameObject controller;

	/// <summary>
	/// When true, Update returns at once and no Animator state is polled.
	/// </summary>
	bool isStopUpdate = false;

	bool locknoball = false;

	public void isStopUpdateCall(bool val)
	{
		isStopUpdate = val;
	}

	public void setumpireanimarray()
	{
		// Twenty-seven names; each one must exist as a bool parameter on the Animator, because
		// reset sets every entry.
		animType = new string[] {
			"four",              //0
			"byse",              //1
			"bounce",            //2
			"out",               //3
			"freehit",           //4
			"legbyes",           //5
			"noball",            //6
			"powerplay1",        //7
			"six1",              //8
			"six2",              //9
			"thirdumpire",       //10
			"wide1",             //11
			"wide2",             //12
			"out1",              //13
			"out2",              //14
			"lookrunout",        //15
			"powerplay2",        //16
			"notout",            //17
			"idle",              //18
			"noballfourfree",    //19
			"legbyeandfour",     //20
			"widefour",          //21
			"byesfour",          //22
			"noballfreehit",     //23
			"noballfourfreehit", //24
			"noballsixfreehit",  //25
			"widefreehit" //26
		};
	}

	public void setumpireAnimator()
	{
		Anim = gameObject.GetComponent<Animator>();
	}

	/// <summary>
	/// Builds the name array and fetches the Animator on first use, so it can run before either
	/// setter. It then re-arms the end check and starts the two-second camera pause through the
	/// releaseCam coroutine.
	/// </summary>
	public void resetumpireAnim()
	{
		if (animType == null) {
			setumpireanimarray ();
		}
		if (Anim == null) {
			setumpireAnimator ();
		}
			
		for (int i = 0; i < animType.Length; i++) {
			Anim.SetBool (animType [i], false);
		}
		isOnetime = true;
		pause_umbirecame = true;
		gameObject.SendMessage ("releaseCam");
	}

	IEnumerator releaseCam()
	{
		yield return new WaitForSeconds (2f);
		pause_umbirecame = false;
	}

	void Update()
	{
		if (isStopUpdate)
			return;

		if (!controller) {
			controller = GameObject.Find (PlayerPrefs.GetString ("currentControl"));
		}

		// Without an Animator, the else branch calls resetumpireAnim, which fetches it before
		// Anim.speed is set below.
		if (Anim != null) {
			// The "start" state is the resting state before any signal, so the umpire camera is
			// kept off there.
			if (Anim.GetCurrentAnimatorStateInfo(0).IsName("start"))
				GameObject.Find ("umpireCamera").GetComponent<Camera> ().enabled = false;

			if (isOnetime) {
				// Start, idle and combined states are left out, because the end check should only
				// fire for single signals; wide2four is ended separately below.
				if (!Anim.GetCurrentAnimatorStateInfo (0).IsName ("start") && !Anim.GetCurrentAnimatorStateInfo (0).IsName ("byse fourset") && !Anim.GetCurrentAnimatorStateInfo (0).IsName ("wide2four") && !Anim.GetCurrentAnimatorStateInfo (0).IsName ("umpire idle") && !Anim.GetCurrentAnimatorStateInfo (0).IsName ("umpire_idle") && !Anim.GetCurrentAnimatorStateInfo (0).IsName ("noballfreehit 0") && !Anim.GetCurrentAnimatorStateInfo (0).IsName ("noballfreehit 1") && !Anim.GetCurrentAnimatorStateInfo (0).IsName ("wide1 0")) {
					// normalizedTime 0.98 means 98% of the first play of the clip has passed, so
					// the reset is sent just before the clip ends.
					if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime >= 0.98f && !notreset)
						gameObject.SendMessage ("waittooff");
				}
			}

			if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("legbyes")) {
				// The sound is requested on every frame in which playback is between 20% and 40%
				// of the clip.
				if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.2f && Anim.GetCurrentAnimatorStateInfo (0).normalizedTime < 0.4f)
					GameObject.Find ("Sound_Obj").SendMessage ("changeSound", "Leg byes");
			}

			if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("wide2four")) {
				if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.95f) {
					waittooff ();
				}
			}

			if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("byse fourset")) {
				// Past 20% the byes call is sent each frame, and past 95% the four call is sent;
				// both keep sending until the state changes.
				if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.2f)
					GameObject.Find ("Sound_Obj").SendMessage ("changeSound", "Byes");
				if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.95f)
					GameObject.Find ("Sound_Obj").SendMessage ("changeSound", "Thats Four");
			}

			if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("leg byesforfour")) {
				if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.2f)
					GameObject.Find ("Sound_Obj").SendMessage ("changeSound", "Leg byes");
				if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.95f)
					GameObject.Find ("Sound_Obj").SendMessage ("changeSound", "Thats Four");
			}

			if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("noball")) {
				if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.9f)
					GameObject.Find ("Sound_Obj").SendMessage ("changeSound", "Free hit");
			}

			if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("no ball_hit")) {
				// The threshold is just above zero, so the call starts almost as soon as the state
				// is entered.
				if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.01075771f)
					GameObject.Find ("Sound_Obj").SendMessage ("changeSound", "No ball  Four Free hit");
			}

			if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("no ball_six")) {
				// The bool is cleared while in the state, so the Animator does not enter the six
				// signal again when it leaves.
				Anim.SetBool ("noballsixfree", false);
				if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.01075771f)
					GameObject.Find ("Sound_Obj").SendMessage ("changeSound", "No ball  Six Free hit");
			}

			if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("legbyes")) {
				Anim.SetBool ("legbyes", false);
			}

			if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("notout")) {
				// Past 60%, the bowler drains energy only if "Bowl" carries either bowler
				// component. The flag this sets also stops the generic end reset.
				if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.6f) {
					if(GameObject.Find ("Bowl"))
					if (GameObject.Find ("Bowl").GetComponent<bowlrmove> () || GameObject.Find ("Bowl").GetComponent<Spinbowlrmove> ()) {
						notreset = true;
						GameObject.Find ("Bowl").SendMessage ("loosingenergy");

					}
				}
				if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.8f) {
					// Past 80%, only the reaction end camera is left on among these four.
					GameObject.Find ("reactionendcam").GetComponent<Camera> ().enabled = true;
					GameObject.Find ("reactioncam").GetComponent<Camera> ().enabled = false;
					GameObject.Find ("Main Camera").GetComponent<Camera> ().enabled = false;
					GameObject.Find ("gamezoomcam").GetComponent<Camera> ().enabled = false;

				}
				Anim.SetBool ("notout", false);
			}

			// Past 60% of either out signal, the reaction camera replaces the main camera and the
			// bowler gains energy.
			if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("out2") || Anim.GetCurrentAnimatorStateInfo (0).IsName ("out1")) {
				if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.6f) {
					GameObject.Find ("reactioncam").GetComponent<Camera> ().enabled = true;
					GameObject.Find ("Main Camera").GetComponent<Camera> ().enabled = false;
					if (GameObject.Find ("Bowl") != null) {
						notreset = true;
						GameObject.Find ("Bowl").SendMessage ("gainenergys");
					}
				}
			} else if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("leg byesforfour")) {
				Anim.SetBool ("legbyeandfour", false);
			} else if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("no ball_hit")) {
				Anim.SetBool ("noballfourfree", false);
			} else if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("no ball_six")) {
				Anim.SetBool ("noballsixfree", false);
			} else if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("wide2four")) {
				Anim.SetBool ("widefour", false);
			} else if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("byse fourset")) {
				Anim.SetBool ("byesfour", false);
			} else if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("no ball_six")) {
				Anim.SetBool ("noballsixfree", false);
			}


			// cutshot marks a signal on screen. Entering any state other than walk or idle sends
			// showcam once and tells the controller a cut shot is running. Returning to idle after
			// a signal hides the camera and resets the controller's umpire array. While idle, the
			// controller also gets cutshotrun false and callumpireAnim on every frame.
			if (!Anim.GetCurrentAnimatorStateInfo (0).IsName ("walk_anim")) {
				if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("umpire idle") || Anim.GetCurrentAnimatorStateInfo (0).IsName ("umpire_idle")) {
					if (cutshot) {
						cutshot = false;
						GameObject.Find ("umpireCamera").GetComponent<Camera> ().enabled = false;
						controller.SendMessage ("resetumpirearray");

					}
					controller.SendMessage ("cutshotrun", false);
					controller.SendMessage ("callumpireAnim");
				} else {
					
					if (!cutshot) {
						gameObject.SendMessage ("showcam");
						controller.SendMessage ("cutshotrun", true);
					}
					cutshot = true;
				}
			}

			if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("start"))
				GameObject.Find ("umpireCamera").GetComponent<Camera> ().enabled = false;
		} else {
			resetumpireAnim ();
		}
		// Speed is forced to 4.5 each frame, so clips play at four and a half times normal speed.
		Anim.speed = 4.5f;
	}

	/// <summary>
	/// Example: "six1" clears all bools, sets six1, and starts sixcalled, which loads the logo cut
	/// scene after 2.2 seconds. It also queues the "Thats Six" commentary.
	/// </summary>
	public void changeumpireanim(string val)
	{
		isOnetime = true;
		resetumpireAnim ();
		Anim.SetBool (val, true);

        if (val == "four")
        {
            isOnetime = true;
            GameObject.Find("Sound_Obj").SendMessage("changeSound", "Thats Four");
        }
        
		if (val == "out1" || val == "out2")
			GameObject.Find ("Sound_Obj").SendMessage ("changeSound", "out");
			
		if (val == "six1" || val == "six2") {
			gameObject.SendMessage ("sixcalled");
			isOnetime = true;
			GameObject.Find ("Sound_Obj").SendMessage ("changeSound", "Thats Six");
		}

		if (val == "noball")
			GameObject.Find ("Sound_Obj").SendMessage ("changeSound", "No ball");

		if (val == "byse")
			GameObject.Find ("Sound_Obj").SendMessage ("changeSound", "Byes");

		if (val == "freehit")
			GameObject.Find ("Sound_Obj").SendMessage ("changeSound", "Free hit");

		// The wide voice line depends on checkwidetype: "w1" and "w2" pick different clips, and
		// any other value plays no voice.
		if (val == "wide2") {
			gameObject.SendMessage ("widecalled");
			if (checkwidetype == "w1") {
				GameObject.Find ("Sound_Obj").SendMessage ("krishVoice", "wide1");
			}
			if (checkwidetype == "w2") {
				GameObject.Find ("Sound_Obj").SendMessage ("krishVoice", "wide2");
			}
		}

		if (val == "notout")
			GameObject.Find ("Sound_Obj").SendMessage ("changeSound", "Not out");

	}


	public void setumpiretype(string val)
	{
		umpiretype = val;
	}



	public void umpireAnimCount(int val)
	{
		animcount = val;
	}

	/// <summary>
	/// After 0.7 seconds the camera is turned on only if no reset pause is active and the Animator
	/// has left "start".
	/// </summary>
	IEnumerator showcam()
	{
		yield return new WaitForSeconds (0.7f);
		if (!pause_umbirecame)
		if (Anim)
		if (!Anim.GetCurrentAnimatorStateInfo (0).IsName ("start")) {
			GameObject.Find ("umpireCamera").GetComponent<Camera> ().enabled = true;
		}
	}

	/// <summary>
	/// Locks sound updates on the spheres object, then lowers "start loud" from 0.4 to 0 in eleven
	/// steps over about 4.84 seconds of waits. The object's presence is checked only at the start.
	/// </summary>
	IEnumerator boundaryvloumer()
	{
		if (GameObject.Find ("start loud")) {
			GameObject.Find ("Spheres(Clone)").SendMessage ("locksoundupdate");

			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.4f;
			yield return new WaitForSeconds (0.54f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.37f;
			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.36f;
			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.25f;
			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.3f;
			yield return new WaitForSeconds (0.3f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.25f;
			yield return new WaitForSeconds (0.4f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.2f;
			yield return new WaitForSeconds (0.4f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.15f;
			yield return new WaitForSeconds (0.4f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.1f;
			yield return new WaitForSeconds (0.4f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.02f;
			yield return new WaitForSeconds (0.4f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.0f;
		}
	}

	/// <summary>
	/// The same fade as boundaryvloumer, but with a 0.2-second first wait, for about 4.54 seconds
	/// in all; it also clears getsound, which reset sets back.
	/// </summary>
	IEnumerator fieldersoundmode()
	{
		if (GameObject.Find ("start loud")) {
			if (getsound) {
				getsound = false;
			}
			yield return new WaitForSeconds (0.2f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.4f;
			yield return new WaitForSeconds (0.54f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.37f;
			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.36f;
			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.25f;
			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.3f;
			yield return new WaitForSeconds (0.3f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.25f;
			yield return new WaitForSeconds (0.4f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.2f;
			yield return new WaitForSeconds (0.4f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.15f;
			yield return new WaitForSeconds (0.4f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.1f;
			yield return new WaitForSeconds (0.4f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.02f;
			yield return new WaitForSeconds (0.4f);
			GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.0f;
		}
	}

	public void reset()
	{
		getsound = true;
	}

	IEnumerator sixcalled()
	{
		yield return new WaitForSeconds (2.2f);
         controller.SendMessage ("LoadCutScene", "logoanim_freez");

	}

	IEnumerator widecalled()
	{
		yield return new WaitForSeconds (1.5f);
		controller.SendMessage ("LoadCutScene", "logoanim_freez");
	}

	/// <summary>
	/// When the "noballcontrol" preference is "true", the controller hides all fielders and the
	/// umpire stays put; otherwise the umpire moves to pos and faces the bowler.
	/// </summary>
	public void move_umbire_pos(Vector3 pos)
	{
		if (PlayerPrefs.GetString ("noballcontrol") == "true") {
			GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("hideAllFielders");
		} else {
			gameObject.transform.position = pos;
			gameObject.transform.LookAt (GameObject.Find ("Bowl").transform.position);
		}
	}

	/// <summary>
	/// Turns the umpire camera off and straight back on, and finds the controller again if it is
	/// missing. In bowling mode it unblocks the no-ball reset before asking for the umpire array
	/// and play to reset. Exceptions, such as a missing controller, are logged so Update keeps
	/// running.
	/// </summary>
	void waittooff()
	{
		isOnetime = false;
		GameObject.Find ("umpireCamera").GetComponent<Camera> ().enabled = false;
		GameObject.Find ("umpireCamera").GetComponent<Camera> ().enabled = true;
		try {
			if (!controller) {
				controller = GameObject.Find (PlayerPrefs.GetString ("currentControl"));
			}
			if (PlayerPrefs.GetString ("IsBowlingmode") == "yes") {
				controller.SendMessage ("blockReset_noball", false);
			}
			controller.SendMessage ("resetumpirearray");
			controller.SendMessage ("hardreset_play");
		} catch (Exception e) {
			Debug.Log (e);
		}
	}
}
