/*
 * Builds the user's squad screen before a match. It reads the team's parallel player lists from
 * the base class, picks a captain and rotates that player into slot 0, then draws up to 15 rows
 * and the 11-man selection. ShowAllPlayers is the single redraw path: getAllPlayerList (from
 * Start), changeSet, SweepPlayer and SweepPlayer_capton all reach it. It also publishes the
 * batting and bowling orders to BatsmanSelectController, BowlerSelectController and GameDetails.
 * The six myPlayer* arrays must always be reordered together, and startPlay gates the toss on
 * keeper and bowler counts gathered during the last redraw.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
/// <summary>
/// country, the get* list readers, getwkpos and the team-id lookups are not declared here, so they
/// come from AllPlayers.
/// </summary>
public class PlayerSelectionControler : AllPlayers
{
	
	void Start()
	{
		// Profile_id prefixes most of the per-profile PlayerPrefs keys read later in this class.
		Profile_id = PlayerPrefs.GetString("Profile_id");
		// For these two team names the 8-entry IPL captain list is replaced by a 10-entry one, so
		// ipl_captons_sel accepts indexes 8 and 9.
		if(PlayerPrefs.GetString("myTeam").ToLower() == "gujarat" || PlayerPrefs.GetString("myTeam").ToLower() == "pune")
		ipl_captons_sel = new string[10]{"MS Dhoni", "JP Duminy","M Vijay", "G Gambhir", "R Sharma", "S Watson", "V Kohli", "D Warner","S Raina","MS Dhoni"};
		// countryid ends as the last index whose name equals myTeam exactly (case-sensitive), or
		// stays 0 when none does.
		for(int a=0; a<country.Length; a++)
		{
			if(country[a] == PlayerPrefs.GetString("myTeam"))
			countryid = a;
		}

		// Both branches load the list; the quick-start or user-captain case first sets
		// user_bowl_id to 12, and ShowAllPlayers writes user_bowl_id again at its end.
		if(PlayerPrefs.GetString("QuickstartStadium_name") != string.Empty ||PlayerPrefs.GetString(Profile_id+"isCapton"+PlayerPrefs.GetInt("mid")) =="y")
		{
			PlayerPrefs.SetInt("user_bowl_id",12);
			getAllPlayerList();
		}
		else
		{
			getAllPlayerList();
		}
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
	}

	void Update()
	{
		// Update runs every frame, so each GameObject.Find here repeats a scene search per frame.
		if(GameObject.Find("acc_pannal"))
		{
			GameObject.Find("acc_pannal").SetActive(false);
		}
		// The main canvas is hidden while a wicket-celebration or batsman-out clone exists; until
		// mainvanvas is set it is fetched from the object named Canvas, so toggling starts on the
		// next frame.
		if(mainvanvas)
		{
			if(!GameObject.Find("fielder_sa_wkCele(Clone)") && !GameObject.Find("batsman_out(Clone)"))
			{
				mainvanvas.enabled = true;
			}
			else
			{
				mainvanvas.enabled = false;
			}
		}
		else
		{
			mainvanvas = GameObject.Find("Canvas").GetComponent<Canvas>();
		}
		GameObject.Find("Canvas_SpecialEffect").GetComponent<Special_Effects>().hide_All();
		// Once a result or innings-end panel shows up, the selection panels and this object are
		// switched off, which also stops this Update.
		if(GameObject.Find("Result_pannel") || GameObject.Find("inniningsEnd"))
		{
			if(GameObject.Find("quick play ui"))
			{
				GameObject.Find("quick play ui").SetActive(false);
			}
			if(GameObject.Find("batsmanSelect"))
			{
				GameObject.Find("batsmanSelect").SetActive(false);
			}
			if(GameObject.Find("BowlerSelect"))
			{
				GameObject.Find("BowlerSelect").SetActive(false);
			}
			this.gameObject.SetActive(false);
		}
	}

	public GameObject tossPannel;
	public GameObject quickplayUi;
	public GameObject alortpannel;
	private GameObject gameDetail;
	/// <summary>
	/// Filled by the base getters; index i refers to the same player in all six arrays, which is
	/// why every reorder below moves all six.
	/// </summary>
	private string[] myPlayerNames;
	private string[] myPlayerBathand;
	private string[] myPlayerBowlHand;
	private string[] myPlayerBowlstyle;
	private string[] myPlayerAllrounterstyle;
	private string[] myPlayerBowlingStyle_select;
	/// <summary>
	/// 15 entries, the last five empty strings; used only when the stand type is "country".
	/// </summary>
	private string[] international_cap = new string[15]{"S Smith", "FD Plessis", "E Morgan", "MS Dhoni", "S Afridi", "L Malinga", "K Williamson", "D Sammy","M Mortaza", "H Masakadza",string.Empty, string.Empty, string.Empty, string.Empty,string.Empty};

	public Image[] playerJersy;
	public Image[] playerState;
	public Text[] playerState_txt;
	public Text[] playerName;


	public Image[] playerJersy_sel;
	public Image[] playerState_sel;
	public Text[] playerState_txt_sel;
	public Text[] playerName_sel;

	public Sprite[] playerJersySprite;
	public Sprite[] playerJersySprite_div;
	public Sprite playerJersySprite_state;
	
	/// <summary>
	/// Indexed by iplteam_id when the tournament is ipl; Start may swap in a 10-entry list.
	/// </summary>
	private string[] ipl_captons_sel = new string[8]{"MS Dhoni","JP Duminy","G Bailey", "G Gambhir", "R Sharma", "S Watson", "V Kohli", "D Warner"};
	private string[] aus_league_captons = new string[8]{"Adam Voges","Brad hodge","Mike hussey","James Hopes","Steven smith","Michael Clarke","Aaron Finch","Tim Paine"};
	
	private string[] div_captons = new string[60]{"S William","V Doolan","C Luke","T Artha","C Lachiel","K Reddy","AS Mark","J Railey","I James","J Tort","T Edwin","S Jayasuriya","V Moore","G Marth","J Poty","t Elvin","C Lam","WillAugus ","PX maduwala","MV Vermeulen","Q Zhuwao","V Kumar","k Mustard","AC Mukunth","h Wills","V Royal","A Pointing","S Dommnica","Q Siddhart","C Nicholas","M Raja","G Doolan","K Lahiru","D Raja","C Kannan","A Krishnan", "Yashwanth","K prasad","S Narayanan","P Chola","Sudhir","Tejas","DT Jai","Ragavsisht","Thilak","d Rahil","R prakash","BX Abdul","P maduwala","M Akash","C Dharmaraj","Rupesh","Pattabiram","A Prabhu","JC Dave","NK Gupta","AC Bujji","DF Martin","J Singh","S Amme"};

	private string[] state_captonsAus = new string[6]{"CX Craig","MV Robert","SD Joe","T Delan","X Kurt","RA Adam"};
	private string[] state_captonsSA = new string[6]{"P Siddle","H Mervin","F Gains","A Baruti","V Rooyen","E Richard"};
	private string[] state_captonsENG = new string[6]{"A Baldwin","H Charlie","J Liam","H Nathan","K Phillip","K Leon"};
	private string[] state_captonsIND = new string[6]{"T Prasad","G Ragvasist","C Gopinath","M Christopher","A kannan","NanthaGopal"};
	private string[] state_captonsPAK = new string[6]{"BD Ahmed","UX Utham","BM Abdul","EX Ahmed","GD Gafar","MTS Rahim"};

	private int randomPos_wk;

	public GameObject batsmanList;
	public GameObject BowlerList;
	private int countryid;

	private int tmpwkpos;


	private string Profile_id = string.Empty;
    
	/// <summary>
	/// Loads the team lists, finds a captain name, converts it to an index, rotates that player
	/// into slot 0 and draws the screen.
	/// </summary>
	void getAllPlayerList()
	{
		PlayerCurrendTeam_id(PlayerPrefs.GetString("myTeam"));
		myPlayerNames = getBatsmanList();
		myPlayerBathand = getBatsmanHand();
		
		myPlayerBowlHand = getBowlerHand();
		myPlayerBowlstyle = getBowlerStyle();
		myPlayerAllrounterstyle = getAllrounderList();
		
		print (myPlayerAllrounterstyle.Length);
		
		myPlayerBowlingStyle_select = getBowlingStyle_selectionList();
		
		randomPos_wk = getwkpos();
		tmpwkpos = getwkpos();
		// For each player the inner loop stops at the first matching captain entry, but the outer
		// loop continues, so the last squad member found in any list wins; captons stays empty if
		// nobody matches.
		string captons = string.Empty;
		if(PlayerPrefs.GetString("playerCurrendStand_for_team") == "country")
		{
			for(int a=0; a<myPlayerNames.Length; a++)
			{
				for(int b=0; b<international_cap.Length; b++)
				{
					if(myPlayerNames[a] == international_cap[b])
					{
						captons = myPlayerNames[a];
						break;
					}
				}
			}
		}
		else if(PlayerPrefs.GetString("playerCurrendStand_for_team") == "ipl")
		{
			for(int a=0; a<myPlayerNames.Length; a++)
			{
				for(int b=0; b<ipl_captons_sel.Length; b++)
				{
					if(myPlayerNames[a] == ipl_captons_sel[b])
					{
						captons = myPlayerNames[a];
						break;
					}
				}
			}
		}
		else if(PlayerPrefs.GetString("playerCurrendStand_for_team") == "aus_league")
		{
			for(int a=0; a<myPlayerNames.Length; a++)
			{
				for(int b=0; b<aus_league_captons.Length; b++)
				{
					if(myPlayerNames[a] == aus_league_captons[b])
					{
						captons = myPlayerNames[a];
						break;
					}
				}
			}
		}
		else if(PlayerPrefs.GetString("playerCurrendStand_for_team") == "div")
		{
			for(int a=0; a<myPlayerNames.Length; a++)
			{
				for(int b=0; b<div_captons.Length; b++)
				{
					if(myPlayerNames[a] == div_captons[b])
					{
						captons = myPlayerNames[a];
						break;
					}
				}
			}
		}
		
		// State teams choose their captain list by player_Country: India, Pakistan, England, South
		// Africa or Australia.
		if(PlayerPrefs.GetString("playerCurrendStand_for_team") == "state")
		{
			if (PlayerPrefs.GetString("player_Country") == "India") {
					for (int a = 0; a<myPlayerNames.Length; a++) {
							for (int b = 0; b<state_captonsIND.Length; b++) {
									if (myPlayerNames[a] == state_captonsIND[b]) {
											captons = myPlayerNames[a];
											break;
									}
							}
					}
			} else if (PlayerPrefs.GetString(Profile_id+"player_Country") == "Pakistan") {
					for (int a = 0; a<myPlayerNames.Length; a++) {
							for (int b = 0; b<state_captonsPAK.Length; b++) {
									if (myPlayerNames[a] == state_captonsPAK[b]) {
											
											captons = myPlayerNames[a];
											break;
									}
							}
					}
			} 
			else if (PlayerPrefs.GetString(Profile_id+"player_Country") == "England") {
					for (int a = 0; a<myPlayerNames.Length; a++) {
							for (int b = 0; b<state_captonsENG.Length; b++) {
									if (myPlayerNames[a] == state_captonsENG[b]) {
											captons = myPlayerNames[a];
											break;
									}
							}
					}
			} 
			else if (PlayerPrefs.GetString(Profile_id+"player_Country") == "South Africa") {
					for (int a = 0; a<myPlayerNames.Length; a++) {
							for (int b = 0; b<state_captonsSA.Length; b++) {
									if (myPlayerNames[a] == state_captonsSA[b]) {
											captons = myPlayerNames[a];
											break;
									}
							}
					}
			} 
			else if (PlayerPrefs.GetString(Profile_id+"player_Country") == "Australia") {
					for (int a = 0; a<myPlayerNames.Length; a++) {
							for (int b = 0; b<state_captonsAus.Length; b++) {
									if (myPlayerNames[a] == state_captonsAus[b]) {
											captons = myPlayerNames[a];
											break;
									}
							}
					}
			}
	}
		// This local captonPos shadows the field of the same name; 7 is the fallback index when no
		// captain name is found in the squad.
		int captonPos = 7;
		// A running ipl or aus_league tournament overrides the stand-based search with the captain
		// listed for the team's id.
		if(PlayerPrefs.GetString("currentTurnament") == "ipl")
		{
			captons = ipl_captons_sel[iplteam_id(PlayerPrefs.GetString("myTeam"))];
		}
		if (PlayerPrefs.GetString("currentTurnament") == "aus_league") {
			captons = aus_league_captons[aus_league_team_id(PlayerPrefs.GetString("myTeam"))];
		}
		// An unset key reads as an empty string, which is not "n", so anything but an exact "n"
		// makes the user's own player_Name the captain.
		if (PlayerPrefs.GetString(Profile_id+"isCapton"+PlayerPrefs.GetInt("mid")) != "n") {
			captons = PlayerPrefs.GetString("player_Name");
		} else if(captons == string.Empty){
				captonPos = 7;
	}
		// The last index holding the captain's name wins; with no match captonPos stays 7.
		for (int a=0; a<myPlayerNames.Length; a++) {
			if (myPlayerNames[a] == captons) {
				captonPos = a;
			}
		}
		// Clamping to 10 keeps the captain inside the first 11; for example a match at index 13
		// becomes 10, and the player at 10 is treated as captain.
		if (captonPos > 10) {
			captonPos = 10;
		}
		// Saved before the rotation, while myPlayerNames[captonPos] still holds the chosen player
		// at the original index.
		PlayerPrefs.SetString ("myCaptainname", myPlayerNames [captonPos]);
		// Rotates the captain to slot 0 and redraws; the two buttons are then hidden and
		// ShowAllPlayers runs a second time.
		SweepPlayer_capton (captonPos);
	prev_icon.SetActive(false);
	next_btn.SetActive(false);
	ShowAllPlayers();
}
private int bowler_count;
	private int wk_count;

private int captonPos;
/// <summary>
/// Redraws the rows from the current arrays and rebuilds the batting and bowling orders handed to
/// the selectors and GameDetails.
/// </summary>
void ShowAllPlayers()
{
	// Reset on each redraw so startPlay only sees counts for the latest first eleven.
	bowler_count=0;

	wk_count=0;
	for(int a=0; a<30; a++)
		{
			// Rows 15 and up, and rows past the end of the squad, are hidden, so at most 15
			// players are drawn while the row arrays need 30 entries.
			if(a>=15 || myPlayerNames.Length <= a)
			{
				playerJersy[a].gameObject.SetActive(false);
			}
			else
			{
				playerJersy[a].sprite = getDressSprite(PlayerPrefs.GetString("myTeam"));
					playerName[a].text = myPlayerNames[a];
					playerName[a].color = Color.white;
					if(PlayerPrefs.GetString("isStatematch") == "y"){
						playerName[a].color = Color.black;
					}
					playerState_txt[a].text = string.Empty + myPlayerAllrounterstyle[a];
					
					// Slot 0 gets the "/Cap" tag because SweepPlayer_capton keeps the captain
					// there.
					if (a==0) {
						playerState_txt[a].text = string.Empty+ myPlayerAllrounterstyle[a]+"/Cap";
					}
					
					// Icon index: 0 batsman, 1 bowler, 2 all-rounder, 4 keeper; an unlisted style
					// keeps 0. Bowlers, all-rounders and keepers are counted only for the first 11
					// rows.
					int styleType = 0;
					// Batsmen , All-Rounder , Bowler , WK ,
					switch (myPlayerAllrounterstyle[a]) {
						
						case "Batsmen": styleType = 0; break;
						case "All-Rounder": if(a<11){bowler_count++;}; styleType =2; break;
						case "allrounder": if(a<11){bowler_count++;}; styleType =2; break;
						case "Bowler": styleType =1; if(a<11){bowler_count++;}; break;
						case "bowler": styleType =1; if(a<11){bowler_count++;}; break;
						case "WK": styleType = 4; if (a<11){wk_count++;} break;
						case "wk": styleType = 4; if (a<11){wk_count++;} break;
					}

					playerState[a].sprite = playerstyleocions[styleType];
					// The first 11 rows are mirrored into the selected-team row set.
					if(a<11)
					{
						playerJersy_sel[a].sprite = playerJersy[a].sprite;
						playerState_txt_sel[a].text = playerState_txt[a].text;
						playerName_sel[a].text = playerName[a].text;
						playerState_sel[a].sprite =playerstyleocions[styleType];
					}

					if (set_id == 0) {
							playerJersy [a].gameObject.SetActive (true);
							if (a >= 15) {
									playerJersy [a].gameObject.SetActive (false);
							}
					} else {
							playerJersy [a].gameObject.SetActive (true);
							if (a < 15) {
									playerJersy [a].gameObject.SetActive (false);
							}
					}
			}
		}

// The batting order puts the captain back at its original index. With captonPos 3 and slots
// [C,A,B,D], slots 1..3 move up one and C goes to 3, giving [A,B,D,C].
var batArray = new string[11];
			var batht = new string[11];

for(int i=0; i<11;i++){
			batArray [i] = myPlayerBathand [i];
			batht [i] = myPlayerNames [i];
		}
		// Uses the field captonPos set by SweepPlayer_capton, not the local in getAllPlayerList.
		if (captonPos > 0) {
			string tmppp = myPlayerNames [0];
			string tmppp1 = myPlayerBathand [0];

			for (int i=0; i<captonPos; i++){
						batArray [i] = batArray [i + 1];
						batht [i] = batht [i + 1];
					}
			batht [captonPos] = tmppp;
			batArray [captonPos] = tmppp1;
		}

		batsmanList.GetComponent<BatsmanSelectController>().getBatsmanNames(batht); 
		batsmanList.GetComponent<BatsmanSelectController>().getBatsmanHand(batArray);
		GameObject.Find("GameDetail").GetComponent<GameDetails>().setPlayerNames(batht);
		GameObject.Find("GameDetail").GetComponent<GameDetails>().setPlayerBathand(batArray);


		var BowarrayTeam1 = new string[11];
		var BowarraystyleTeam1 = new string[11];
		var BowarraystyleTeam2 = new string[11];
		var BowarraystyleTeam3 = new string[11];
		var BowarrayallroundTeam = new string[11];

	// Keeps only the last "WK" index from this copy; the search after the restore below replaces
	// it.
	int tmppppos = -1;
	for(int i=0; i<11;i++){
		BowarrayTeam1 [i] = myPlayerNames [i];
		BowarraystyleTeam1 [i] = myPlayerBowlHand [i];
		BowarraystyleTeam2 [i] = myPlayerBowlstyle [i];
		BowarraystyleTeam3 [i] = myPlayerBowlingStyle_select [i];
		BowarrayallroundTeam [i] = myPlayerAllrounterstyle [i];
		if(myPlayerAllrounterstyle[i] == "WK"){
			tmppppos = i;
		}
	}
	// Same captain restore as for batting, applied to all five bowling arrays.
	if (captonPos > 0) {
		string tmppp = BowarrayTeam1 [0];
		string tmppp1 = BowarraystyleTeam1 [0];
		string tmppp2 = BowarraystyleTeam2 [0];
		string tmppp3 = BowarraystyleTeam3 [0];
		string tmppp4 = BowarrayallroundTeam [0];
		for (int i=0; i<captonPos; i++){
						BowarrayTeam1 [i] = BowarrayTeam1 [i + 1];
						BowarraystyleTeam1 [i] = BowarraystyleTeam1 [i + 1];
						BowarraystyleTeam2 [i] = BowarraystyleTeam2 [i + 1];
						BowarraystyleTeam3 [i] = BowarraystyleTeam3 [i + 1];
						BowarrayallroundTeam [i] = BowarrayallroundTeam [i + 1];
					}
		BowarrayTeam1 [captonPos] = tmppp;
		BowarraystyleTeam1 [captonPos] = tmppp1;
		BowarraystyleTeam2 [captonPos] = tmppp2;
		BowarraystyleTeam3 [captonPos] = tmppp3;
		BowarrayallroundTeam [captonPos] = tmppp4;
	}
		
		// The first exact "WK" in the restored order is moved to slot 10. For example, a keeper at
		// 4 trades places with the player at 10 in every bowling array. A result of 0, or no
		// keeper, sets 10, and slot 10 swaps with itself.
		for(int i=0; i<11;i++){
			if(BowarrayallroundTeam [i] == "WK"){
				tmppppos = i;
				break;
			}

		}
		if (tmppppos <=0) {
			tmppppos = 10;
		}
		string ppoo = BowarrayTeam1 [10];
		string ppoo1 = BowarraystyleTeam1 [10];
		string ppoo2 = BowarraystyleTeam2 [10];
		string ppoo3 = BowarraystyleTeam3 [10];
		string ppoo4 = BowarrayallroundTeam [10];
		BowarrayTeam1 [10] = BowarrayTeam1 [tmppppos];
		BowarraystyleTeam1 [10] = BowarraystyleTeam1 [tmppppos];
		BowarraystyleTeam2 [10] = BowarraystyleTeam2 [tmppppos];
		BowarraystyleTeam3 [10] = BowarraystyleTeam3 [tmppppos];
		BowarrayallroundTeam [10] = BowarrayallroundTeam [tmppppos];
		BowarrayTeam1 [tmppppos] = ppoo;
		BowarraystyleTeam1 [tmppppos] = ppoo1;
		BowarraystyleTeam2 [tmppppos] = ppoo2;
		BowarraystyleTeam3 [tmppppos] = ppoo3;
		BowarrayallroundTeam [tmppppos] = ppoo4;
		
		BowlerList.GetComponent<BowlerSelectController>().getBowlerNames(BowarrayTeam1); 
		BowlerList.GetComponent<BowlerSelectController>().getBowlerHand(BowarraystyleTeam1);
		BowlerList.GetComponent<BowlerSelectController>().getBowlerStyle(BowarraystyleTeam2);
		BowlerList.GetComponent<BowlerSelectController>().getBowlerStyle_selection(BowarraystyleTeam3);
		GameObject.Find("GameDetail").GetComponent<GameDetails>().setPlayerNames_bowl(BowarrayTeam1);
		GameObject.Find("GameDetail").GetComponent<GameDetails>().setPlayerBowlhand(BowarraystyleTeam1);
		GameObject.Find("GameDetail").GetComponent<GameDetails>().setPlayerBowlstyle(BowarraystyleTeam2);
		GameObject.Find("GameDetail").GetComponent<GameDetails>().setPlayerres_display(BowarraystyleTeam3);
		
		GameObject.Find("GameDetail").GetComponent<GameDetails>().setPlayer_allround_State(BowarrayallroundTeam);
		
		// The user bowls as the player in their batting slot; a myBowlingStyle of "no" sets 12,
		// which lies outside the 0–10 slots.
		PlayerPrefs.SetInt("user_bowl_id",PlayerPrefs.GetInt("user_bat_id"));

		if(PlayerPrefs.GetString(Profile_id+"myBowlingStyle") == "no")
		{
			PlayerPrefs.SetInt("user_bowl_id",12);
		}
	}


	
	public Sprite[] playerstyleocions;
	
	
	/// <summary>
	/// Picks the jersey sprite for a team: the single state jersey for state matches, a country
	/// jersey by country index, or otherwise an index into playerJersySprite_div.
	/// </summary>
	public Sprite getDressSprite(string myteamname)
	{
		Sprite dressTmp = null;
		
		if(PlayerPrefs.GetString("isStatematch") == "y")
		{
			dressTmp = playerJersySprite_state;
		}
		else if(PlayerPrefs.GetString("oppCountryDress") != "nil")
		{
			for(int a=0; a<country.Length; a++)
			{
				if(country[a] == myteamname)
				{
					dressTmp = playerJersySprite[a];
				}
			}
			if(myteamname == "Kenya")
			{
				dressTmp = playerJersySprite[13];
			}
			
		}else
		{
			int teamavpos = 0;

				
				// The stand sets a base index, and a running tournament then overrides it. For
				// example, ipl team id 3 gives 33 and aus_league id 2 gives 42; pak_league and
				// ban_league reuse aus_league_team_id with offsets 49 and 54.
				if(PlayerPrefs.GetString(Profile_id+"playerCurrendStand") == "div")
				{
					teamavpos = divTeamId(PlayerPrefs.GetString("myTeam"));
					// Division ids above 29 fall back to 1, keeping them below the IPL range that
					// starts at 30.
					if(teamavpos>29)
					{
						teamavpos = 1;
						
					}
				}else if(PlayerPrefs.GetString(Profile_id+"playerCurrendStand") == "tutoriel")
				{
					
					teamavpos = 4;
				}else if(PlayerPrefs.GetString(Profile_id+"playerCurrendStand") == "ipl")
				{
					teamavpos = iplteam_id(PlayerPrefs.GetString("myTeam"))+30;
				}

			if(PlayerPrefs.GetString(Profile_id+"currentTurnament") == "ipl")
			{
				teamavpos = iplteam_id(PlayerPrefs.GetString("myTeam"))+30;
			}
			else if(PlayerPrefs.GetString(Profile_id+"currentTurnament") == "aus_league")
			{
				teamavpos = aus_league_team_id(PlayerPrefs.GetString("myTeam"))+40;
			}
			else if(PlayerPrefs.GetString(Profile_id+"currentTurnament") == "pak_league")
			{
				teamavpos = aus_league_team_id(PlayerPrefs.GetString("myTeam"))+49;
			}
			else if(PlayerPrefs.GetString(Profile_id+"currentTurnament") == "ban_league")
			{
				teamavpos = aus_league_team_id(PlayerPrefs.GetString("myTeam"))+54;
			}
			// Checked last, so sample and practice matches use index 4 regardless of stand or
			// tournament.
			if(PlayerPrefs.GetString(Profile_id+"currentresultsetprefab") == "samplematch" || PlayerPrefs.GetString(Profile_id+"currentresultsetprefab") == "Practice")
			{
				teamavpos = 4;
			}
			dressTmp = playerJersySprite_div[teamavpos];
			
		}
		
		return dressTmp;
	}
	
	private int set_id = 0;
	
	public GameObject next_btn;
	
	public GameObject prev_icon;

	/// <summary>
	/// Stores the chosen page and redraws; rows with index 15 or more are never drawn.
	/// </summary>
	public void changeSet(int val){
		set_id = val;

				ShowAllPlayers();
	}
	/// <summary>
	/// Swaps two squad slots across all six arrays and redraws. It only acts in quick-start matches
	/// or when the user is captain.
	/// </summary>
	public void SweepPlayer(int start,int end)
	{
		if(PlayerPrefs.GetString("QuickstartStadium_name") != string.Empty ||PlayerPrefs.GetString(Profile_id+"isCapton"+PlayerPrefs.GetInt("mid")) =="y")
		{
			// When the user's batting slot is below 8, outside sample matches, a swap must involve
			// that slot. For example, with user_bat_id 2, swapping 2 and 6 goes ahead, but
			// swapping 4 and 6 returns.
			if(PlayerPrefs.GetInt("user_bat_id") < 8  && PlayerPrefs.GetString(Profile_id+"currentresultsetprefab") != "samplematch")
			{
				if(PlayerPrefs.GetInt("user_bat_id") != start)
				{
					if(PlayerPrefs.GetInt("user_bat_id") != end)
					{}else{return;}
				}else{return;}
			}
				string tmp = myPlayerNames[start];
				string tmp1 = myPlayerBathand[start];
				string tmp2 = myPlayerBowlHand[start];
				string tmp3 = myPlayerBowlstyle[start];
				string tmp4 = myPlayerAllrounterstyle[start];
				string tmp5 = myPlayerBowlingStyle_select[start];
			
				myPlayerNames[start] = myPlayerNames[end];
				myPlayerBathand[start] = myPlayerBathand[end];
				myPlayerBowlHand[start] = myPlayerBowlHand[end];
				myPlayerBowlstyle[start] = myPlayerBowlstyle[end];
				myPlayerAllrounterstyle[start] = myPlayerAllrounterstyle[end];
				myPlayerBowlingStyle_select[start] = myPlayerBowlingStyle_select[end];

				myPlayerNames[end] = tmp;
				myPlayerBathand[end] = tmp1;
				myPlayerBowlHand[end] = tmp2;
				myPlayerBowlstyle[end] = tmp3;
				myPlayerAllrounterstyle[end] = tmp4;
				myPlayerBowlingStyle_select[end] = tmp5;
			

				// user_bat_id follows the user's player to the new slot.
				if(PlayerPrefs.GetInt("user_bat_id") == start)
				{
					PlayerPrefs.SetInt("user_bat_id",end);
				}else if(PlayerPrefs.GetInt("user_bat_id") == end)
				{
					PlayerPrefs.SetInt("user_bat_id", start);
				}
			print(PlayerPrefs.GetInt("user_bat_id"));
				ShowAllPlayers();
		}
	}
	// to make Capton position in hand of user
	public void SweepPlayer_capton(int val)
	{
		captonPos = val;
		print (captonPos+" team list");
		{
				string tmp = myPlayerNames[captonPos];
				string tmp1 = myPlayerBathand[captonPos];
				string tmp2 = myPlayerBowlHand[captonPos];
				string tmp3 = myPlayerBowlstyle[captonPos];
				string tmp4 = myPlayerAllrounterstyle[captonPos];
				string tmp5 = myPlayerBowlingStyle_select[captonPos];
			
		for(int a=captonPos; a>0; a--){
				myPlayerNames[a] = myPlayerNames[a-1];
				myPlayerBathand[a] = myPlayerBathand[a-1];
				myPlayerBowlHand[a] = myPlayerBowlHand[a-1];
				myPlayerBowlstyle[a] = myPlayerBowlstyle[a-1];
				myPlayerAllrounterstyle[a] = myPlayerAllrounterstyle[a-1];
				myPlayerBowlingStyle_select[a] = myPlayerBowlingStyle_select[a-1];
			}
				myPlayerNames[0] = tmp;
				myPlayerBathand[0] = tmp1;
				myPlayerBowlHand[0] = tmp2;
				myPlayerBowlstyle[0] = tmp3;
				myPlayerAllrounterstyle[0] = tmp4;
				myPlayerBowlingStyle_select[0] = tmp5;
				// The user's batting slot follows the shift: if it equals captonPos it becomes 0,
				// if lower it rises by one (with captonPos 3, slot 1 becomes 2), and if higher it
				// stays.
				if(PlayerPrefs.GetInt("user_bat_id") <= captonPos)
					PlayerPrefs.SetInt("user_bat_id", PlayerPrefs.GetInt("user_bat_id") == captonPos ? 0 : PlayerPrefs.GetInt("user_bat_id")+1);
			
				ShowAllPlayers();
		}
	}

	/// <summary>
	/// Needs at least one keeper and at least five bowlers or all-rounders among the first 11 rows;
	/// otherwise the alert panel is shown.
	/// </summary>
	public void startPlay()
	{
		if(wk_count >0 && bowler_count >4)
		{
			tossPannel.SetActive(true);
			Destroy(alortpannel);
			Destroy(quickplayUi);
			this.gameObject.SetActive(false);
			
			Resources.UnloadUnusedAssets();
			System.GC.Collect();
		}else
		{
			alortpannel.SetActive(true);
		}
	}
	/// <summary>
	/// Removes the GameDetail object, if present, before the main menu scene loads.
	/// </summary>
	public void goToMainMenu()
	{
		if(GameObject.Find("GameDetail"))
		{
			Destroy(GameObject.Find("GameDetail"));
		}
		SceneManager.LoadScene("MainMenu");
	}
	public Canvas mainvanvas;
	private static System.Collections.Generic.Dictionary<string, int> aax;
}
