/*
 * Runs the pre-match toss screen. It decides which side calls, shows the coin call and picks the
 * toss winner at random. It then lets the user or chance choose bat or field, stores the result as
 * the "MyInnings" preference, hands off to the match controllers and later routes the switch to
 * the second innings. Most steps are IEnumerator methods started by name through SendMessage, so
 * they run as coroutines whose delays overlap with other calls. Boolean latches
 * (ischangedesc_called, optionselect_seccess, isSecondInnCalled) make steps that are triggered
 * twice do their work once.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class tossnavigation : MonoBehaviour {

	/// <summary>
	/// True when the user controls toss decisions; set in Start and read by each branch that
	/// chooses between prompting the user and picking automatically.
	/// </summary>
	bool isCapton=false;
	public Text desc;
	public Text desc_selectbat;
	public GameObject head;
	public GameObject tail;
	public GameObject chooseToss;
	public GameObject selectbat_bowl;
	public GameObject selectbat;
	public GameObject selectbowl;
	bool iswontoss;
	/// <summary>
	/// Innings of the user's team: 1 means it bats first, as the "chose to bat"/"chose to field"
	/// texts in inn_auto_select show. It is mirrored into the "MyInnings" preference.
	/// </summary>
	int my_inn;
	public GameObject AllToss;
	public GameObject activeground;
	public GameObject autoSimulation;
	public GameObject simulator;
	public GameObject gamecontroller;
	/// <summary>
	/// When true, every branch of inn_auto_select ends with my_inn set to 1, so the user's team
	/// bats first whatever the toss.
	/// </summary>
	bool isbatfirstcall=false;
	public GameObject selecttoss_conti_btn;
	public GameObject batbowl_conti_btn;
	public GameObject innings_scorecard;
	bool myTurn=false;
	bool myCallturn=false;
	/// <summary>
	/// Pause between toss messages; it stays 0 unless Start marks the user as captain, which makes
	/// it 2 seconds.
	/// </summary>
	float wait_sec=0f;

	public GameObject tut_selection;
	public GameObject select_dialog;

	public Sprite head_Selection;
	public Sprite tail_selection;
	public Sprite No_head_Selection;
	public Sprite No_tail_selection;
	public Sprite bat_Selection;
	public Sprite bowl_selection;
	public Sprite No_bat_Selection;
	public Sprite No_bowl_selection;

	GameObject tossAnimation_Obj;
	public GameObject tossAnimPrefab;
	public Canvas mainCanvas;

	bool isDestroyToss = false;
	GameObject sound_obj;
	bool isSelectAllowed=false;
	bool ischangedesc_called=false;
	bool optionselect_seccess=false;
	bool isSecondInnstart=false;
	bool isSecondInnCalled=false;

	string toss_capton=string.Empty;
	string profile_id=string.Empty;


	// Use this for initialization
	void Start () {

		profile_id=PlayerPrefs.GetString ("Profile_id");

		sound_obj=GameObject.Find("Sound_Obj");
		wait_sec = 0f;


		// The captain flag key joins the profile id, "isCapton" and the match id, so it is per
		// profile and per match; a user_bat_id of 7 or more cancels it.
		if (PlayerPrefs.GetString(profile_id + "isCapton" + PlayerPrefs.GetInt("mid")) == "y" &&
			PlayerPrefs.GetInt("user_bat_id") < 7) {
			isCapton = true;
			wait_sec = 2f;
		}

		// Any non-empty quick start stadium name also makes the user captain.
		if (PlayerPrefs.GetString("QuickstartStadium_name") != string.Empty) {
			isCapton = true;
			wait_sec = 2f;
		}

		// Either a tutorial stand or a first match forces the user's team to bat first.
		if(PlayerPrefs.GetString(profile_id +"playerCurrendStand")=="tutoriel"){
			isbatfirstcall=true;
		}

		if(PlayerPrefs.GetString(profile_id +"isfirstmatch")=="y"){
			isbatfirstcall=true;
		}

    }

	/// <summary>
	/// Must run before changeDesc_value reaches its polling loop, which waits until
	/// tossAnimation_Obj exists.
	/// </summary>
	public void tossAnimShown(){
		tossAnimation_Obj =Instantiate (tossAnimPrefab);
	}

	/// <summary>
	/// Starts the description coroutine now and again two seconds later through
	/// changeDesc_value_check; the ischangedesc_called latch lets only the first run do the work.
	/// </summary>
	public void changeDesc(){
		//wait for the toss
		gameObject.SendMessage	("changeDesc_value_check");
		gameObject.SendMessage	("changeDesc_value");


		sound_obj.SendMessage("PlayEffect", "menutrans");

	}

	IEnumerator changeDesc_value_check(){
		yield return new WaitForSeconds(2f);

		gameObject.SendMessage	("changeDesc_value");
	}

	IEnumerator changeDesc_value(){

		if (!ischangedesc_called) {
			ischangedesc_called = true;

			gamecontroller.GetComponent<CreateGameObject>().DestroyAnimCam();

			// Chooses the caller: in "div" mode a captain always calls, otherwise the home side
			// calls; myTurn records whether that is the user's team.
			if (PlayerPrefs.GetString ("playerCurrendStand_for_flag") == "div") {
				if (isCapton) {
					toss_capton = PlayerPrefs.GetString ("myTeam");
					myTurn = true;
				} else if (PlayerPrefs.GetString ("currentPlayStatus_ipl") == "home") {
					//HOME
					toss_capton = PlayerPrefs.GetString ("myTeam");
					myTurn = true;
				} else {
					//Away
					toss_capton = PlayerPrefs.GetString ("myOpp");
					myTurn = false;
				}
			} else {
				if (PlayerPrefs.GetString ("currentPlayStatus_ipl") == "home") {
					//HOME
					toss_capton = PlayerPrefs.GetString ("myTeam");
					myTurn = true;
				} else {
					//Away
					toss_capton = PlayerPrefs.GetString ("myOpp");
					myTurn = false;
				}
			}

			desc.text = "wait for the toss to finish...";

			yield return new WaitForSeconds (wait_sec);
			desc.text = "two skippers are in the middle...";

			yield return new WaitForSeconds (wait_sec);

			// Polls every 0.01 s until tossAnimShown has created the animation object.
			while (!tossAnimation_Obj) {
				yield return new WaitForSeconds (0.01f);
			}

			tossAnimation_Obj.GetComponent<tossAnimation> ().startToss ();

			// The canvas is hidden for 2 s while the coin animation plays.
			mainCanvas.enabled = false;
			yield return new WaitForSeconds (2f);
			mainCanvas.enabled = true;
			desc.text = toss_capton + " is calling the toss";

			// Only a captain whose team calls waits for the user's pick; every other case gets an
			// automatic head or tail pick.
			if (isCapton) {
				if (!myTurn) {
					gameObject.SendMessage ("selectToss");
				} else {
					desc.text = "Select an Option...";
				}			
			} else {
				gameObject.SendMessage ("selectToss");
			}



			// Opens selectOption; calls made before this point are ignored.
			isSelectAllowed = true;
		}
	}

	// Update is called once per frame
	void Update () {

		// Until startplaygame sets isDestroyToss, these panels are looked up and hidden every
		// frame, so anything that reactivates them during the toss is hidden again.
		if (!isDestroyToss) {
			if (GameObject.Find ("acc_pannal")) {
				GameObject.Find ("acc_pannal").SetActive (false);
			}

			if (GameObject.Find ("Gamestart_opp")) {
				GameObject.Find ("Gamestart_opp").SetActive (false);
			}
			if (GameObject.Find ("Gamestart")) {
				GameObject.Find ("Gamestart").SetActive (false);
			}
		}
			
	}

	/// <summary>
	/// Automatic head/tail call shown to the user; it does not affect who wins, which
	/// selectOption_end decides separately.
	/// </summary>
	IEnumerator selectToss(){


		if (PlayerPrefs.GetString (profile_id + "currentresultsetprefab") == "Practice") {
			
		}

		selecttoss_conti_btn.SetActive(false);
		yield return new WaitForSeconds (wait_sec);
		// The int overload of Random.Range excludes 50, so 31–49 (19 of 50 values) highlight heads
		// and 0–30 highlight tails.
		int rand = Random.Range (0, 50);
		if (rand > 30) {
			head.GetComponent<Animator>().SetBool("select",true);
			head.GetComponent<Image>().sprite=head_Selection;
			sound_obj.SendMessage("PlayEffect", "bat_select");
		} else {

			tail.GetComponent<Animator>().SetBool("select",true);
			tail.GetComponent<Image>().sprite=tail_selection;
			sound_obj.SendMessage("PlayEffect", "bat_select");
		}

		yield return new WaitForSeconds (wait_sec);
		// The continue button reappears after the pick; any exception is logged instead of ending
		// the coroutine.
		try {
			
			selecttoss_conti_btn.SetActive(true);
		} catch (System.Exception e) {
			Debug.Log(e);
		}
	}

	public void selectOption(){
        if (isSelectAllowed)
        {
            // Restores normal time so the WaitForSeconds delays that follow can elapse.
            Time.timeScale = 1f;
			gameObject.SendMessage ("selectOption_Start");
		}
	}

	/// <summary>
	/// Calls selectOption_end now and again after 1 s; optionselect_seccess makes the second call a
	/// no-op once the first has completed.
	/// </summary>
	IEnumerator selectOption_Start(){ 
		print ("toss start");
		selectOption_end ();

		yield return new WaitForSeconds (1f);
		selectOption_end ();
	}


	public void selectOption_end(){

        if (!optionselect_seccess)
        {
            
            // Values 26–49 (24 of 50) give the user's team the toss; 0–25 lose it.
            int winValue = Random.Range(0,50);

            if (winValue > 25)
            {
                //User wins the toss
                iswontoss = true;

            }
            else
            {
                //User lost the toss
                iswontoss = false;
            }

            chooseToss.SetActive(false);
            selectbat_bowl.SetActive(true);

            gameObject.SendMessage("selectOption_changeText");

            try
            {
                sound_obj.SendMessage("PlayEffect", "menutrans");
            }
            catch (System.Exception e)
            {
                Debug.Log(e);
            }

            // Set last, so if a step above throws, the delayed call from selectOption_Start runs
            // the whole step again.
            optionselect_seccess = true;
        }
	}

	IEnumerator selectOption_changeText(){
		
		// Ends the coin animation and hides the canvas for 1.8 s while it finishes.
		tossAnimation_Obj.GetComponent<tossAnimation> ().endToss ();
		mainCanvas.enabled = false;
		yield return new WaitForSeconds (1.8f);
		mainCanvas.enabled = true;

		if (iswontoss) {
			//MY WIN
			myCallturn = true;
			desc_selectbat.text = PlayerPrefs.GetString ("myTeam") + " have won the toss..";

			yield return new WaitForSeconds (wait_sec);
            
            
			
			try{
				// A captain who won waits for a bat/field choice through player_select_bat_bowl;
				// otherwise the choice is made automatically.
				if (isCapton) {
					desc_selectbat.text = "choose an option";

				} else {
					gameObject.SendMessage ("inn_auto_select");
				}
			}catch(MissingReferenceException e){
				Debug.Log(e);
			}

		} else {
			//OPP WIN
			myCallturn = false;

			desc_selectbat.text = PlayerPrefs.GetString ("myOpp") + " have won the toss..";


			yield return new WaitForSeconds (wait_sec);
			gameObject.SendMessage ("inn_auto_select");
		}
	}

	IEnumerator inn_auto_select(){
		
		batbowl_conti_btn.SetActive (false);

		// Runs for every case except a captain who won the toss, matching the prompt branch in
		// selectOption_changeText.
		if (iswontoss && !isCapton || !iswontoss ) {

			yield return new WaitForSeconds (1f);
			int rand = Random.Range (0, 50);
			string sel_cap_bat_pos="bat";

			// Example: user won and rand is 40 → my_inn 1, bat highlighted; user lost and rand is
			// 10 → my_inn 1, field highlighted because the opponent chose to field.
			if (rand > 25) {
		
				if (iswontoss) {
					my_inn = 1;
					sel_cap_bat_pos="bat";
				} else {
					my_inn = 2;
					sel_cap_bat_pos="bat";

					if (isbatfirstcall) {
						my_inn = 1;
						sel_cap_bat_pos="field";
					}
				}
				sound_obj.SendMessage ("PlayEffect", "bat_select");
			} else {
				if (iswontoss) {
					my_inn = 2;
					sel_cap_bat_pos="field";


					if (isbatfirstcall) {
						my_inn = 1;
						sel_cap_bat_pos="bat";
					}

				} else {
					my_inn = 1;
					sel_cap_bat_pos="field";

				}

				sound_obj.SendMessage ("PlayEffect", "bat_select");
			}

			if (sel_cap_bat_pos == "bat") {
				selectbat.GetComponent<Animator> ().SetBool ("select", true);
				selectbat.GetComponent<Image> ().sprite = bat_Selection;
			} else {
				selectbowl.GetComponent<Animator> ().SetBool ("select", true);
				selectbowl.GetComponent<Image> ().sprite = bowl_selection;
			}

			yield return new WaitForSeconds (1f);

			// Saved before the continue button appears; navigate_to_inn2 later reads this
			// preference rather than my_inn.
			PlayerPrefs.SetInt ("MyInnings", my_inn);
			if (my_inn == 1) {
				
				if (myCallturn) {
					desc_selectbat.text = PlayerPrefs.GetString ("myTeam") + " chose to bat";
				} else {
					desc_selectbat.text = PlayerPrefs.GetString ("myOpp") + " chose to field";
				}

			} else {

				if (myCallturn) {
					desc_selectbat.text = PlayerPrefs.GetString ("myTeam") + " chose to field";
				} else {
					desc_selectbat.text = PlayerPrefs.GetString ("myOpp") + " chose to bat";
				}
			}
			batbowl_conti_btn.SetActive (true);
		}

	}

	/// <summary>
	/// A captain playing away triggers selectOption; at home this does nothing.
	/// </summary>
	public void myOption(){

		if (isCapton) {
			if (PlayerPrefs.GetString ("currentPlayStatus_ipl") != "home") {
				selectOption ();
			}
		}

	}

	public void startplaygame(){
		// Stops Update from hiding the start panels, then the hand-off coroutine plays the
		// handshake and loads the game.
		isDestroyToss = true;
		Time.timeScale = 1f;
		gameObject.SendMessage ("startplayAfterTossEnd");
		AllToss.SetActive(false);
	}

	IEnumerator startplayAfterTossEnd(){
		// The handshake gets 3 s with the canvas hidden before the toss object is destroyed, the
		// over count is requested and the game controller is told to load.
		tossAnimation_Obj.GetComponent<tossAnimation> ().endToss_handshacking ();
		mainCanvas.enabled = false;
		yield return new WaitForSeconds (3f);
		mainCanvas.enabled = true;

		Destroy (tossAnimation_Obj);
		GameObject.Find ("GameDetail").SendMessage ("GetOverCount");
		simulator.SetActive(true);
		gamecontroller.SendMessage("StartLoadGame");
	}

	/// <summary>
	/// Only a captain who won applies the chosen innings (1 = bat first), saves it and starts the
	/// match at once.
	/// </summary>
	public void myInnings(int inn){

		if (isCapton) {
			if (iswontoss) {
				my_inn = inn;

				if (!iswontoss) {
					if (my_inn == 1) {
						my_inn = 2;
					} else {
						my_inn = 1;
					}

					if (isbatfirstcall) {
						my_inn = 1;
					}
				}

				PlayerPrefs.SetInt ("MyInnings", my_inn);

			

				startplaygame ();


			}
		}
			
	}


	public void active_player_game(){
		innings_scorecard.SetActive (true);
		innings_scorecard.SendMessage ("show_Current_ScoreCard");
	}

	/// <summary>
	/// Enables the player-controlled ground, clears the auto-simulation characters before disabling
	/// it, then starts the user's game.
	/// </summary>
	public void active_player_game_start(){
		simulator.SetActive(true);
		activeground.SendMessage("ActiveAll_item");
		autoSimulation.GetComponent<creategameobject_opp>().removeAllChar();
		autoSimulation.SetActive(false);
		gamecontroller.SendMessage("startmyGame");
	}

	/// <summary>
	/// isSecondInnstart lets the scorecard open only on the first call.
	/// </summary>
	public void activate_autosumilation(){
		if (isSecondInnstart) {
			return;
		}
		isSecondInnstart = true;
		innings_scorecard.SetActive (true);
		innings_scorecard.SendMessage ("show_Current_ScoreCard");
	}

	public void activate_autosumilation_start(){
		activeground.SendMessage("DeActiveAll_item");
		autoSimulation.SetActive(true);
		gameObject.SendMessage("autosimulationstart");
	}

	public void autosimulationstart(){
		simulator.SetActive(true);
		autoSimulation.SendMessage("Start_auto_simulation");
	}

	public void start_other_inns(){
		gameObject.SendMessage ("navigate_to_inn2");
	}

	/// <summary>
	/// Stops replay recording on autoSimulation when my_inn is 1, otherwise on the game controller;
	/// the switch below runs once because of isSecondInnCalled.
	/// </summary>
	IEnumerator navigate_to_inn2(){
		
		if (my_inn == 1) {
			autoSimulation.SendMessage ("stopRecordActionReplay");
		} else {
			gamecontroller.SendMessage ("stopRecordActionReplay");
		}

		if (!isSecondInnCalled) {
			isSecondInnCalled = true;

			// Checked twice so that up to two over-end clones are removed.
			if (GameObject.Find ("overend(Clone)")) {
				Destroy (GameObject.Find ("overend(Clone)"));
			}
			if (GameObject.Find ("overend(Clone)")) {
				Destroy (GameObject.Find ("overend(Clone)"));
			}
			// Extra 1.5 s pause while an out animation clone is still present.
			if (GameObject.Find ("batsman_out(Clone)")) {
				yield return new WaitForSeconds (1.5f);
			}

			yield return new WaitForSeconds (0.05f);

			// MyInnings 2 means the user's team bats second, so the player-controlled game starts;
			// otherwise the opponent's innings is auto-simulated.
			if (PlayerPrefs.GetInt ("MyInnings") == 2) {
				active_player_game_start ();
			} else {
				activate_autosumilation_start ();
			}
		}

    }

	/// <summary>
	/// Entry point for the bat/field buttons; it forwards only when the user is captain and won the
	/// toss.
	/// </summary>
	public void player_select_bat_bowl(int val){

		if (isCapton) {
			if (iswontoss) {
				myInnings (val);
			}
		}
	}
}
