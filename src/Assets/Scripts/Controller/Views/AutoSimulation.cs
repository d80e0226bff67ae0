/*
 * Runs an auto-simulated innings in which the opponent bats against the player's team.
 * Start_auto_simulation tells GameDetail which side bowls and which bats, then sends
 * StartSimulation to this object. That hides the minimap and main camera and, through delayFnCall,
 * hands this object to GameDetail's setBattingTeam. setBattingTeam rebuilds the scene with stumps,
 * fielders built from the player's squad, opposition batsmen and umpires, and ends with ResetAll.
 */
using UnityEngine;

public class AutoSimulation : AllPlayers
{
	private int maxover = 10;
	private int overlimit = 2;
	private int[] batsmanballface = new int[11];
	private int batsman2_id = 1;
	private int nextbatsman_id = 2;
	private string[] batsmanlist;
	private string[] batsmanhand;
	private string[] bowlerlist;
	private string[] bowlstatus;
	private string[] batsmanwk_bowl;
	private int[] batsmanrun;
	private string[] bowlername;
	private int[] bowlerrun;
	private int[] bowlerball;
	private int[] bowler_wkcount;
	private string currentBowler;
	private int bowler_id;
	private int countover;
	private string[] fow_1;
	private int batsman1_id;
	private int strikerid;
	private int wicketcount;
	private int totalrun;
	private int currentBallCount;
	private int playerRun;
	GameObject gamedetail;
	public GameObject scorecard_obj, simulation_pannel;
	private int current_run;
	private string current_wk_type = string.Empty;
	public GameObject tossnavigation;
	private string profile_id=string.Empty;
	bool isEndSimulate;
	public GameObject minimap;
	public Camera maincam;
	public GameObject ui1, ui2, ui3, cameraMoverObj;
	private bool isAutoSimulation;
	public GameObject canvas_Obj;
	string[] opp_bowlStyle_dis;
	void Start () {
		profile_id = PlayerPrefs.GetString("Profile_id");
	}
	/// <summary>
	/// GameDetail receives the bowling side (myTeam) and the batting side (myOpp) before
	/// StartSimulation runs. isAutoSimulation is set only after that chain returns, so
	/// autoSimulaionStatus called during the chain still returns the previous value.
	/// </summary>
	public void Start_auto_simulation() {
		Debug.Log ("opp1");
		cameraMoverObj.SetActive(true);
		GameObject.Find ("GameController").SendMessage ("resetSimulator");
		GameObject.Find ("GameController").GetComponent<CreateGameObject> ().showCanvas_overend ();

		gamedetail = GameObject.Find ("GameDetail");
		gamedetail.SendMessage ("GetBowlteam", PlayerPrefs.GetString ("myTeam"));
		gamedetail.SendMessage ("GetBatteam", PlayerPrefs.GetString ("myOpp"));

		base.gameObject.SendMessage ("StartSimulation");
		isAutoSimulation = true;
	}

	public bool autoSimulaionStatus(){
		return isAutoSimulation;
	}
	public void StartSimulation()
	{		
		Debug.Log ("opp2");
		PlayerPrefs.SetInt ("reseltshow", 1);
		base.gameObject.SendMessage ("delayFnCall");

		minimap.SetActive (false);

		maincam.enabled = false;
		ui1.SetActive (true);
		ui2.SetActive (false);
		ui3.SetActive (false);
		canvas_active_state (true);
	}
	void delayFnCall(){
		Debug.Log ("opp3");
		base.gameObject.SendMessage ("resetSimulator");
		gamedetail.SendMessage ("setBattingTeam", base.gameObject);
	}
	/// <summary>
	/// val toggles only the Canvas component, while the object itself is always activated. With
	/// false the canvas stops drawing but its scripts stay active.
	/// </summary>
	public void canvas_active_state(bool val)
	{
		canvas_Obj.GetComponent<Canvas> ().enabled = val;
		canvas_Obj.SetActive (true);
	}
	public void GetPlayerScore (int val)
	{
		playerRun = val;
	}

	public void setBattingTeam(string val)
	{
		// Stores this object's name as the controller. gameScoreui.Scoreui_visiblity compares it
		// with "autosimulator" to choose which team name to show.
		PlayerPrefs.SetString ("currentControl", base.gameObject.name );
		// The simulated innings is the opposite of the player's: MyInnings 1 gives currentInnings
		// 2, and any other value gives 1.
		if (PlayerPrefs.GetInt ("MyInnings")==1){
			PlayerPrefs.SetInt ("currentInnings", 2);
		}
		else{
			PlayerPrefs.SetInt ("currentInnings", 1);
		}
		if (GameObject.Find ("stump(Clone)")) {
			Destroy (GameObject.Find ("stump(Clone)"));
		}
		PlayerPrefs.SetString ("IsBowlingmode", "yes");
		base.gameObject.GetComponent<creategameobject_opp> ().ResetStumbs ();
		GameObject.Find ("GameController").GetComponent<CreateGameObject> ().removeAllChar ();
		base.gameObject.GetComponent<Fieldercreation_opp>().fielderPlace();

		PlayerCurrendTeam_id (PlayerPrefs.GetString ("myTeam"));


		// Base-class squad lists are used only when no quick-start stadium is stored and the
		// captain flag for this profile and "mid" is "n". Otherwise the lineup comes from
		// GameDetails.
		if (PlayerPrefs.GetString ("QuickstartStadium_name") == string.Empty && PlayerPrefs.GetString(profile_id + "isCapton" + PlayerPrefs.GetInt ("mid")) == "n") {
			
			// The player's squad names, read through getBatsmanList, become the fielders and
			// bowlers.
			bowlerlist = getBatsmanList ();
			bowlstatus = getBowlerStyle ();

			base.gameObject.GetComponent<Fieldercreation_opp> ().setAllRounderStats (getAllrounderList());
			base.gameObject.GetComponent<Fieldercreation_opp> ().setfieldername (bowlerlist);
			base.gameObject.GetComponent<Fieldercreation_opp> ().getfielderBowl (bowlstatus);
			base.gameObject.GetComponent<Fieldercreation_opp> ().fielderBowl_hand (getBowlerHand());
			base.gameObject.GetComponent<Fieldercreation_opp> ().fielderBowl (getBowlerStyle());

		
			opp_bowlStyle_dis = getBowlingStyle_selectionList();
		} else {
			bowlerlist = gamedetail.GetComponent<GameDetails> ().getPlayerNames_bowl ();
			bowlstatus = gamedetail.GetComponent<GameDetails> ().getPlayerBowlstyle ();
			opp_bowlStyle_dis = gamedetail.GetComponent<GameDetails> ().getPlayerRes_display ();

			base.gameObject.GetComponent<Fieldercreation_opp> ().setAllRounderStats (gamedetail.GetComponent<GameDetails> ().getPlayer_allround_State());
			base.gameObject.GetComponent<Fieldercreation_opp> ().setfieldername (gamedetail.GetComponent<GameDetails> ().getPlayerNames_bowl());
			base.gameObject.GetComponent<Fieldercreation_opp> ().getfielderBowl (gamedetail.GetComponent<GameDetails> ().getPlayerBowlstyle());
			base.gameObject.GetComponent<Fieldercreation_opp> ().fielderBowl_hand (gamedetail.GetComponent<GameDetails> ().getPlayerBowlhand());
			base.gameObject.GetComponent<Fieldercreation_opp> ().fielderBowl (gamedetail.GetComponent<GameDetails> ().getPlayerBowlstyle());

		}
		base.gameObject.GetComponent<Fieldercreation_opp> ().GenerateFielder();

		PlayerCurrendTeam_id(PlayerPrefs.GetString ("myOpp"));
		batsmanlist = getBatsmanList ();
		batsmanhand = getBatsmanHand ();

		// Names and hands get the same 10↔6 swap, so each name stays paired with its hand. The
		// swap reorders the stored arrays themselves.
		base.gameObject.GetComponent<Batsmancontrol_opp> ().getBatsmanNames (sweepValues(10,6,batsmanlist));
		base.gameObject.GetComponent<Batsmancontrol_opp> ().getBatsmanControl (sweepValues(10,6,batsmanhand));
		base.gameObject.GetComponent<Batsmancontrol_opp> ().GenerateBatsman();
		base.gameObject.GetComponent<UmbireCreation_new_mod> ().GenerateUmbire();
		base.gameObject.GetComponent<UmbireCreation_new_mod>().ResetUmbireAnim();
		base.gameObject.SendMessage ("ResetAll");
	}
	/// <summary>
	/// Swaps list[start] and list[end] in the array passed in and returns that same array. Both
	/// indices must be in range, for example an 11-entry list for indices 10 and 6.
	/// </summary>
	string[] sweepValues(int start, int end, string[] list){
		string tempstore = list [start];
		list [start] = list [end];
		list [end] = tempstore;
		return list;

	}
	/// <summary>
	/// opp_bowlStyle_dis is filled only in setBattingTeam, so it must run before this is called.
	/// </summary>
	public string bowlingStyle_Display(int val){
		return opp_bowlStyle_dis[val];
	}
}
