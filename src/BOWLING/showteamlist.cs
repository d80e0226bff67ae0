/*
 * Fills a two-column team sheet of eleven names per side, with team labels, flags, role icons and
 * one captain marker per side. setBattingTeam and setBowlingTeam read the PlayerPrefs value
 * MyInnings to decide whether the user's side goes in column 1 or 2, and record that in my_list
 * and opp_list before drawing. showlist1 and showlist2 write the names and switch on markers for
 * names found in the captain table of the current competition mode, then hand off to CrossCheck1
 * or CrossCheck2, which trim the markers down to one. The setBattingType methods set role icons
 * per slot. Most decisions read PlayerPrefs keys, many prefixed by the stored Profile_id.
 */
using UnityEngine;
using UnityEngine.UI;

public class showteamlist : changeFlag
{
	/// <summary>
	/// Names last passed to setBattingTeam and setBowlingTeam; drawing uses the argument directly,
	/// so these only keep a reference to it.
	/// </summary>
	private string[] mybatsman;
	private string[] oppbatsman;
	/// <summary>
	/// Name labels for column 1 and column 2; showlist1 and showlist2 write indices 0 to 10, so
	/// each needs at least eleven entries.
	/// </summary>
	public Text[] list1;
	public Text[] list2;
	public Text team1;
	public Text team2;
	/// <summary>
	/// Flag images; each sprite is taken from flaglist at the index getFlagId returns for the team
	/// name.
	/// </summary>
	public Image flag1;
	public Image flag2;
	public Sprite[] flaglist;
	/// <summary>
	/// Column, 1 or 2, holding the user's side and the opponent's side. Both setters assign them,
	/// and showlist1, showlist2, resetName_new and the CrossCheck methods read them, so those
	/// methods depend on a setter having run first.
	/// </summary>
	private int my_list;
	private int opp_list;
	/// <summary>
	/// Role sprites put on player1symbolicon and player2symbolicon by the setBattingType methods;
	/// clowsicon goes on the slot at wk1_id or wk2_id.
	/// </summary>
	public Sprite baticon;
	public Sprite bowlicon;
	public Sprite clowsicon;
	public Sprite allroundericon;
	/// <summary>
	/// Per-slot role icon objects for columns 1 and 2; each needs an Image component and there must
	/// be at least eleven entries.
	/// </summary>
	public GameObject[] player1symbolicon;
	public GameObject[] player2symbolicon;
	/// <summary>
	/// Per-slot captain marker objects for columns 1 and 2, switched on and off by showlist1,
	/// showlist2 and the CrossCheck methods.
	/// </summary>
	public GameObject[] player1sybmolicon2;
	public GameObject[] player2symbolicon2;
	public Sprite transimgicon;
	public string teamlistplayer1;
	/// <summary>
	/// Set when a captain marker is switched on. showlist1 tests 1 and 2 for its fallback and
	/// showlist2 tests 3 and 4. Nothing in this class sets them back to false, so once one is true
	/// the matching fallback stays off.
	/// </summary>
	private bool crosscapcheck1;
	private bool crosscapcheck2;
	private bool crosscapcheck3;
	private bool crosscapcheck4;
	public Text Tour_info;
	/// <summary>
	/// Captain names for the "country" mode, matched only in showlist1 and showlist2 by exact,
	/// case-sensitive comparison.
	/// </summary>
	string[] international_cap =new string[] {"S Smith","FD Plessis","E Morgan","MS Dhoni","S Afridi","L Malinga","K Williamson","D Sammy","M Mortaza","H Masakadza"};
	/// <summary>
	/// Captain and keeper tables for the other modes. The tagging loops run over the wk table's
	/// length and index the captain table with the same i, so each captain table must be at least
	/// as long as its wk table.
	/// </summary>
	private string[] ipl_captons = new string[] {"MS Dhoni", "JP Duminy", "G Bailey", "G Gambhir", "R Sharma", "S Watson", "V Kohli", "D Warner"};
	private string[] ipl_wk = new string[] {"MS Dhoni", "K Jadhav", "W Saha", "R Uttappa", "A Tare", "S Samson", "D Krathik", "N Ojha"};
	private string[] aus_league_captons= new string[] {"Adam Voges", "Brad hodge", "Mike hussey", "James Hopes", "Steven smith", "Michael Clarke", "Aaron Finch", "Tim Paine"};
	private string[] aus_league_wk= new string[] {"Sam Whiteman", "Tim Ludeman", "Chris Hartley", "James Perison", "Ryan Carters", "Tom Triffitt", "Matthew Wade", "Ben dunk"};
	private string[] div_captons=new string[] { "S William", "V Doolan", "C Luke", "T Artha", "C Lachiel", "K Reddy", "AS Mark", "J Railey", "I James", "J Tort", "T Edwin", "S Jayasuriya", "V Moore", "G Marth", "J Poty", "t Elvin", "C Lam", "WillAugus ", "PX maduwala", "MV Vermeulen", "Q Zhuwao", "V Kumar", "k Mustard", "AC Mukunth", "h Wills", "V Royal", "A Pointing", "S Dommnica", "Q Siddhart", "C Nicholas", "M Raja", "G Doolan", "K Lahiru", "D Raja", "C Kannan", "A Krishnan", "Yashwanth", "K prasad", "S Narayanan", "P Chola", "Sudhir", "Tejas", "DT Jai", "Ragavsisht", "Thilak", "d Rahil", "R prakash", "BX Abdul", "P maduwala", "M Akash", "C Dharmaraj", "Rupesh", "Pattabiram", "A Prabhu", "JC Dave", "NK Gupta", "AC Bujji", "DF Martin", "J Singh", "S Amme"};
	private string[] div_wk= new string[] { "V Gupta", "R Mallik", "T Soalhiyaa", "K Waugh", "S Ganga", "M Basha", "C Lessner", "K Fred", "J Baptist", "R Corn", "M Delport", "L Paul", "V Moore", "J Kenney", "N Agarwal", "J Trot", "G Sharath", "R Dilan", "B Mlambo", "S Trenchard", "G Hewa", "L Brown", "P Mustard", "B boden", "J jessy", "Y Ethan", "R Franklin", "N Madziva", "A Prasad", "M Rafiq"};
	private string[] state_captonsAus = new string[] {"CX Craig","MV Robert","SD Joe","T Delan","X Kurt", "RA Adam"};
	private string[] state_wkAus= new string[] {"a","b","c","d", "e", "f"};
	private string[] state_captonsSA = new string[] {"P Siddle", "H Mervin","F Gains", "A Baruti","V Rooyen", "E Richard"};
	private string[] state_wkSA= new string[] {"a","b","c","d", "e", "f"};
	private string[] state_captonsENG = new string[] {"A Baldwin", "H Charlie","J Liam", "H Nathan","K Phillip", "K Leon"};
	private string[] state_wkENG= new string[] {"a","b","c","d", "e", "f"};
	private string[] state_captonsIND = new string[] {"T Prasad","G Ragvasist","C Gopinath","M Christopher","A kannan", "NanthaGopal"};
	private string[] state_wkIND= new string[] {"a","b","c","d", "e", "f"};
	private string[] state_captonsPAK = new string[] {"BD Ahmed","UX Utham","BM Abdul","EX Ahmed","GD Gafar","MTS Rahim"};
	private string[] state_wkPAK= new string[] {"a","b","c","d", "e", "f"};

	/// <summary>
	/// Mirrors which captain markers showlist1 and showlist2 switched on. CrossCheck1 and
	/// CrossCheck2 read these flags to keep only the first enabled marker. Sized for eleven slots.
	/// </summary>
	public bool[] player1sybmolicon2_isEnable = new bool[11];
	public bool[] player2symbolicon2_isEnable= new bool[11];

	/// <summary>
	/// Slot that both setBattingType methods mark with clowsicon on each side. Nothing in this
	/// class changes these values, so slot 10 always gets that icon.
	/// </summary>
	private int wk2_id = 10;
	private int wk1_id = 10;

	/// <summary>
	/// Set by resetName_new the first time it tags a captain or keeper in a column. While a flag is
	/// set, later names in that column get no such tag. Nothing here clears them, so the first
	/// match per column holds for the life of the component.
	/// </summary>
	private bool isCap_Select_1;
	private bool isWkt_Select_1;

	private bool isCap_Select_2;
	private bool isWkt_Select_2;

	/// <summary>
	/// Prefix for per-profile PlayerPrefs keys; it stays empty until Start reads Profile_id.
	/// </summary>
	private string profile_id = string.Empty;
	// Use this for initialization
	void Start ()
	{
		profile_id =PlayerPrefs.GetString ("Profile_id");
		// A stored result set of "Practice" replaces the tour name with a fixed caption.
		Tour_info.text = getTourName ();
		if (PlayerPrefs.GetString (profile_id + "currentresultsetprefab") == "Practice") {
			Tour_info.text = "Selection Match";
		}
		// For these two team names the ipl tables are replaced by ten-entry versions. Both
		// replacements keep the wk and captain tables the same length, which the tagging loops
		// rely on.
		if (PlayerPrefs.GetString ("myTeam").ToLower () == "gujarat" || PlayerPrefs.GetString ("myTeam").ToLower () == "pune") {
			ipl_captons = new string[] {"MS Dhoni", "JP Duminy", "M Vijay", "G Gambhir", "R Sharma", "S Watson", "V Kohli", "D Warner" ,"S Raina","MS Dhoni"};
			ipl_wk = new string[] {"MS Dhoni", "S Samson", "W Saha", "R Uttappa", "Jos Buttler", "S Samson", "KL Rahul", "N Ojha" ,"D Karthik","MS Dhoni"};
		}
	}

	/// <summary>
	/// Repeats the table swap from Start. Unity calls OnEnable before Start and again on every
	/// re-enable, so the tables are in place before any list is drawn.
	/// </summary>
	void OnEnable() {
		if (PlayerPrefs.GetString ("myTeam").ToLower () == "gujarat" || PlayerPrefs.GetString ("myTeam").ToLower () == "pune") {
			ipl_captons = new string[] {"MS Dhoni", "JP Duminy", "M Vijay", "G Gambhir", "R Sharma", "S Watson", "V Kohli", "D Warner" ,"S Raina","MS Dhoni"};
			ipl_wk = new string[] {"MS Dhoni", "S Samson", "W Saha", "R Uttappa", "Jos Buttler", "S Samson", "KL Rahul", "N Ojha" ,"D Karthik","MS Dhoni"};
		}
	}

	/// <summary>
	/// Returns name with "(C&amp;Wk)", "(Wk)" or "(C)" for column list_id. It first looks the name
	/// up, ignoring case, in the keeper and captain tables of the mode in
	/// playerCurrendStand_for_team. Then the one-per-column flags drop any tag already given in
	/// that column. Example: in ipl mode, a name on both tables and first seen in column 2, the
	/// opponent's, returns name + "(C&amp;Wk)" and sets both column-2 flags.
	/// </summary>
	private string resetName_new(string name,int list_id)
	{
		string newName = string.Empty;
		bool cap_check = false;
		bool wk_check = false;

		if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "ipl") {
			for (int i = 0; i < ipl_wk.Length; i++) {
				if (name.ToLower () == ipl_wk [i].ToLower()) {
					wk_check = true;
				}
				if (name.ToLower() == ipl_captons[i].ToLower()) {
					cap_check = true;
				}
			}
		} else if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "aus_league"){
			for (int i = 0; i < aus_league_wk.Length; i++) {
				if (name.ToLower () == aus_league_wk [i].ToLower()) {
					wk_check = true;
				}
				if (name.ToLower() == aus_league_captons[i].ToLower()) {
					cap_check = true;
				}
			}
		}
		else if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "div"){
			for (int i = 0; i < div_wk.Length; i++) {
				if (name.ToLower () == div_wk [i].ToLower()) {
					wk_check = true;
				}
				if (name.ToLower() == div_captons[i].ToLower()) {
					cap_check = true;
				}
			}
		}

		// This is a separate if, outside the else-if chain above. The mode string can equal only
		// one value, so at most one table pair is searched. A stored country not listed here
		// leaves both tags false.
		if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "state") {
			if(PlayerPrefs.GetString (profile_id + "player_Country") == "India")
			{
				for (int i = 0; i < state_wkIND.Length; i++) {
					if (name.ToLower () == state_wkIND [i].ToLower()) {
						wk_check = true;
					}
					if (name.ToLower() == state_captonsIND[i].ToLower()) {
						cap_check = true;
					}
				}
			}
			else if(PlayerPrefs.GetString (profile_id + "player_Country") == "Pakistan")
			{
				for (int i = 0; i < state_wkPAK.Length; i++) {
					if (name.ToLower () == state_wkPAK [i].ToLower()) {
						wk_check = true;
					}
					if (name.ToLower() == state_captonsPAK[i].ToLower()) {
						cap_check = true;
					}
				}
			}
			else if(PlayerPrefs.GetString (profile_id + "player_Country") == "England")
			{
				for (int i = 0; i < state_wkENG.Length; i++) {
					if (name.ToLower () == state_wkENG [i].ToLower()) {
						wk_check = true;
					}
					if (name.ToLower() == state_captonsENG[i].ToLower()) {
						cap_check = true;
					}
				}
			}
			else if(PlayerPrefs.GetString (profile_id + "player_Country") == "South Africa")
			{
				for (int i = 0; i < state_wkSA.Length; i++) {
					if (name.ToLower () == state_wkSA [i].ToLower()) {
						wk_check = true;
					}
					if (name.ToLower() == state_captonsSA[i].ToLower()) {
						cap_check = true;
					}
				}
			}
			else if(PlayerPrefs.GetString (profile_id + "player_Country") == "Australia")
			{
				for (int i = 0; i < state_wkAus.Length; i++) {
					if (name.ToLower () == state_wkAus [i].ToLower()) {
						wk_check = true;
					}
					if (name.ToLower() == state_captonsAus[i].ToLower()) {
						cap_check = true;
					}
				}
			}

		}

		// The key joins profile_id, "isCapton" and the mid number; for example profile "p1" with
		// mid 3 gives "p1isCapton3". Any value other than "n" restricts the captain tag in the
		// user's column to the user's own player_Name.
		if (PlayerPrefs.GetString (profile_id + "isCapton" + PlayerPrefs.GetInt ("mid")) != "n") {
			
			if (my_list == list_id)
			{
				cap_check = false ;

				if (PlayerPrefs.GetString (profile_id + "player_Name").ToLower () == name.ToLower ()) {
					cap_check = true ;
				}
			}
		}

		// Captain tag, first match per column. Once the flag is set, every later call for that
		// column returns without "(C)", including a repeat call for the same name.
		if (list_id == 1) {
			if (isCap_Select_1) {
				cap_check = false;
			} else if (cap_check)
				isCap_Select_1 = true;
		} else {
			if (isCap_Select_2) {
				cap_check = false;
			} else if (cap_check)
				isCap_Select_2 = true;
		}

		// The keeper tag follows the same first-match rule with its own flag, so a column can hold
		// one captain tag and one keeper tag.
		if (list_id == 1) {
			if (isWkt_Select_1) {
				wk_check = false;
			}
			if (wk_check) {
				isWkt_Select_1 = true;
			}
		} else {
			if (isWkt_Select_2) {
				wk_check = false;
			}
			if (wk_check) {
				isWkt_Select_2 = true;
			}
		}

		// In the user's column the captain tag ends up depending only on an exact, case-sensitive
		// match with myCaptainname, whatever the lookups and flags above decided.
		if (list_id==my_list) {
			cap_check = false;

			if (name == PlayerPrefs.GetString ("myCaptainname")) {
				cap_check = true ;
			}
		}

		// Both tags give "(C&Wk)"; with no tag the name comes back unchanged.
		if (wk_check && cap_check) {
			newName = name + "(C&Wk)";
		} else if (wk_check) {
			newName = name + "(Wk)";
		} else if (cap_check) {
			newName = name + "(C)";
		} else {
			newName = name;
		}
		return newName;
	}

	/// <summary>
	/// Same table lookup as resetName_new, but it reads and sets no column flags. With PlayerPrefs
	/// unchanged, repeated calls for a name give the same result.
	/// </summary>
	private string resetName_new_mine(string name)
	{
		string newName = string.Empty;
		bool cap_check = false;
		bool wk_check = false;

		if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "ipl") {
			for (int i = 0; i < ipl_wk.Length; i++) {
				if (name.ToLower () == ipl_wk [i].ToLower()) {
					wk_check = true;
				}
				if (name.ToLower() == ipl_captons[i].ToLower()) {
					cap_check = true;
				}
			}
		} else if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "aus_league"){
			for (int i = 0; i < aus_league_wk.Length; i++) {
				if (name.ToLower () == aus_league_wk [i].ToLower()) {
					wk_check = true;
				}
				if (name.ToLower() == aus_league_captons[i].ToLower()) {
					cap_check = true;
				}
			}
		}
		else if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "div"){
			for (int i = 0; i < div_wk.Length; i++) {
				if (name.ToLower () == div_wk [i].ToLower()) {
					wk_check = true;
				}
				if (name.ToLower() == div_captons[i].ToLower()) {
					cap_check = true;
				}
			}
		}

		if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "state") {
			if(PlayerPrefs.GetString (profile_id + "player_Country") == "India")
			{
				for (int i = 0; i < state_wkIND.Length; i++) {
					if (name.ToLower () == state_wkIND [i].ToLower()) {
						wk_check = true;
					}
					if (name.ToLower() == state_captonsIND[i].ToLower()) {
						cap_check = true;
					}
				}
			}
			else if(PlayerPrefs.GetString (profile_id + "player_Country") == "Pakistan")
			{
				for (int i = 0; i < state_wkPAK.Length; i++) {
					if (name.ToLower () == state_wkPAK [i].ToLower()) {
						wk_check = true;
					}
					if (name.ToLower() == state_captonsPAK[i].ToLower()) {
						cap_check = true;
					}
				}
			}
			else if(PlayerPrefs.GetString (profile_id + "player_Country") == "England")
			{
				for (int i = 0; i < state_wkENG.Length; i++) {
					if (name.ToLower () == state_wkENG [i].ToLower()) {
						wk_check = true;
					}
					if (name.ToLower() == state_captonsENG[i].ToLower()) {
						cap_check = true;
					}
				}
			}
			else if(PlayerPrefs.GetString (profile_id + "player_Country") == "South Africa")
			{
				for (int i = 0; i < state_wkSA.Length; i++) {
					if (name.ToLower () == state_wkSA [i].ToLower()) {
						wk_check = true;
					}
					if (name.ToLower() == state_captonsSA[i].ToLower()) {
						cap_check = true;
					}
				}
			}
			else if(PlayerPrefs.GetString (profile_id + "player_Country") == "Australia")
			{
				for (int i = 0; i < state_wkAus.Length; i++) {
					if (name.ToLower () == state_wkAus [i].ToLower()) {
						wk_check = true;
					}
					if (name.ToLower() == state_captonsAus[i].ToLower()) {
						cap_check = true;
					}
				}
			}

		}

		if (PlayerPrefs.GetString (profile_id + "isCapton" + PlayerPrefs.GetInt ("mid")) != "n") {
			
			if (PlayerPrefs.GetString (profile_id + "player_Name").ToLower () != name.ToLower ()) {

				cap_check = false ;
			} else {
				cap_check = true;
			}
		}

		// Cleared here, so the captain tag that reaches the suffix comes only from the
		// myCaptainname comparison below.
		cap_check = false ;

		if (name==PlayerPrefs.GetString("myCaptainname")) {
			cap_check=true;
		}
		
		if (wk_check && cap_check) {
			newName = name + "(C&Wk)";
		} else if (wk_check) {
			newName = name + "(Wk)";
		} else if (cap_check) {
			newName = name + "(C)";
		} else {
			newName = name;
		}
		return newName;
	}

	/// <summary>
	/// Receives the user's eleven names. MyInnings 1 puts them in column 1 and the opponent in
	/// column 2; any other value swaps the columns. Team labels and flags for both columns are set
	/// only here, because setBowlingTeam leaves them untouched.
	/// </summary>
	public void setBattingTeam (string[] val)
	{
		mybatsman = val;
		if (PlayerPrefs.GetInt ("MyInnings") == 1)
		{
			my_list = 1;
			opp_list =2;
			showlist1 (mybatsman);
			team2.text = PlayerPrefs.GetString ("myTeam");
			team1.text = PlayerPrefs.GetString ("myOpp");
			// getFlagId's result indexes flaglist directly, so every team name must map to an
			// index inside that array.
			flag2.sprite =flaglist[getFlagId (PlayerPrefs.GetString ("myTeam"))];
			flag1.sprite =flaglist[getFlagId (PlayerPrefs.GetString ("myOpp"))];
		}
		else
		{
			my_list = 2;
			opp_list = 1;
			showlist2 (mybatsman);
			team1.text = PlayerPrefs.GetString ("myTeam");
			team2.text = PlayerPrefs.GetString ("myOpp");
			flag1.sprite =flaglist[getFlagId (PlayerPrefs.GetString ("myTeam"))];
			flag2.sprite =flaglist[getFlagId (PlayerPrefs.GetString ("myOpp"))];
		}
	}

	/// <summary>
	/// Receives the opponent's names and draws them in the column opposite the user. For MyInnings
	/// 1 or 2 it sets my_list and opp_list to the same values setBattingTeam does.
	/// </summary>
	public void setBowlingTeam (string[] val)
	{
		oppbatsman = val;
		if (PlayerPrefs.GetInt ("MyInnings") == 2)
		{
			opp_list =1;
			my_list = 2;
			showlist1 (oppbatsman);
		}
		else
		{
			opp_list=2;
			my_list = 1;
			showlist2 (oppbatsman);

		}
	}

	/// <summary>
	/// Only logs the value to the console; no limit is stored.
	/// </summary>
	public void SetOverLimit (int val)
	{
		print (val);
	}

	public void PowerPlayLimit (int val)
	{
		print (val);
	}

	/// <summary>
	/// Leaves at most one captain marker shown in column 1. When column 1 is the user's side and
	/// the user captains, only the marker whose name equals player_Name stays on. Otherwise the
	/// first slot whose enable flag is true is left as it was and every later marker is switched
	/// off. For example, enabled slots 2 and 5 keep slot 2 and turn off slots 3 onward.
	/// </summary>
	public void CrossCheck1(string[] names)
	{
		bool ee=false;
		bool ee1=false;
		if (my_list == 1 && PlayerPrefs.GetString (profile_id + "isCapton" + PlayerPrefs.GetInt ("mid")) != "n")
		{ 
			ee = true;
		}
			// names is indexed with the marker loop's i, so in the user-captain branch it needs at
			// least as many entries as there are markers.
			for(int i = 0; i < player1sybmolicon2.Length; i++) {
				if (ee) {
					
					if (PlayerPrefs.GetString (profile_id + "player_Name") == names [i]) {
						player1sybmolicon2 [i].SetActive (true);
						ee1 = true;
					} else {
						player1sybmolicon2 [i].SetActive (false);
					}
				} else {
					if (ee1) {
						player1sybmolicon2 [i].SetActive (false);
					} else {
						if(player1sybmolicon2_isEnable[i])
						{
							ee1 = true;
						}
					}
				}
				
			}
		// Marker 7 is hidden only when no slot was kept. showlist1's fallback also sets that
		// slot's enable flag, so outside the user-captain case the fallback is kept by the loop
		// above.
		if (!ee1) {
			player1sybmolicon2 [7].SetActive (false);
		}
	}

	/// <summary>
	/// Column-2 counterpart of CrossCheck1, applying the same rules to player2symbolicon2 and its
	/// enable flags.
	/// </summary>
	public void CrossCheck2(string[] names)
	{
		bool ee =false;
		bool ee1 = false;

		if (my_list == 2 && PlayerPrefs.GetString (profile_id + "isCapton" + PlayerPrefs.GetInt ("mid")) != "n")
		{ 
			ee = true;
		}

			for(int i = 0; i < player2symbolicon2.Length; i++) {
				if (ee) {
					if (PlayerPrefs.GetString (profile_id + "player_Name") == names [i]) {
						player2symbolicon2 [i].SetActive (true);
						ee1 = true;
					} else {
						player2symbolicon2 [i].SetActive (false);
					}
				} else {
					if (ee1 == true) {
						player2symbolicon2 [i].SetActive (false);
					} else {
						if(player2symbolicon2_isEnable[i])
						{
							ee1 = true;
						}
					}
				}
				
			}
		if (!ee1) {
			player2symbolicon2 [7].SetActive (false);
		}
	}

	/// <summary>
	/// Draws eleven names in column 1 and switches on captain markers for names that exactly match
	/// the captain table of the current mode. It records the match in crosscapcheck1 when column 1
	/// is the user's side and in crosscapcheck2 when it is the opponent's. After the loop, the
	/// user-captain case, the slot-7 fallback and CrossCheck1 adjust the markers, in that order.
	/// </summary>
	void showlist1(string[] names)
	{
		bool xxx = false ;

		// Fixed range 0 to 10, so names, list1 and both column-1 icon arrays need at least eleven
		// entries.
		for (int i=0; i<=10; i++)
		{
				if (my_list == 1)
				{
					list1 [i].text = names [i];
					if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "country") {
						for (int j = 0; j < international_cap.Length; j++) {
							if (names [i] == international_cap [j]) {
								player1sybmolicon2 [i].SetActive (true);
								player1sybmolicon2_isEnable[i]=true;
								crosscapcheck1 = true;
							}
						}
					}
					if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "ipl") {
						for (int j = 0; j < ipl_captons.Length; j++) {
							if (names [i] == ipl_captons [j]) {
								player1sybmolicon2 [i].SetActive (true);
								player1sybmolicon2_isEnable[i]=true;
								crosscapcheck1 = true;
							}
						}
					}
					if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "aus_league") {
						for (int j = 0; j < aus_league_captons.Length; j++) {
							if (names [i] == aus_league_captons [j]) {
								player1sybmolicon2 [i].SetActive (true);
								player1sybmolicon2_isEnable[i]=true;
								crosscapcheck1 = true;
							}
						}
					}
					else
					{
						for (int j = 0; j < div_captons.Length; j++) {
							if (names [i] == div_captons [j]) {
								player1sybmolicon2 [i].SetActive (true);
								player1sybmolicon2_isEnable[i]=true;
								crosscapcheck1 = true;
							}
						}
					}
				}
				if (opp_list == 1)
				{
					list1 [i].text = names [i];
					if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "country") {
						for (int j = 0; j < international_cap.Length; j++) {
							if (names [i] == international_cap [j]) {
								player1sybmolicon2 [i].SetActive (true);
								player1sybmolicon2_isEnable[i]=true;
								crosscapcheck2 = true;
							}
						}
					}
					if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "ipl") {
						for (int j = 0; j < ipl_captons.Length; j++) {
							if (names [i] == ipl_captons [j]) {
								player1sybmolicon2 [i].SetActive (true);
								player1sybmolicon2_isEnable[i]=true;
								crosscapcheck2 = true;
							}
						}
					}
					if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "aus_league") {
						for (int j = 0; j < aus_league_captons.Length; j++) {
							if (names [i] == aus_league_captons [j]) {
								player1sybmolicon2 [i].SetActive (true);
								player1sybmolicon2_isEnable[i]=true;
								crosscapcheck2 = true;
							}
						}
					}
					else
					{
						for (int j = 0; j < div_captons.Length; j++) {
							if (names [i] == div_captons [j]) {
								player1sybmolicon2 [i].SetActive (true);
								player1sybmolicon2_isEnable[i]=true;
								crosscapcheck2 = true;
							}
						}
					}
				}
				// Calling resetName_new here can set the column-1 captain and keeper flags as a
				// side effect of drawing.
				if ((names [i] + "(C&Wk)" == resetName_new (names [i],1) || names [i] + "(C)" == resetName_new (names [i],1)))
				{
					
					xxx = true;
				}
			}
	
		
		
		// When the user captains and owns this column, every marker and flag is reset, and only
		// the slot holding the user's player_Name is switched back on.
		if (PlayerPrefs.GetString (profile_id + "isCapton" + PlayerPrefs.GetInt ("mid")) != "n" && my_list == 1)
		{ 

			for(int i = 0; i < 11; i++) {
				player1sybmolicon2 [i].SetActive (false);
				player1sybmolicon2_isEnable [i] = false;
				if (PlayerPrefs.GetString (profile_id + "player_Name") == names [i]) {
					player1sybmolicon2 [i].SetActive (true);
					player1sybmolicon2_isEnable [i] = true;
					crosscapcheck3 = true;
				} 
			}
			
		}
		
		// Fallback when no captain has been marked in this call or an earlier one: marker 7 and
		// its flag are switched on, and CrossCheck1 then keeps or hides them.
		if (!crosscapcheck1 && !crosscapcheck2) {
			player1sybmolicon2 [7].SetActive (true);
			player1sybmolicon2_isEnable [7]=true;
		}

		CrossCheck1 (names);
	}

	/// <summary>
	/// Column-2 counterpart of showlist1. It records matches on the user's side in crosscapcheck3
	/// and on the opponent's side in crosscapcheck4.
	/// </summary>
	void showlist2(string[] names)
	{
		bool xxx = false ;
		for (int i=0; i<=10; i++)
		{
				if (my_list == 2)
				{
					list2 [i].text = names [i];
					if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "country") {
						for (int j = 0; j < international_cap.Length; j++) {
							if (names [i] == international_cap [j]) {
								crosscapcheck3 = true;
								player2symbolicon2 [i].SetActive (true);
								player2symbolicon2_isEnable[i]=true;
							}
						}
					}
					if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "ipl") {
						for (int j = 0; j < ipl_captons.Length; j++) {
							if (names [i] == ipl_captons [j]) {
								crosscapcheck3 = true;
								player2symbolicon2 [i].SetActive (true);
								player2symbolicon2_isEnable[i]=true;
							}
						}
					}
					if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "aus_league") {
						for (int j = 0; j < aus_league_captons.Length; j++) {
							if (names [i] == aus_league_captons [j]) {
								crosscapcheck3 = true;
								player2symbolicon2 [i].SetActive (true);
								player2symbolicon2_isEnable[i]=true;
							}
						}
					}
					else
					{
						for (int j = 0; j < div_captons.Length; j++) {
							if (names [i] == div_captons [j]) {
								crosscapcheck3 = true;
								player2symbolicon2 [i].SetActive (true);
								player2symbolicon2_isEnable[i]=true;
							}
						}
					}
				}
				if (opp_list == 2)
				{
					list2 [i].text = names [i];
					if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "country") {
						for (int j = 0; j < international_cap.Length; j++) {
							if (names [i] == international_cap [j]) {
								crosscapcheck4 = true;
								player2symbolicon2 [i].SetActive (true);
								player2symbolicon2_isEnable[i]=true;
							}
						}
					}
					if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "ipl") {
						for (int j = 0; j < ipl_captons.Length; j++) {
							if (names [i] == ipl_captons [j]) {
								player2symbolicon2 [i].SetActive (true);
								player2symbolicon2_isEnable[i]=true;
								crosscapcheck4 = true;
							}
						}
					}
					if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "aus_league") {
						for (int j = 0; j < aus_league_captons.Length; j++) {
							if (names [i] == aus_league_captons [j]) {
								player2symbolicon2 [i].SetActive (true);
								player2symbolicon2_isEnable[i]=true;
								crosscapcheck4 = true;
							}
						}
					}
					else
					{
						for (int j = 0; j < div_captons.Length; j++) {
							if (names [i] == div_captons [j]) {
								crosscapcheck4 = true;
								player2symbolicon2 [i].SetActive (true);
								player2symbolicon2_isEnable[i]=true;
							}
						}
					}
				}


			// Same tagging side effect as in showlist1, this time on the column-2 flags.
			if ((names [i] + "(C&Wk)" == resetName_new (names [i],2) || names [i] + "(C)" == resetName_new (names [i],2)))
				{
					xxx = true;
				}
		}
		if (PlayerPrefs.GetString (profile_id + "isCapton" + PlayerPrefs.GetInt ("mid")) != "n" && my_list == 2)
		{ 
			
		
		for(int i = 0; i < 11; i++) {
			player2symbolicon2 [i].SetActive (false);
			player2symbolicon2_isEnable [i] = false;
			if (names [i] == PlayerPrefs.GetString (profile_id + "player_Name")) {
				player2symbolicon2 [i].SetActive (true);
				player2symbolicon2_isEnable [i]= true;
				crosscapcheck3 = true;
			}
		}
		}

		// Slot-7 fallback for column 2. It is skipped once either showlist method has set
		// crosscapcheck3 or crosscapcheck4.
		if (!crosscapcheck3 && !crosscapcheck4) {
			player2symbolicon2[7].SetActive(true);
			player2symbolicon2_isEnable[7]=true;
		}
		CrossCheck2 (names);
	}

	/// <summary>
	/// Sets role icons for the user's side: column 1 when MyInnings is 1, otherwise column 2. Slots
	/// 0 to 7 get the all-rounder sprite unless val holds "no" there, which gives the bat sprite.
	/// Slots 8 to 10 always get the bowl sprite without reading val, so val needs eight entries.
	/// Example: val[3] = "no" gives slot 3 baticon, while any other value gives allroundericon.
	/// </summary>
	public void setBattingType_bat(string[] val)
	{
		if (PlayerPrefs.GetInt ("MyInnings") == 1) {
			for (int i = 0; i <= 10; i++) {
					if (i <= 7) {
						if (val [i] != "no") {
							player1symbolicon [i].GetComponent<Image> ().sprite = allroundericon;
						} else {
							player1symbolicon [i].GetComponent<Image> ().sprite = baticon;
						}
					} else {
						player1symbolicon [i].GetComponent<Image> ().sprite = bowlicon;
					}
			}
		} else {
			for (int i = 0; i <= 10; i++) {
					if (i <= 7) {
						if (val [i] != "no") {
							player2symbolicon [i].GetComponent<Image> ().sprite = allroundericon;
						} else {
							player2symbolicon [i].GetComponent<Image> ().sprite = baticon;
						}
					} else {
						player2symbolicon [i].GetComponent<Image> ().sprite = bowlicon;
					}
			}
		}
		// Runs after either branch and on both columns, so slot 10 of each side ends with
		// clowsicon, whatever was set above.
		player1symbolicon [wk1_id].GetComponent<Image> ().sprite = clowsicon;
		player2symbolicon [wk2_id].GetComponent<Image> ().sprite = clowsicon;
	}

	/// <summary>
	/// Counterpart of setBattingType_bat for the opponent's side: column 1 when MyInnings is 2,
	/// otherwise column 2.
	/// </summary>
	public void setBattingType_bowl(string[] val)
	{
		if (PlayerPrefs.GetInt ("MyInnings") == 2) {
			for (int i = 0; i <= 10; i++) {
					if (i <= 7) {
						if (val [i] != "no") {
							player1symbolicon [i].GetComponent<Image> ().sprite = allroundericon;
						} else {
							player1symbolicon [i].GetComponent<Image> ().sprite = baticon;
						}
					} else {
						player1symbolicon [i].GetComponent<Image> ().sprite = bowlicon;
					}
			}
		} else {
			for (int i = 0; i <= 10; i++) {
					if (i <= 7) {
						if (val [i] != "no") {
							player2symbolicon [i].GetComponent<Image> ().sprite = allroundericon;
						} else {
							player2symbolicon [i].GetComponent<Image> ().sprite = baticon;
						}
					} else {
						player2symbolicon [i].GetComponent<Image> ().sprite = bowlicon;
					}
			}
		}
		player1symbolicon [wk1_id].GetComponent<Image> ().sprite = clowsicon;
		player2symbolicon [wk2_id].GetComponent<Image> ().sprite = clowsicon;
	}

}
