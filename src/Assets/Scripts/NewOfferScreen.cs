/*
 * Builds the contract-offer screen for the player's next season from values stored in PlayerPrefs
 * under the profile id. Start reads the profile id and runs Select_Offer, which sets how many
 * offers to show, settles the player's division or league, fills the parallel offerTeams,
 * offerValues and offerTeams_div arrays, may remap them through offer_teamNumbers from saved
 * standings, and draws the list. showCurrentTeam then drives a wrap-around jersey carousel over
 * the first offerCount slots, show_offer_alort records the chosen entry, and offer_value_entry
 * writes the signed contract back to PlayerPrefs and hands control to the match screen. Every
 * displayed slot reads the offer arrays through offer_teamNumbers.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public class NewOfferScreen : changeFlag
{
	public GameObject matchDetail;
	public GameObject _parent;
	public Sprite[] flaglist;
	public Text alort_txt;
	public Image alort_icon;
	public Image nextjercy;
	public Image prevjercy;
	public Image myjercy;
	public Image flag;
	public Text price;
	public Text duration;
	public Sprite[] jercy_ipl;
	public Sprite[] jercy_aus_league;
	public Sprite[] jercy_pak_league;
	public Sprite[] jercy_ban_league;
	public Sprite[] jercy_div;

	/// <summary>
	/// Index into offerTeams and offerValues of the offer the player confirmed; show_offer_alort
	/// sets it and offer_value_entry reads it, so it stays 0 until an offer is confirmed.
	/// </summary>
	private int offer_index_val;
	private string[] offerTeams = new string[10];
	private float[] offerValues = new float[10];
	/// <summary>
	/// Per-offer subtitle: a division label for division offers or "1year" for league offers, shown
	/// by showCurrentTeam as the tournament line.
	/// </summary>
	private string[] offerTeams_div = new string[10];
	
	public GameObject tutorielpannel;
	/// <summary>
	/// Set only for a first offer, and only ever assigned true here; while true, Select_Offer skips
	/// the standings-based remapping in fixOfferForPlayer.
	/// </summary>
	private bool isPractice;
	/// <summary>
	/// Carousel position, counted over display slots rather than offerTeams indexes; starts at 2
	/// and is changed by showCurrentTeam and getCurrent_Id.
	/// </summary>
	private int currentteam = 2;
	public GameObject uishowforinfo;
	public GameObject secondfoffer;
	/// <summary>
	/// Both this and tmpoffprice2 receive the same per-match fee whenever showCurrentTeam runs.
	/// </summary>
	public float tmpofferprice ;
	public string tempteamname;
	public float tmpoffprice2;

	
	public GameObject[] continer_offer;
	public Image[] continer_logo;
	public Text[] continer_text;
	public Image continer_jersy;
	public Text continer_teamname;
	public Text continer_turname;
	public Text continer_amd;
	public Text continer_duration;
	public Text continer_heading;
	/// <summary>
	/// Number of visible offers; container slots at or beyond it are hidden and carousel positions
	/// wrap at it. Select_Offer and fixOfferForPlayer overwrite it several times, and the last
	/// write wins.
	/// </summary>
	private int offerCount=8;
	/// <summary>
	/// Maps each display slot to an index in offerTeams, offerValues, offerTeams_div and the jersey
	/// arrays. It starts as the identity, so slot 3 shows team 3, until fixOfferForPlayer remaps
	/// the first offerCount slots.
	/// </summary>
	private int[] offer_teamNumbers=new int[]{0,1,2,3,4,5,6,7,8,9};
	private string profile_id = string.Empty;
	private string[] ipl_team_list_offer;

	void Start()
	{
		// The profile id prefixes most PlayerPrefs keys below, keeping each profile's career
		// separate; it must be read before Select_Offer runs.
		profile_id = PlayerPrefs.GetString ("Profile_id");
		Select_Offer ();
	}
	/// <summary>
	/// Rebuilds the offer list from stored career state. The order matters: offerCount is set
	/// first, then the stand is normalised, then division offers are filled, then a league
	/// tournament may overwrite them, then fixOfferForPlayer may remap and shrink the count, and
	/// only then are the containers drawn.
	/// </summary>
	public void Select_Offer()
	{
		PlayerPrefs.SetString(profile_id+"currentresultsetprefab",string.Empty);

		// _parent stays hidden while the offer screen is up; offer_value_entry reactivates it.
		_parent.SetActive (false);
		offerCount = 10;
		// On a first offer the count depends on runs scored so far: 100 or more and 50 or more
		// both give 5, 25 or more gives 3, anything less gives 1; reaching 25, 50 or 100 also
		// reports an achievement through Sound_Obj. Later offers start at 5.
		if (PlayerPrefs.GetString (profile_id + "isFirstOffer") == "y") {
			tutorielpannel.SetActive (false);
			uishowforinfo.SetActive (true);
		
			isPractice = true;
			if (PlayerPrefs.GetInt (profile_id + "playercurrentrun") >= 100) {
					offerCount = 5;
				GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement","ACHIEVEMENT_ID_100_RUNS");

			} else if (PlayerPrefs.GetInt (profile_id + "playercurrentrun") >= 50) {
					offerCount = 5;
				GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement","ACHIEVEMENT_ID_50_RUNS");

			} else if (PlayerPrefs.GetInt (profile_id + "playercurrentrun") >= 25) {
					offerCount = 3;
				GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement","ACHIEVEMENT_ID_25_RUNS");

				
			} else {
					offerCount = 1;
			}
		} else {
			offerCount = 5;
		}

		// A stand left at a league value is restored from the _swap key; if that also holds a
		// league, the stand falls back to 2ndDivition, so the division branches below see a
		// division name.
		if(PlayerPrefs.GetString(profile_id + "myCurrentStand")=="ipl" || PlayerPrefs.GetString(profile_id + "myCurrentStand")=="aus_league")
		{
			PlayerPrefs.SetString(profile_id + "myCurrentStand",PlayerPrefs.GetString(profile_id + "myCurrentStand_swap"));
			if(PlayerPrefs.GetString(profile_id + "myCurrentStand_swap")=="ipl" || PlayerPrefs.GetString(profile_id + "myCurrentStand_swap")=="aus_league")
			{
				PlayerPrefs.SetString(profile_id + "myCurrentStand","2ndDivition");
			}
		}

		// A tournament key of Div3Tur1, Div2Tur1 or Div1Tur1 overrides the stand just restored.
		if(PlayerPrefs.GetString(profile_id + "currentTurnament")=="Div3Tur1")
		{

			PlayerPrefs.SetString(profile_id + "myCurrentStand","3rdDivition");

		}
		else if(PlayerPrefs.GetString(profile_id + "currentTurnament")=="Div2Tur1")
		{


			PlayerPrefs.SetString(profile_id + "myCurrentStand","2ndDivition");

		}
		else if(PlayerPrefs.GetString(profile_id + "currentTurnament")=="Div1Tur1")
		{


			PlayerPrefs.SetString(profile_id + "myCurrentStand","1stDivition");

		}



		if(PlayerPrefs.GetString(profile_id + "myCurrentStand")=="3rdDivition" || PlayerPrefs.GetString(profile_id + "currentTurnament")=="Div3Tur1")
		{
			// The playerCurrendStand keys are written without the profile prefix, so all profiles
			// share them.
			PlayerPrefs.SetString("playerCurrendStand_for_flag","div");
			PlayerPrefs.SetString("playerCurrendStand","div");
			offerTeams = new string[10];
			offerValues = new float[10];
			  // Third division takes divTeams entries 0 to 9 (second uses 10 to 19, first 20 to
			  // 29), each passed through getNewName; every slot gets the same fee because
			  // getOfferAmount sees the same arguments each time.
			  for(int i1=0;i1<10;i1++)
				{
					offerTeams[i1]=getNewName(divTeams[i1]);
					offerValues[i1]=getOfferAmount(offerCount,PlayerPrefs.GetString(profile_id + "myCurrentStand"));
					offerTeams_div[i1]="Division - III";
				}
			
		}
		else if(PlayerPrefs.GetString(profile_id + "myCurrentStand")=="2ndDivition" )
		{

			PlayerPrefs.SetString("playerCurrendStand_for_flag","div");
			PlayerPrefs.SetString("playerCurrendStand","div");
				offerTeams = new string[10];
				offerValues = new float[10];
			  for(int i2=0;i2<10;i2++)
				{
					offerTeams[i2]=getNewName(divTeams[i2+10]);
					offerValues[i2]=getOfferAmount(offerCount,PlayerPrefs.GetString(profile_id + "myCurrentStand"));
					offerTeams_div[i2]="Division - II";
					print("team names " + offerTeams[i2]);
				}

			
		}
		else if(PlayerPrefs.GetString(profile_id + "myCurrentStand")=="1stDivition" )
		{


			PlayerPrefs.SetString("playerCurrendStand_for_flag","div");
			PlayerPrefs.SetString("playerCurrendStand","div");
				offerTeams = new string[10];
				offerValues = new float[10];
			  for(int i3=0;i3<10;i3++)
				{
					offerTeams[i3]=getNewName(divTeams[i3+20]);
					offerValues[i3]=getOfferAmount(offerCount,PlayerPrefs.GetString(profile_id + "myCurrentStand"));
				offerTeams_div[i3]="Division - I";
				}

			
		}
		
		
		// League tournaments replace whatever the division branches filled. offerCount becomes 10
		// for ipl, 8 for aus_league (10 capped) and 5 for pak_league and ban_league, and the fee
		// is keyed on the tournament rather than the stand.
		if(PlayerPrefs.GetString(profile_id + "currentTurnament")=="ipl")
		{
			offerCount = 10;
			if(offerCount>10)
			{
				offerCount = 8;
			}
			PlayerPrefs.SetString("playerCurrendStand_for_flag","ipl");
			PlayerPrefs.SetString("playerCurrendStand","ipl");
			offerTeams = new string[10];
			offerValues = new float[10];
			ipl_team_list_offer = getIplTeamList();
				// offerTeams has 10 slots; slots past the end of the team list stay null.
				for (int co = 0; co < ipl_team_list_offer.Length; co++) {
					offerTeams [co] =  ipl_team_list_offer[co];
					offerValues [co] = getOfferAmount (offerCount, PlayerPrefs.GetString (profile_id + "currentTurnament"));
					offerTeams_div[co]="1year";
				}
		}
		else if(PlayerPrefs.GetString(profile_id + "currentTurnament")=="aus_league")
		{
			offerCount = 10;
			if(offerCount>8)
			{
				offerCount = 8;
			}
			PlayerPrefs.SetString("playerCurrendStand_for_flag","aus_league");
			PlayerPrefs.SetString("playerCurrendStand","aus_league");
			offerTeams = new string[10];
			offerValues = new float[10];
			for(int j=0;j<aus_team_list.Length;j++)
			{
				offerTeams[j]=aus_team_list[j];
				offerValues[j]=getOfferAmount(offerCount,PlayerPrefs.GetString(profile_id + "currentTurnament"));
				offerTeams_div[j]="1year";
			}

		}
		else if(PlayerPrefs.GetString(profile_id + "currentTurnament")=="pak_league")
		{
			offerCount = 5;
			PlayerPrefs.SetString("playerCurrendStand_for_flag","pak_league");
			PlayerPrefs.SetString("playerCurrendStand","pak_league");
			offerTeams = new string[10];
			offerValues = new float[10];
			for(int k=0;k<pak_team_list.Length;k++)
			{
				offerTeams[k]=pak_team_list[k];
				offerValues[k]=getOfferAmount(offerCount,PlayerPrefs.GetString(profile_id + "currentTurnament"));
				offerTeams_div[k]="1year";
			}
		}
		else if(PlayerPrefs.GetString(profile_id + "currentTurnament")=="ban_league")
		{
			offerCount = 5;

			PlayerPrefs.SetString("playerCurrendStand_for_flag","ban_league");
			PlayerPrefs.SetString("playerCurrendStand","ban_league");
			offerTeams = new string[10];
			offerValues = new float[10];
			for(int l=0;l<ban_team_list.Length;l++)
			{
				offerTeams[l]=ban_team_list[l];
				offerValues[l]=getOfferAmount(offerCount,PlayerPrefs.GetString(profile_id + "currentTurnament"));
				offerTeams_div[l]="1year";
			}
		}
		
	

		// Only non-first offers are remapped from last season's standings; first offers keep the
		// identity mapping.
		if (!isPractice) {
			fixOfferForPlayer ();
		}

		showOfferOnContainer ();
	}
	/// <summary>
	/// Each container slot is first activated, then filled from offerTeams through
	/// offer_teamNumbers if it is below offerCount, or hidden otherwise. With offerCount 4 and
	/// eight containers, slots 0 to 3 show teams and 4 to 7 are switched off. The branches differ
	/// only in the flag key written and, for some of them, in also setting the main jersey from
	/// currentteam; ipl and ban_league leave myjercy unchanged here.
	/// </summary>
	void showOfferOnContainer()
	{
		for (int i = 0; i < continer_offer.Length; i++) {
			continer_offer[i].SetActive(true);
			if(i < offerCount)
			{
				continer_text[i].text = offerTeams[offer_teamNumbers[i]];
				if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "ban_league") {
					PlayerPrefs.SetString("playerCurrendStand_for_flag","ban_league");
					continer_logo[i].sprite=flaglist[getFlagId (offerTeams [offer_teamNumbers[i]])];
				} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "pak_league") {
					PlayerPrefs.SetString("playerCurrendStand_for_flag","pak_league");
					myjercy.sprite = jercy_pak_league[offer_teamNumbers[currentteam]];
					continer_logo[i].sprite=flaglist[getFlagId (offerTeams [offer_teamNumbers[i]])];
				} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "ipl") {
					PlayerPrefs.SetString("playerCurrendStand_for_flag","ipl");
					continer_logo[i].sprite=flaglist[getFlagId (offerTeams [offer_teamNumbers[i]])];
				} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "aus_league") {
					PlayerPrefs.SetString("playerCurrendStand_for_flag","aus_league");
					myjercy.sprite = jercy_aus_league[offer_teamNumbers[currentteam]];
					continer_logo[i].sprite=flaglist[getFlagId (offerTeams [offer_teamNumbers[i]])];
				} else if (PlayerPrefs.GetString (profile_id + "myCurrentStand") == "3rdDivition") {
					PlayerPrefs.SetString("playerCurrendStand_for_flag","div");
					myjercy.sprite = jercy_div[offer_teamNumbers[currentteam]];
					continer_logo[i].sprite=flaglist[getFlagId (offerTeams [offer_teamNumbers[i]])];

				} else if (PlayerPrefs.GetString (profile_id + "myCurrentStand") == "2ndDivition") {
					PlayerPrefs.SetString("playerCurrendStand_for_flag","div");
					myjercy.sprite = jercy_div[offer_teamNumbers[currentteam]];
					continer_logo[i].sprite = flaglist[getFlagId (offerTeams [offer_teamNumbers[i]])];

				} else if (PlayerPrefs.GetString (profile_id + "myCurrentStand") == "1stDivition") {
					PlayerPrefs.SetString("playerCurrendStand_for_flag","div");
					myjercy.sprite = jercy_div[offer_teamNumbers[currentteam]];
					continer_logo[i].sprite = flaglist[getFlagId (offerTeams [offer_teamNumbers[i]])];
				}
			}
			else
			{
				continer_offer[i].SetActive(false);
			}
		}
	}
	/// <summary>
	/// Returns the per-match fee and, as a side effect, stores the matching man-of-the-match bonus
	/// in myMom_amd. With 100 or more runs the count becomes 10, so the third table is used; counts
	/// other than 1 and 5 also use it. Leagues pay 10 with bonus 3 in every table. Example:
	/// 2ndDivition with count 5 gives 6 and bonus 3; with count 3 it gives 7 and bonus 4. An
	/// unknown name returns 0 and leaves myMom_amd as it was.
	/// </summary>
	private int getOfferAmount(int count,string offertour)
	{
		int x=0;
		if(PlayerPrefs.GetInt(profile_id + "playercurrentrun")>=100)
		{
			count=10;
		}
		if(count==1)
			switch(offertour)
		{

		case "ban_league":
			x=  10;
			PlayerPrefs.SetInt(profile_id + "myMom_amd",3);
			break;
		case "pak_league":
			x=  10;
			PlayerPrefs.SetInt(profile_id + "myMom_amd",3);
			break;
		case "aus_league":
			x=  10;
			PlayerPrefs.SetInt(profile_id + "myMom_amd",3);
			break;
		case "ipl":
			x=  10;
			PlayerPrefs.SetInt(profile_id + "myMom_amd",3);
			break;
		case "1stDivition":
			x=  7;
			PlayerPrefs.SetInt(profile_id + "myMom_amd",3);
			break;
		case "2ndDivition":
			x=  5;
			PlayerPrefs.SetInt(profile_id + "myMom_amd",2);
			break;
		case "3rdDivition":
			x=  1;
			PlayerPrefs.SetInt(profile_id + "myMom_amd",1);
			break;
		}
		else if(count==5)
			switch(offertour)
		{
				
				case "ban_league":
					x=  10;
					PlayerPrefs.SetInt(profile_id + "myMom_amd",3);
					break;
				case "aus_league":
					x=  10;
					PlayerPrefs.SetInt(profile_id + "myMom_amd",3);
					break;
				case "pak_league":
					x=  10;
					PlayerPrefs.SetInt(profile_id + "myMom_amd",3);
					break;
				case "ipl":
					x=  10;
					PlayerPrefs.SetInt(profile_id + "myMom_amd",3);
					break;
				case "1stDivition":
					x=  8;
					PlayerPrefs.SetInt(profile_id + "myMom_amd",4);
					break;
				case "2ndDivition":
					x=  6;
					PlayerPrefs.SetInt(profile_id + "myMom_amd",3);
					break;
				case "3rdDivition":
					x=  2;
					PlayerPrefs.SetInt(profile_id + "myMom_amd",1);
					break;
		}
		else
			switch(offertour)
		{
				case "aus_league":
					x=  10;
					PlayerPrefs.SetInt(profile_id + "myMom_amd",3);
					break;
				case "ban_league":
					x=  10;
					PlayerPrefs.SetInt(profile_id + "myMom_amd",3);
					break;
				case "pak_league":
					x=  10;
					PlayerPrefs.SetInt(profile_id + "myMom_amd",3);
					break;
				case "ipl":
					x=  10;
					PlayerPrefs.SetInt(profile_id + "myMom_amd",3);
					break;
				case "1stDivition":
					x=  9;
					PlayerPrefs.SetInt(profile_id + "myMom_amd",4);
					break;
				case "2ndDivition":
					x=  7;
					PlayerPrefs.SetInt(profile_id + "myMom_amd",4);
					break;
				case "3rdDivition":
					x=  3;
					PlayerPrefs.SetInt(profile_id + "myMom_amd",1);
					break;
		}

		return x;

	}
	/// <summary>
	/// Remaps the first offers to follow the saved team order of the tournament just played, giving
	/// fewer and lower-placed offers for lower season scores. It does nothing in the first year or
	/// when no order was saved under the tournament's key.
	/// </summary>
	public void fixOfferForPlayer()
	{
		string[] team_name_list = new string[8];
		string tmp = string.Empty;
		// Maps the tournament to the key segment used by the saved teamOrder_ entries; an unlisted
		// tournament leaves it empty.
		if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "ban_league") {	
			tmp = "Ban League";
		}
		else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "pak_league") {
			tmp="Pak League";
		}
		else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "ipl") {
			tmp="ipl";
		}
		else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "aus_league") {
			tmp="ausLeague";
		} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "3rdDivition" || PlayerPrefs.GetString (profile_id + "currentTurnament") == "Div3Tur1") {
			tmp="3rdDivision";
		} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "2ndDivition" || PlayerPrefs.GetString (profile_id + "currentTurnament") == "Div2Tur1") {
			tmp="2ndDivision";
		} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "1stDivition" || PlayerPrefs.GetString (profile_id + "currentTurnament") == "Div1Tur1") {
			tmp="1stDivision";
		}
		if(PlayerPrefs.GetInt(profile_id + "currentYear")>0 && PlayerPrefs.GetString(profile_id + "teamOrder_"+tmp+0)!=string.Empty )
		{
			// A score of 800 or more gives 8 offers starting at saved position 0; 600 gives 4 from
			// position 1, 400 gives 4 from position 2, and lower scores give 4 from position 4.
			// All eight names are read even when only four are used.
			if(PlayerPrefs.GetInt(profile_id + "SeasonScore") >= 800)
			{
				offerCount = 8;
				for (int i = 0; i < 8; i++) {
					team_name_list[i]=PlayerPrefs.GetString(profile_id + "teamOrder_" + tmp + i);
					
				}
			}
			else if(PlayerPrefs.GetInt(profile_id + "SeasonScore") >= 600)
			{
				offerCount = 4;
				for(int i=0;i<8;i++)
				{
				team_name_list[i]=PlayerPrefs.GetString(profile_id + "teamOrder_"+tmp+(i+1));
					
				}
			}else if(PlayerPrefs.GetInt(profile_id + "SeasonScore") >= 400)
			{
				offerCount = 4;
				for(int i=0;i<8;i++)
				{
				team_name_list[i]=PlayerPrefs.GetString(profile_id + "teamOrder_"+tmp+(i+2));
					
				}
			}else{
				offerCount = 4;
				for(int i=0;i<8;i++)
				{
				// Positions past the saved entries read as empty strings, which match no team
				// name.
				team_name_list[i]=PlayerPrefs.GetString(profile_id + "teamOrder_"+tmp+(i+4));
				}
			}
			// Each of the first offerCount slots is pointed at the offerTeams index whose name
			// matches; an unmatched name leaves that slot's earlier mapping. Example: a score of
			// 650 reads teamOrder_ position 1 into slot 0, and if that name sits at offerTeams
			// index 6, slot 0 then shows team 6.
			for (int j = 0; j < offerCount; j++) {
				for(int i=0;i < offerTeams.Length;i++)
				{
					if(team_name_list[j] == offerTeams[i])
					{
						offer_teamNumbers[j]=i;
						break;
					}
					
				}
			}
			
		}
		
		
		
		
	}
	/// <summary>
	/// Sets the carousel position without redrawing; the next showCurrentTeam call replaces it with
	/// its own argument.
	/// </summary>
	public void getCurrent_Id(int val){
		currentteam = val;
	}
	/// <summary>
	/// Centres the carousel on slot val, wrapping over offerCount slots, and redraws the three
	/// jerseys, flag, fee and contract text. With offerCount 5: val 5 becomes slot 0 with prev 4
	/// and next 1; val 0 gives prev -1, wrapped to 4; val -1 becomes slot 4 with prev 0 and next 3.
	/// </summary>
	public void showCurrentTeam(int val)
	{
		currentteam = val;
		int prev = currentteam - 1;
		int next = currentteam + 1;

		if (currentteam > offerCount - 1) {
			currentteam = 0;
			prev = offerCount - 1;
			next = 1;
		}
		
		if (currentteam < 0) {
			currentteam = offerCount-1;
			prev = 0; 
			next = offerCount-2;
		}
		
		if (prev > offerCount - 1) {
			prev = 0;
		}
		
		if (prev < 0) {
			prev = offerCount-1;
		}
		
		if (next > offerCount - 1) {
			next = 0;
		}
		
		if (next < 0) {
			next = offerCount-1;
		}
		
		
		
		
		// The jersey array is chosen by tournament first and by division stand after; each branch
		// indexes it through offer_teamNumbers, so every jersey array needs an entry for each
		// offerTeams index in use.
		if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "ipl") {
				
				myjercy.sprite = jercy_ipl[offer_teamNumbers[currentteam]];
				nextjercy.sprite = jercy_ipl[offer_teamNumbers[next]];
				prevjercy.sprite = jercy_ipl[offer_teamNumbers[prev]];
				flag.sprite = flaglist[getFlagId (offerTeams [offer_teamNumbers[currentteam]])];
			continer_jersy.sprite = jercy_ipl[offer_teamNumbers[currentteam]];
				
			
			} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "pak_league") {
				
				myjercy.sprite = jercy_pak_league[offer_teamNumbers[currentteam]];
				nextjercy.sprite = jercy_pak_league[offer_teamNumbers[next]];
				prevjercy.sprite = jercy_pak_league[offer_teamNumbers[prev]];
				flag.sprite = flaglist[getFlagId (offerTeams [offer_teamNumbers[currentteam]])];
			continer_jersy.sprite = jercy_pak_league[offer_teamNumbers[currentteam]];

		} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "ban_league") {
				
				myjercy.sprite = jercy_ban_league[offer_teamNumbers[currentteam]];
				nextjercy.sprite = jercy_ban_league[offer_teamNumbers[next]];
				prevjercy.sprite = jercy_ban_league[offer_teamNumbers[prev]];
				flag.sprite = flaglist[getFlagId (offerTeams [offer_teamNumbers[currentteam]])];
			continer_jersy.sprite = jercy_ban_league[offer_teamNumbers[currentteam]];

		} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "aus_league") {
				
				myjercy.sprite = jercy_aus_league[offer_teamNumbers[currentteam]];
				nextjercy.sprite = jercy_aus_league[offer_teamNumbers[next]];
				prevjercy.sprite = jercy_aus_league[offer_teamNumbers[prev]];
				flag.sprite = flaglist[getFlagId (offerTeams [offer_teamNumbers[currentteam]])];
			continer_jersy.sprite = jercy_aus_league[offer_teamNumbers[currentteam]];
			
		} else if (PlayerPrefs.GetString (profile_id + "myCurrentStand") == "3rdDivition") {
				
				myjercy.sprite = jercy_div[offer_teamNumbers[currentteam]];
				nextjercy.sprite = jercy_div[offer_teamNumbers[next]];
				prevjercy.sprite = jercy_div[offer_teamNumbers[prev]];
				flag.sprite = flaglist[getFlagId (offerTeams [offer_teamNumbers[currentteam]])];
				continer_jersy.sprite = jercy_div[offer_teamNumbers[currentteam]];

		} else if (PlayerPrefs.GetString (profile_id + "myCurrentStand") == "2ndDivition") {
			
			myjercy.sprite = jercy_div[offer_teamNumbers[currentteam]];
			nextjercy.sprite = jercy_div[offer_teamNumbers[next]];
			prevjercy.sprite = jercy_div[offer_teamNumbers[prev]];
			flag.sprite = flaglist[getFlagId (offerTeams [offer_teamNumbers[currentteam]])];
			print(getFlagId (offerTeams [offer_teamNumbers[currentteam]])+" flag id");
			continer_jersy.sprite = jercy_div[offer_teamNumbers[currentteam]];

		} else if (PlayerPrefs.GetString (profile_id + "myCurrentStand") == "1stDivition") {
			
			myjercy.sprite = jercy_div[offer_teamNumbers[currentteam]];
			nextjercy.sprite = jercy_div[offer_teamNumbers[next]];
			prevjercy.sprite = jercy_div[offer_teamNumbers[prev]];
			flag.sprite = flaglist[getFlagId (offerTeams [offer_teamNumbers[currentteam]])];
			continer_jersy.sprite = jercy_div[offer_teamNumbers[currentteam]];
		}
		// The fee shown here and copied to the temporary fields belongs to the mapped offerTeams
		// entry, not to the display slot.
		price.text = "" + offerValues [offer_teamNumbers[currentteam]] + "/match";

		tmpoffprice2=offerValues [offer_teamNumbers[currentteam]];
		tmpofferprice = offerValues [offer_teamNumbers[currentteam]];
		duration.text = "1 Year";

		continer_teamname.text =offerTeams[offer_teamNumbers[currentteam]];
		continer_turname.text = offerTeams_div[offer_teamNumbers[currentteam]];
		continer_amd.text = "Match Fee : " + offerValues[offer_teamNumbers[currentteam]] + " C$C";
		// The bonus text reads myMom_amd as last written by getOfferAmount during Select_Offer.
		continer_duration.text = "MOM Bonus :" + PlayerPrefs.GetInt(profile_id + "myMom_amd") + " C$C";
		// The season year is 2016 plus the stored currentYear count.
		continer_heading.text = "Offer for " + (2016 + PlayerPrefs.GetInt(profile_id + "currentYear")) + "  Season";
	}
	/// <summary>
	/// Commits the offer recorded by show_offer_alort: it resets per-season league tables, records
	/// the new and previous team and the fee, saves, then swaps this screen for _parent and
	/// notifies matchDetail. show_offer_alort must run first, or offer_index_val still holds its
	/// earlier value.
	/// </summary>
	public void offer_value_entry()
	{
		// Accepting a first offer zeroes the run count that set how many first offers were shown;
		// isFirstOffer then becomes n, so later screens use the standard rules.
		if (PlayerPrefs.GetString (profile_id + "isFirstOffer") == "y") {
			PlayerPrefs.SetInt(profile_id + "playercurrentrun",0);
		}
		PlayerPrefs.SetString(profile_id + "isFirstOffer","n");
		PlayerPrefs.SetString(profile_id + "currentresultsetprefab",string.Empty);
		PlayerPrefs.SetString(profile_id + "winner",string.Empty);
		PlayerPrefs.SetString(profile_id + "winner",string.Empty);


		  // Clears ten team, win, loss, match-count and fixture slots so the new season's table
		  // starts empty.
		  for(int i=0;i<10;i++)
			{
				PlayerPrefs.SetString(profile_id + "iplteam"+i,string.Empty);
				PlayerPrefs.SetInt(profile_id + "iplteam_win"+i,0);
				PlayerPrefs.SetInt(profile_id + "iplteam_loss"+i,0);
			    PlayerPrefs.SetInt(profile_id + "iplteam_mcount"+i,0);
				PlayerPrefs.SetString(profile_id + "fixture_t1_"+i,string.Empty);
				PlayerPrefs.SetString(profile_id + "fixture_t2_"+i,string.Empty);
			}

		PlayerPrefs.SetString(profile_id + "isNewsOn","y");
		PlayerPrefs.SetString(profile_id + "newstype_change","offer");
		// The current team is copied to prev_offers_team before it is replaced.
		PlayerPrefs.SetString(profile_id + "prev_offers_team",PlayerPrefs.GetString(profile_id + "offers_team"));
		PlayerPrefs.SetString(profile_id + "offers_team",offerTeams[offer_index_val]);
		// The fee is stored as an int; getOfferAmount only produces whole numbers, so nothing is
		// lost.
		PlayerPrefs.SetInt(profile_id + "mycontract_amd",(int) offerValues[offer_index_val]);
		// For league tournaments the team name is also stored in that league's team list, keyed by
		// its offerTeams index.
		if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "ipl") {
			PlayerPrefs.SetString(profile_id + "myTeamListIPL"+offer_index_val,offerTeams[offer_index_val]);
		} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "aus_league") {
			PlayerPrefs.SetString(profile_id + "myTeamListBPL"+offer_index_val,offerTeams[offer_index_val]);
		} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "pak_league") {
			PlayerPrefs.SetString(profile_id + "myTeamListPPL"+offer_index_val,offerTeams[offer_index_val]);
		} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "ban_league") {
			PlayerPrefs.SetString(profile_id + "myTeamListBanPL"+offer_index_val,offerTeams[offer_index_val]);
		}
		
		// The prefs are written out before control passes to _parent and matchDetail.
		PlayerPrefs.Save();
		
		_parent.SetActive(true);
		
		matchDetail.SendMessage("getPlayerDetail");
		
		gameObject.SetActive(false);
		


		// In tutorial mode the second offer view and tutorial panel are shown again and the
		// tutorial is advanced.
		if (PlayerPrefs.GetString (profile_id + "isTutoriel").ToLower() == "y") {
			secondfoffer.SetActive (true);
			tutorielpannel.SetActive (true);
			tutorielpannel.SendMessage ("next_tutoriel");
		}
	}

	/// <summary>
	/// Fills the confirmation prompt for the carousel's current slot, and records that slot's
	/// offerTeams index in offer_index_val and its name in tempteamname for offer_value_entry.
	/// </summary>
	public void show_offer_alort()
	{
		alort_txt.text = "Do you want to sign up with " + offerTeams [offer_teamNumbers[currentteam]] + " for the " + (2016 + PlayerPrefs.GetInt (profile_id + "currentYear")) + " season";
		alort_icon.sprite = flaglist [getFlagId (offerTeams [offer_teamNumbers[currentteam]])];
		
		offer_index_val = offer_teamNumbers[currentteam];
		tempteamname = offerTeams [offer_teamNumbers[currentteam]];
	}

	
}
