/*
 * Runs the ball-by-ball auto-simulation for the batsmen the user does not control, and mirrors the
 * innings state into the scorecard and the simulation panel. Other components push the innings
 * state in through setters and SendMessage. startAssigning builds the active bowler list once the
 * batsman, bowler and status lists have all arrived. CheckAutoSimulate either shows the start
 * button for the user or moves the panel on screen and starts the startSimulateOtherPlayers
 * coroutine, which adds a ball, rolls its outcome in runCalculation and then sends ResetAll. The
 * innings ends on the over limit, on ten wickets, or on the resetCount timer, and setting
 * isResultShown stops further simulated balls.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class UserSimulation : TextCommendry {
	/// <summary>
	/// Whole overs bowled, set by totalBallCount using integer division by 6.
	/// </summary>
	private int countover; // total over countered
	private int strikerid; // current strikers id counter
	private int wicketcount; //total strikers out
	private int totalrun; //total run in current innings
	/// <summary>
	/// Balls bowled in the current over, 0 to 5 when set by totalBallCount.
	/// </summary>
	private int currentBallCount = 0; //total ball bowled
	/// <summary>
	/// This flag and the next two must all be true before startAssigning builds the bowler list.
	/// </summary>
	private bool batsmanget = false; //batsman set state
	private bool bowlerget = false; // bowler set state
	private bool bowlerstatusget = false; // status set state of the bowler
	private bool cutscenerun = false; //cut scene is running for previous balll
	private int extracount; //count of wide and no ball
	/// <summary>
	/// These arrays hold one slot per player, indexed 0 to 10 by order. The setters replace each
	/// reference with the caller's array, so writes such as batsmanwk_bowl[strikerid] change that
	/// shared array.
	/// </summary>
	private string[] batsmanlist = new string[11]; // list of batsmen
	private string[] bowlerlist = new string[11]; //list of bowling team
	private string[] bowlstatus = new string[11]; //Status of the bowler
	private string[] batsmanwk_bowl = new string[11]; //list of batsman (bowler who out , fielder who catch the out)  
	private int[] batsmanrun = new int[11]; //list of run facing each batsman
	private int[] batsmanballface = new int[11]; // list of ball face by each batsman
	private string[] bowlername = new string[11];// list of bowler's
	private int[] bowlerrun = new int[11]; // list of runs given by each bowler
	private int[] bowlerball = new int[11]; //list of balls by each bowler
	private int[] bowler_wkcount = new int[11]; //list of total wicket count by each bowler
	private string currentBowler = string.Empty; // Current bowler name
	private string[] fow_1 = new string[11]; //fall of the wicket in string value
	/// <summary>
	/// Compared with strikerid to decide whether the user is on strike. It is set to 11 when the
	/// user does not bat, which matches no slot from 0 to 10.
	/// </summary>
	private int userbatsman_id = 2; //batsmanid if the user is batsman
	private string[] fielderName = new string[11]; //collection of fielder name
	public bool isSimulateStart_ch = false; // state of the simulate mode
	/// <summary>
	/// Rolling buffers of the last six deliveries; commlen counts the filled slots up to 6.
	/// </summary>
	private string[] commendry = new string[6]; // Commendry report storing
	private string[] ball_detail = new string[6]; //ball details report storing
	private int commlen = 0; //Commendry list length
	private bool isTutorialShow = false; //for showing details for first match
	private bool isResultShown = false; //state for result show
	private string team1 = string.Empty; // team1 name
	private string team2 = string.Empty; //team2 name
	private int batsman1_run = 0; //first batsman run
	private int batsman1_ballface = 0; //first batsman balls value
	private int batsman2_run = 0; //second batsman run
	private int batsman2_ballface = 0; //second batsman balls value
	private string batsman1_name = string.Empty; //first batsman name
	private string batsman2_name = string.Empty; //second batsman name
	/// <summary>
	/// runCalculation forces the first wicket once the total passes this value, and the second
	/// wicket once it passes second_wk_run, but only when userbatsman_id is below 10.
	/// </summary>
	private int first_wk_run = 50; //wk_run
	private int second_wk_run = 100; //second wk_run
	public GameObject gamestartBtn; //gamestartBtn
	public GameObject mainscorecard; //mainscorecard
	/// <summary>
	/// Stored on-screen position of the panel; the panel is hidden by shifting its x by 2500.
	/// </summary>
	private Vector3 similator_pos; //for scrolling
	public GameObject simulationpannel; // similationpanel
	public GameObject scorecard_obj; // scorecard
	/// <summary>
	/// Delay in seconds between simulated balls. Change_user_SimulationSpeed lowers it and
	/// Reset_user_SimulationSpeed restores 0.4.
	/// </summary>
	private float simulatespeed = 0.4f; // simulate speedd
	private int current_run = 0; //current run
	public Text[] runs_txt; //run text
	public Text[] Commendry_txt; //comm text
	private string ball_val = string.Empty;
	/// <summary>
	/// Target received through getTarget; in the second innings three quarters of it decides the
	/// late-order no-wicket rule.
	/// </summary>
	private int playerRun; // player total run
	private bool is_otherSimulatetot = true; //for tutorials
	private int maxover_for_cal;
	private string current_wk_type = string.Empty;
	public GameObject tossObj;
	public GameObject gamescore_ui; //game score ui
	private bool isPlayer_Inn = false;
	private bool isSkipOver = false; //check for skip over
	private bool isSkipAll = false; //check for skip all
	public Canvas _parentCanvas;		// all ui elements which has to hide when cutscene are displayed under this canvas
	public Canvas _logoCanvas; 		// all logo to freaze the images
	public string boltype = string.Empty;
	/// <summary>
	/// Starts at 12, so it matches no stored user bowler id until getCurrentBowler_id_simulation
	/// sets it.
	/// </summary>
	private int currentBowler_id = 12;
	/// <summary>
	/// Counts one-second ticks from resetCheckForPlayer. Update ends the match at 30, and
	/// CheckAutoSimulate resets it to 0.
	/// </summary>
	private int resetCount = 0;
	private bool isGameEndCalled = false;
	private bool isGameStart = false;
	private string profile_id = string.Empty;
	private bool isContinueSimulation = false; //first simulation step already done
	/// <summary>
	/// Wides, no-balls and leg byes written in this over, added to the ball index sent to the score
	/// UI.
	/// </summary>
	private int extra_ball_count = 0;
	/// <summary>
	/// Wait before the first simulated ball; it drops to 0 after use until simulatePausedTimeUpdate
	/// sets it to 1.
	/// </summary>
	private float simulate_pause_time = 2f; //to pause simulation for time 
	public bool tut = false;
	/// <summary>
	/// Caches the panel's on-screen position before moveControl shifts it away. The
	/// resetCheckForPlayer message starts its once-a-second polling loop.
	/// </summary>
	void Start () {
		profile_id = PlayerPrefs.GetString ("Profile_id");
		similator_pos = simulationpannel.transform.localPosition;
		gameObject.SendMessage ("moveControl");
		gameObject.SendMessage ("resetCheckForPlayer");
	}
	void Update(){
		// Fallback end of match: after about 30 qualifying one-second ticks, the scores are pushed
		// and the result is shown once, guarded by isGameEndCalled.
		if(resetCount >= 30 && !isGameEndCalled){
			updateScores();
			GameObject.Find("GameDetail").SendMessage("resultShow");
			isGameEndCalled = true;
		}
	}
	/// <summary>
	/// Loops by sending itself again after every one-second wait. It counts only on the
	/// autosimulator object, in the second innings, when the user batted first and nine or more
	/// wickets are down.
	/// </summary>
	IEnumerator resetCheckForPlayer(){
		yield return new WaitForSeconds(1f);
		if(PlayerPrefs.GetInt("MyInnings") == 1 && gameObject.name=="autosimulator" && PlayerPrefs.GetInt("currentInnings") == 2
			&& wicketcount >= 9 ){
			resetCount++;
		}
		gameObject.SendMessage ("resetCheckForPlayer");
	}
	public void skipOverState(bool val){
		isSkipOver = val;
	}
	public void skipAllState(bool val){
		isSkipAll = val;
	}
	public bool isSkipallInn(){
		return isSkipAll;
	}
	/// <summary>
	/// True when either skip flag is set.
	/// </summary>
	public bool isSkipCutScene(){
		bool isSkipEnabled = false;
		if (isSkipAll || isSkipOver) {
			isSkipEnabled = true;
		}
		return isSkipEnabled;
	}
	/// <summary>
	/// In bowling mode it also clears the insider flag on the ball direction object; if that object
	/// is not found, the exception is only logged.
	/// </summary>
	public void skipStart(){
		gameObject.SendMessage ("ResetAll");
		if (PlayerPrefs.GetString ("IsBowlingmode") == "yes") {
			try{
				GameObject.Find ("ball direction").GetComponent<directionui> ().insider = false;
			}catch(System.Exception e){
				Debug.Log(e);
			}
		}
	}
	/// <summary>
	/// Moves the panel 2500 units along x from its stored position, the hidden position used
	/// throughout this class, after a brief wait.
	/// </summary>
	IEnumerator moveControl(){
		yield return new WaitForSeconds (0.001f);
		simulationpannel.transform.localPosition = new Vector3 (similator_pos.x + 2500f, similator_pos.y, similator_pos.z);
	}
	public void resetSimulator(){
		simulationpannel.transform.localPosition = new Vector3 (similator_pos.x, similator_pos.y, similator_pos.z);
	}
	/// <summary>
	/// Picks the batting slot the user controls: the challenge id for the challenge setup,
	/// otherwise user_bat_id. It becomes 11 when the match has a positive drop count or when this
	/// is not the user's innings.
	/// </summary>
	public void Start_usersimulation(){
		if(PlayerPrefs.GetString(profile_id+"currentresultsetprefab") == "sachinchallenge"){
			userbatsman_id = PlayerPrefs.GetInt("user_bat_id_challange");
		}else{
			userbatsman_id = PlayerPrefs.GetInt("user_bat_id");
			if(PlayerPrefs.GetInt(profile_id+"dropcount"+PlayerPrefs.GetInt("mid")) > 0){
				userbatsman_id = 11;
			}
		}
		if(PlayerPrefs.GetInt("currentInnings") != PlayerPrefs.GetInt("MyInnings")){
			userbatsman_id = 11;
		}
		batsman1_run = 0; //first batsman run
		batsman2_run = 0;
		// In the second innings it asks GameDetail for the target, passing this object so the
		// value can come back through getTarget.
		if (PlayerPrefs.GetInt ("currentInnings") == 2 && GameObject.Find ("GameDetail")) {
			GameObject.Find ("GameDetail").SendMessage ("getTarget", gameObject);
		}
	}
	public void newBatsman_id(int val){
		userbatsman_id = val;
	}
	public void getTarget(int val){
		playerRun = val;
		if (PlayerPrefs.GetInt ("currentInnings") == 2) {
			gamescore_ui.GetComponent<gameScoreui>().Targetscr (val); // set target score
		}
	}
	public void maxover(int val){
		maxover_for_cal = val;
	}
	/// <summary>
	/// Each of these three setters records its list, sets its flag and retries startAssigning, so
	/// the lists may arrive in any order.
	/// </summary>
	public void getBatsmanList_fn(string[] val){
		batsmanlist = val;
		batsmanget = true;
		startAssigning ();
	}
	public void getBowlerList_fn(string[] val){
		bowlername = val;
		bowlerget = true;
		startAssigning ();
	}
	public void getBowlerStatus_fn(string[] val){
		bowlstatus = val;
		bowlerstatusget = true;
		startAssigning ();
	}
	public void getBatsmanRunsFn(int[] val){
		batsmanrun = val;
	}
	public void getBatsmanBallsFn(int[] val){
		batsmanballface = val;
	}
	/// <summary>
	/// A striker who is not the user's slot switches simulation on; the user's own slot switches it
	/// off.
	/// </summary>
	public void getCurrentBatsman_Id(int val){
		strikerid = val;
		if (strikerid != userbatsman_id) { //if another batsman is striker
			autoSimulateController(true); // start simulation
		}else{
			autoSimulateController(false); //or stop simulation
		}
	}
	public void fall_of_wicket(string[] val){
		fow_1 = val;
	}
	public void AllfielderNames(string[] val){
		fielderName = val;
	}
	public void Allbowlerballbowl(int[] val){
		bowlerball = val;
	}
	public void Allbowlerrun(int[] val){
		bowlerrun = val;
	}
	public void Allbowlerwicketcount(int[] val){
		bowler_wkcount = val;
	}
	public void getnamestobowl_wk(string[] val){
		batsmanwk_bowl = val;
	}
	public void getWicketcount(int val){
		wicketcount = val; // Total wicket 
		// Ten wickets in the second innings ends the match at once, without waiting for the over
		// limit.
		if (wicketcount >= 10 && PlayerPrefs.GetInt("currentInnings") == 2) {
			updateScores();
			GameObject.Find("GameDetail").SendMessage("resultShow");
			isGameEndCalled = true;
		}
	}
	/// <summary>
	/// Extras are derived as the innings total minus the sum of batsman runs. For example, a total
	/// of 120 against batsman runs summing to 112 gives 8. This needs batsmanrun to be current when
	/// the method is called.
	/// </summary>
	public void setCurrentTotalRun(int val){ //getting total run in current innings
		totalrun = val;
		extracount = 0;
		int totrun = 0;
		for (int i = 0; i < 11; i++) { // calculate extra value for ball details
			totrun += batsmanrun [i]; // total run get by the batsman
		}
		extracount = totalrun - totrun; // difference give extra counts
	}
	/// <summary>
	/// Copies, in order, the names of bowlers whose status is neither "no" nor empty into the front
	/// of bowlerlist. For example, statuses "no","yes","" put name 1 into slot 0. Later slots are
	/// not cleared.
	/// </summary>
	void startAssigning(){
		if (batsmanget == true && bowlerget == true && bowlerstatusget == true) {
			int l = 0;
			currentBowler = string.Empty;
			for(int i =0;i<11;i++){
				if(bowlstatus[i]!="no"&&bowlstatus[i]!=string.Empty){
					bowlerlist[l] = bowlername[i];
					l++;
				}
			}
			updateScores ();
		}
	}
	public void autoSimulateController_hide(){
		isResultShown = true;
	}
	/// <summary>
	/// The first call that turns simulation on also sends ResetAll to GameController once, tracked
	/// by isGameStart.
	/// </summary>
	public void autoSimulateController(bool val){
		isSimulateStart_ch = val;
		if (isGameStart == false && val == true) {
			isGameStart = true;
			GameObject.Find ("GameController").SendMessage ("ResetAll");
		}
	}
	public void CheckAutoSimulate(){
		// Skip-all implies skip-over, so the per-over skip checks below also honour it.
		if (isSkipAll) {
			isSkipOver = true;
		}
		resetCount =0;
		// Order matters here: the sample match switches simulation off, but the autosimulator
		// control check below can switch it back on.
		if(PlayerPrefs.GetString(profile_id+"currentresultsetprefab") == "samplematch"){
			isSimulateStart_ch = false; //test match is not a simulation mode so
		}
		if (PlayerPrefs.GetString ("currentControl") == "autosimulator") {
			isSimulateStart_ch = true;
		}
		if (isSimulateStart_ch && !isResultShown) { //if simulate and result is not displayed
			if (!cutscenerun) {
				if (!GameObject.Find ("squad selection panel")) {
					if (PlayerPrefs.GetString ("currentControl") != "autosimulator") {
						// User-batting control: a non-user striker starts simulating. If the user
						// is on strike, the start button shows and isContinueSimulation resets, so
						// the next simulated run refreshes scores first.
						if (strikerid != userbatsman_id) { // if simulation player has striker id
							gamestartBtn.SetActive (false); //Set false to start button
							simulationpannel.transform.localPosition = new Vector3 (similator_pos.x, similator_pos.y, similator_pos.z);
							gameObject.SendMessage ("startSimulateOtherPlayers");
						} else {
							gamestartBtn.SetActive (true); //Set picture in button to start
							mainscorecard.SetActive (false);
							simulationpannel.transform.localPosition = new Vector3 (similator_pos.x + 2500, similator_pos.y, similator_pos.z);
							isContinueSimulation = false;
						}
					} else {
						// Autosimulator control: during the user's bowler's over, or in the sample
						// match, the start button shows unless a skip is active. Every other over
						// is simulated.
						if (currentBowler_id == PlayerPrefs.GetInt ("user_bowl_id") || PlayerPrefs.GetString (profile_id + "currentresultsetprefab") == "samplematch") {
							if (!isSkipOver && !isSkipAll) {
								gamestartBtn.SetActive (true);
								mainscorecard.SetActive (false);
								simulationpannel.transform.localPosition = new Vector3 (similator_pos.x + 2500f, similator_pos.y, similator_pos.z);
								isContinueSimulation = false;
							} else {
								gamestartBtn.SetActive (false); //hide start button
								simulationpannel.transform.localPosition = new Vector3 (similator_pos.x, similator_pos.y, similator_pos.z);
								gameObject.SendMessage ("startSimulateOtherPlayers");
							}
						} else {
							gamestartBtn.SetActive (false); //hide start button
							simulationpannel.transform.localPosition = new Vector3 (similator_pos.x, similator_pos.y, similator_pos.z);
							gameObject.SendMessage ("startSimulateOtherPlayers");
						}
					}
				}else{
					simulationpannel.transform.localPosition = new Vector3 (similator_pos.x+2500f, similator_pos.y, similator_pos.z);
				}
			} else {
				simulationpannel.transform.localPosition = new Vector3 (similator_pos.x+2500f, similator_pos.y, similator_pos.z);
			}
		} else{
			simulationpannel.transform.localPosition = new Vector3 (similator_pos.x+2500f, similator_pos.y, similator_pos.z);
		}
		// Runs in every branch, so the scorecard refreshes even when nothing is simulated.
		updateScores ();
	}
	/// <summary>
	/// Builds the dismissal text. An empty fielder gives "b Bowler", a fielder who is also the
	/// bowler gives "c &amp; b Bowler", and any other fielder gives "c Fielder b Bowler".
	/// </summary>
	string getWicketTypeTxt(string val){ //wickettype commendry text
		string wktxt = "b "+currentBowler;
		if (val != string.Empty) {
			wktxt = "c " + val + " b " + currentBowler;
			if(val == currentBowler){
				wktxt = "c & b " + currentBowler;
			}
		}
		return wktxt;
	}
	public void getCurrentBowlerforSimulation(string val){
		currentBowler = val;
	}
	public void getCurrentBowler_id_simulation(int val){
		currentBowler_id = val;
	}
	/// <summary>
	/// Pushes every array and total to the scorecard, then fills the simulation panel and computes
	/// the run rates.
	/// </summary>
	public void updateScores(){
			scorecard_obj.SendMessage ("getCurrentInn", PlayerPrefs.GetInt ("currentInnings"));
			scorecard_obj.SendMessage ("setBatsmannames", batsmanlist);
			scorecard_obj.SendMessage ("setBatsmanwicketbowler", batsmanwk_bowl);
			scorecard_obj.SendMessage ("setBatsmanruns", batsmanrun);
			scorecard_obj.SendMessage ("setBatsmanballfaced", batsmanballface);
			scorecard_obj.SendMessage ("setcurrentbatsman", strikerid);
			scorecard_obj.SendMessage ("setBowlerover", bowlerball);
			scorecard_obj.SendMessage ("setBowlerrun", bowlerrun);
			scorecard_obj.SendMessage ("setBowlernames", bowlerlist);
			scorecard_obj.SendMessage ("setBowlerWicketcount", bowler_wkcount);
			scorecard_obj.SendMessage ("setExtraformatch", extracount);
			scorecard_obj.SendMessage ("fow_oppinn", fow_1);

			// The score shows as runs/wickets until ten wickets fall, then as runs only.
			if (wicketcount <= 9) {
				scorecard_obj.SendMessage ("setTotalrunsOpp", totalrun + "/" + wicketcount);
			} else {
				scorecard_obj.SendMessage ("setTotalrunsOpp", totalrun.ToString ());
			}
			scorecard_obj.SendMessage ("setCurrentOver", countover + "."+currentBallCount);

		////////SIMULATION below///////////////////
		if(PlayerPrefs.GetInt("MyInnings") == PlayerPrefs.GetInt("currentInnings")){ //If innings is same player
			simulationpannel.GetComponent<displaySimulations>().getCurrentSimulator("user");
		}else{
			simulationpannel.GetComponent<displaySimulations>().getCurrentSimulator("other");
		}
		simulationpannel.GetComponent<displaySimulations>().bowler_name_fn (currentBowler);
		simulationpannel.GetComponent<displaySimulations>().total_overs_fn (countover+"."+currentBallCount);
		simulationpannel.GetComponent<displaySimulations>().batsman1_name_fn (batsman1_name);
		simulationpannel.GetComponent<displaySimulations>().batsman2_name_fn (batsman2_name);
		simulationpannel.GetComponent<displaySimulations>().batsman1_run_fn (batsman1_run.ToString());
		simulationpannel.GetComponent<displaySimulations>().batsman2_run_fn (batsman2_run.ToString());
		simulationpannel.GetComponent<displaySimulations>().batsman1_ball_fn (batsman1_ballface.ToString());
		simulationpannel.GetComponent<displaySimulations>().batsman2_ball_fn (batsman2_ballface.ToString());
		if (PlayerPrefs.GetInt ("MyInnings") == PlayerPrefs.GetInt ("currentInnings")) {
			if (wicketcount <= 9) {
				simulationpannel.GetComponent<displaySimulations>().team1_total (totalrun + "/" + wicketcount);
			} else {
				simulationpannel.GetComponent<displaySimulations>().team1_total (totalrun.ToString ());
			}
		} else {
			if (wicketcount <= 9) {
				simulationpannel.GetComponent<displaySimulations>().team2_total (totalrun + "/" + wicketcount);
			} else {
				simulationpannel.GetComponent<displaySimulations>().team2_total (totalrun.ToString ());
			}
		}
		// In the first innings every refresh resends the running total to GameDetail as the
		// target.
		if (PlayerPrefs.GetInt ("currentInnings") == 1) { //set target which has to be reached 
			GameObject.Find ("GameDetail").SendMessage ("setTarget", totalrun);
		}
		// Guards the run-rate division against zero balls bowled.
		if (currentBallCount != 0 || countover != 0) { //balls faced not 0
			try{
				maxover_for_cal = PlayerPrefs.GetInt ("OverCount");
				// The rate is integer arithmetic scaled by 100, then divided back as a float. For
				// example, 50 runs off 45 balls gives 30000/45 = 666, shown as 6.66.
				float runrate = (totalrun*6*100)/(countover*6 + currentBallCount); //get Rate
				simulationpannel.GetComponent<displaySimulations>().runrate_fn ("CRR : " + (runrate/100f));
				if (PlayerPrefs.GetInt ("currentInnings") == 2 && GameObject.Find ("GameDetail").GetComponent <GameDetails>().showTargetValue() + 1 > totalrun) {
					// Required rate is runs needed times 600 over balls left. With target 150,
					// total 100, a 20-over limit and 90 balls bowled, (151-100)*600/30 = 1020,
					// shown as 10.2. Zero balls left throws, and the catch below logs it.
					runrate = ((GameObject.Find ("GameDetail").GetComponent <GameDetails>().showTargetValue() +1) - totalrun) * 6 * 100 / (maxover_for_cal*6 - (countover * 6 + currentBallCount)); //get Rate
					simulationpannel.GetComponent<displaySimulations>().reqrunrate_fn ("RRR : " + (runrate/100f));
					simulationpannel.GetComponent<displaySimulations>().trailby_fn(PlayerPrefs.GetString("myTeam") + " Trail By "+((GameObject.Find ("GameDetail").GetComponent <GameDetails>().showTargetValue() +1) - totalrun) + " Runs. ");
				}
			}catch (System.Exception e){
				Debug.Log (e);
			}
		}
		// A pending wicket text replaces the run display for one refresh and is then cleared.
		if (current_wk_type != string.Empty) {
			simulationpannel.GetComponent<displaySimulations>().wicketball_fn (current_wk_type);
			current_wk_type = string.Empty;
		} else {
			simulationpannel.GetComponent<displaySimulations>().current_run_fn (current_run);
		}
		simulationpannel.GetComponent<displaySimulations>().reset_textcomm_box (true);
		if(GameObject.Find("GameDetail")){
			GameObject.Find("GameDetail").SendMessage("setCurrentRun",totalrun); //Send current run to display in on ui
		}
	}
	/// <summary>
	/// These three helpers return an empty string for ids above 10; the name helper marks the
	/// striker with "*".
	/// </summary>
	string getbatsmanrun(int id){
		if (id <= 10) {
			return batsmanrun [id] + string.Empty;
		} else {
			return string.Empty;
		}
	}
	string getbatsmanball(int id){
		if (id <= 10) {
			return batsmanballface [id] + string.Empty;
		} else {
			return string.Empty;
		}
	}
	string getbatsmanname(int id){
		if (id <= 10) {
			if(strikerid == id){
				return batsmanlist[id] +"*";
			}else{
				return batsmanlist [id];
			}
		} else {

			return string.Empty;
		}
	}
	/// <summary>
	/// Splits a ball total into overs and balls. For example, 47 gives 7 and 5, displayed as "7.5".
	/// </summary>
	public void totalBallCount(int val){
		countover = (int)val/6;
		currentBallCount = (int)val%6;
	}
	public void batsman1name(string val){
		batsman1_name = val;
	}
	public void batsman1runs(int val){
		batsman1_run = val;
	}
	public void batsman1ballfaced(int val){
		batsman1_ballface = val;
	}
	public void batsman2name(string val){
		batsman2_name = val;
	}
	public void batsman2runs(int val){
		batsman2_run = val;
	}
	public void batsman2ballfaced(int val){
		batsman2_ballface = val;
	}
	public void updateBowler_simulationscreen(string val){
		if (GameObject.Find ("simulationPannel")) {
			GameObject.Find ("simulationPannel").SendMessage ("bowler_name_fn",val);
		}
	}
	public void current_over(int val){
		simulationpannel.GetComponent<displaySimulations>().total_overs_fn (countover+"."+currentBallCount);
		// Ends the innings once when the completed overs reach OverCount. The second innings shows
		// the result; the first hands over through the toss object.
		if (countover >= PlayerPrefs.GetInt ("OverCount") && !isResultShown) {
			isResultShown = true;
			if(PlayerPrefs.GetInt("currentInnings") == 2){ //for second innings
				updateScores();
				GameObject.Find("GameDetail").SendMessage("resultShow");
			}else{
				updateScores();
				tossObj.SendMessage("activate_autosumilation");
			}
		}
	}
	/// <summary>
	/// Same over-limit check counted in balls, OverCount*6, after a one-second wait; in the second
	/// innings it also loads the logo freeze cut scene.
	/// </summary>
	IEnumerator resetChk_for_innEnd(int val){
		yield return new WaitForSeconds (1f);
		if (val >= PlayerPrefs.GetInt ("OverCount")*6 && !isResultShown) {
			isResultShown = true;
			if(PlayerPrefs.GetInt("currentInnings") == 2){ //for second innings
				gameObject.SendMessage("LoadCutScene","logoanim_freez");
				updateScores();
				GameObject.Find("GameDetail").SendMessage("resultShow");
			}else{
				updateScores();
				tossObj.SendMessage("activate_autosumilation");
			}
		}
	}
	public void sendFirstInnTotal(string val){
	}
	public void sendSecondInnTotal(string val){
	}
	public void first_wicket_run(int val){
		first_wk_run = val;
	}
	public void second_wicket_run(int val){
		second_wk_run = val;
	}
	public void stopUserSimulate(){
		isResultShown = true;
	}
	public void simulatePausedTimeUpdate(){
		simulate_pause_time = 1f;
	}
	/// <summary>
	/// Each pass simulates at most one ball and ends by sending ResetAll. Nothing runs while the
	/// innings-end or result panels exist, a result has been shown, or bowler selection is open.
	/// </summary>
	IEnumerator startSimulateOtherPlayers(){ //simulation main function
		if (!GameObject.Find("inniningsEnd") && !GameObject.Find("Result_pannel")) {
			// The first ball of a new run refreshes scores and pauses 0.125 seconds.
			if (isContinueSimulation == false) {
				isContinueSimulation = true;
				updateScores();
				yield return new WaitForSeconds(0.125f);
			}
			if (!isResultShown && !GameObject.Find("BowlerSelect")) { //IF result is not shown
				// A disabled parent canvas means a cut scene is playing, so the loop waits
				// simulatespeed and polls again.
				if (_parentCanvas.enabled) { //to know the cut scene is running or not
					// In tutorial mode the first pass only restarts itself once, without bowling a
					// ball.
					if (!isTutorialShow && PlayerPrefs.GetString (profile_id+"playerCurrendStand") == "tutoriel" && is_otherSimulatetot == true) {
						isTutorialShow = true;
						is_otherSimulatetot = false;
						gameObject.SendMessage ("startSimulateOtherPlayers");
					} else {
						if (isSimulateStart_ch) {
							// Bowls only within ten wickets and the over limit; otherwise it ends
							// the innings the same way the over checks do.
							if (wicketcount < 10 && countover < PlayerPrefs.GetInt ("OverCount")) {
								gameObject.SendMessage ("AddBall"); //Add ball count
								runCalculation ();
							} else {
								yield return new WaitForSeconds (0.1f);
								isResultShown = true;
								if (PlayerPrefs.GetInt ("currentInnings") == 2) { //for second innings
									gameObject.SendMessage ("LoadCutScene", "logoanim_freez");
									updateScores ();
									GameObject.Find ("GameDetail").SendMessage ("resultShow");
								} else {
									updateScores ();
									tossObj.SendMessage ("activate_autosumilation");
								}
							}
							// Only the first ball after a start or simulatePausedTimeUpdate waits
							// the pause time, because it is zeroed right after.
							yield return new WaitForSeconds (simulate_pause_time);
							simulate_pause_time = 0;
						}

						// The challenge setup ignores the speed setting and uses a fixed
						// 0.01-second gap.
						if (PlayerPrefs.GetString (profile_id+"currentresultsetprefab") != "sachinchallenge") {
							yield return new WaitForSeconds (simulatespeed);
						} else {
							yield return new WaitForSeconds (0.01f);
						}
						gameObject.SendMessage ("ResetAll");
					}
				} else {
					yield return new WaitForSeconds (simulatespeed);
					gameObject.SendMessage ("startSimulateOtherPlayers");
				}
			}
		}
	}
	void runCalculation(){
		base.gameObject.SendMessage ("canvas_active_state",true);
		current_wk_type = string.Empty;
		// A roll of 2 or less is a wicket. Integer Random.Range excludes its upper bound, so the
		// chance is 3/25 = 12% up to three wickets down, 3/40 = 7.5% for four or five, 3/45 ≈ 6.7%
		// for six to eight, and 3/15 = 20% after that.
		int val = Random.Range(0,25); // Chance for the wicket
		if(wicketcount > 3 && wicketcount <= 5){ //From 4 wickets it becomes tight
			val = Random.Range(0,40);
		}else if(wicketcount > 5 && wicketcount <= 8){
			val = Random.Range(0,45);
		}else if(wicketcount > 8){
			val = Random.Range(0,15);
		}
		// When the user bats in a real slot, passing first_wk_run with no wicket down, or
		// second_wk_run with fewer than two, forces a wicket roll.
		if(userbatsman_id < 10){ // if user is batsman secure wk
			if(wicketcount < 1 && totalrun > first_wk_run){ // if no wicket yet and total run greater than given then always wicket
				val = 1;
			}
			if(wicketcount < 2 && totalrun > second_wk_run){ // if less than 2 wickets and total run greater than given then always wicket
				val = 1;
			}
		}
		// In the player innings a 0–99 roll replaces everything above, including forced wickets,
		// so the wicket chance is 3%.
		if(isPlayer_Inn){
			val = Random.Range(0,100);
		}
		// Late in a chase that trails badly, no wicket falls. For example, with playerRun 200 and
		// more than seven wickets down, any total under 150 sets the roll to 5.
		if(PlayerPrefs.GetInt("currentInnings") == 2 && wicketcount > 7 && totalrun < ((playerRun*3)/4)){
			val = 5;
		}
		if (val <= 2) { //chance for wicket
			// Range(0,10) picks fielder slots 0 to 9, so slot 10 is never chosen.
			string fieldname = fielderName[Random.Range(0,10)]; //Random choose which fielder catch the ball
			gameObject.SendMessage("FielderNames_collectBall",fieldname); //Search for availablee fielder close to catch the ball
			// Range(1,10) gives 1 to 9, so 6 of 9 rolls are catches. Otherwise Range(0,10) above 6
			// gives bowled 3 times in 10, and lbw the rest.
			if(Random.Range(1,10) > 3){ //Not lbw and bold -- catch
				batsmanwk_bowl [strikerid] = getWicketTypeTxt(fieldname);
				gameObject.SendMessage("setWicketType","catch");
			}else{
				batsmanwk_bowl [strikerid] = getWicketTypeTxt (string.Empty);
				if (Random.Range(0,10) > 6) {
					gameObject.SendMessage ("setWicketType", "bold"); //bold
				} else {
					gameObject.SendMessage("setWicketType","lbw"); //lbw
				}
			}
			// Kept so the next updateScores shows the dismissal text instead of a run.
			current_wk_type = batsmanwk_bowl [strikerid];
			extra_Ball_type ("w");
			gameObject.SendMessage ("ChangeBatsman", "striker"); //change batsman
		} else {
			extra_Ball_type(string.Empty);
			//calculation below for 0 , 1, 2 ,3 , 4 , 6
			val = Random.Range (0, 100);
			// Slots above 7 lose 20 from the roll, so their highest value is 79, which maps to 3:
			// no fours or sixes for them.
			if (strikerid > 7) { //batsmen number 8,9,10 less chance to get run
				val = val - 20; // //reduce chance value
			}
			// Roll-to-run map: 96–99 gives 6, 86–95 gives 4, 76–85 gives 3, 61–75 gives 2, 31–60
			// gives 1, and the rest give 0.
			if (val > 95) { //95
				val = 6;
			} else if (val > 85) { //85
				val = 4;
			} else if (val > 75) { //75
				val = 3;
			} else if (val > 60) { //60
				val = 2;
			} else if (val > 30) { //30
				val = 1;
			} else {
				val = 0;
			}
			// The player innings uses its own map: 51–99 gives 1, 31–50 gives 3, 11–30 gives 2,
			// and 0–10 gives 0.
			if(isPlayer_Inn){
				val = Random.Range(0,100);
				if (val > 50) { //50
					val = 1;
				} else if (val > 30) { //30
					val = 3;
				} else if (val > 10) { //10
					val = 2;
				} else {
					val = 0;
				}
			}

			// Stored for the panel's run display; the run itself is applied by the
			// AddUserSimulationRun message.
			current_run = val;
			gameObject.SendMessage ("AddUserSimulationRun",val);
			updateScores ();
		}
	}
	public void Player_Inn_state(bool val){
		isPlayer_Inn = val;
	}
	public void getAllUserSimulationDetails(){
		GameObject gameobj = GameObject.Find ("GameDetail");
		gameobj.SendMessage ("getTeam1", gameObject);
		gameobj.SendMessage ("getTeam2", gameObject);
	}
	public void getTeam1Name(string val){
		team1 = val;
	}
	public void getTeam2Name(string val){
		team2 = val;
	}
	public void extra_Ball_type(string val){
		// A pending "wd" cannot be overwritten, so it stays until writeScoreforSimulation clears
		// ball_val.
		if (ball_val != "wd") {//If last ball is wide it is kept until the ball is written
			ball_val = val;
		}
}
	public void currentRunForBall(int val){
		writeScoreforSimulation (val);
	}
	/// <summary>
	/// Negative runs are clamped to 0. The commentary label is over.ball+1, so countover 3 with
	/// currentBallCount 2 gives "3.3) ".
	/// </summary>
	public void writeScoreforSimulation(int val){
		bool eb = false;
		if (val <= 0) {
			val = 0;
		}
		if (currentBallCount < 0) {
			currentBallCount = 0;
		}
		if (currentBallCount % 6 == 0) {
			extra_ball_count = 0;
		}
		if (commlen < 6) {
			commendry [commlen] = (countover + (currentBallCount / 6)) + "." + ((currentBallCount % 6) + 1) + ") " + commandryforRun (val);
			ball_detail[commlen] = val + string.Empty;
			// Ball text: 0 runs with a pending mark shows only the mark, such as "w". Otherwise it
			// shows runs plus the mark. Wides, no-balls and leg byes with runs add one, so 2 with
			// "nb" shows "3nb".
			if(val == 0 && ball_val != string.Empty){
				ball_detail[commlen] = ball_val ;
			}else{
				ball_detail[commlen] = val + ball_val ;
			}
			if(ball_val == "wd" || ball_val == "nb" || ball_val == "lb"){
				eb = true;
				if(val > 0){
					ball_detail[commlen] = (val + 1) + ball_val ;
				}
			}
			commlen++;
		} else {
			// Once all six slots are full, entries shift left, dropping the oldest so the newest
			// always sits in slot 5.
			for (int i = 0; i < 5; i++) {
				commendry [i] = commendry [i + 1];
				ball_detail [i] = ball_detail [i + 1];
			}
			commendry [5] = (countover + (currentBallCount / 6)) + "." + ((currentBallCount % 6) + 1) + ") " + commandryforRun (val);
			if(val == 0 && ball_val != string.Empty){
				ball_detail[5] = ball_val ;
			}else{
				ball_detail[5] = val + ball_val ;
			}
			if(ball_val == "wd" || ball_val == "nb" || ball_val == "lb"){
				eb = true;
				if(val > 0){
					ball_detail[5] = (val + 1) + ball_val ;
				}
			}
		}
		// Needs at least six Text elements in both Commendry_txt and runs_txt.
		for (int i = 0; i < 6; i++) {
			Commendry_txt [i].text = commendry [i];
			runs_txt [i].text = ball_detail [i];
		}
		bool isArabicUi = false;
		// When no object named GameScoreui is found, the score UI is switched on just to receive
		// these messages and then switched back off.
		if (GameObject.Find ("GameScoreui")) {
			isArabicUi = true;
		}
		if (!isResultShown) {
			gamescore_ui.SetActive (true); // set game score ui
			gamescore_ui.SendMessage ("current_Ball", currentBallCount+extra_ball_count);
			gamescore_ui.SendMessage ("updateBalls", ball_detail);
			if (!isArabicUi) {
				gamescore_ui.SetActive (false); // then stay closed
			}
			// The extra mark is cleared and the per-over extras counter advanced only while no
			// result is shown.
			ball_val = string.Empty;
			if(eb){
				extra_ball_count++;
			}
		}

	}
	/// <summary>
	/// 1 sets 0.1 seconds, 2 sets 0.05, and any other value sets 0.
	/// </summary>
	public void Change_user_SimulationSpeed( int val){
		if (val == 1) {
			simulatespeed = 0.1f;
		} else if (val == 2) {
			simulatespeed = 0.05f;
		} else {
			simulatespeed = 0;
		}
	}
	public void Reset_user_SimulationSpeed(){
		simulatespeed = 0.4f;
	}
	/// <summary>
	/// While true, CheckAutoSimulate keeps the panel hidden and starts no simulation.
	/// </summary>
	public void stopsimlatewalkout(bool val){
		cutscenerun = val;
	}
	public void skipbuttontimerfor_logload(){
		gameObject.SendMessage ("logloadtime");
	}
	/// <summary>
	/// Re-enables the canvas one second after skipbuttontimerfor_logload requests it.
	/// </summary>
	IEnumerator logloadtime(){
		yield return new WaitForSeconds (1f);
		gameObject.SendMessage ("canvas_active_state",true);
	}
	public void bolwertype (string bodytype){
		boltype = bodytype;
	}

	public void OnSimImage () {
		simulationpannel.GetComponent<UnityEngine.UI.Image> ().enabled = true;
	}
	/// <summary>
	/// Unlike OnSimImage, this tolerates a missing panel reference.
	/// </summary>
	public void OffSimImage () {
		if (simulationpannel != null) {
			simulationpannel.GetComponent<UnityEngine.UI.Image> ().enabled = false;
		}
	}
	public void istut(bool rec){
		tut = rec;
	}
}
