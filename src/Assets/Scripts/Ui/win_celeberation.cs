/*
 * Runs the end-of-match sequence: StartSimulation clears leftover cut-scene objects and hides the
 * UI, then SimulationContinue writes the match result from the two innings scores held in
 * PlayerPrefs. When the passed value is 1 it settles the tournament winner and shows the trophy
 * celebration or goes on to the career screen; otherwise matchwinceleberation plays a sound,
 * spawns a batting or fielding celebration and dresses it in team textures. LoadNextScreen then
 * waits for the animation, destroys it and brings back the summary and canvas. Update runs every
 * frame during all of this, applying the isoffcanvas flag to the canvas and holding scene players
 * out of view. Most state passes through PlayerPrefs keys prefixed with the profile id.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using System;

public class win_celeberation : ChangeTexture {
	/// <summary>
	/// Prefabs and panels for the result screens; the celebration prefabs are instantiated into
	/// resultObj, while myperfamance and resultWin are toggled on and off.
	/// </summary>
	public GameObject tourWin, myperfamance,fieldCeleberation,batCeleberation,resultWin;
	/// <summary>
	/// The celebration instance currently on screen; LoadNextScreen destroys whatever this holds
	/// when its wait ends.
	/// </summary>
	GameObject resultObj;
	/// <summary>
	/// Celebration length in seconds; LoadNextScreen waits animsec - 0.5, so 8.5 gives 8 seconds
	/// and 3 gives 2.5.
	/// </summary>
	public float animsec;
	/// <summary>
	/// Team names that decide which team textures the celebration characters get: winTeam for the
	/// main figures, other_team for the "other_char" figures and the keeper.
	/// </summary>
	public string winTeam,other_team;
	public GameObject change_opponent, other_Obj;
	public Canvas canvas_Obj,canvas_Obj_scroll;
	/// <summary>
	/// Set only in the batting-celebration branches; while true, Update pins the scene's Wicket
	/// Keeper to one fixed position every frame.
	/// </summary>
	bool isWk_show;
	/// <summary>
	/// Copy of the StartSimulation argument; 1 selects the tournament-win path in
	/// SimulationContinue, any other value selects the match celebration.
	/// </summary>
	public int val;
	/// <summary>
	/// Either "win" or "matchwin"; it must be set before LoadNextScreen is sent, because that
	/// coroutine picks its branch from it on its first step.
	/// </summary>
	string current = string.Empty;
	public GameObject inn1_obj,inn2_obj;
	/// <summary>
	/// Read every frame by Update, which disables canvas_Obj while it is true and enables it while
	/// it is false.
	/// </summary>
	public bool isoffcanvas = false;
	public GameObject OverEndpannel;
	public GameObject Sound_Obj;
	public GameObject GameController;
	/// <summary>
	/// Prefix for most PlayerPrefs keys; it stays empty until StartSimulation reads it, so calls
	/// made before that use unprefixed keys.
	/// </summary>
	string profile_id = string.Empty;

	/// <summary>
	/// Entry point. It stores value, hides the canvases, then sends offCanvas and
	/// SimulationContinue through SendMessage, so the whole result flow starts from here.
	/// </summary>
	public void StartSimulation(int value){

		profile_id = PlayerPrefs.GetString ("Profile_id");
		Sound_Obj = GameObject.Find ("Sound_Obj");
		// Sound_Obj and GameController are looked up by name; later calls to SendMessage and
		// GetComponent on them assume both objects exist in the scene.
		GameController = GameObject.Find ("GameController");
		// GameObject.Find returns only one active object per name, so each check below removes at
		// most one leftover clone of that cut scene.
		if (GameObject.Find("Partnership(Clone)"))
		{
			Destroy(GameObject.Find("Partnership(Clone)"));
		}
		if (GameObject.Find("batsman_50cele(Clone)"))
		{
			Destroy(GameObject.Find("batsman_50cele(Clone)"));
		}
		if (GameObject.Find("batsman_100cele(Clone)"))
		{
			Destroy(GameObject.Find("batsman_100cele(Clone)"));
		}
		if (GameObject.Find("UmpFiled_entry(Clone)"))
		{
			Destroy(GameObject.Find("UmpFiled_entry(Clone)"));
		}
		if (GameObject.Find("batsman_out(Clone)"))
		{
			Destroy(GameObject.Find("batsman_out(Clone)"));
		}
		if (GameObject.Find("fielder_warmup(Clone)"))
		{
			Destroy(GameObject.Find("fielder_warmup(Clone)"));
		}
		if (GameObject.Find("overend(Clone)"))
		{
			Destroy(GameObject.Find("overend(Clone)"));
			// The over-end panel is hidden only when an over-end clone was present.
			OverEndpannel.SetActive(false);
		}
		if (GameObject.Find("SkipButton"))
		{
			Destroy(GameObject.Find("SkipButton"));
		}

		// Both canvases are disabled at once, but Update re-enables canvas_Obj on any frame where
		// isoffcanvas is false; offCanvas, sent below, keeps it off.
		canvas_Obj.enabled = false;
		canvas_Obj_scroll.enabled = false;
		GameController.SendMessage ("LoadCutScene", "logoanim_freez");
		val = value;
		gameObject.SendMessage ("offCanvas");
		gameObject.SendMessage ("SimulationContinue");
		// The mini-map camera is turned off only when it exists and has a Camera component.
		if (GameObject.Find ("miniMapCam") && GameObject.Find ("miniMapCam").GetComponent<Camera> ()) {
			GameObject.Find("miniMapCam").GetComponent<Camera>().enabled = false;
		}
	}

	/// <summary>
	/// Compares the runs before the "/" in each stored innings score and writes the result into the
	/// PlayerPrefs key whose name is itself stored under profile_id + "currentresultsetprefab".
	/// Example: inn_1_score "145/6" and inn_2_score "140/9" give sc1 = 145 and sc2 = 140; with
	/// MyInnings 1 the player's team batted first, so myTeam is written. A missing or non-numeric
	/// score parses as 0.
	/// </summary>
	void Update_wincalculate()
	{
		string[] t1_score = PlayerPrefs.GetString("inn_" + 1 + "_score").Split(new[] { "/" }, StringSplitOptions.None);
		string[] t2_score = PlayerPrefs.GetString("inn_" + 2 + "_score").Split(new[] { "/" }, StringSplitOptions.None);
		int.TryParse(t1_score[0], out sc1);
		int.TryParse(t2_score[0], out sc2);
		// MyInnings tells which innings the player's team batted, so a higher sc1 means a win only
		// when it is 1; the branch below mirrors this with the comparisons reversed.
		if (PlayerPrefs.GetInt("MyInnings") == 1)
		{
			if (sc1 > sc2)
			{
				PlayerPrefs.SetString( PlayerPrefs.GetString(profile_id + "currentresultsetprefab"), PlayerPrefs.GetString("myTeam") );
			}
			else if (sc1 < sc2)
			{
				PlayerPrefs.SetString( PlayerPrefs.GetString(profile_id + "currentresultsetprefab"),  PlayerPrefs.GetString("myOpp") );
			}
			else if (sc1 == sc2)
			{
				PlayerPrefs.SetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab"), "tie");
			}
			// Stores the opponent's run total (innings 2 here, innings 1 in the mirrored branch)
			// under oppScore_for_news.
			PlayerPrefs.SetInt(profile_id + "oppScore_for_news", sc2);
		}
		else
		{
			if (sc1 < sc2)
			{
				PlayerPrefs.SetString( PlayerPrefs.GetString(profile_id + "currentresultsetprefab"), PlayerPrefs.GetString("myTeam") );
			}
			else if (sc1 > sc2)
			{
				PlayerPrefs.SetString( PlayerPrefs.GetString(profile_id + "currentresultsetprefab"),  PlayerPrefs.GetString("myOpp") );
			}
			else if (sc1 == sc2)
			{
				PlayerPrefs.SetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab"), "tie");
			}
			PlayerPrefs.SetInt(profile_id + "oppScore_for_news", sc1);
		}
	}

	public void SimulationContinue(){

		GameController.SendMessage ("LoadCutScene", "logoanim_canvas");
		Update_wincalculate ();
		Update_wincalculate ();

		// A tie written by Update_wincalculate into the final1 or final2 slot is turned into a win
		// for myTeam here, so a final never stays tied.
		if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "final1" && PlayerPrefs.GetString("final1") == "tie")
			PlayerPrefs.SetString("final1", PlayerPrefs.GetString("myTeam"));
		if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "final2" && PlayerPrefs.GetString("final2") == "tie")
			PlayerPrefs.SetString("final2", PlayerPrefs.GetString("myTeam"));
		
		GameController.GetComponent<CreateGameObject> ().logo_Canvas.GetComponent<removeCanvas_blocker> ().blockAll_fewSec ();
		// Tournament-win path: a stored overall winner of "tie" is likewise replaced by myTeam
		// before anything else reads it.
		if(val == 1) {

			Sound_Obj.SendMessage ("PlayEffect", "clap");
			if (PlayerPrefs.GetString (profile_id + "winner") == "tie") {
				PlayerPrefs.SetString (profile_id + "winner", PlayerPrefs.GetString ("myTeam"));
			}

			// When pointscount is 2 and a winner is set, a win is added for whichever of iplteam0
			// and iplteam1 matches the winner, then the team with more "<name>_win" wins becomes
			// the winner. Example: iplteam1 at 2 wins and iplteam0 at 1 gives iplteam1; equal
			// counts fall to iplteam0 through the else.
			if (PlayerPrefs.GetInt (profile_id + "pointscount") == 2)
			{
				if (PlayerPrefs.GetString(profile_id + "winner") != string.Empty)
				{
					if (PlayerPrefs.GetString("iplteam" + 0) == PlayerPrefs.GetString(profile_id + "winner"))
					{
						PlayerPrefs.SetInt(PlayerPrefs.GetString("iplteam" + 0) + "_win", PlayerPrefs.GetInt("iplteam_win" + 0) + 1);
					}
					else if (PlayerPrefs.GetString("iplteam" + 1) == PlayerPrefs.GetString(profile_id + "winner"))
					{
						PlayerPrefs.SetInt(PlayerPrefs.GetString("iplteam" + 1) + "_win", PlayerPrefs.GetInt("iplteam_win" + 1) + 1);
					}

					if ((PlayerPrefs.GetInt(PlayerPrefs.GetString("iplteam" + 1) + "_win")) > (PlayerPrefs.GetInt(PlayerPrefs.GetString("iplteam" + 0) + "_win")))
					{
						PlayerPrefs.SetString(profile_id + "winner", PlayerPrefs.GetString("iplteam" + 1));
					}
					else
					{
						PlayerPrefs.SetString(profile_id + "winner", PlayerPrefs.GetString("iplteam" + 0));
					}
					winTeam = PlayerPrefs.GetString(profile_id + "winner");
				}
				else if (PlayerPrefs.GetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab")) == "tie")
				{
					PlayerPrefs.SetString( PlayerPrefs.GetString(profile_id + "currentresultsetprefab"), PlayerPrefs.GetString("myTeam") );
				}
			}

			// A winner that is empty after Trim counts as none and sends the flow to gotoMycarrer;
			// otherwise the trophy celebration runs with current "win", which LoadNextScreen ends
			// after 4 seconds.
			if (PlayerPrefs.GetString (profile_id + "winner").Trim () != string.Empty) {
				myperfamance.SetActive (false);
				resultObj = Instantiate (tourWin)as GameObject;

				changeFielderDress_forMatch (resultObj);
				
				current = "win";
				gameObject.SendMessage ("LoadNextScreen");
			} else {
				gotoMycarrer ();
			}
		}else{
			// Any val other than 1 runs the match celebration coroutine.
			gameObject.SendMessage ("matchwinceleberation");
		}
	
	}

	/// <summary>
	/// After two seconds clears isoffcanvas, so Update turns canvas_Obj back on from the next
	/// frame.
	/// </summary>
	IEnumerator DelayEnableCanvas(){
		yield return new WaitForSeconds (2f);
		isoffcanvas = false;
	}

	/// <summary>
	/// Match celebration. It hides the mini map and skip button, picks a crowd or player sound from
	/// who won and the current stand, spawns a celebration prefab dressed in winTeam textures, and
	/// sends LoadNextScreen to end it. A tied result spawns nothing and shows the summary straight
	/// away.
	/// </summary>
	IEnumerator matchwinceleberation()
	{

		if (GameObject.Find ("miniMapCam") && GameObject.Find ("miniMapCam").GetComponent<Camera> ()) {
			GameObject.Find("miniMapCam").GetComponent<Camera>().enabled = false;
		}
		isoffcanvas = true;
		// The skip button is deactivated; since GameObject.Find skips inactive objects, Update no
		// longer finds it afterwards.
		if (GameObject.Find ("skipbtn")){
			GameObject.Find ("skipbtn").SetActive (false);
		}

		yield return new WaitForSeconds (0.05f);
		// While a 50 or 100 celebration clone is still present, this waits 0.25 seconds and sends
		// itself again, so the match celebration starts only after those cut scenes are gone.
		if (GameObject.Find ("batsman_50cele(Clone)") || GameObject.Find ("batsman_100cele(Clone)")) {
			yield return new WaitForSeconds (0.25f);
			gameObject.SendMessage ("matchwinceleberation");
		}
		else {
		// The sound depends on the stored result, the home status and the stand: the listed
		// division, practice and sample stands play "Player celebration", other stands play "clap"
		// or "chear" depending on who won and on home status.
		if (PlayerPrefs.GetString (PlayerPrefs.GetString (profile_id + "currentresultsetprefab")) == PlayerPrefs.GetString ("myTeam")) {
				if (PlayerPrefs.GetString ("currentPlayStatus_ipl") == "home") {
						if (PlayerPrefs.GetString (profile_id + "myCurrentStand") == "3rdDivition" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "2ndDivition" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "1stDivition" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "Practice" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "samplematch") {
								Sound_Obj.SendMessage ("PlayEffect", "Player celebration");
						} else {
						Sound_Obj.SendMessage ("PlayEffect", "clap");
					}
				} else {
					if (PlayerPrefs.GetString (profile_id + "myCurrentStand") == "3rdDivition" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "2ndDivition" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "1stDivition" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "Practice" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "samplematch") {
							Sound_Obj.SendMessage ("PlayEffect", "Player celebration");
					} else {
					Sound_Obj.SendMessage ("PlayEffect", "chear");
				}
			}
		} else if (PlayerPrefs.GetString (PlayerPrefs.GetString (profile_id + "currentresultsetprefab")) == PlayerPrefs.GetString ("myOpp")) {
				if (PlayerPrefs.GetString (profile_id + "currentPlayStatus_ipl") == "home") {
						if (PlayerPrefs.GetString (profile_id + "myCurrentStand") == "3rdDivition" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "2ndDivition" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "1stDivition" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "Practice" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "samplematch") {
								Sound_Obj.SendMessage ("PlayEffect", "Player celebration");
								// When the opponent won in one of the listed stands, the division
								// ambience object and music_clip[2] are also deactivated, so an
								// index 2 must exist in that array.
								Sound_Obj.GetComponent<Sound_Play> ().ambiancefordiv.SetActive (false);
								Sound_Obj.GetComponent<Sound_Play> ().music_clip [2].SetActive (false);
						} else {
						Sound_Obj.SendMessage ("PlayEffect", "chear");
					}
				} else {
					if (PlayerPrefs.GetString (profile_id + "myCurrentStand") == "3rdDivition" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "2ndDivition" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "1stDivition" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "Practice" || PlayerPrefs.GetString (profile_id + "myCurrentStand") == "samplematch") {
							Sound_Obj.SendMessage ("PlayEffect", "Player celebration");
							Sound_Obj.GetComponent<Sound_Play> ().ambiancefordiv.SetActive (false);
							Sound_Obj.GetComponent<Sound_Play> ().music_clip [2].SetActive (false);
					} else {
					Sound_Obj.SendMessage ("PlayEffect", "clap");
				}
			}
		} else {
			Sound_Obj.SendMessage ("PlayEffect", "clap");
		}

		GameController.SendMessage ("hideAllFielders");
		// The celebration type follows the side that batted second: if that side won,
		// batCeleberation plays for 8.5 seconds and the keeper is pinned; otherwise
		// fieldCeleberation plays for 3 seconds and any stump clone is removed.
		if (PlayerPrefs.GetString (PlayerPrefs.GetString (profile_id + "currentresultsetprefab")) != "tie") {
						
			if (PlayerPrefs.GetString (PlayerPrefs.GetString (profile_id + "currentresultsetprefab")) == PlayerPrefs.GetString ("myTeam")) {
				winTeam = PlayerPrefs.GetString ("myTeam");
							other_team = PlayerPrefs.GetString ("myOpp");
					// The player's team won and batted second (MyInnings 2), so the batting
					// celebration is chosen.
					if (PlayerPrefs.GetInt ("MyInnings") == 2) {
						myperfamance.SetActive (false);
								resultObj = Instantiate (batCeleberation)as GameObject;
								changeFielderDress_forMatch (resultObj);
								animsec = 8.5f;
								current = "matchwin";
								gameObject.SendMessage ("LoadNextScreen");
								isWk_show = true;
								Sound_Obj.SendMessage ("MatchsummaryFn");
					} else {
						myperfamance.SetActive (false);
								resultObj = Instantiate (fieldCeleberation)as GameObject;
								changeFielderDress_forMatch (resultObj);
								animsec = 3;
								current = "matchwin";
								gameObject.SendMessage ("LoadNextScreen");
						if (GameObject.Find ("stump(Clone)")) {
							Destroy (GameObject.Find ("stump(Clone)"));
						}

								Sound_Obj.SendMessage ("MatchsummaryFn");
					}

			} else {
				winTeam = PlayerPrefs.GetString ("myOpp");
							other_team = PlayerPrefs.GetString ("myTeam");
					// The opponent won, and MyInnings 1 means the opponent batted second, so the
					// batting celebration is chosen here too.
					if (PlayerPrefs.GetInt ("MyInnings") == 1) {
						myperfamance.SetActive (false);
								resultObj = Instantiate (batCeleberation)as GameObject;
								changeFielderDress_forMatch (resultObj);
								animsec = 8.5f;
								current = "matchwin";
								gameObject.SendMessage ("LoadNextScreen");
								isWk_show = true;
								Sound_Obj.SendMessage ("MatchsummaryFn");

					} else {
						myperfamance.SetActive (false);
								resultObj = Instantiate (fieldCeleberation)as GameObject;
								changeFielderDress_forMatch (resultObj);
								current = "matchwin";
								animsec = 3;
								gameObject.SendMessage ("LoadNextScreen");
							if(GameObject.Find("stump(Clone)")){
								Destroy(GameObject.Find("stump(Clone)"));
							}

								Sound_Obj.SendMessage ("MatchsummaryFn");
					}
			}
			// Every child named "other_char" of the new celebration gets the losing team's
			// textures, and so does the scene's Wicket Keeper; resultObj was assigned in both
			// branches above, so it is not null here.
			Transform[] t = resultObj.GetComponentsInChildren<Transform> ();
			for (int i = 0; i < t.Length; i++) {
				if (t [i].name == "other_char") {
					other_Obj = t [i].gameObject;
					changeFielderDress_forMatch_other (other_Obj);
				}
			}
			changeFielderDress_forMatch_other (GameObject.Find ("Wicket Keeper"));
			gameObject.SendMessage ("offCanvas");
		} else {

			// Tie: onCanvas shows the UI, and LoadNextScreen runs with the animsec value already
			// set (0 unless changed earlier), so WaitForSeconds gets -0.5 and the summary follows
			// with no real wait.
			GameController.SendMessage ("LoadCutScene", "logoanim_freez");

			gameObject.SendMessage ("onCanvas");
			current = "matchwin";
			gameObject.SendMessage ("LoadNextScreen");

		}
		}


	}

	public void offCanvas(){
		isoffcanvas = true;
	}
	public void onCanvas(){
		isoffcanvas = false;
	}

	/// <summary>
	/// Runs every frame during the result screens. It applies isoffcanvas to canvas_Obj, disables
	/// the main camera, moves the batsmen, bowler and umpires to fixed distant coordinates, and
	/// auto-skips any active skip button, so anything other code puts back is undone on the next
	/// frame.
	/// </summary>
	void Update(){
		if (!isoffcanvas) {
			canvas_Obj.enabled = true;
		} else {
			canvas_Obj.enabled = false;
		}
		if (GameObject.Find ("Main Camera")) {
			GameObject.Find ("Main Camera").GetComponent<Camera> ().enabled = false;
		}
		if (GameObject.Find ("striker")) {
			GameObject.Find ("striker").transform.position = new Vector3(1000f,1000f,1000f);
		}
		if (GameObject.Find ("nonstriker")) {
			GameObject.Find ("nonstriker").transform.position = new Vector3(10000f,10000f,10000f);
		}
		if (GameObject.Find ("Bowl")) {
			GameObject.Find ("Bowl").transform.position = new Vector3(10000f,10000f,10000f);
		}
		if (GameObject.Find ("Main Umpire")) {
			GameObject.Find ("Main Umpire").transform.position = new Vector3(1000f,1000f,1000f);
		}
		if (GameObject.Find ("Second Umpire")) {
			GameObject.Find ("Second Umpire").transform.position = new Vector3(1000f,1000f,1000f);
		}
		// isWk_show is set only by the batting celebrations, and the keeper is then held at one
		// fixed point.
		if (GameObject.Find ("Wicket Keeper") && isWk_show) {
			GameObject.Find ("Wicket Keeper").transform.position = new Vector3(21.52822f,0f,0.4140089f);
		}
		if (GameObject.Find ("skipbtn")) {
			GameObject.Find ("skipbtn").SendMessage ("skipAnimation");
		}
		// Find sees only active objects, so each over-end panel is hidden once per activation and
		// the GameController is asked to remove its cut scene at that moment.
		if (GameObject.Find ("overend_pannel")) {
			GameObject.Find ("overend_pannel").SetActive (false);
			GameController.SendMessage ("removeOverendCutScene");
		}
		if (GameObject.Find ("overend(Clone)")) {
			GameObject.Find ("overend(Clone)").SetActive (false);
		}
	}


	/// <summary>
	/// Ends a celebration. It is started by name through SendMessage, and its wait paces the
	/// sequence: 4 seconds for "win", then the performance panel returns; animsec - 0.5 seconds for
	/// "matchwin", then resultWin and both innings summaries are shown. In both branches the canvas
	/// is re-enabled and resultObj destroyed.
	/// </summary>
	IEnumerator LoadNextScreen()
	{
		if (current == "win") {
			yield return new WaitForSeconds (4);
			Destroy (resultObj);
			myperfamance.SetActive (true);
			gameObject.SendMessage ("onCanvas");
		} else {
			yield return new WaitForSeconds (animsec - 0.5f);
			if(resultWin){
				resultWin.SetActive (true);
			}
			inn1_obj.GetComponent<ShowText>().showSummary();
			inn2_obj.GetComponent<ShowText>().showSummary();
			gameObject.SendMessage ("onCanvas");
			Destroy (resultObj);
		}
	}

	/// <summary>
	/// Dresses the losing side's figures. Unlike changeFielderDress_forMatch it accepts null and
	/// returns at once, so a missing Wicket Keeper is skipped.
	/// </summary>
	void changeFielderDress_forMatch_other(GameObject obj_field){
		if (obj_field == null) {
			return;
		}
		Transform[] t = obj_field.GetComponentsInChildren<Transform> ();
		// Three texture modes: "isStatematch" of "y" uses getTexture() with no argument; otherwise
		// any "oppCountryDress" other than "nil" (an unset key reads as empty and counts here)
		// uses the team name; "nil" falls through to a numeric team id.
		if (PlayerPrefs.GetString ("isStatematch") == "y") {
			for (int i = 0; i < t.Length; i++) {
				if (t [i].name == "keeperBody") {
					t [i].GetComponent<Renderer> ().material.mainTexture = getTexture ();
				}
				if (t [i].name.ToLower() == "keeper") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture ();
				}
				if (t [i].name == "bowler") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture ();
				}
				// Each child matched by name must carry a Renderer, or GetComponent returns null
				// and the texture assignment throws.
				if (t [i].name == "BatsmanGlove" || t [i].name == "sachinBody" || t [i].name == "batsmanBody" || t [i].name == "dress_pad" || t [i].name == "Gloves" || t [i].name == "helmat") {
					t [i].GetComponent<Renderer> ().material.mainTexture = getTexture ();
				}
			}
		} else if (PlayerPrefs.GetString ("oppCountryDress") != "nil") {

			string other_teamname = other_team;

			for (int i = 0; i < t.Length; i++) {
				if (t [i].name == "keeperBody") {
					t [i].GetComponent<Renderer> ().material.mainTexture = getTexture (other_teamname);
				}
				if (t [i].name == "keeper") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture (other_teamname);
				}
				if (t [i].name == "bowler") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture (other_teamname);
				}
				
				if (t [i].name == "BatsmanGlove" || t [i].name == "sachinBody" || t [i].name == "batsmanBody" || t [i].name == "dress_pad" || t [i].name == "Gloves" || t [i].name == "helmat") {
					t [i].GetComponent<Renderer> ().material.mainTexture = getTexture (other_teamname);
				}
			}
		} else {
			// Id resolution runs in order and each later match overwrites the one before: stand
			// (div or tutoriel), then the tournament keys, then a samplematch result slot
			// overrides everything. Example: stand "div" with tournament "ipl" ends as
			// iplteam_id(other_team) + 30.
			int other_team_id = 0;

			//div league or tutorial match assing.
			if (PlayerPrefs.GetString (profile_id + "playerCurrendStand") == "div") {
				other_team_id = divTeamId (other_team);
				// Division ids above 29 are reset to 1.
				if (other_team_id > 29) {
					other_team_id = 1;
				}
			} else if (PlayerPrefs.GetString (profile_id + "playerCurrendStand") == "tutoriel") {
				if (other_team == PlayerPrefs.GetString ("myOpp")) {
					other_team_id = 10;
				} else {
					other_team_id = 4;
				}
			}

			//IPL assing
			if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "ipl") {
				other_team_id = iplteam_id (other_team) + 30;
			}

			//New match championship assing
			if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "aus_league") {
				other_team_id = aus_league_team_id (other_team) + 40;
			} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "pak_league") {
				other_team_id = aus_league_team_id (PlayerPrefs.GetString ("myOpp"));
			} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "ban_league") {
				other_team_id = aus_league_team_id (PlayerPrefs.GetString ("myOpp")) + 5;
			}

			//match practice assing

			if (PlayerPrefs.GetString (profile_id + "currentresultsetprefab") == "samplematch") {
				if (other_team == PlayerPrefs.GetString ("myOpp")) {
					other_team_id = 10;
				} else {
					other_team_id = 4;
				}
			}
			for (int i = 0; i < t.Length; i++) {
				if (t [i].name == "keeperBody") {
					t [i].GetComponent<Renderer> ().material.mainTexture = getTexture (other_team_id);
				}
				if (t [i].name == "keeper") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture (other_team_id);
				}
				if (t [i].name == "bowler") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture (other_team_id);
				}
				if (t [i].name == "BatsmanGlove" || t [i].name == "sachinBody" || t [i].name == "batsmanBody" || t [i].name == "dress_pad" || t [i].name == "Gloves" || t [i].name == "helmat") {
					t [i].GetComponent<Renderer> ().material.mainTexture = getTexture (other_team_id);
				}
			}
		}
	}

	/// <summary>
	/// Dresses the main celebration figures for winTeam using the same three modes as the method
	/// above. It also disables the main camera and moves the batsmen and bowler away right after
	/// instantiation, before the next Update. obj_field must not be null, since it is used without
	/// a check.
	/// </summary>
	void changeFielderDress_forMatch(GameObject obj_field){
		if (GameObject.Find ("Main Camera")) {
			GameObject.Find ("Main Camera").GetComponent<Camera> ().enabled = false;
		}
		if (GameObject.Find ("striker")) {
			GameObject.Find ("striker").transform.position = new Vector3(1000f,1000f,1000f);
		}
		if (GameObject.Find ("nonstriker")) {
			GameObject.Find ("nonstriker").transform.position = new Vector3(10000f,10000f,10000f);
		}
		if (GameObject.Find ("Bowl")) {
			GameObject.Find ("Bowl").transform.position = new Vector3(10000f,10000f,10000f);
		}

		Transform[] t = obj_field.GetComponentsInChildren<Transform> ();

		if (PlayerPrefs.GetString ("isStatematch") == "y") {
			for (int i = 0; i < t.Length; i++) {
				if (t [i].name == "keeperBody") {
					t [i].GetComponent<Renderer> ().material.mainTexture = getTexture ();
				}
				// In the state-match mode the "keeper" name match ignores case; the other two
				// modes match it exactly.
				if (t [i].name.ToLower() == "keeper") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture ();
				}
				if (t [i].name == "bowler") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture ();
				}
				if (t [i].name == "BatsmanGlove" || t [i].name == "sachinBody" || t [i].name == "batsmanBody" || t [i].name == "dress_pad" || t [i].name == "Gloves" || t [i].name == "helmat") {
					t [i].GetComponent<Renderer> ().material.mainTexture = getTexture ();
				}
			}
		} else if (PlayerPrefs.GetString ("oppCountryDress") != "nil") {
			string teamname = winTeam;
			for (int i = 0; i < t.Length; i++) {
				if (t [i].name == "keeperBody") {
					t [i].GetComponent<Renderer> ().material.mainTexture = getTexture (teamname);
				}
				if (t [i].name == "keeper") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture (teamname);
				}
				if (t [i].name == "bowler") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture (teamname);
				}
				if (t [i].name == "BatsmanGlove" || t [i].name == "sachinBody" || t [i].name == "batsmanBody" || t [i].name == "dress_pad" || t [i].name == "Gloves" || t [i].name == "helmat") {
					t [i].GetComponent<Renderer> ().material.mainTexture = getTexture (winTeam);
				}
			}
		} else {
			// Starts at 0 and stays 0 when no stand, tournament or samplematch rule matches.
			int winner_team_id = 0;

			//div league or tutorial match assing.
			if (PlayerPrefs.GetString (profile_id + "playerCurrendStand") == "div") {
				winner_team_id = divTeamId (winTeam);
				if (winner_team_id > 29) {
					winner_team_id = 1;
				}
			} else if (PlayerPrefs.GetString (profile_id + "playerCurrendStand") == "tutoriel") {
				if (winTeam == PlayerPrefs.GetString ("myOpp")) {
					winner_team_id = 10;
				} else {
					winner_team_id = 4;
				}
			}

			//IPL assing
			if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "ipl") {
				winner_team_id = iplteam_id (winTeam) + 30;
			}

			//New match championship assing
			if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "aus_league") {
				winner_team_id = aus_league_team_id (winTeam) + 40;
			} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "pak_league") {
				// For the pak and ban leagues the id comes from myOpp rather than winTeam, with 40
				// added.
				winner_team_id = pak_league_team_id (PlayerPrefs.GetString ("myOpp")) + 40;
			} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "ban_league") {
				winner_team_id = ban_league_team_id (PlayerPrefs.GetString ("myOpp")) + 40;
			}

			//match practice assing

			if (PlayerPrefs.GetString (profile_id + "currentresultsetprefab") == "samplematch") {
				if (winTeam == PlayerPrefs.GetString ("myOpp")) {
					winner_team_id = 10;
				} else {
					winner_team_id = 4;
				}
			}

			for (int i = 0; i < t.Length; i++) {
				if (t [i].name == "keeperBody") {
					t [i].GetComponent<Renderer> ().material.mainTexture = getTexture (winner_team_id);
				}
				if (t [i].name == "keeper") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture (winner_team_id);
				}
				if (t [i].name == "bowler") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture (winner_team_id);
				}
				if (t [i].name == "BatsmanGlove" || t [i].name == "sachinBody" || t [i].name == "batsmanBody" || t [i].name == "dress_pad" || t [i].name == "Gloves" || t [i].name == "helmat") {
					t [i].GetComponent<Renderer> ().material.mainTexture = getTexture (winner_team_id);
				}
			}
		}
	}

	/// <summary>
	/// Variant that dresses only keeper and bowler parts, with either the "oppCountryDress" name or
	/// an id chosen by the same ordered rules as above.
	/// </summary>
	void changeFielderDress(GameObject obj_field){
		Transform[] t = obj_field.GetComponentsInChildren<Transform> ();
		if (PlayerPrefs.GetString ("oppCountryDress") != "nil") {
			for (int i = 0; i < t.Length; i++) {
				if (t [i].name == "keeperBody") {
					t [i].GetComponent<Renderer> ().material.mainTexture = getTexture (PlayerPrefs.GetString ("oppCountryDress"));
				}
				if (t [i].name == "keeper") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture (PlayerPrefs.GetString ("oppCountryDress"));
				}
				if (t [i].name == "bowler") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture (PlayerPrefs.GetString ("oppCountryDress"));
				}
			}
		} else {
			int winner_team_id = 0;

			//div league or tutorial match assing.
			if (PlayerPrefs.GetString (profile_id + "playerCurrendStand") == "div") {
				// In the division case the id is looked up from the unprefixed "winner" key, and
				// any id above 29 becomes 1.
				winner_team_id = divTeamId (PlayerPrefs.GetString ("winner"));
				if (winner_team_id > 29) {
					winner_team_id = 1;
				}
			} else if (PlayerPrefs.GetString (profile_id + "playerCurrendStand") == "tutoriel") {
				if (PlayerPrefs.GetString (profile_id + "winner") == PlayerPrefs.GetString ("myOpp")) {
					winner_team_id = 10;
				} else {
					winner_team_id = 4;
				}
			}

			//IPL assing
			if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "ipl") {
				winner_team_id = iplteam_id (other_team) + 30;
			}

			//New match championship assing
			if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "aus_league") {
				winner_team_id = aus_league_team_id (PlayerPrefs.GetString ("myOpp")) + 40;
			}else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "pak_league") {
				winner_team_id = pak_league_team_id (PlayerPrefs.GetString ("myOpp")) + 40;
			}else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "ban_league") {
				winner_team_id = ban_league_team_id (PlayerPrefs.GetString ("myOpp")) + 40;
			}

			//match practice assing

			if (PlayerPrefs.GetString (profile_id + "currentresultsetprefab") == "samplematch") {
				if (PlayerPrefs.GetString (profile_id + "winner") == PlayerPrefs.GetString ("myOpp")) {
					winner_team_id = 10;
				} else {
					winner_team_id = 4;
				}
			}

			for (int i = 0; i < t.Length; i++) {
				if (t [i].name == "keeperBody") {
					t [i].GetComponent<Renderer> ().material.mainTexture = getTexture (winner_team_id);
				}
				if (t [i].name == "keeper") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture (winner_team_id);
				}
				if (t [i].name == "bowler") {
					t [i].GetComponent<Renderer> ().materials [0].mainTexture = getTexture (winner_team_id);
				}
			}
		}
	}
	/// <summary>
	/// Innings run totals parsed by Update_wincalculate and compared there.
	/// </summary>
	int sc1,sc2;
	/// <summary>
	/// Records the player's runs and balls faced for match "mid" under a per-match counter and
	/// shows the performance panel. Example: profile "p1", mid 3 and a counter of 0 give counter 1,
	/// with runs stored in "p1myscore_3_1" and balls in "p1myscore_ballfaced_3_1". A samplematch
	/// result instead turns news off and loads the loading screen.
	/// </summary>
	public void gotoMycarrer(){
		if (PlayerPrefs.GetString (profile_id + "currentresultsetprefab") != "samplematch") {
			string api_prefsvariable = profile_id + "myscore_" + PlayerPrefs.GetInt ("mid") + "_";
			string api_prefsvariable_ballfaced = profile_id + "myscore_ballfaced_" + PlayerPrefs.GetInt ("mid") + "_";

			string api_prefs = profile_id + "score_store_player" + PlayerPrefs.GetInt ("mid");
			// The counter is incremented before both writes, so every call stores into a new index
			// and earlier entries are kept.
			PlayerPrefs.SetInt (api_prefs, PlayerPrefs.GetInt (api_prefs) + 1);

			PlayerPrefs.SetInt (api_prefsvariable + PlayerPrefs.GetInt (api_prefs), PlayerPrefs.GetInt (profile_id + "playercurrentrun"));
			PlayerPrefs.SetInt (api_prefsvariable_ballfaced + PlayerPrefs.GetInt (api_prefs), PlayerPrefs.GetInt (profile_id + "playercurrentballfaced"));

			// GameDetail is kept across scene loads; in the samplematch branch it then receives
			// nextActiveScreen "Quickplay" before the loading screen scene is loaded.
			DontDestroyOnLoad (GameObject.Find ("GameDetail"));
			myperfamance.SetActive (true);
			canvas_Obj.enabled = true;
			gameObject.SendMessage ("onCanvas");
		} else {
			PlayerPrefs.SetString (profile_id + "isNewsOn", "n");
			DontDestroyOnLoad (GameObject.Find ("GameDetail"));
			GameObject.Find ("GameDetail").SendMessage ("nextActiveScreen", "Quickplay");
			SceneManager.LoadScene ("loadingscreen");

		}
	}
}
