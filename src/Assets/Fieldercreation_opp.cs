/*
 * Runs the fielding side of a match: it spawns ten fielders and a keeper, keeps the roster of
 * names, bowling styles, hands and per-bowler tallies, picks a bowler for each over and lays out
 * the field from preset templates. The shared state at its centre is fielderType, an 11-slot array
 * of position names in which index 10 is the keeper and one of slots 0-9 holds "Bowl";
 * getPossition turns each name into ground coordinates. fielderPlace must run before fielderBowl,
 * because fielderBowl reads fielderType to find the bowler. The ResetAll coroutine then re-places
 * everyone before each ball. Most traffic with other components goes through SendMessage on this
 * GameObject, so method names act as string contracts.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Firebase.Auth;
using System.Collections.Generic;
using Facebook.Unity;
using Firebase.Database;
using System;
using UnityEngine.Purchasing;


/// <summary>
/// Inherits from ChangeTexture, which supplies the getTexture, divTeamId, iplteam_id and
/// aus_league_team_id helpers that the dress methods call.
/// </summary>
public class Fieldercreation_opp : ChangeTexture
{

	/// <summary>
	/// Enabled in ResetAll only for a fast-style bowler, after both colliders have been switched
	/// off.
	/// </summary>
	public GameObject Collider_fast;//fast
	/// <summary>
	/// Enabled in ResetAll only for a medium-style bowler.
	/// </summary>
	public GameObject Collider_medium;//medium



	/// <summary>
	/// Style of the current bowler: "fast", "medium", "spin" or "legspin". It is copied from
	/// fielderBowlStatus, or from the user's own style preference when the user is bowling, and it
	/// drives the animator choice, the run-up spot, the keeper's stance, the camera setup and the
	/// field templates.
	/// </summary>
	private string bowl_type = "medium";
	/// <summary>
	/// Index (0-9) into the per-player arrays of the player now bowling; fielderBowl replaces the
	/// initial 10 with the slot labelled "Bowl".
	/// </summary>
	private int currentBowlerID = 10;
	/// <summary>
	/// Maximum overs per bowler. BowlerAutoSelect recomputes it as OverCount divided by 5, rounded
	/// up: 20 overs gives (20+4)/5 = 4, 7 overs gives 2. A bowler stays eligible while his ball
	/// count is below overLimit*6, and 0 removes the cap.
	/// </summary>
	int overLimit = 2;
	/// <summary>
	/// Ten fielder instances, indexed in parallel with fielderType, fielderName, fielderBowlStatus
	/// and bowlerHand; the keeper is held apart in Keeper.
	/// </summary>
	private GameObject[] fielders;

	/// <summary>
	/// Position of each fielder as recorded at the end of the per-ball setup in ResetAll.
	/// </summary>
	private Vector3[] fielders_pos;



	/// <summary>
	/// Keeper prefab loaded from Resources; Keeper below is the live instance made from it.
	/// </summary>
	private GameObject wicketKeeper;
	/// <summary>
	/// Live keeper instance. ResetAll looks it up again by the name "Wicket Keeper" when the
	/// reference is lost.
	/// </summary>
	private GameObject Keeper;

	private GameObject Fild;
	private GameObject Bowl;
	public GameObject nonstrikerPlace;
	public GameObject strikerPlace;


	public Texture[] fielderFace;


	private bool ballCollect = false;

	/// <summary>
	/// Position name per player. Index 10 is the keeper, and the slot holding "Bowl" marks the
	/// current bowler; swaps in BowlerAutoSelect and selectBowlSuccess move that label.
	/// </summary>
	private string[] fielderType;
	private string[] fielderName;
	/// <summary>
	/// Bowling style per player, with "no" for non-bowlers; fielderBowl may turn some "no" entries
	/// into "spin".
	/// </summary>
	private string[] fielderBowlStatus;
	private string[] fielderStatus;
	/// <summary>
	/// bowlerNames and the count tables below have one row per bowler (bowlercount rows).
	/// bowlerIndex maps each row to a player index, and every lookup scans the rows for
	/// currentBowlerID.
	/// </summary>
	private string[] bowlerNames;
	string[] bowlerHand;
	string[] bowlerColor;
	string[] bowler_Bowle_pref;
	private int[] bowlerBallCount;
	private int[] bowlerWicketCount;
	private int[] bowlerIndex;
	int[] bowlerRunCount;
	/// <summary>
	/// Previous bowler; on a change of bowler he takes over the field position the new bowler left.
	/// </summary>
	private int oldBowlerID = 0;
	/// <summary>
	/// Number of rows in the bowler tables, fixed by fielderBowl.
	/// </summary>
	private int bowlercount;


	public RuntimeAnimatorController FielderControl;
	private RuntimeAnimatorController Anim;
	public RuntimeAnimatorController KeeperAnimControl;
	public RuntimeAnimatorController KeeperAnimControl_spin;
	public RuntimeAnimatorController FastBowlAnimControl;
	public RuntimeAnimatorController SpinBowlAnimControl;
	public RuntimeAnimatorController FastBowlAnimControl_left;
	public RuntimeAnimatorController SpinBowlAnimControl_left;
	public RuntimeAnimatorController LegSpinAnimControl;
	public RuntimeAnimatorController LegSpinAnimControl_left;
	public RuntimeAnimatorController fielder_warm_up;
	public RuntimeAnimatorController All_idle_anim;

	private Animator control;

	/// <summary>
	/// Completed overs, raised by swapBowler; it also serves as the zero-based index of the over
	/// about to start.
	/// </summary>
	private int Over = 0;
	/// <summary>
	/// Legal balls bowled in the current over; swapBowler resets it after six.
	/// </summary>
	public int BallCount = 0;
	GameObject ball;

	bool cutshotrunchk = false;
	private string BatsmanType = string.Empty;
	private string B_anim_type = string.Empty;
	private string wicketType = string.Empty;
	private string fielder_name_ballCollect = string.Empty;
	private string wicketkeepername = string.Empty;
	private string profile_id = string.Empty;
	/// <summary>
	/// Makes AddBall count only once per delivery; ResetAll clears it before the next ball.
	/// </summary>
	bool AddBall_chk = false;
	/// <summary>
	/// Set once the bowler has been switched to a fielding script; PlaceFielder and notoutreaction
	/// clear it.
	/// </summary>
	bool bowlerReadytoField = false;
	bool cut_sceane_run = false;
	bool isStumpChance = false;

	//for overstate
	public GameObject minimap;
	/// <summary>
	/// While true, ResetAll skips the re-placing of players; hardreset_play clears it.
	/// </summary>
	bool isUmbireAnimRun = false;
	bool isFirst = false;
	public GameObject startbtnObj;

	//for stick turning
	public GameObject stick;

	/// <summary>
	/// Set by stopAllActivity and cleared by startAllActivity; while set, ResetAll skips the
	/// re-placing of players.
	/// </summary>
	private bool isStopGamePlay = false;


	public GameObject tossObj;

	//gamerunstate
	bool ballinbowlerplace = false;
	public GameObject gamescore_ui;


	//slip
	private bool isSlipEnable = false;
	/// <summary>
	/// isSlipEnable and this flag are set by getPossition whenever a slip or leg-slip position is
	/// placed. ResetAll clears both before placing players, and unlockSpecialshort reads them.
	/// </summary>
	private bool isLegSlipEnable = false;

	//bowler blend
	int bowl_blend = 0;

	public GameObject fielderCollider;
	/// <summary>
	/// Set through isBallinKeeperHandchk; while true, BathitToBall and ActivateFielder return
	/// before sending any fielder.
	/// </summary>
	public bool isBallinKeeperHand = false;
	/// <summary>
	/// Counts calls to ActiveField_ballmove.
	/// </summary>
	int ballcount_for_me = 0;

	public GameObject gamestartBtn;
	public bool isStopUpdate = false;

	public GameObject selection_pannel;
	public GameObject bowlSelect_select;
	/// <summary>
	/// When set, BowlerAutoSelect does not open the manual bowler selection panel.
	/// </summary>
	private bool isSkipAutoBowl = false;

	/// <summary>
	/// Counts fielders activated by ActivateFielder; ActivateNearFielder steps in only while it is
	/// zero.
	/// </summary>
	int playerActCount = 0;

	/// <summary>
	/// While true, ResetAll skips its whole per-ball setup; hardreset_play clears it.
	/// </summary>
	bool isBowlerCele = false;
	bool umbireAnimRun = false;

	/// <summary>
	/// Reads the active profile id, which prefixes most preference keys, and zeroes the user's
	/// per-innings ball and wicket counters.
	/// </summary>
	void Start()
	{
		profile_id = PlayerPrefs.GetString("Profile_id");
		PlayerPrefs.SetInt("currentInnBallCount", 0);
		PlayerPrefs.SetInt("currentInnWKCount", 0);
	}

	/// <summary>
	/// BowlerAutoSelect recomputes overLimit from the OverCount preference, so the value set here
	/// lasts only until the next bowler selection.
	/// </summary>
	public void SetOverLimit(int val)
	{
		this.overLimit = val;
		this.overLimit = val / 5;
	}
	/// <summary>
	/// Template most recently chosen by PlaceFielder; setOldSetup applies it again.
	/// </summary>
	string[] old_fielderplace = new string[11];
	string[] oldFieldSetup = new string[11];
	bool isScriptRemove = false;
	/// <summary>
	/// Guard that stops a second non-replay ResetAll from running while one is already in progress.
	/// </summary>
	bool isResetStart = false;

	/// <summary>
	/// Stores the 11 player names, with index 10 used as the keeper's name, and passes the same
	/// array on to getBowlerList_fn.
	/// </summary>
	public void setfieldername(string[] val)
	{
		this.fielderName = val;

		this.gameObject.SendMessage("getBowlerList_fn", fielderName);
	}
	public void getfielderBowl(string[] val)
	{
		fielderBowlStatus = val;
	}
	string currentBattingType = string.Empty;
	/// <summary>
	/// Sets the default layout only on the first call, with slot 9 as the bowler and slot 10 as the
	/// keeper; later calls keep the current layout.
	/// </summary>
	public void fielderPlace()
	{
		if (!isFirst) {
			fielderType = new string[11] {
				"Fast_slip1st_Option1_A"
				,"Gully"
				,"Mid_off"
				,"Mid_on"
				,"TM_square"
				,"Point"
				,"FL_Deep"
				,"SL_Forward"
				,"Cover"
				,"Bowl"
				,"WK"
			};
		}
		isFirst = true;
	}
	public void fielderBowl_hand(string[] val){
		bowlerHand = val;
	}
	public void fielderBowl_color(string[] val){
		bowlerColor = val;
	}
	public void setAllRounderStats(string[] val){
		bowler_Bowle_pref = val;
	}
	/// <summary>
	/// Builds the bowler tables from the style list. A first pass over slots 0-9 counts the bowlers
	/// and finds the slot labelled "Bowl".
	/// </summary>
	public void fielderBowl(string[] val)
	{
		fielderBowlStatus = val;

		bowlercount = 0;
		for (int i = 0; i < 10; i++ )
		{
			if (fielderBowlStatus[i] != "no")
			{
				bowlercount++;     
			}
			if (fielderType[i] == "Bowl")
			{
				currentBowlerID = i;
			}
		}

		// With fewer than six bowlers, one pass turns every non-bowler except the user into a
		// spinner, so the count can pass six: 4 bowlers plus 5 such players ends at 9. A missing
		// hand defaults to right.
		while (bowlercount < 6)
		{

			for (int i = 0; i < 10; i++)
			{
				if (fielderBowlStatus[i] == "no" && fielderName[i] != PlayerPrefs.GetString(profile_id+"player_Name"))
				{
					fielderBowlStatus[i] = "spin";

					if(bowlerHand[i] == "no" || bowlerHand[i] == string.Empty){
						bowlerHand[i] = "right";
					}
					bowlercount++;
				}

			}
		}

		// Tables are sized to the final count. Rows are filled in player order, so bowlers at
		// slots 2, 5 and 7 give bowlerIndex {2, 5, 7}.
		bowlerBallCount = new int[bowlercount];
		bowlerWicketCount = new int[bowlercount];
		bowlerIndex = new int[bowlercount];
		bowlerNames = new string[bowlercount];
		bowlerRunCount = new int[bowlercount];

		int index = 0;
		for (int i = 0; i < 10; i++)
		{
			if (fielderBowlStatus[i] != "no")
			{
				bowlerBallCount[index] = 0;
				bowlerWicketCount[index] = 0;
				bowlerIndex[index] = i;
				bowlerNames[index] = fielderName[i];
				index++;
			}
		}
		// Sends the completed style array on, then chooses the opening bowler.
		gameObject.SendMessage("getBowlerStatus_fn", fielderBowlStatus);
		BowlerAutoSelect();
	}

	public void skipAutoBowl_sel(){
		isSkipAutoBowl = true;
	}
	/// <summary>
	/// Chooses the next bowler. The candidates are every bowler other than the current one who is
	/// still under the cap, and those whose preference is "bowler" form a specialist subset. The
	/// pick is random, with an 80% lean toward specialists, and in real matches the user's bowler
	/// is forced in for set overs. The chosen player then swaps field positions with the outgoing
	/// bowler. It also clears the free-hit and no-ball flags for the new over.
	/// </summary>
	private void BowlerAutoSelect()
	{
		PlayerPrefs.SetString("freehit","false");
		PlayerPrefs.SetString("noballcontrol","false");
		PlayerPrefs.SetInt("ival",0);
		int[] temp = new int[bowlercount];
		int count1 = 0;
		bool isset = false;
		// Example: OverCount 10 gives (10+4)/5 = 2, a cap of 12 balls per bowler.
		overLimit = (PlayerPrefs.GetInt("OverCount") + 4) / 5;

		this.gameObject.SendMessage("skipOverState",false);



		int[] temp_player = new int[11];
		int count1_player = 0;
		// count1 is still 0 here, so this block always runs.
		if (count1 == 0)
		{
			for (int i = 0; i < bowlerIndex.Length; i++)
			{
				if(bowlerIndex[i] != currentBowlerID){
					if (bowlerBallCount[i] < overLimit*6 || overLimit == 0)
					{
						temp[count1] = bowlerIndex[i];
						count1++;
						// A missing preference array raises NullReferenceException, which is
						// logged; the bowler stays a candidate but is not counted as a specialist.
						try{
							if (bowler_Bowle_pref[bowlerIndex[i]].ToLower() == "bowler")
							{
								temp_player[count1_player] = bowlerIndex[i];
								count1_player++;
							}
						}catch(NullReferenceException e){
							Debug.Log(e);
						}
					}
				}
			}
		}
		// Integer Random.Range excludes its upper bound, so this yields 0 to count1-1.
		int randomindex = UnityEngine.Random.Range(0, count1);




		// Range(0,10) < 8 holds for 8 of its 10 values. In those cases a specialist is drawn and
		// then mapped back to its position in temp, because randomindex indexes temp.
		if (count1_player > 0 && UnityEngine.Random.Range(0,10) < 8)
		{
			randomindex = UnityEngine.Random.Range(0, count1_player);


			for (int i = 0; i < count1; i++)
			{
				if (temp[i] == temp_player[randomindex])
				{
					randomindex = i;
					break;
				}


			}
		}


		if(PlayerPrefs.GetString(profile_id+"currentresultsetprefab") != "samplematch"){
			// Row of the user's player in the bowler tables, or -1 when he is not a bowler; it is
			// checked for >= 0 before indexing.
			int user_bowl_place = Array.IndexOf(bowlerIndex, PlayerPrefs.GetInt("user_bowl_id"));
			if(PlayerPrefs.GetString(profile_id+"myBowlingStyle") == "medium" && PlayerPrefs.GetInt("user_bowl_id") != currentBowlerID){
				// Over holds the zero-based index of the over about to start, so Over == 2 means
				// the third over. A medium-style user who is not already bowling is forced in for
				// overs 2, 4, 15 and 17.
				if(Over == 2 || Over == 4 || Over == 15 || Over == 17){
					if(user_bowl_place >= 0 && bowlerBallCount[user_bowl_place] < overLimit*6){
						for (int i = 0; i < count1; i++)
						{
							if (PlayerPrefs.GetInt("user_bowl_id") == temp[i])
							{
								randomindex = i;
								break;
							}


						}
						// Jumps past the second forcing rule so the medium choice is final.
						goto forLoop;
					}
				}
			}

			if(PlayerPrefs.GetString(profile_id+"myBowlingStyle") != "no"){
				// Users of any style except "no" are forced in for overs 7, 9, 11 and 13.
				if(Over == 7 || Over == 9 || Over == 11 || Over == 13){
					if(user_bowl_place >= 0 && bowlerBallCount[user_bowl_place] < overLimit*6){
						for (int i = 0; i < count1; i++)
						{
							if (PlayerPrefs.GetInt("user_bowl_id") == temp[i])
							{
								randomindex = i;
								break;
							}


						}
					}
				}
			}
		}
		// Finds the table row of the chosen player and swaps labels: the new bowler becomes "Bowl"
		// and the outgoing bowler takes the new bowler's previous position.
		forLoop:

		for (int i = 0; i < bowlerIndex.Length; i++)
		{
			if(bowlerIndex[i] == temp[randomindex]){
				isset = true;
				oldBowlerID = currentBowlerID;
				currentBowlerID = bowlerIndex[i];

				string oldPos = fielderType[currentBowlerID];
				// Keeps the outgoing bowler from inheriting a second "Bowl" label; he gets Mid_off
				// instead.
				if(oldPos == "Bowl"){
					oldPos = "Mid_off";
				}
				fielderType[oldBowlerID] = oldPos;
				fielderType[currentBowlerID] = "Bowl";
				break;
			}
		}

		this.gameObject.SendMessage("getcurrentBowlerName", fielderName[currentBowlerID]);
		this.gameObject.SendMessage("getCurrentBowlerforSimulation",fielderName[currentBowlerID]);
		this.gameObject.SendMessage("getCurrentBowler_id_simulation",currentBowlerID);
		// The user's own style preference overrides the stored style when the user is bowling.
		bowl_type = fielderBowlStatus[currentBowlerID];

		if (currentBowlerID == PlayerPrefs.GetInt("user_bowl_id")) {
			bowl_type = PlayerPrefs.GetString (profile_id+"myBowlingStyle");
		}
		// Any integer taken % 2 gives 0 or 1, each for five of the ten values; it selects the
		// medium-pace animation blend.
		bowl_blend = UnityEngine.Random.Range (0, 10) % 2;
		// If no row matched, the whole selection runs again with a fresh random draw.
		if (!isset) {
			BowlerAutoSelect();
		}

		// Quick-start matches and matches where the user is captain open the manual picker, unless
		// all innings are being skipped or auto-bowl was turned off.
		if (PlayerPrefs.GetString ("QuickstartStadium_name") != string.Empty || PlayerPrefs.GetString(profile_id+"isCapton"+PlayerPrefs.GetInt("mid")) == "y") {
			if (!GetComponent<UserSimulation> ().isSkipallInn () && !isSkipAutoBowl) {
				selection_pannel.SetActive (true);
				bowlSelect_select.SetActive (true);
			}
		}




	}


	/// <summary>
	/// Applies a manually chosen player b_id with the same label swap, flag resets and
	/// notifications as the automatic path. It then hides the picker and sends ResetAll.
	/// </summary>
	public void selectBowlSuccess(int b_id){
		oldBowlerID = currentBowlerID;
		currentBowlerID = b_id;

		string oldPos = fielderType[currentBowlerID];
		if(oldPos == "Bowl"){
			oldPos = "Mid_off";
		}
		fielderType[oldBowlerID] = oldPos;
		fielderType[currentBowlerID] = "Bowl";


		PlayerPrefs.SetString("freehit","false");
		PlayerPrefs.SetString("noballcontrol","false");
		PlayerPrefs.SetInt("ival",0);

		this.gameObject.SendMessage("skipOverState",false);

		this.gameObject.SendMessage("getcurrentBowlerName", fielderName[currentBowlerID]);
		this.gameObject.SendMessage("getCurrentBowlerforSimulation",fielderName[currentBowlerID]);
		this.gameObject.SendMessage("getCurrentBowler_id_simulation",currentBowlerID);
		bowl_type = fielderBowlStatus[currentBowlerID];

		if (currentBowlerID == PlayerPrefs.GetInt("user_bowl_id")) {
			bowl_type = PlayerPrefs.GetString(profile_id+"myBowlingStyle");
		}
		bowl_blend = UnityEngine.Random.Range (0, 10) % 2;

		selection_pannel.SetActive (false);
		bowlSelect_select.SetActive (false);

		this.gameObject.SendMessage ("ResetAll");
	}

	/// <summary>
	/// Returns the wicket tally of the current bowler's row, or 0 when he has no row.
	/// </summary>
	private int getBowlerWicket()
	{
		int wicton = 0;
		for (int i = 0; i < bowlercount; i++)
		{
			if (currentBowlerID == bowlerIndex[i])
			{
				wicton = bowlerWicketCount[i];
			}
		}

		return wicton;
	}

	private int getBowlerRuns()
	{
		int runs = 0;
		for (int i = 0; i < bowlercount; i++)
		{
			if (currentBowlerID == bowlerIndex[i])
			{
				runs = bowlerRunCount[i];
			}
		}

		return runs;
	}
	/// <summary>
	/// Credits a wicket to the current bowler's row. When that bowler is the user's player, it also
	/// raises the profile-and-match keyed wicket count and the per-innings count, then switches the
	/// wicket camera on.
	/// </summary>
	public void AddWicketToBowler()
	{
		for (int i = 0; i < bowlercount; i++)
		{
			if (currentBowlerID == bowlerIndex[i])
			{
				bowlerWicketCount[i] = bowlerWicketCount[i] + 1;
			}
		}

		if (currentBowlerID == PlayerPrefs.GetInt("user_bowl_id")) {
			PlayerPrefs.SetInt (profile_id + "wicket_count" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt (profile_id + "wicket_count" + PlayerPrefs.GetInt("mid")) + 1);
			PlayerPrefs.SetInt ("currentInnWKCount", PlayerPrefs.GetInt ("currentInnWKCount") + 1);
		}

		GameObject.Find("CameraMover").GetComponent<camtransing>().isWicketCam = true;
	}

	/// <summary>
	/// Takes one wicket back from the current bowler's row; CurrentWicketDetail calls it for
	/// run-outs, which do not count for the bowler.
	/// </summary>
	public void RemoveWicketToBowler()
	{
		for (int i = 0; i < bowlercount; i++)
		{
			if (currentBowlerID == bowlerIndex[i])
			{
				bowlerWicketCount[i] = bowlerWicketCount[i] - 1;
			}
		}
		if (currentBowlerID == PlayerPrefs.GetInt("user_bat_id")) {
			PlayerPrefs.SetInt (profile_id + "wicket_count" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt (profile_id + "wicket_count" + PlayerPrefs.GetInt("mid")) - 1);
			PlayerPrefs.SetInt ("currentInnWKCount", PlayerPrefs.GetInt ("currentInnWKCount") - 1);
		}
	}

	/// <summary>
	/// Adds run to the current bowler's runs-conceded row; a bowler with no row is unaffected.
	/// </summary>
	public void bowlerRunCount_Fn(int run)
	{
		for (int i = 0; i < bowlercount; i++)
		{
			if (currentBowlerID == bowlerIndex[i])
			{
				bowlerRunCount[i] = bowlerRunCount[i] + run;
			}
		}
	}
	/// <summary>
	/// Adds a ball to the current bowler's row.
	/// </summary>
	private void AddBallToBowler()
	{
		for (int i = 0; i < bowlercount; i++)
		{
			if (currentBowlerID == bowlerIndex[i])
			{
				bowlerBallCount[i] = bowlerBallCount[i] + 1;
			}
		}
	}

	private void RemoveBallToBowler()
	{
		for (int i = 0; i < bowlercount; i++)
		{
			if (currentBowlerID == bowlerIndex[i])
			{
				bowlerBallCount[i] = bowlerBallCount[i] - 1;
			}
		}
	}

	/// <summary>
	/// Loads the keeper and fielder prefabs, creates the keeper and ten fielders, applies the team
	/// kit, and parks the fielders at (-18,0,0) until ResetAll places them.
	/// </summary>
	public void GenerateFielder()
	{

		wicketKeeper = Resources.Load("Prefabs/Keeper_sa") as GameObject;
		Keeper = Instantiate(wicketKeeper);
		changeFielderDress(Keeper);

		fielders = new GameObject[10];

		fielders_pos = new Vector3[10];


		Fild = Resources.Load("Prefabs/fielder_sa") as GameObject;

		for (int i = 0; i < 10; i++)
		{
			fielders[i] = Instantiate(Fild);
			changeFielderDress(fielders[i]);
			fielders[i].transform.position = new Vector3(-18f, 0f, 0f);

		}
	}


	/// <summary>
	/// Removes the bowling and fielding behaviour scripts from every fielder so ResetAll can attach
	/// fresh ones for the next ball. isScriptRemove stays false while this runs.
	/// </summary>
	public void RemoveFielderScript (){
		isScriptRemove = false;
		for(int i = 0;i<10;i++){
			if(fielders[i] != null){
				bowlrmove[] scripts = fielders[i].GetComponents<bowlrmove>();
				for(int j = 0;j<scripts.Length;j++){
					Destroy (scripts[j]);
					scripts[j] = null;
				}
			}
			if(fielders[i] != null){
				Spinbowlrmove[] scripts = fielders[i].GetComponents<Spinbowlrmove>();
				for(int j = 0;j<scripts.Length;j++){
					Destroy (scripts[j]);
					scripts[j] = null;
				}
			}
			if(fielders[i] != null){
				FielderControlScript[] scripts = fielders[i].GetComponents<FielderControlScript>();
				for(int j = 0;j<scripts.Length;j++){
					Destroy (scripts[j]);
					scripts[j] = null;
				}
			}
			if(fielders[i] != null){
				bowlertoWK[] scripts = fielders[i].GetComponents<bowlertoWK>();
				for(int j = 0;j<scripts.Length;j++){
					Destroy (scripts[j]);
					scripts[j] = null;
				}
			}
		}
		isScriptRemove = true;

	}
	public void stopAllActivity(){
		isStopGamePlay = true;
	}
	public void startAllActivity(){
		isStopGamePlay = false;
	}

	/// <summary>
	/// Disables both umpire cameras at once and again after each of six 0.2 s waits, so anything
	/// that turns them on within about 1.2 s is switched off again.
	/// </summary>
	IEnumerator Umpirecamerareset_field()
	{
		GameObject.Find("umpireCamera").GetComponent<Camera>().enabled = false;
		GameObject.Find("secondumpireCamera").GetComponent<Camera>().enabled = false;

		yield return new WaitForSeconds(0.2f);
		GameObject.Find("umpireCamera").GetComponent<Camera>().enabled = false;

		GameObject.Find("secondumpireCamera").GetComponent<Camera>().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("umpireCamera").GetComponent<Camera>().enabled = false;
		GameObject.Find("secondumpireCamera").GetComponent<Camera>().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("umpireCamera").GetComponent<Camera>().enabled = false;
		GameObject.Find("secondumpireCamera").GetComponent<Camera>().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("umpireCamera").GetComponent<Camera>().enabled = false;
		GameObject.Find("secondumpireCamera").GetComponent<Camera>().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("umpireCamera").GetComponent<Camera>().enabled = false;
		GameObject.Find("secondumpireCamera").GetComponent<Camera>().enabled = false;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("umpireCamera").GetComponent<Camera>().enabled = false;
		GameObject.Find("secondumpireCamera").GetComponent<Camera>().enabled = false;

	}
	public void batsmanEntry_success(){
	}

	public void BowerCeleberationRunState(bool val)
	{
		isBowlerCele = val;
	}

	/// <summary>
	/// Stores the flag in umbireAnimRun; ResetAll checks isUmbireAnimRun instead.
	/// </summary>
	public void blockReset_noball(bool val)
	{
		umbireAnimRun = val;
	}

	bool isReplay = false;
	public GameObject replayObj;

	/// <summary>
	/// Starts recording all characters, the stumps and both batsmen's bats for action replay.
	/// </summary>
	public void ActivateActionReplay(){
		isReplay = false;
		GameObject[] batsman = new GameObject[]{GameObject.Find("striker").GetComponent<Batinganimation>().getBatsmanBat(),GameObject.Find("nonstriker").GetComponent<NonStriker>().getBatsmanBat ()};
		this.replayObj.GetComponent<RecordGamePlay>().startRecordGame(this.gameObject.GetComponent<creategameobject_opp>().getAllCharacters(),null,this.gameObject,this.gameObject.GetComponent<creategameobject_opp>().getStumps(),batsman);
	}

	/// <summary>
	/// Enters replay mode and stops recording, so the next ResetAll plays the recording instead of
	/// resetting.
	/// </summary>
	public void PlayActionReplay(){
		isReplay = true;
		stopRecordActionReplay ();
	}
	public void stopRecordActionReplay(){
		this.replayObj.GetComponent<RecordGamePlay>().stopRecord();
	}
	public void setBallOnActionReplay(GameObject Obj){
		this.replayObj.GetComponent<RecordGamePlay>().setBall(Obj);
	}
	/// <summary>
	/// Leaves replay mode and runs a normal per-ball reset.
	/// </summary>
	public void endReplaySystem(){
		isReplay = false;
		isreplaystart = false;
		this.StartCoroutine(ResetAll());
	}

	bool isreplaystart = false;
	/// <summary>
	/// Per-ball reset, started as a coroutine. In replay mode it strips scripts, resets the cameras
	/// and starts playback once. Otherwise it stops recording and resets the UI. Then, unless the
	/// bowler is celebrating or a tournament win is showing, it picks the next bowler when an over
	/// ends and re-places everyone with fresh behaviour scripts. Finally it pushes the scoreboard
	/// data and resets the cameras and input widgets.
	/// </summary>
	IEnumerator ResetAll()
	{
		if (isReplay) {
			if (!isreplaystart) {
				isreplaystart = true;
				gameObject.GetComponent<creategameobject_opp> ().removeAllScripts ();
				GameObject cameraMover = GameObject.Find("CameraMover");
				if(cameraMover){
					cameraMover.GetComponent<camtransing>().CamMoverRestFn();
					cameraMover.SendMessage("ActivateCam", "Main Camera");
					cameraMover.SendMessage("ActivateNextCam");
					cameraMover.SendMessage("maincammoverrest");
					cameraMover.SendMessage("Adjustmaincamera", bowl_type);
				}
				// A zero-second wait still defers playback to a later frame.
				yield return new WaitForSeconds (0f);
				replayObj.GetComponent<RecordGamePlay> ().startReplay("end");
			}
		} else {

			replayObj.GetComponent<RecordGamePlay>().stopRecord();

			// Guard set here and cleared at the end, so overlapping calls do nothing.
			if (!isResetStart) 
			{


				isResetStart = true;
				GameObject.Find("runnercam").GetComponent<Camera>().enabled = false;
				GameObject.Find("Sound_Obj").SendMessage("Resetrunvoice");
				gamestartBtn.SetActive(true);

				isBallinKeeperHand = false;
				if(GameObject.Find("chearball")){
					GameObject.Find("chearball").transform.position = new Vector3(10000f,10000f,10000f);
				}


				// A celebrating bowler or a tournament-win object skips everything up to the guard
				// reset.
				if (!isBowlerCele && GameObject.Find("tourwin") == null) 
				{
					isStopUpdate = true;
					isSlipEnable = false;
					isLegSlipEnable = false;
					minimap.SetActive(true);
					this.gameObject.GetComponent<creategameobject_opp>().cutsceneRuneState(false);

					if(GameObject.Find("miniMapCam")){
						GameObject.Find("miniMapCam").GetComponent<Camera>().enabled = true;
					}


					// Stopped gameplay or a running umpire animation skips the re-placing but not
					// the UI resets below.
					if (!isStopGamePlay && !isUmbireAnimRun)
					{
						GameObject cameraMover = GameObject.Find("CameraMover");
						if(cameraMover){
							cameraMover.SendMessage("ActivateCam", "Main Camera");
							cameraMover.SendMessage("ActivateNextCam");
							cameraMover.SendMessage("maincammoverrest");
							cameraMover.SendMessage("Adjustmaincamera", bowl_type);
						}
						GameObject.Find("Sound_Obj").SendMessage("PlayEffect", string.Empty);
						GameObject.Find("Sound_Obj").SendMessage("changeSound", string.Empty);
						gameObject.SendMessage("Umpirecamerareset_field");
						ballCollect = true;
						AddBall_chk = false;
						// Runs before placement because it may change the bowler, bowl_type and
						// fielderType at an over end; everything placed below uses the new over's
						// setup.
						swapBowler();







						if(GameObject.Find("Spheres(Clone)")){
							Destroy(GameObject.Find("Spheres(Clone)"));
						}

						if(Keeper == null && GameObject.Find("Wicket Keeper") != null){
							Keeper = GameObject.Find("Wicket Keeper");
						}

						if(Keeper != null){
							// The keeper's animation script is removed and added again so it
							// restarts with the current bowling type.
							if(Keeper.GetComponent<keeperanim>() != null){
								keeperanim[] scripts = Keeper.GetComponents<keeperanim>();
								for(int j = 0;j<scripts.Length;j++){
									Destroy (scripts[j]);
									scripts[j] = null;
								}
							}

							control = Keeper.GetComponent<Animator>();
							control.runtimeAnimatorController = All_idle_anim;



							// Fast and medium bowling share the standing-back keeper controller;
							// any other style uses the spin controller.
							if(bowl_type.ToLower () == "fast"){
								control.runtimeAnimatorController = KeeperAnimControl;
							}else if(bowl_type.ToLower() == "medium"){
								control.runtimeAnimatorController = KeeperAnimControl;
							}else{
								control.runtimeAnimatorController = KeeperAnimControl_spin;
							}


							// Slot 10 of the names array is the keeper.
							wicketkeepername = fielderName[10];
							Keeper.AddComponent<keeperanim>();
							Keeper.name = "Wicket Keeper";
							Keeper.SendMessage("SetKeeperName", wicketkeepername);
							Keeper.SendMessage("bowling_type", bowl_type);
							PlayerPrefs.SetString("bltye", bowl_type);
							KeeperPosReset();
							// Scripts are stripped before the fielders are placed by name;
							// rotation is zeroed first so each starts facing the same way.
							RemoveFielderScript();
							for (int i = 0; i < 10; i++)
							{
								if (fielders[i] != null)
								{
									fielders[i].transform.position = new Vector3(0f, 0f, 0f);
									fielders[i].transform.eulerAngles = new Vector3(0f, 0f, 0f);
									fielders[i].transform.localRotation = Quaternion.Euler(0, 0, 0);
									fielders[i].transform.position = getPossition(fielderType[i]);
								}

							}


							this.gameObject.SendMessage("ResetBatsman");
							this.gameObject.SendMessage("changeBowl_nonstrikepos");



							// After a short wait, the start and accessory panels are hidden if
							// present.
							yield return new WaitForSeconds(0.01f);
							if(GameObject.Find("Gamestart"))
							{
								GameObject.Find("Gamestart").SetActive(false);
							}
							if(GameObject.Find("acc_pannal"))
							{
								GameObject.Find("acc_pannal").SetActive(false);
							}
							if(GameObject.Find("Gamestart_opp"))
							{
								GameObject.Find("Gamestart_opp").SetActive(false);
							}

							// While the wicket celebration clone exists, the bowler and fielders
							// are not set up.
							if(!GameObject.Find("fielder_sa_wkCele(Clone)"))
							{
								BatsmanType = gameObject.GetComponent<Batsmancontrol_opp>().getcurrentStrikerHand();

								for (int i = 0; i < 10; i++)
								{
									// The bowler is parked, given the animator for his style and
									// hand, and gets bowlrmove for pace or Spinbowlrmove for spin.
									// Styles other than spin, legspin or medium fall into the fast
									// branch.
									if (fielderType[i] == "Bowl")
									{

										fielders[i].transform.position = new Vector3(-10f, 0, 0);
										fielders[i].transform.eulerAngles = new Vector3(0, 0, 0);


										fielders[i].transform.localRotation = Quaternion.Euler(0, 0, 0);

										Collider_fast.SetActive(false);
										Collider_medium.SetActive(false);
										control = fielders[i].GetComponent<Animator>();
										if (bowl_type != "spin" && bowl_type != "legspin" && bowl_type.ToLower() != "medium")
										{
											control.runtimeAnimatorController = All_idle_anim;
											if(bowlerHand[currentBowlerID].ToLower() == "right"){
												control.runtimeAnimatorController = FastBowlAnimControl;
											}else{
												control.runtimeAnimatorController = FastBowlAnimControl_left;
											}


											if (fielders[i].GetComponent<bowlrmove>() == null)
											{
												fielders[i].AddComponent<bowlrmove>();
											}
											Collider_fast.SetActive(true);
										}
										else if (bowl_type.ToLower() == "medium")
										{
											PlayerPrefs.SetString("tmphandtype","legspinright");
											control.runtimeAnimatorController = All_idle_anim;
											if(bowlerHand[currentBowlerID].ToLower() == "right"){
												control.runtimeAnimatorController = FastBowlAnimControl;
											}else{
												control.runtimeAnimatorController = FastBowlAnimControl_left;
											}


											if (fielders[i].GetComponent<bowlrmove>() == null)
											{
												fielders[i].AddComponent<bowlrmove>();

											}

											// Feeds the random 0/1 blend so medium bowlers
											// alternate between two run-up variants.
											fielders[i].GetComponent<Animator> ().SetFloat ("bowl_blend", bowl_blend);
											Collider_medium.SetActive(true);

										}
										else
										{
											control.runtimeAnimatorController = All_idle_anim;
											// Off-spin versus leg-spin and the hand pick the
											// controller and the arm-type preference: rightoff,
											// leftoff, rightleg or leftleg.
											if(bowl_type.ToLower() == "spin"){
												if(bowlerHand[currentBowlerID].ToLower() == "right"){
													control.runtimeAnimatorController = SpinBowlAnimControl;
													PlayerPrefs.SetString("spinarmtypeset","rightoff");
													PlayerPrefs.SetString("tmphandtype","legspinright");
												}else{
													control.runtimeAnimatorController = SpinBowlAnimControl_left;
													PlayerPrefs.SetString("spinarmtypeset","leftoff");
													PlayerPrefs.SetString("tmphandtype","legspinright");
												}


											}
											else if(bowlerHand[currentBowlerID].ToLower() == "right"){
												control.runtimeAnimatorController = LegSpinAnimControl;
												PlayerPrefs.SetString("spinarmtypeset","rightleg");
												PlayerPrefs.SetString("tmphandtype","legspinright");
											}else{

												PlayerPrefs.SetString("spinarmtypeset","leftleg");
												control.runtimeAnimatorController = LegSpinAnimControl_left;
												PlayerPrefs.SetString("tmphandtype","legspinleft");
											}
											if (fielders[i].GetComponent<Spinbowlrmove>() == null)
											{
												fielders[i].AddComponent<Spinbowlrmove>();

											}

										}
										fielders[i].name = "Bowl";
										fielders[i].SendMessage("setBowlerName", fielderName[currentBowlerID]);
										fielders[i].SendMessage("Setkeeper" , Keeper);
										// Run-up start comes from the style key. Left-arm leg-spin
										// uses legspin_left, which sits at z 2.3 instead of 0.9.
										fielders[i].transform.localPosition = getPossition(bowl_type);
										if(bowlerHand[currentBowlerID].ToLower() != "right" && bowl_type.ToLower() == "legspin"){
											fielders[i].transform.localPosition = getPossition ("legspin_left");
										}
										this.gameObject.SendMessage("setBowler", fielders[i]);



										// Right-arm bowlers keep the crease markers on the
										// negative z side. Left-arm bowlers have their own z and
										// both markers flipped to the positive side, and the
										// non-striker is told which side to take.
										if(bowlerHand[currentBowlerID].ToLower() == "right"){
											if(nonstrikerPlace.transform.localPosition.z > 0){
												nonstrikerPlace.transform.localPosition = new Vector3(nonstrikerPlace.transform.localPosition.x,nonstrikerPlace.transform.localPosition.y,nonstrikerPlace.transform.localPosition.z*-1f);
											}
											if(strikerPlace.transform.position.z > 0){
												strikerPlace.transform.localPosition = new Vector3(strikerPlace.transform.localPosition.x,strikerPlace.transform.localPosition.y,strikerPlace.transform.localPosition.z*-1f);
											}
											this.gameObject.SendMessage("changeNonStrikerPos",false);
										}else{
											Vector3 bowlPos = fielders[currentBowlerID].transform.position;
											fielders[currentBowlerID].transform.position = new Vector3(bowlPos.x,bowlPos.y,bowlPos.z*-1);
											if(nonstrikerPlace.transform.localPosition.z < 0){
												nonstrikerPlace.transform.localPosition = new Vector3(nonstrikerPlace.transform.localPosition.x,nonstrikerPlace.transform.localPosition.y,nonstrikerPlace.transform.localPosition.z*-1f);
											}
											if(strikerPlace.transform.localPosition.z < 0){
												strikerPlace.transform.localPosition = new Vector3(strikerPlace.transform.localPosition.x,strikerPlace.transform.localPosition.y,strikerPlace.transform.localPosition.z*-1f);
											}
											this.gameObject.SendMessage("changeNonStrikerPos",true);
										}

										// The side chosen in Batsmancontrol_opp wins over the
										// hand-based mirroring: "right" keeps the bowler at z <= 0
										// and "left" at z >= 0.
										if(this.gameObject.GetComponent<Batsmancontrol_opp>().currentBowlPos == "right"){
											if(GameObject.Find("nonstriker")){
												GameObject.Find("nonstriker").SendMessage("changemypossition");
											}

											GameObject Bowl = fielders[i];
											Vector3 pos = Bowl.transform.position;
											if(pos.z > 0){
												Bowl.transform.position = new Vector3(pos.x,pos.y,pos.z*-1f);
											}
										}

										if(this.gameObject.GetComponent<Batsmancontrol_opp>().currentBowlPos == "left"){
											if(GameObject.Find("nonstriker")){
												GameObject.Find("nonstriker").SendMessage("changemypossition");
											}

											GameObject Bowl = fielders[i];
											Vector3 pos = Bowl.transform.position;
											if(pos.z < 0){
												Bowl.transform.position = new Vector3(pos.x,pos.y,pos.z*-1f);
											}
										}


									}
									else
									{
										// Other fielders get the fielding controller and
										// FielderControlScript, their name and position, and a
										// placement. The over number is passed to the idle
										// animation. A NullReferenceException is logged and ends
										// the loop, so later fielders are left unset.
										try{
											control = fielders[i].GetComponent<Animator>();


											control.runtimeAnimatorController = SpinBowlAnimControl;
											control.runtimeAnimatorController = FielderControl;


											if (fielders[i].GetComponent<FielderControlScript>() == null)
											{
												fielders[i].AddComponent<FielderControlScript>();

											}



											fielders[i].SendMessage("setFielderName", fielderName[i]);
											fielders[i].SendMessage("setFielderPos", fielderType[i]);
											fielders[i].SendMessage("getFielderType", fielderType[i]);
											fielders[i].transform.position = new Vector3(0, 0, 0);
											fielders[i].transform.eulerAngles = new Vector3(0, 0, 0);

											fielders[i].transform.localRotation = Quaternion.Euler(0, 0, 0);
											fielders[i].transform.position = getPossition(fielderType[i]);
											fielders[i].SendMessage("change_idle_Animation",Over);
											fielders[i].GetComponent<Animator> ().SetBool ("Reset", false);




										}
										catch(NullReferenceException e){
											Debug.Log (e);
											break;
										}
									}
									// Every processed player is named after his player name, and
									// his placed position is stored in fielders_pos.
									try{
										fielders[i].name = fielderName[i];
										fielders_pos[i] = fielders[i].transform.position;
									}
									catch(NullReferenceException e){
										Debug.Log (e);
										break;
									}
								}
								// Puts every scripted fielder except one named "Bowl" into the
								// inactive state before the delivery.
								DeactivateField("Bowl");

								this.gameObject.SendMessage("ResetBatsman");




								cameraMover = GameObject.Find("CameraMover");
								if(cameraMover){
									cameraMover.SendMessage("ActivateCam", "Main Camera");
									cameraMover.SendMessage("ActivateNextCam");
									cameraMover.SendMessage("maincammoverrest");
									cameraMover.SendMessage("Adjustmaincamera",bowl_type);
								}
								// Sends the current bowler, all names and every bowler's balls,
								// runs and wickets to the scoreboard components on this object.
								this.gameObject.SendMessage("updateBowler_simulationscreen", fielderName[currentBowlerID]);
								this.gameObject.SendMessage("AllfielderNames", fielderName);
								this.gameObject.SendMessage("Allbowlerballbowl", bowlerBallCount);
								this.gameObject.SendMessage("Allbowlerrun", bowlerRunCount);
								this.gameObject.SendMessage("Allbowlerwicketcount", bowlerWicketCount);

								// The control stick is active only while it receives the bowling
								// style; the name of the last ball collector is cleared.
								stick.SetActive (true);
								stick.SendMessage ("getBowlerType", bowl_type);
								fielder_name_ballCollect = string.Empty;
								stick.SetActive (false);

								if (GameObject.Find ("minimap")) {
									minimap.SendMessage ("getFielder", fielders);
									if (Keeper != null) {
										minimap.SendMessage ("getwicketkeeper", Keeper);
									}
								}

								if (Keeper != null) {
									KeeperPosReset ();
								}

								gameObject.SendMessage("resetumpirearray");

								// Clears the over display when a new over starts.
								if(BallCount == 0 && GameObject.Find("GameScoreui")){
									gamescore_ui.SendMessage("resetOver");
								}

								if(BallCount > 5){
									startbtnObj.SendMessage("Active_startbtn",false);
								}

								gamescore_ui.GetComponent<gameScoreui>().Scoreui_visiblity();

								// Auto-simulation is checked only while the object named by the
								// currentControl preference exists.
								if(GameObject.Find(PlayerPrefs.GetString("currentControl"))){
									gameObject.SendMessage("CheckAutoSimulate");
								}
							}
						}
					}
					// In the user's first innings, reaching OverCount overs hands the rest of the
					// innings to auto-simulation.
					if(PlayerPrefs.GetInt("MyInnings") == 1 && Over >= PlayerPrefs.GetInt("OverCount")){
						this.tossObj.SendMessage("activate_autosumilation");
					}






					GameObject.Find("reactioncam").GetComponent<Camera>().enabled = false;
					GameObject.Find("reactionendcam").GetComponent<Camera>().enabled = false;
					this.gameObject.SendMessage("offreactioncam");

					if(PlayerPrefs.GetString(profile_id+"currentresultsetprefab") == "samplematch"){
						this.gameObject.SendMessage("canvas_active_state",true);
					}
					if(GameObject.Find("ball direction") != null){
						GameObject.Find("ball direction").SendMessage("Resetalldirectionui");
					}
					if(GameObject.Find("Position") != null){
						GameObject.Find("Position").SendMessage("Resetall");
					}
					GameObject.Find("buttonScript").SendMessage("Resetall");

					if(GameObject.Find("slider inner") != null){
						GameObject.Find("slider inner").SendMessage("resetspeedui");
					}

					if(GameObject.Find("ball direction") != null && GameObject.Find("ball direction").GetComponent<directionui>().insider == false){
						GameObject.Find("ball direction").SendMessage("Startbowl");
					}
					GameObject.Find("gamezoomcam").GetComponent<camzoomgame>().target = null;
					GameObject.Find("gamezoomcam").GetComponent<Camera>().enabled = false;
					this.gameObject.GetComponent<creategameobject_opp>().isStopUpdateForGameplay(false);
					if(GameObject.Find("inniningsEnd") && PlayerPrefs.GetInt("currentInnings") == 2)
					{
						GameObject.Find("inniningsEnd").SetActive(false);
					}
					if(GameObject.Find("Gamestart")){
						GameObject.Find("Gamestart").SetActive(false);
					}
					// GameObject converts to bool, so this is true when no over-end panel exists;
					// only then are the hawk-eye and wagon-wheel cameras hidden.
					if(GameObject.Find("Overend_Panel") == false){
						if (GameObject.Find ("hawkeyeCam")) {
							GameObject.Find ("hawkeyeCam").SetActive (false);
						}
						if(GameObject.Find("wagoneyeCam")){
							GameObject.Find ("wagoneyeCam").SetActive (false);
						}
						if (GameObject.Find ("hawkeyeCam_front")) {
							GameObject.Find ("hawkeyeCam_front").SetActive (false);
						}
					}
					this.gameObject.SendMessage("changeBowl_nonstrikepos");
					isStopUpdate = false;
				}
				// Cleared so the next ResetAll can run.
				isResetStart = false;

			}
		}
	}
	/// <summary>
	/// Chooses a special shot for the batsman and stores its name in the unlockShort preference.
	/// Pace gets a 0.25 s delay and spin 0.41 s. Left-arm bowling and placed slips or leg slips
	/// fall back to index 0, and the stored name comes from the index held on the final line.
	/// </summary>
	public void unlockSpecialshort(){
		if (GameObject.Find ("specialshort")) {
			GameObject.Find ("specialshort").SetActive (false);
		}
		string[] shortOptions = new string[]{ "hcptr","padleswpair","padleswpgrnd","dllscop","rvswp","Uppercut","switchit" };
		int[] RightOption = new int[]{ 0, 3, 4, 0};
		int[] LeftOption = new int[]{ 1, 2, 6 ,1};
		int SOption = 0;
		if (bowl_type == "medium" || bowl_type == "fast") {
			SOption = RightOption [UnityEngine.Random.Range(0, RightOption.Length-1)];
			this.gameObject.SendMessage("SetDelay",0.25f);
		} else {
			SOption = LeftOption [UnityEngine.Random.Range (0, LeftOption.Length - 1)];
			this.gameObject.SendMessage("SetDelay",0.41f);
		}
		if (bowlerHand [currentBowlerID].ToLower () != "right") {
			if (shortOptions [SOption] == "Uppercut" || shortOptions [SOption] == "switchit") {
				SOption = 0;
			}
		}
		if(isSlipEnable){
			if (shortOptions [SOption] == "rvswp" || shortOptions [SOption] == "switchit" || shortOptions [SOption] == "dllscop") {
				SOption = 0;
			}
		}
		if(isLegSlipEnable){
			if (shortOptions [SOption] == "padleswpair" || shortOptions [SOption] == "padleswpgrnd") {
				SOption = 0;
			}
		}
		SOption = 4;
		PlayerPrefs.SetString ("unlockShort", shortOptions [SOption]);
	}
	/// <summary>
	/// Turns the reaction cameras off a second time after one second.
	/// </summary>
	IEnumerator offreactioncam()
	{
		yield return new WaitForSeconds(1.0f);
		GameObject.Find("reactioncam").GetComponent<Camera>().enabled = false;
		GameObject.Find("reactionendcam").GetComponent<Camera>().enabled = false;
	}

	/// <summary>
	/// Moves every fielder and the keeper to (1000,1000,1000) three times over half a second. If
	/// fielder 5 still is not at x 1000, the coroutine sends itself again.
	/// </summary>
	public IEnumerator hideAllFielders()
	{
		for (int i = 0; i < 10; i++)
		{
			if (fielders[i] != null)
			{
				fielders[i].transform.position = new Vector3(1000, 1000, 1000);
			}
		}

		if (Keeper != null)
		{
			Keeper.transform.position = new Vector3(1000, 1000, 1000);
		}

		yield return new WaitForSeconds(0.25f);

		for (int i = 0; i < 10; i++)
		{
			if (fielders[i] != null)
			{
				fielders[i].transform.position = new Vector3(1000, 1000, 1000);
			}
		}

		if (Keeper != null)
		{
			Keeper.transform.position = new Vector3(1000, 1000, 1000);
		}

		yield return new WaitForSeconds(0.25f);

		if (Keeper != null)
		{
			Keeper.transform.position = new Vector3(1000, 1000, 1000);
		}

		if(fielders[5] != null){
			if(fielders[5].transform.position.x != 1000){
				this.gameObject.SendMessage("hideAllFielders");
			}
		}
	}

	/// <summary>
	/// Moves all fielders and the keeper off the ground in one step.
	/// </summary>
	public void AllFieldertohide()
	{
		for (int i = 0; i < 10; i++)
		{
			if (fielders[i] != null)
			{
				fielders[i].transform.position = new Vector3(1000, 1000, 1000);
			}
		}

		if (Keeper != null)
		{
			Keeper.transform.position = new Vector3(1000, 1000, 1000);
		}
	}

	/// <summary>
	/// Ignores val and stops every scripted fielder.
	/// </summary>
	public void ballhitboundryDeactivate(bool val){
		DeactivateField(string.Empty);
	}

	/// <summary>
	/// Sends each scripted non-bowler toward a catch from his named position.
	/// </summary>
	public void alertSlip(){

		for (int i = 0; i < 10; i++)
		{
			if(fielderType[i] != "Bowl" && fielders[i].GetComponent<FielderControlScript>() != null){
				fielders[i].SendMessage("moveToCatch",fielderType[i]);
			}
		}


	}
	/// <summary>
	/// PlaceFielder recomputes powerplaylimit from OverCount on every call, so the value set here
	/// lasts only until then.
	/// </summary>
	public void PowerPlayLimit(int val){
		this.powerplaylimit = val;
		this.powerplaylimit = 6;
	}

	/// <summary>
	/// Reapplies a field for the batting hand stored in BatsmanType.
	/// </summary>
	public void reloadplayers_overEnd(){


		PlaceFielder (BatsmanType);

	}
	int powerplaylimit = 6;
	/// <summary>
	/// Chooses a field template at the start of an over, unless a custom setup was confirmed, and
	/// always repositions the fielders. The power play lasts OverCount*6/20 overs with integer
	/// division: 20 overs gives 6 and 10 overs gives 3. randompos (0-29) chooses the variant: an
	/// even split for spin in the power play, thirds otherwise.
	/// </summary>
	public void PlaceFielder(string batingType)
	{
		currentBattingType = batingType;
		bowlerReadytoField = false;
		BatsmanType = batingType;
		int index = 0;
		string[] temp;
		int randompos = UnityEngine.Random.Range(0, 30);
		powerplaylimit = PlayerPrefs.GetInt ("OverCount") * 6 / 20;


		// BallCount is 0 right after swapBowler, so templates change only between overs.
		if (BallCount <= 0 && !isCustomSelect)
		{
			if (Over < powerplaylimit)
			{
				if (bowl_type == "spin")
				{
					if (randompos < 15)
					{
						temp = new string[11] {  "TM_square"
							,"Gully"
							,"Mid_off"
							,"Mid_on"
							,"Midwicket"
							,"Point"
							,"FL_Deep"
							,"SL"
							,"Cover"
							,"Bowl"
							,"WK"
						};
					}
					else
					{
						temp = new string[11] { "spin_slip1st"
							,"TM_short"
							,"Point"
							,"Cover"
							,"LOF_straight"
							,"MO_Deep"
							,"Midwicket"
							,"SL_Deepbackward"
							,"FL_Short"
							,"Bowl"
							,"WK"
						};
					}
				}
				else if (bowl_type == "legspin")
				{
					if (randompos < 15)
					{
						temp = new string[11] {  "TM_square"
							,"Gully"
							,"Mid_off"
							,"Mid_on"
							,"Midwicket"
							,"Point"
							,"FL_Deep"
							,"SL1"
							,"Cover"
							,"Bowl"
							,"WK"
						};


					}
					else
					{
						temp = new string[11] { "spin_slip1st"
							,"TM_short"
							,"Point"
							,"Cover"
							,"LOF_Wide"
							,"MO_Deep"
							,"SL_DeepForward"
							,"Gully"
							,"SL"
							,"Bowl"
							,"WK"
						};
					}

				}

				else
				{
					if (randompos < 10)
					{
						temp = new string[11] {
							"TM_square"
							,"Gully"
							,"Mid_off"
							, "Mid_on"
							,"Midwicket"
							,"Point"
							,"FL_Deep"
							,"SL"
							,"Cover"
							,"Bowl"
							,"WK"
						};
					}
					else if (randompos < 20)
					{
						temp = new string[11] {
							"Fast_slip1st_Option1_A"
							,"TM_square"
							,"Point"
							,"Cover"
							,"MOF_Deep"
							,"MO_Deep"
							,"Gully"
							,"SL"
							,"FL_Deep"
							,"Bowl"
							,"Wk"
						};
					}
					else
					{
						temp = new string[11] {
							"Fast_slip1st_Option1_A"
							,"Gully"
							,"TM_square"
							, "Point"
							,"Cover"
							,"Mid_on"
							,"Mid_off"
							,"SL_DeepForward"
							,"FL_Short"
							,"Bowl"
							,"Wk"
						};
					}

				}
			}
			else
			{
				if (bowl_type == "spin")
				{
					if (randompos < 10)
					{
						temp = new string[11] {  "TM_square"
							,"Gully"
							,"Long_off"
							,"MO_Deep"
							, "Midwicket"
							,"Point"
							,"FL_Deep"
							,"SL"
							,"Point_DeepCover"
							,"Bowl"
							,"WK"
						};
					}
					else if (randompos < 20)
					{
						temp = new string[11] { "spin_slip1st"
							,"TM_square"
							,"Point"
							,"Cover"
							,"Long_off"
							,"Long_On"
							,"Midwicket"
							,"Extra_cover"
							,"FL_Deep"
							,"Bowl"
							,"WK"
						};
					}
					else
					{
						temp = new string[11] { "SL"
							,"TM_square"
							,"Point"
							,"Cover"
							,"LOF_straight"
							,"Long_On"
							,"Midwicket"
							,"Extra_cover"
							,"FL_Deep"
							,"Bowl"
							,"WK"
						};
					}
				}
				else if (bowl_type == "legspin")
				{
					if (randompos < 10)
					{
						temp = new string[11] {"TM_square"
							,"Gully"
							,"Long_off"
							,"MO_Deep"
							,"Midwicket"
							,"Point"
							,"FL_Deep"
							,"SL"
							,"Point_DeepCover"
							,"Bowl"
							,"WK"
						};
					}
					else if (randompos < 20)
					{
						temp = new string[11] { "spin_slip1st"
							,"TM_short"
							,"Point_Deep"
							,"Cover"
							,"LO_wide"
							,"LOF_straight"
							,"MW_DeepSweeper"
							,"Backward_Point"
							,"SL"
							,"Bowl"
							,"WK"
						};
					}
					else
					{
						temp = new string[11] { "spin_slip1st"
							,"TM_square"
							,"Point_Deep"
							,"Cover"
							,"MO_Deep"
							,"LOF_straight"
							,"Midwicket"
							,"Backward_Point"
							,"SL_Deepbackward"
							,"Bowl"
							,"WK"
						};
					}
				}

				else
				{
					if (randompos < 10)
					{
						temp = new string[11] {  "TM_square"
							,"Gully"
							,"Long_off"
							, "MO_Deep"
							,"Midwicket"
							,"Point"
							,"FL_Deep"
							,"SL"
							,"Point_DeepCover"
							,"Bowl"
							,"WK"
						};
					}
					else if (randompos < 20)
					{
						temp = new string[11] {"TM_short"
							,"Point"
							,"Deep_cover"
							,"Extra_cover"
							,"SL_DeepForward"
							,"FL_longleg"
							,"Long_off"
							,"Long_On"
							,"short_midwicket"
							,"Bowl"
							,"WK"
						};
					}
					else
					{
						temp = new string[11] {  "TM_Deep"
							,"Point_forward" 
							,"Cover"
							,"Backward_Point"
							,"SL_DeepForward" 
							,"FL_Short" 
							,"LOF_straight" 
							,"MO_Deep" 
							,"MW_DeepForward" 
							,"Bowl"
							,"WK"
						};
					}

				}
			}

			// Fills slots other than "Bowl" and "WK" in order from the template. If the bowler
			// sits in slot 3, slots 0-2 take entries 0-2 and slots 4-9 take entries 3-8. Only nine
			// slots are filled, so the trailing template entries are never read.
			old_fielderplace = temp;
			index = 0;
			for (int i = 0; i < 11; i++)
			{
				if (fielderType [i] != "Bowl" && fielderType [i] != "WK")
				{
					if (old_fielderplace [index] == "Bowl" || old_fielderplace [index] == "WK") {
						index++;
					}
					fielderType [i] = old_fielderplace [index];
					index++;
				}
			}
		}


		// Runs even when no new template was chosen, so a change of batting hand still mirrors the
		// field.
		changeFieldSetup();

		gameObject.SendMessage("resetumpirearray");
		gameObject.SendMessage("getCurrentOver",Over);
	}
	/// <summary>
	/// Puts each non-bowler in slots 0-9 at his named spot, flips z for a left-handed batsman, and
	/// turns him toward the point (10.04, 0, -0.75). A missing fielder raises
	/// NullReferenceException, which is logged and stops the loop at that slot.
	/// </summary>
	public void changeFieldSetup(){
		int index = 0;
		try{
			for (; index < 10; index++)
			{
				if (fielderType [index] != "Bowl") {
					Vector3 tempVector = getPossition (fielderType [index]);

					fielders[index].transform.position =  new Vector3(0, 0, 0);
					fielders[index].transform.eulerAngles = new Vector3(0, 0, 0);
					fielders[index].transform.localRotation = Quaternion.Euler(0, 0, 0);
					if(currentBattingType.ToLower() != "left"){
						fielders[index].transform.localPosition = tempVector;
					}else{
						fielders[index].transform.localPosition = new Vector3(tempVector.x,tempVector.y,-1f*tempVector.z);
					}
					fielders[index].transform.LookAt(new Vector3(10.04088f,0,-0.7501526f));
				}
			}
		}catch(NullReferenceException e){
			Debug.Log (e);
		}
	}

	/// <summary>
	/// Applies a caller-supplied template with the same slot mapping as PlaceFielder; setup needs
	/// at least nine usable entries.
	/// </summary>
	public void setNewSetup (string[] setup){
		int index = 0;
		for (int i = 0; i < 11; i++)
		{
			if (fielderType [i] != "Bowl" && fielderType [i] != "WK")
			{
				if (setup [index] == "Bowl" || setup [index] == "WK") {
					index++;
				}
				fielderType [i] = setup [index];
				index++;
			}
		}

		changeFieldSetup ();
	}
	/// <summary>
	/// Restores the template last chosen by PlaceFielder.
	/// </summary>
	public void setOldSetup(){
		int index = 0;
		for (int i = 0; i < 11; i++)
		{
			if (fielderType [i] != "Bowl" && fielderType [i] != "WK")
			{
				if (old_fielderplace [index] == "Bowl" || old_fielderplace [index] == "WK") {
					index++;
				}
				fielderType [i] = old_fielderplace [index];
				index++;
			}
		}

		changeFieldSetup ();
	}
	bool isCustomSelect = false;
	/// <summary>
	/// Once set, PlaceFielder stops choosing new templates, so a confirmed custom field stays in
	/// place.
	/// </summary>
	public void confirmSetup(){
		isCustomSelect = true;
	}
	/// <summary>
	/// Starts the bowler's run-up with his hand and the striker. It also sets the striker's
	/// latecutcall float to 0 against spin and 1 against pace.
	/// </summary>
	public void sendBatsmanToBowler(GameObject val)
	{

		if (!cut_sceane_run)
		{
			for (int i = 0; i < 10; i++)
			{
				if (fielderType[i] == "Bowl")
				{
					if (fielders[i].GetComponent<Spinbowlrmove>() || fielders[i].GetComponent<bowlrmove>())
					{
						fielders[i].SendMessage("myHand",bowlerHand[i]);
						fielders[i].SendMessage("Start_init_bowl");
						fielders[i].SendMessage("SetStriker", val);
					}
				}
			}
			Animator control = val.GetComponent<Animator>();
			if (bowl_type == "spin" || bowl_type == "legspin")
			{
				control.SetFloat("latecutcall", 0);
			}
			else
			{
				control.SetFloat("latecutcall", 1);
			}
		}
	}


	/// <summary>
	/// Maps a position or bowling-style name to a ground point with y = 0, laid out for a
	/// right-handed batsman; callers mirror z for left-handers. Slip and leg-slip names also set
	/// isSlipEnable or isLegSlipEnable, and unknown names fall back to the TM_square point.
	/// </summary>
	private Vector3 getPossition(string val)
	{
		float xaxi = 0f;
		float zaxi = 0f;

		switch (val)
		{
		// Both hands use the same medium run-up point.
		case "medium":
			if (bowlerHand [currentBowlerID].ToLower () == "right") {
				xaxi = -30.94f;
				zaxi = 0.9277869f;

			}else{
				xaxi = -30.94f;
				zaxi = 0.9277869f;
			}
			break;
		case "fast":
			xaxi = -40.17176f;
			zaxi = 0.9277869f;
			break;
		case "spin":
			xaxi = -18.87176f;
			zaxi = 0.8f;
			break;
		case "legspin":
			xaxi = -17.8f;
			zaxi = 0.9f;
			break;
		case "legspin_left":
			xaxi = -17.8f;
			zaxi = 2.3f;
			break;
		case "Backward_Point":
			xaxi = 17.90779f;
			zaxi = 28.62805f;
			break;
		case "Backward_shortLeg":
			xaxi = 23.00956f;
			zaxi = -18.0235f;
			break;
		case "Cover":
			xaxi = -7.95f;
			zaxi = 31.18f;
			break;
		case "Cover_Deep_Extra_cover":
			xaxi = -46.90027f;
			zaxi = 55.18906f;
			break;
		case "Deep_cover":
			xaxi = -24.75059f;
			zaxi = 68.56978f;
			break;
		case "Extra_cover":
			xaxi = -22.71535f;
			zaxi = 25.10735f;
			break;
		case "Extra_covershort":
			xaxi = -9.7f;
			zaxi = 21.8f;
			break;
		case "Fast_LegSlip":
			xaxi = 22.36248f;
			zaxi = -7.511813f;
			isLegSlipEnable = true;
			break;
		case "Fast_slip1st_Option1_A":
			xaxi = 23.47125f;
			zaxi = 3.362899f;
			isSlipEnable = true;
			break;
		case "Fast_slip2nd":
			xaxi = 22.56339f;
			zaxi = 5.406694f;
			isSlipEnable = true;
			break;
		case "Fast_slip3rd":
			xaxi = 21.57463f;
			zaxi = 7.146439f;
			isSlipEnable = true;
			break;
		case "Fast_slip4th":
			xaxi = 20.67722f;
			zaxi = 8.365609f;
			isSlipEnable = true;
			break;
		case "Fast_slip5th":
			xaxi = 19.99961f;
			zaxi = 9.919542f;
			isSlipEnable = true;
			break;
		case "Fast_slip6th":
			xaxi = 19.48748f;
			zaxi = 11.24123f;
			isSlipEnable = true;
			break;
		case "Fast_slip7th":
			xaxi = 18.51737f;
			zaxi = 12.67813f;
			isSlipEnable = true;
			break;
		case "Fast_slip8th":
			xaxi = 17.0731f;
			zaxi = 14.11742f;
			isSlipEnable = true;
			break;
		case "Fast_slip9th":
			xaxi = 15.86234f;
			zaxi = 15.04262f;
			isSlipEnable = true;
			break;
		case "FL":
			xaxi = 49.25342f;
			zaxi = -36.92796f;
			break;
		case "FL_Deep":
			xaxi = 56.36994f;
			zaxi = -48.54613f;
			break;
		case "FL_longleg":
			xaxi = 70.01451f;
			zaxi = -27.94315f;
			break;
		case "FL_Short":
			xaxi = 26.25f;
			zaxi = -19.49f;
			break;
		case "FL_square":
			xaxi = 40.80499f;
			zaxi = -53.35558f;
			break;
		case "FL_Straight":
			xaxi = 57.57676f;
			zaxi = -16.19122f;
			break;
		case "Gully":
			xaxi = 17.68647f;
			zaxi = 18.08108f;
			break;
		case "leg_gully":
			xaxi = 15.45673f;
			zaxi = -14.70558f;
			break;

		case "LO_straight":
			xaxi = -69.36296f;
			zaxi = -12.37076f;
			break;
		case "LO_wide":
			xaxi = -59.58551f;
			zaxi = -39.91056f;
			break;
		case "LOF_straight":
			xaxi = -69.09007f;
			zaxi = 13.05379f;
			break;
		case "LOF_Wide":
			xaxi = -58.17316f;
			zaxi = 39.69895f;
			break;
		case "Long_off":
			xaxi = -64.88905f;
			zaxi = 28.49921f;
			break;
		case "Long_On":
			xaxi = -66.03874f;
			zaxi = -25.93625f;
			break;
		case "long_stop":
			xaxi = 74.53756f;
			zaxi = 0.41f;
			break;

		case "Mid_off":
			xaxi = -21.21928f;
			zaxi = 10.48693f;
			break;
		case "Mid_on":
			xaxi = -21.75148f;
			zaxi = -8.711318f;
			break;
		case "Midwicket":
			xaxi = -15.5133f;
			zaxi = -29.95189f;
			break;
		case "MO_Deep":
			xaxi = -30.5f;
			zaxi = -11.78f;
			break;
		case "MO_short":
			xaxi = -9.003396f;
			zaxi = -6.335192f;
			break;
		case "MO_Silly":
			xaxi = 1.832019f;
			zaxi = -4.416328f;
			break;
		case "MOF_Deep":
			xaxi = -30.41f;
			zaxi = 11.87f;
			break;
		case "MOF_short":
			xaxi = -9.003396f;
			zaxi = 6.727631f;
			break;
		case "MOF_Silly":
			xaxi = 2.225891f;
			zaxi = 3.316079f;
			break;
		case "MW_DeepForward":
			xaxi = -48.39172f;
			zaxi = -53.18721f;
			break;
		case "MW_DeepSweeper":
			xaxi = -30.37898f;
			zaxi = -65.66338f;
			break;

		case "Point":
			xaxi = 8.72f;
			zaxi = 31.55f;
			break;
		case "Point_coverPoint":
			xaxi = -0.5f;
			zaxi = 32.66f;
			break;
		case "Point_Deep":
			xaxi = 13.20934f;
			zaxi = 72.36339f;
			break;
		case "Point_Deep_backward":
			xaxi = 36.21538f;
			zaxi = 63.10326f;
			break;
		case "Point_DeepCover":
			xaxi = -4.872488f;
			zaxi = 72.36339f;
			break;
		case "Point_forward":
			xaxi = 5.96f;
			zaxi = 32.25f;
			break;

		case "short_Cover":
			xaxi = -1.987918f;
			zaxi = 12.38196f;
			break;
		case "Short_Leg":
			xaxi = 8.241549f;
			zaxi = -5.537593f;
			break;
		case "short_midwicket":
			xaxi = -2.440616f;
			zaxi = -12.27243f;
			break;
		case "SillyPoint":
			xaxi = 7.993407f;
			zaxi = 3.884557f;
			break;
		case "SL":
			xaxi = 8.33f;
			zaxi = -31.46f;
			break;
		case "SL1":
			xaxi = 8.6393f;
			zaxi = -27.98211f;
			break;
		case "SL_backward":
			xaxi = 15.51564f;
			zaxi = -29.91587f;
			break;
		case "SL_Deep":
			xaxi = 6.985579f;
			zaxi = -73.14711f;
			break;
		case "SL_Deepbackward":
			xaxi = 32.66403f;
			zaxi = -66.49f;
			break;
		case "SL_DeepForward":
			xaxi = -12.94564f;
			zaxi = -72.17407f;
			break;
		case "SL_Forward":
			xaxi = 0.3826276f;
			zaxi = -33.59444f;
			break;

		case "spin_legSlip1":
			xaxi = 13.68921f;
			zaxi = -3.988944f;
			isLegSlipEnable = true;
			break;
		case "spin_legSlip2":
			xaxi = 11.51162f;
			zaxi = -6.751398f;
			isLegSlipEnable = true;
			break;
		case "spin_slip1st":
			xaxi = 15.29407f;
			zaxi = 2.27003f;
			isSlipEnable = true;
			break;
		case "spin_slip2nd":
			xaxi = 12.61679f;
			zaxi = 4.88604f;
			isSlipEnable = true;
			break;
		case "spin_slip3nd":
			xaxi = 11.70152f;
			zaxi = 6.014732f;
			isSlipEnable = true;
			break;
		case "Spin_wicket_keeper":
			xaxi = 11.25f;
			zaxi = 0.39f;
			break;
		case "Straight_hit":
			xaxi = -70.62775f;
			zaxi = 0.0500646f;
			break;

		case "ThirdMan":
			xaxi = 57.55312f;
			zaxi = 23.61738f;
			break;
		case "TM_Deep":
			xaxi = 67.95861f;
			zaxi = 31.65532f;
			break;
		case "TM_Fine":
			xaxi = 72.65752f;
			zaxi = 16.93595f;
			break;
		case "TM_short":
			xaxi = 28.76f;
			zaxi = 14.31f;
			break;
		case "TM_square":
			xaxi = 51.70166f;
			zaxi = 41.01392f;
			break;

		// Any unlisted name, including "Bowl" and "WK", lands at the TM_square coordinates.
		default:
			xaxi = 51.70166f;
			zaxi = 41.01392f;
			break;

		}

		return new Vector3(xaxi,0, zaxi);
	}


	public void setBallObject(GameObject val)
	{
		this.ball = val;
	}
	/// <summary>
	/// When obj comes within 0.25 of a fielder, whichever of the two is farther from the ball slows
	/// down. Only the first close fielder found is handled.
	/// </summary>
	public void fielderCollictionChk(GameObject obj)
	{
		for (int i = 0; i < fielders.Length; i++)
		{
			float temp_dist1 = Vector3.Distance(obj.transform.position, fielders[i].transform.position);
			if (temp_dist1 < 0.25f)
			{

				float ballWickDist = Vector3.Distance(ball.transform.position, obj.transform.position);
				float ballFldDist = Vector3.Distance(ball.transform.position, fielders[i].transform.position);

				if (ballWickDist > ballFldDist)
				{
					obj.SendMessage("moveSlow");
				}
				else
				{
					fielders[i].SendMessage("moveSlow");
				}

				break;
			}
		}

	}
	/// <summary>
	/// Turns the bowler into a fielder once per delivery. It swaps in the fielding controller,
	/// removes the bowling scripts, adds FielderControlScript and plays the start-to-field
	/// animation. Then it releases the keeper and recomputes the ball's route.
	/// </summary>
	public void ActivateBowlerToField()
	{
		if(!bowlerReadytoField){
			for (int i = 0; i < fielders.Length; i++)
			{
				if (fielderType[i] == "Bowl")
				{
					// The position is read before the controller swap and written back after it.
					Vector3 tempPos = fielders[i].transform.position;
					control = fielders[i].GetComponent<Animator>();
					control.runtimeAnimatorController = FielderControl;
					fielders[i].transform.position = tempPos;
					if(fielders[i].GetComponent<bowlrmove>())
					{
						Destroy(fielders[i].GetComponent<bowlrmove>());
					}
					if (fielders[i].GetComponent<Spinbowlrmove>())
					{
						Destroy(fielders[i].GetComponent<Spinbowlrmove>());
					}
					fielders[i].AddComponent<FielderControlScript>();
					fielders[i].SendMessage("setFielderName", fielderName[i]);
					fielders[i].SendMessage("setFielderPos", fielderType[i]);
					fielders[i].SendMessage("getFielderType", fielderType[i]);

					fielders[i].SendMessage("changeAnim", "starttofield");


				}
			}

			Keeper.GetComponent<keeperanim>().MoveKeeper(true);
			bowlerReadytoField = true;
			if(GameObject.Find("Spheres(Clone)")){ 
				GameObject.Find("Spheres(Clone)").GetComponent<Ballscript>().routevalue();
			}
		}
	}

	public void stopCollectBall()
	{
		ballCollect = false;
	}
	IEnumerator ActiveField()
	{
		yield return new WaitForSeconds(0.02f);

	}
	public void BattingAnimType (string val)
	{
		this.B_anim_type = val;
	}
	public void BatHitStatus(bool val){
	}
	/// <summary>
	/// After one second, starts the keeper moving if he has his animation script, looking him up by
	/// name when the reference is lost.
	/// </summary>
	IEnumerator KeeperMoveStart()
	{
		yield return new WaitForSeconds(1.0f);
		if(Keeper == null){
			Keeper = GameObject.Find("Wicket Keeper");
		}
		if(Keeper.GetComponent<keeperanim>() != null)
		{
			Keeper.SendMessage("MoveKeeper",true);
		}

	}
	/// <summary>
	/// Sends fielders after a hit ball according to the shot region in B_anim_type. A ball near the
	/// keeper (x 8.8-12, |z| &lt; 2.5) goes to him. A ball in the pitch strip (x -10 to 10.8, |z|
	/// &lt; 2.5) that the keeper is not taking also activates the bowler. Fielders at positions in
	/// the region's list are activated and all others deactivated.
	/// </summary>
	private void BathitToBall()
	{
		this.gameObject.SendMessage("KeeperMoveStart");
		if (isBallinKeeperHand == true)
		{
			return;
		}
		bool isKeeperHand = false;
		bool istillbowlerreach = false;

		GameObject bowlerCatchObj = GameObject.Find("Bowl");
		//for keeper hand
		if(ball.transform.position.x > 8.8f){
			if (ball.transform.position.x < 12.0f)
			{
				if(ball.transform.position.z < 2.5f){
					if(ball.transform.position.z > -2.5f){
						isKeeperHand = true;
						Keeper.SendMessage("CollectBall", true);
					}
				}
			}
		}

		//for bowler hand
		if(ball.transform.position.x < 10.8f){
			if (ball.transform.position.x > -10f)
			{
				if(ball.transform.position.z < 2.5f){
					if(ball.transform.position.z > -2.5f){
						if(isKeeperHand == false){
							istillbowlerreach = true;
						}
					}
				}
			}
		}
		// An unknown shot type leaves this array full of nulls, so no position matches.
		string[] fieldNames = new string[15];
		switch (B_anim_type)
		{


		case "pull":
			fieldNames = new string[13] {   "SL", "Mid_on", "Midwicket", "MO_Deep", "MO_short", "MO_Silly", "MW_DeepForward", "MW_DeepSweeper", "Point_DeepCover", "SL_DeepForward", "FL_Deep","SL_DeepForward", "short_midwicket" };
			break;
		case "ondrive":
			fieldNames = new string[11] {  "Backward_Point", "Mid_on", "Midwicket", "MO_Deep", "MO_short", "MO_Silly", "Long_On","SL_DeepForward" ,"SL" , "SL","short_midwicket"};
			break;
		case "strightdrive":
			fieldNames = new string[8] { "LOF_Wide", "Mid_off", "Mid_on" , "LOF_straight" , "Long_On" ,"MOF_Deep" , "MO_Deep" , "Long_off"};
			break;
		case "coverdrive":
			fieldNames = new string[13] { "Long_off" ,"Mid_off","LOF_Wide","Point_coverPoint" ,"Point_forward" , "Point_DeepCover" , "short_Cover" , "Cover" ,"Cover_Deep_Extra_cover" , "Deep_cover", "Extra_cover" , "Extra_covershort" , "Point"};
			break;
		case "squaredrive":
			fieldNames = new string[15] { "Mid_on", "Backward_Point" , "Point" , "Point_coverPoint", "Point_Deep" , "Point_Deep_backward", "Point_DeepCover" , "Point_forward" , "ThirdMan" , "TM_Deep","TM_square","TM_short" , "Gully" , "Cover", "Extra_cover"};
			break;
		case "latecut":
			fieldNames = new string[14] {  "ThirdMan" , "TM_Deep", "TM_Fine" , "TM_short" , "TM_square" , "Gully"
				, "Fast_slip1st_Option1_A" , "Fast_LegSlip" , "Fast_slip2nd" , "Fast_slip3rd" , "Fast_slip4th"
				, "spin_legSlip2" , "spin_slip1st" , "spin_slip2nd"  };
			break;
		case "flick":
			fieldNames = new string[19] {  "FL_Short" , "FL_Deep", "Gully" , "SL", "SL1" , "SL_backward" , "SL_Deep" , "SL_Deepbackward" , "SL_DeepForward", "SL_Forward"
				, "Fast_slip1st_Option1_A" , "Fast_LegSlip" , "Fast_slip2nd" , "Fast_slip3rd" , "Fast_slip4th"
				, "spin_legSlip2" , "spin_slip1st" , "spin_slip2nd" , "FL_longleg" };
			break;
		case "hook":
			fieldNames = new string[12] {   "FL_Short" , "FL_Deep", "SL" , "SL1", "SL_backward" , "SL_Deep" , "SL_Deepbackward" , "SL_DeepForward", "SL_Forward" ,"Point_DeepCover" , "Gully" ,"FL_longleg" };
			break;
		case "backSide":
			fieldNames = new string[25] {   "FL_Short" , "FL_Deep", "Gully" , "SL", "SL1", "SL_backward" , "SL_Deep" , "SL_Deepbackward" , "SL_DeepForward", "SL_Forward"
				, "ThirdMan" , "TM_Deep", "TM_Fine" , "TM_short" , "TM_square" 
				, "Gully" 
				, "Fast_slip1st_Option1_A" , "Fast_LegSlip" , "Fast_slip2nd" , "Fast_slip3rd" , "Fast_slip4th"
				, "spin_legSlip2" , "spin_slip1st" , "spin_slip2nd" , "FL_longleg" };
			break;
		}

		int count = 0;
		bool is_any_fielder_activated = true;
		for (int i = 0; i < fielders.Length; i++)
		{
			if (fielders[i].GetComponent<FielderControlScript>() != null)
			{
				bool isThere = false;
				for (int j = 0; j < fieldNames.Length; j++)
				{
					if (fielderType[i] == fieldNames[j])
					{
						isThere = true;
						break;
					}
				}
				if (isThere)
				{
					count++;
					fielders[i].SendMessage("SetBallObject", ball);
					fielders[i].SendMessage("SetFielderActive", true);
					is_any_fielder_activated = false;
				}
				else
				{
					fielders[i].SendMessage("SetFielderActive", false);
				}
				if(istillbowlerreach && fielders[i].name == "Bowl"){
					is_any_fielder_activated = false;
					fielders[i].SendMessage("SetFielderActive", true);
				}
			}
		}

		// If no listed fielder was activated, the object named "Bowl" chases the ball, provided it
		// is ready to field and has a fielding script.
		if (is_any_fielder_activated && bowlerCatchObj != null && bowlerReadytoField && bowlerCatchObj.GetComponent<FielderControlScript>() != null)
		{
			bowlerCatchObj.SendMessage("SetFielderActive", true);
		}

	}
	/// <summary>
	/// Turns the shot angle into a region name, then dispatches through BathitToBall. Checks run in
	/// order, so shared bounds go to the earlier branch. For a right-hander, 75 gives squaredrive
	/// and -5 falls through to backSide. The left-hand table is mirrored with wider straight-drive
	/// bounds, so 145 gives strightdrive.
	/// </summary>
	public void ActiveField_ballmove(float Angle)
	{
		ballcount_for_me++;

		if (BatsmanType.ToLower() == "right")
		{
			if ((Angle >= -180 && Angle <= -150) || (Angle >= 150 && Angle <= 180))
			{
				B_anim_type = "strightdrive";
			}
			else if (Angle >= -150 && Angle <= -110)
			{
				B_anim_type = "ondrive";
			}
			else if (Angle >= -110 && Angle <= -85)
			{
				B_anim_type = "pull";
			}
			else if (Angle >= -85 && Angle <= -55)
			{
				B_anim_type = "hook";
			}
			else if (Angle >= -55 && Angle <= -10)
			{
				B_anim_type = "flick";
			}
			else if (Angle >= 100 && Angle <= 150)
			{
				B_anim_type = "coverdrive";
			}
			else if (Angle >= 60 && Angle <= 100)
			{
				B_anim_type = "squaredrive";
			}
			else if (Angle >= 0.1f && Angle <= 60)
			{
				B_anim_type = "latecut";
			}
			else
			{
				B_anim_type = "backSide";
			}
		}
		else
		{
			if ((Angle >= -180 && Angle <= -140) || (Angle >= 140 && Angle <= 180))
			{
				B_anim_type = "strightdrive";
			}
			else if (Angle <= 150 && Angle >= 110)
			{
				B_anim_type = "ondrive";
			}
			else if (Angle <= 110 && Angle >= 85)
			{
				B_anim_type = "pull";
			}
			else if (Angle <= 85 && Angle >= 55)
			{
				B_anim_type = "hook";
			}
			else if (Angle <= 55 && Angle >= 10)
			{
				B_anim_type = "flick";
			}
			else if (Angle <= -100 && Angle >= -150)
			{
				B_anim_type = "coverdrive";
			}
			else if (Angle <= -60 && Angle >= -100)
			{
				B_anim_type = "squaredrive";
			}
			else if (Angle <= -0.1f && Angle >= -60)
			{
				B_anim_type = "latecut";
			}
			else
			{
				B_anim_type = "backSide";
			}
		}

		BathitToBall();
	}


	/// <summary>
	/// Handles a ball the bat missed. The nearest fielder and the one from getNearestFielder(2) are
	/// activated, and the bowler too when the ball stopped in his strip. If ball collection has
	/// stopped, every fielder is halted.
	/// </summary>
	public void BatnotHit()
	{
		int nearFielder = getNearestFielder(1);
		int nearFielder1 = getNearestFielder(2);
		for (int i = 0; i < fielders.Length; i++)
		{
			if (fielders[i].GetComponent<FielderControlScript>() != null)
			{
				if((i == nearFielder) || (i == nearFielder1))
				{
					fielders[i].SendMessage("SetBallObject", ball);
					fielders[i].SendMessage("SetFielderActive", true);
				}
				else
				{

					fielders[i].SendMessage("SetFielderActive", false);
				}
				if(ballinbowlerplace && fielders[i].name == "Bowl"){
					fielders[i].SendMessage("SetFielderActive", true);
				}
			}
		}

		if (!ballCollect)
		{
			DeactivateField(string.Empty);
		}
	}

	/// <summary>
	/// Returns -1 and hands the ball to the keeper when it lies in his box (x 9.5-12, |z| &lt;
	/// 1.5), which is narrower than BathitToBall's. Otherwise it scans non-bowlers by distance in
	/// the x-z plane. val 1 returns the nearest; any other value returns the index that led just
	/// before the last improvement. Distances 30, 20, 25, 10 in scan order give the 10 and the 20;
	/// with 10 first, both results are the same index.
	/// </summary>
	private int getNearestFielder(int val)
	{
		int index = 0;
		float dist = 0.0f;
		float dist1 = 500.0f;
		int newindex = 0;
		int oldindex = 0;

		bool isKeeperHand = false;
		if(ball.transform.position.x > 9.5f){
			if (ball.transform.position.x < 12.0f)
			{
				if(ball.transform.position.z < 1.5f){
					if(ball.transform.position.z > -1.5f){
						isKeeperHand = true;
					}
				}
			}
		}
		if(isKeeperHand == false){
			if(Keeper != null && Keeper.GetComponent<keeperanim>() != null){
				Keeper.SendMessage("CollectBall", false);
			}
			if(ball.transform.position.x < 10.8f){
				if (ball.transform.position.x > -10f)
				{
					if(ball.transform.position.z < 2.5f){
						if(ball.transform.position.z > -2.5f){
							if(isKeeperHand == false){
								ballinbowlerplace = true;
							}else{
								ballinbowlerplace = false;
							}
						}
					}
				}
			}

			for (; index < fielders.Length; index++)
			{
				dist = Mathf.Sqrt(Mathf.Pow(fielders[index].transform.position.x - ball.transform.position.x, 2) + Mathf.Pow(fielders[index].transform.position.z - ball.transform.position.z, 2));
				if (dist < 0)
				{
					dist = dist * (-1);
				}
				if (fielderType[index] != "Bowl" && ball != null)
				{
					// The 500 sentinel makes the first candidate win regardless of its distance.
					if ((dist <= dist1) || (dist1 == 500.0f))
					{
						dist1 = dist;
						oldindex = newindex;
						newindex = index;
					}
				}
			}
			if (val == 1)
			{
				return newindex;
			}
			else
			{
				return oldindex;
			}
		}else{
			Keeper.SendMessage("CollectBall", true);
			return -1;
		}
	}

	/// <summary>
	/// An empty name fully stops every scripted fielder. Any other name deactivates all scripted
	/// fielders except the one with that object name. Exceptions are logged and end the loop.
	/// </summary>
	public void DeactivateField(string name)
	{
		try { 
			for (int i = 0; i < fielders.Length; i++)
			{
				if (fielders [i].GetComponent<FielderControlScript> () != null && (name != ((fielders)[i]).name)) {
					if (name == string.Empty) {
						fielders [i].GetComponent<FielderControlScript> ().fielderstopallactivity ();
					} else {
						fielders [i].GetComponent<FielderControlScript> ().SetFielderActive (false);
					}
				}
			}

		}catch(Exception e){
			Debug.Log (e);
		}
	}

	/// <summary>
	/// Clears the catch state and deactivates every scripted fielder.
	/// </summary>
	public void hidecatchState(){
		for (int i = 0; i < fielders.Length; i++)
		{
			if(fielders[i].GetComponent<FielderControlScript>() != null){
				fielders[i].GetComponent<FielderControlScript> ().BallcatchStatus (false);
				fielders[i].GetComponent<FielderControlScript> ().SetFielderActive (false);
			}
		}
	}
	public void fielderStopAllActivity(string name)
	{
		for (int i = 0; i < fielders.Length; i++)
		{
			if (fielders[i].GetComponent<FielderControlScript>() != null && (name != ((fielders)[i]).name))
			{
				fielders[i].SendMessage("fielderstopallactivity", true);
			}
		}
	}



	/// <summary>
	/// Pace keeps the keeper back at x 18.53 and spin brings him up to x 12.6. z is mirrored for a
	/// left-handed batsman, and he faces yaw 270. Errors are logged.
	/// </summary>
	private void KeeperPosReset()
	{
		try {
			Keeper.transform.localPosition = new Vector3(0, 0, 0);
			Keeper.transform.eulerAngles = new Vector3(0, 0, 0);
			Vector3 localPos;
			Vector3 forwardvalue ;
			if(bowl_type == "fast" || bowl_type == "medium"){
				control = Keeper.GetComponent<Animator>();
				control.runtimeAnimatorController = FastBowlAnimControl;

				control.runtimeAnimatorController = KeeperAnimControl;
				localPos = new Vector3(18.52822f,0,0.4140089f);
				forwardvalue = new Vector3(0,270,0);
			}
			else{
				control = Keeper.GetComponent<Animator>();
				control.runtimeAnimatorController = FastBowlAnimControl;

				control.runtimeAnimatorController = KeeperAnimControl_spin;
				localPos = new Vector3(12.6f,0,0.39f);
				forwardvalue = new Vector3(0,270,0);
			}

			if(BatsmanType.ToLower() == "left"){
				localPos = new Vector3(localPos.x,localPos.y,-1f*localPos.z);
			}
			Keeper.transform.localPosition = localPos;
			Keeper.transform.eulerAngles = forwardvalue;
		}catch(Exception e){
			Debug.Log (e);
		}

	}




	/// <summary>
	/// Forwards the cut-shot run flag to the bowler while he still has a bowling script.
	/// </summary>
	public void cutshotrun_field(bool val)
	{
		cutshotrunchk = val;
		for (int i = 0; i < fielders.Length; i++)
		{
			if (fielderType[i] == "Bowl")
			{
				if (fielders[i].GetComponent<Spinbowlrmove>() || fielders[i].GetComponent<bowlrmove>())
				{
					fielders[i].SendMessage("othercutshot_chk", cutshotrunchk);
				}

			}
		}
	}

	/// <summary>
	/// After six legal balls it closes the over: Over goes up, BallCount returns to 0, a new bowler
	/// is chosen and the keeper gets his style. A new template is placed and the strike is changed.
	/// The total ball count is always reported as Over*6 + BallCount: 3 overs and 2 balls gives 20.
	/// </summary>
	private void swapBowler()
	{
		if (BallCount % 6 == 0 && BallCount > 0)
		{
			Over++;
			this.gameObject.SendMessage("overEndAnimationStart");
			BallCount = 0;
			BowlerAutoSelect();
			if (bowl_type != string.Empty)
			{
				if ((Keeper != null) && (Keeper.GetComponent<keeperanim>() != null))
				{
					Keeper.SendMessage("bowling_type", bowl_type);
				}
			}

			PlaceFielder(BatsmanType);

			this.gameObject.SendMessage("SwapBowler_changeStrike");
		}
		this.gameObject.SendMessage("setTotalBalls", (Over * 6) + BallCount);
	}


	/// <summary>
	/// Counts the delivery once, for both the bowler and the batsman; AddBall_chk blocks repeats
	/// until ResetAll clears it.
	/// </summary>
	public void AddBall()
	{
		if (!AddBall_chk)
		{
			AddBall_chk = true;
			AddBallToBowler();
			this.gameObject.SendMessage("CountBatsmanBall", 1);
			BallCount++;
			if (currentBowlerID == PlayerPrefs.GetInt("user_bat_id")) {
				PlayerPrefs.SetInt (profile_id + "ball_bowled" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt (profile_id + "ball_bowled" + PlayerPrefs.GetInt("mid")) + 1);
				PlayerPrefs.SetInt ("currentInnBallCount", PlayerPrefs.GetInt ("currentInnBallCount") + 1);
			}
		}
	}

	/// <summary>
	/// Reverses one counted ball without a guard, so calling it at 0 makes BallCount -1.
	/// </summary>
	public void RemoveBall()
	{
		BallCount--;
		RemoveBallToBowler();
		this.gameObject.SendMessage("CountBatsmanBall", -1);
		if (currentBowlerID == PlayerPrefs.GetInt("user_bat_id")) {
			PlayerPrefs.SetInt (profile_id + "ball_bowled" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt (profile_id + "ball_bowled" + PlayerPrefs.GetInt("mid")) - 1);
			PlayerPrefs.SetInt ("currentInnBallCount", PlayerPrefs.GetInt ("currentInnBallCount") - 1);
		}
	}

	/// <summary>
	/// Loads the idle controller into a local that hides the field of the same name, and applies it
	/// to all fielders and the keeper.
	/// </summary>
	public void allfilderGotoidle()
	{
		RuntimeAnimatorController All_idle_anim = Resources.Load("Controllers/All_idle") as RuntimeAnimatorController;
		for (int i = 0; i < fielders.Length; i++)
		{
			fielders[i].GetComponent<Animator>().runtimeAnimatorController = All_idle_anim;
		}
		Keeper.GetComponent<Animator>().runtimeAnimatorController = All_idle_anim;
	}
	public void playerMoveAnim(string val)
	{
		for (int i = 0; i < 10; i++)
		{
			if (((fielders)[i]).name != "Bowl")
			{
				if(fielders[i].GetComponent<FielderControlScript>() != null){
					fielders[i].SendMessage("playerMoveAnim", val);
				}
			}
		}
	}
	/// <summary>
	/// Passes the catch state to every scripted fielder. The object named "Bowl" gets it only once
	/// bowlerReadytoField is set.
	/// </summary>
	public void BallcatchStatus(bool val)
	{
		for (int i = 0; i < 10; i++)
		{
			if (((fielders)[i]).name != "Bowl")
			{
				if(fielders[i].GetComponent<FielderControlScript>() != null){
					fielders[i].SendMessage("BallcatchStatus", val);
				}
			}
			else
			{
				if (bowlerReadytoField)
				{
					if(fielders[i].GetComponent<FielderControlScript>() != null){
						fielders[i].SendMessage("BallcatchStatus", val);
					}
				}
			}
		}
	}

	public void noballsendmessage(bool val2)
	{
		for (int i = 0; i < 10; i++)
		{
			if (fielders[i] != null)
			{
				if(fielders[i].GetComponent<FielderControlScript>() != null ){
					fielders[i].SendMessage("fielderNoballreceiver", val2);
				}
			}
		}
	}
	/// <summary>
	/// Warm-up layout: the keeper stands at x 14.44, and each fielder stands at his spot facing the
	/// origin. The anim float is the fielder's index so they animate differently, with the bowler
	/// set to 0.
	/// </summary>
	private void resetFieldertoPos()
	{
		Keeper.transform.rotation = Quaternion.Euler(0, 0, 0);
		Keeper.transform.position = new Vector3(0, 0, 0);
		Keeper.transform.position = new Vector3(14.44f, 0, 0);
		Keeper.transform.LookAt(new Vector3(0f, 0f, 0f));
		Keeper.GetComponent<Animator>().runtimeAnimatorController = fielder_warm_up;
		Keeper.GetComponent<Animator>().SetFloat("anim", 1.0f);
		for (int i = 0; i < 10; i++ )
		{
			fielders[i].transform.position = new Vector3(0, 0, 0);
			fielders[i].transform.rotation = Quaternion.Euler(0, 0, 0);
			fielders[i].transform.position = getPossition(fielderType[i]);
			fielders[i].GetComponent<Animator>().runtimeAnimatorController = fielder_warm_up;
			fielders[i].GetComponent<Animator>().SetFloat("anim", i);
			fielders[i].transform.LookAt(new Vector3(0f, 0f, 0f));
			if (fielderType[i] == "Bowl")
			{
				fielders[i].GetComponent<Animator>().SetFloat("anim", 0);
			}
		}

	}

	public void FielderNames_collectBall (string val){
		fielder_name_ballCollect = val;
	}
	public void setWicketType(string val)
	{
		wicketType = val;
	}

	public void GetKeeperName(GameObject val)
	{
		val.SendMessage("SetKeeperName", wicketkeepername);
	}

	/// <summary>
	/// Builds the dismissal text from wicketType. A catch with no recorded or same-named catcher
	/// reads "c &amp; b". A run-out reads as a stumping on a stump chance; otherwise a missing
	/// fielder is drawn from names 0-5 and the bowler loses the wicket. The stump flag is always
	/// cleared.
	/// </summary>
	public void CurrentWicketDetail(string name)
	{
		this.gameObject.GetComponent<creategameobject_opp>().storeCurrentStump();
		string wktDetail = string.Empty;
		switch (wicketType)
		{
		case "lbw":
			wktDetail = "(lbw) " + name;
			break;
		case "catch":
			if (fielder_name_ballCollect == string.Empty || fielder_name_ballCollect == name)
				wktDetail = "c & b " + name;
			else
				wktDetail = "c " + fielder_name_ballCollect + " b " + name;
			break;
		case "stump":
			wktDetail = "st " + wicketkeepername + " b " + name;
			break;
		case "runout":
			if(isStumpChance){
				wktDetail = "st " + wicketkeepername + " b " + name;
			}else{
				if(fielder_name_ballCollect == string.Empty){
					fielder_name_ballCollect = fielderName[UnityEngine.Random.Range(0,6)];
				}
				wktDetail = "(runout) " + fielder_name_ballCollect;
				RemoveWicketToBowler();
			}

			break;
		default:
			wktDetail = " b " + name;
			break;
		}
		isStumpChance = false;
		this.gameObject.SendMessage("setwicketdetailtobatsman", wktDetail);
	}

	public void chkStumpChance(bool val){
		isStumpChance = val;
	}

	/// <summary>
	/// Chooses the kit texture in priority order. A state match gets the default texture and a
	/// country dress is used by its name. Otherwise a team number is built: division ids above 29
	/// fall back to 1, the tutorial uses 10, IPL adds 30 and aus_league adds 40. Sample and
	/// practice matches force 10. Parts named keeperBody, keeper or bowler get the texture.
	/// </summary>
	void changeFielderDress(GameObject obj_field){
		Transform[] children= obj_field.GetComponentsInChildren<Transform>();

		if(PlayerPrefs.GetString("isStatematch") == "y"){
			for(int i = 0;i<children.Length;i++){
				if(children[i].name == "keeperBody"){
					children[i].GetComponent<Renderer>().material.mainTexture = getTexture();
				}
				if(children[i].name.ToLower() == "keeper"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture();
				}
				if(children[i].name == "bowler"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture();
				}
			}
		}else if(PlayerPrefs.GetString("myCountryDress") != "nil"){
			for(int i = 0;i<children.Length;i++){
				if(children[i].name == "keeperBody"){
					children[i].GetComponent<Renderer>().material.mainTexture = getTexture(PlayerPrefs.GetString("myCountryDress"));
				}
				if(children[i].name.ToLower() == "keeper"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture(PlayerPrefs.GetString("myCountryDress"));
				}
				if(children[i].name == "bowler"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture(PlayerPrefs.GetString("myCountryDress"));
				}
			}
		}else{
			int tempCounter = 0;
			if (PlayerPrefs.GetString (profile_id+"playerCurrendStand") == "div") {
				tempCounter = divTeamId (PlayerPrefs.GetString ("myTeam"));
				if (tempCounter > 29) {
					tempCounter = 1;
				}
			} else if (PlayerPrefs.GetString(profile_id+"playerCurrendStand") == "tutoriel") {
				tempCounter = 10;
			} else if(PlayerPrefs.GetString(profile_id+"playerCurrendStand") == "ipl") {
				tempCounter = iplteam_id (PlayerPrefs.GetString ("myTeam")) + 30;


			}

			if (PlayerPrefs.GetString (profile_id+"currentTurnament") == "ipl") {
				tempCounter = iplteam_id (PlayerPrefs.GetString ("myTeam")) + 30;
			} else if (PlayerPrefs.GetString (profile_id+"currentTurnament") == "aus_league") {
				tempCounter = aus_league_team_id (PlayerPrefs.GetString ("myTeam")) + 40;
			}


			if (PlayerPrefs.GetString (profile_id+"currentresultsetprefab") == "samplematch" || PlayerPrefs.GetString (profile_id+"currentresultsetprefab") == "Practice") {
				tempCounter = 10;				
			}


			for(int i = 0;i<children.Length;i++){
				if(children[i].name == "keeperBody"){
					children[i].GetComponent<Renderer>().material.mainTexture = getTexture(tempCounter);
				}
				if(children[i].name.ToLower() == "keeper"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture(tempCounter);
				}
				if(children[i].name.ToLower() == "bowler"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture(tempCounter);
				}
			}
		}
	}

	/// <summary>
	/// Fills the bowler scroll when the index is valid and queues it to hide; after the first ball
	/// of an over it is hidden at once.
	/// </summary>
	public void setDetailtobowlscroll(GameObject val){
		if (currentBowlerID < fielderName.Length) {
			val.SendMessage ("BowlerName", fielderName [currentBowlerID]);
			val.SendMessage ("BowlerBowlDetail", GetComponent<AutoSimulation>().bowlingStyle_Display (currentBowlerID));
			this.gameObject.SendMessage ("trytohideDetail");	
		}
		if (BallCount != 0) {
			val.SetActive (false);
		}

	}
	IEnumerator trytohideDetail(){
		yield return new WaitForSeconds (2f);
		this.gameObject.SendMessage ("hide_all_scroll");

	}
	public void getBowlertype(GameObject val){
		val.SendMessage ("getBowlertype", bowl_type);
	}

	/// <summary>
	/// Same rules as changeFielderDress, but the team is chosen by innings: MyInnings 1 uses the
	/// user's team and anything else the opponent. This version has no stand-based IPL branch.
	/// </summary>
	public void changeFielderDress_umpireentry(GameObject obj_field){
		Transform[] children= obj_field.GetComponentsInChildren<Transform>();
		string teamname = string.Empty;
		if(PlayerPrefs.GetString("isStatematch") == "y"){
			for(int i = 0;i<children.Length;i++){
				if(children[i].name == "keeperBody"){
					children[i].GetComponent<Renderer>().material.mainTexture = getTexture();
				}
				if(children[i].name.ToLower() == "keeper"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture();
				}
				if(children[i].name == "bowler"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture();
				}
			}
		}else if(PlayerPrefs.GetString("myCountryDress") != "nil"){
			if (PlayerPrefs.GetInt ("MyInnings") == 1) {
				teamname = PlayerPrefs.GetString ("myCountryDress");
			} else {
				teamname = PlayerPrefs.GetString("oppCountryDress");
			}
			for(int i = 0;i<children.Length;i++){
				if(children[i].name == "keeperBody"){
					children[i].GetComponent<Renderer>().material.mainTexture = getTexture(teamname);
				}
				if(children[i].name.ToLower() == "keeper"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture(teamname);
				}
				if(children[i].name == "bowler"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture(teamname);
				}
			}
		}else{
			if (PlayerPrefs.GetInt ("MyInnings") == 1) {
				teamname = PlayerPrefs.GetString ("myTeam");
			} else {
				teamname = PlayerPrefs.GetString("myOpp");
			}
			int tempCounter = 0;
			if (PlayerPrefs.GetString (profile_id+"playerCurrendStand") == "div") {
				tempCounter = divTeamId (teamname);
				if (tempCounter > 29) {
					tempCounter = 1;
				}
			} else if (PlayerPrefs.GetString (profile_id+"playerCurrendStand") == "tutoriel") {
				tempCounter = 10;
			}

			if (PlayerPrefs.GetString (profile_id+"currentTurnament") == "ipl") {
				tempCounter = iplteam_id (teamname) + 30;
			} else if (PlayerPrefs.GetString (profile_id+"currentTurnament") == "aus_league") {
				tempCounter = aus_league_team_id (teamname) + 40;
			}

			if (PlayerPrefs.GetString (profile_id+"currentresultsetprefab") == "samplematch" || PlayerPrefs.GetString (profile_id+"currentresultsetprefab") == "Practice") {
				tempCounter = 10;				
			}
			for(int i = 0;i<children.Length;i++){
				if(children[i].name == "keeperBody"){
					children[i].GetComponent<Renderer>().material.mainTexture = getTexture(tempCounter);
				}
				if(children[i].name == "keeper"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture(tempCounter);
				}
				if(children[i].name.ToLower() == "bowler"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture(tempCounter);
				}
			}
		}
	}

	/// <summary>
	/// Dresses the toss captain from the given team name with the same rules; in sample or practice
	/// matches "Demo XI" gets texture 4 and other teams get 10.
	/// </summary>
	public void changeDressForToss_capton(string teamName_cap ,GameObject Obj){
		Transform[] children= Obj.GetComponentsInChildren<Transform>();
		string teamname = teamName_cap;
		if(PlayerPrefs.GetString("isStatematch") == "y"){
			for(int i = 0;i<children.Length;i++){
				if(children[i].name == "keeperBody"){
					children[i].GetComponent<Renderer>().material.mainTexture = getTexture();
				}
				if(children[i].name.ToLower() == "keeper"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture();
				}
				if(children[i].name == "bowler"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture();
				}
			}
		}else if(PlayerPrefs.GetString("myCountryDress") != "nil"){
			for(int i = 0;i<children.Length;i++){
				if(children[i].name == "keeperBody"){
					children[i].GetComponent<Renderer>().material.mainTexture = getTexture(teamname);
				}
				if(children[i].name.ToLower() == "keeper"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture(teamname);
				}
				if(children[i].name == "bowler"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture(teamname);
				}
			}
		}else{
			int tempCounter = 0;
			if (PlayerPrefs.GetString (profile_id+"playerCurrendStand") == "div") {
				tempCounter = divTeamId (teamname);
				if (tempCounter > 29) {
					tempCounter = 1;
				}
			} else if (PlayerPrefs.GetString (profile_id+"playerCurrendStand") == "tutoriel") {
				tempCounter = 10;
			}

			if (PlayerPrefs.GetString (profile_id+"currentTurnament") == "ipl") {
				tempCounter = iplteam_id (teamname) + 30;
			} else if (PlayerPrefs.GetString (profile_id+"currentTurnament") == "aus_league") {
				tempCounter = aus_league_team_id (teamname) + 40;
			}

			if (PlayerPrefs.GetString (profile_id+"currentresultsetprefab") == "samplematch" || PlayerPrefs.GetString (profile_id+"currentresultsetprefab") == "Practice") {
				if (teamname != "Demo XI") {
					tempCounter = 10;		
				} else {
					tempCounter = 4;	
				}
			}
			for(int i = 0;i<children.Length;i++){
				if(children[i].name == "keeperBody"){
					children[i].GetComponent<Renderer>().material.mainTexture = getTexture(tempCounter);
				}
				if(children[i].name == "keeper"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture(tempCounter);
				}
				if(children[i].name.ToLower() == "bowler"){
					children[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture(tempCounter);
				}
			}
		}
	}

	/// <summary>
	/// Four seconds after a not-out reaction, clears the blockers and resets.
	/// </summary>
	IEnumerator EndOfNotOut(){
		yield return new WaitForSeconds (4f);
		hardreset_play ();

	}

	/// <summary>
	/// Clears the stop, celebration and umpire flags that would make ResetAll skip its setup, then
	/// sends ResetAll.
	/// </summary>
	public void hardreset_play(){
		isStopGamePlay = false;
		isBowlerCele = false;
		isUmbireAnimRun = false;
		this.gameObject.SendMessage ("ResetAll");
	}
	/// <summary>
	/// Strips every behaviour script from the object named "Bowl" and stands it at (-4,0,0) facing
	/// (-28,0,0). It plays the not-out reaction, then schedules the reset.
	/// </summary>
	public void notoutreaction(){

		bowlerReadytoField = false;
		if (GameObject.Find ("Bowl")) {
			GameObject b = GameObject.Find ("Bowl");

			if (b.GetComponent<FielderControlScript> ()) {
				Destroy (b.GetComponent<FielderControlScript> ());
			}
			if (b.GetComponent<bowlrmove> ()) {
				Destroy (b.GetComponent<bowlrmove> ());
			}
			if (b.GetComponent<Spinbowlrmove> ()) {
				Destroy (b.GetComponent<Spinbowlrmove> ());
			}
			b.transform.position = new Vector3 (-4f, 0f, 0f);
			b.transform.LookAt (new Vector3 (-28f, 0, 0f));

			this.gameObject.GetComponent<creategameobject_opp> ().show_uiEffects ("notout");

			b.GetComponent<Animator> ().runtimeAnimatorController = Resources.Load ("Controllers/Bowler/notoutreaction") as RuntimeAnimatorController;
			this.gameObject.SendMessage ("EndOfNotOut");
		}
	}
	/// <summary>
	/// Ignores val and deactivates every scripted fielder.
	/// </summary>
	public void DeActivateFielder_Selected(string[] val)
	{
		for (int i = 0; i < fielders.Length; i++)
		{
			if (fielders[i].GetComponent<FielderControlScript>() != null) 
			{
				fielders[i].GetComponent<FielderControlScript> ().SetFielderActive (false);
			}
		}
	}
	/// <summary>
	/// Activates scripted fielders whose position is in val. Others are deactivated only when more
	/// than 15 units from the ball. The keeper is released either way.
	/// </summary>
	public void ActivateFielder(string[] val)
	{
		if (isBallinKeeperHand == true)
		{
			return;
		}
		string[] fieldNames = val;
		bool is_any_fielder_activated = true;
		for (int i = 0; i < fielders.Length; i++)
		{
			if (fielders[i].GetComponent<FielderControlScript>() != null)
			{
				bool isThere = false;
				for (int j = 0; j < fieldNames.Length; j++)
				{
					if (fielderType[i] == fieldNames[j])
					{
						isThere = true;
						break;
					}
				}
				if (isThere)
				{
					playerActCount++;
					fielders[i].SendMessage("SetBallObject", ball);
					fielders[i].SendMessage("SetFielderActive", true);
					is_any_fielder_activated = false;
				}
				else
				{
					if((GameObject.Find("Spheres(Clone)")) != null && Vector3.Distance(fielders[i].transform.position,GameObject.Find("Spheres(Clone)").transform.position) > 15f){
						fielders[i].SendMessage("SetFielderActive", false);
					}
				}
			}
		}

		Keeper.GetComponent<keeperanim>().MoveKeeper(true);
	}
	public void showColliders(bool val){
	}
	/// <summary>
	/// After one second, if a ball exists and ActivateFielder activated nobody, the nearest fielder
	/// is sent; the keeper's -1 fails the range check.
	/// </summary>
	IEnumerator ActivateNearFielder()
	{
		yield return new WaitForSeconds(1f);
		if((GameObject.Find("Spheres(Clone)")) != null && playerActCount == 0){
			int nearFielder = getNearestFielder(1);
			if (nearFielder < 10 && nearFielder >= 0) {
				if (fielders [nearFielder].GetComponent<FielderControlScript> () != null) {
					fielders [nearFielder].SendMessage ("SetFielderActive", true);
				}
			}
		}
	}
	/// <summary>
	/// Destroys the keeper and every fielder and clears the references.
	/// </summary>
	public void removeAllChar()
	{
		Destroy (Keeper);
		Keeper = null;
		if (fielders != null) {
			for (int i = 0; i < fielders.Length; i++) {
				if (fielders [i] != null) {
					Destroy (fielders [i]);
					fielders [i] = null;
				}
			}
		}
	}

	public void isBallinKeeperHandchk(bool rec)
	{
		this.isBallinKeeperHand = rec;
	}

	public int getCurrentBowler_id ()
	{
		return currentBowlerID;
	}

	/// <summary>
	/// Returns the hand of the current bowler in lower case.
	/// </summary>
	public string getbowlerHand(){
		return bowlerHand [currentBowlerID].ToLower ();
	}

	public string getbowlerStyle(){
		return bowl_type.ToLower ();
	}

	string animType = string.Empty;
	public void setcurrentAnimType(string val){
		animType = val;
	}

	/// <summary>
	/// Returns the live fielders array rather than a copy, so callers see later placements.
	/// </summary>
	public GameObject[] setAllFielders(){
		return fielders;
	}

	public GameObject setKeeper_cutscene(){
		return Keeper;
	}
}
