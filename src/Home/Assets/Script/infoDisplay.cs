/*
 * Fills the pre-match venue labels (stadium name, place, country line and tournament heading) from
 * stored tournament, division, home/away and scene values. Start maps the current scene name to a
 * display name and, on instances showing stadium info, starts displayStadium. That coroutine
 * writes the labels in several passes in sequence, so a later matching pass overwrites earlier
 * text; the quick-start sample match pass comes last and replaces the rest. Team-based lookups use
 * helpers inherited from AllTeam.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class infoDisplay : AllTeam {

	public bool isstadiuminfo;
	public Text info;
	public Text info_place;
	public Text divheadshower;
	public Text countryinfotxt;

    //AUS
    string[] aus = {"Adelaide Oval","Adelaide",
        "W.A.C.A. Ground", "Perth",
        "Brisbane Cricket Ground","Brisbane",
        "Melbourne Cricket Ground","Melbourne",
        "Tasmania Cricket Association Ground","Hobart"};
    //BAN
    string[] ban = {
                        "Shere Bangla National Stadium",
                        "Sheikh Abu Naser Stadium",
                        "Shaheed Chandu Stadium"};
    //SA
    string[] sa = { "Newlands", "Cape Town",
                    "The Wanderers","Johannesburg"};
    //ENG
    string[] eng = {"Old Trafford", "Manchester",
                "Edgbaston","Birmingham",
                "Headingley","Leeds",
                "Kennington Oval","London Lord's","London"};

    //IND
    string[] ind = { "Eden Gardens Kolkata", 
                     "Wankhede Stadium Mumbai ", 
                     " M. A. Chidambaram Stadium Chennai",
                     " Feroz Shah Kotla Ground Hyderabad ",
                     " Jawaharlal Nehru Stadium Kochi ",
                     "Raipur International Cricket Stadium Chhattisgarh"};

    //NZ
    string[] nz = { "Eden Park",
                    "Lancaster Park",
                    "McLean Park",
                    "Queenstown Events Centre",
                    "Carisbrook",
                    "Owen Delany Park",
                    "Westpac Stadium"};
    //PAK
    string[] pak = {"Gaddafi Stadium",
                    "Ayub National Stadium",
                    "Bahawal Stadium",
                    "Iqbal Stadium",
                    "Ibn-e-Qasim Bagh Stadium",
                    "Multan Cricket Stadium"};

    //SL
    string[] sl = {
        "R Premadasa International Cricket Stadium",
        "Mahinda Rajapaksha International Cricket Stadium",
        "Pallekele International Cricket Stadium",
        "Sinhalese Sports Club Ground",
        "Galle International Stadium"};

    string[] wi = { "Sir Vivian Richards Stadium",
                    "Antigua Recreation Ground - Antigua",
                    "Beausejour Stadium - St. Lucia",
                    "Kensington Oval - Barbados",
                    "Brian Lara Stadium - Trinidad and Tobago",
                    "Greenfield Stadium - Jamaica"};

    string[] zim = { "Harare Sports Club",
                    "Bulawayo Athletic Club",
                    "Queens Sports Club",
                    "Kwekwe Sports Club" };

    /// <summary>
    /// Order matters: displayStadium turns a country's position plus one into its switch case, so
    /// Australia is 1 and India is 4.
    /// </summary>
    public string[] country_list = { "Australia", "South Africa", "England", "India", "Pakistan", "Sri Lanka",
        "New Zealand", "West Indies", "Bangladesh", "Zimbabwe", "Afghanistan", "Ireland", "Hong Kong", "Kenya", "Scotland", "UAE" };

    /// <summary>
    /// Parallel to stadium_name_org: an index match on the scene name picks the display name, so
    /// both arrays must keep the same length (24) and order; entries paired with an empty string
    /// show no stadium name.
    /// </summary>
    string[] stadium_name = { "divStadium","delhi", "perth","trentbridge_stadium", "rajasthan", "adelaide",
        "brisbane", "sydney city", "melbourne", "melbourne city", "hobart",
        "chennai","punjab", "kolkata", "mumbai", "bangalore", "hyderabad", "old_trafford_stadium","sydney", "lordsground", "Headingly", "London_Oval","general", "divisonground_genral" };

    string[] stadium_name_org = { string.Empty, "Feroz shah Kotla", "Perth (WACA)", "Trentbridge", "Sardar Patel", "Adelaide Oval",
        "Brisbane cricket ground", "Sydneycricket ground", "Melbourne cricket ground", "Etihad Stadium", "Blundstone Arena",
        "M. A. Chidambaram", "Punjab Cricket Association", "Eden Gardens", "Wankhede", "M. Chinnaswamy", "Rajiv Gandhi Cricket Stadium", "old trafford", "Spotless", "lords", "Headingly", "London Oval", string.Empty, string.Empty };

    /// <summary>
    /// Display name of the current scene's stadium; empty when the scene is not listed.
    /// </summary>
    string currentStadium = string.Empty;
	string profile_id=string.Empty;

    // Use this for initialization
    void Start () {
		profile_id=PlayerPrefs.GetString ("Profile_id");

        // No break, so with duplicate scene names the last match wins; e.g. scene "kolkata" (index
        // 13) gives "Eden Gardens".
        for (int i = 0; i < stadium_name.Length; i++)
        {
            

            if (PlayerPrefs.GetString("current_scene_name") == stadium_name[i])
            {
                
                currentStadium = stadium_name_org[i];
            }
        }


        if(isstadiuminfo==true){
			gameObject.SendMessage("displayStadium");
		}
	}

	IEnumerator displayStadium(){

		yield return new WaitForSeconds (0.05f);

		// Tournaments other than the two leagues take a ground from the player's country list.
		if (PlayerPrefs.GetString(profile_id+"currentTurnament") != "ipl" &&
                PlayerPrefs.GetString(profile_id + "currentTurnament") != "aus_league" 
            ) {
			//ContryGround
			string myTeam = PlayerPrefs.GetString(profile_id + "player_Country");
			string[] currentArray;
            int myTeam_val = 0;
            
			// myTeam_val is 1-based; 0 means the country was not found and falls to the default
			// case.
			for(int i=0; i<country_list.Length; i++){
                if (myTeam == country_list[i])
                {
                    myTeam_val=i+1;
                    break;
                }
			}


			// Cases 11–13 and the default all pick the India list, so Afghanistan, Ireland, Hong
			// Kong and any later or unknown country show Indian grounds.
			switch(myTeam_val){
					
				case 1:
					currentArray=aus; break;
				case 2:
					currentArray=sa; break;
				case 3:
					currentArray=eng; break;
				case 4:
					currentArray=ind; break;
				case 5:
					currentArray=pak; break;
				case 6:
					currentArray=sl; break;
				case 7:
					currentArray=nz; break;
				case 8:
					currentArray=wi; break;			
				case 9:
					currentArray=ban; break;
				case 10:
					currentArray=zim; break;
                case 11:
                    currentArray = ind; break;
                case 12:
                    currentArray = ind; break;
                case 13:
                    currentArray = ind; break;
                default:
					currentArray=ind; break;
			}

			// The label's current text chooses the mode: tutorial or selection match always shows
			// index 2, e.g. "W.A.C.A. Ground" from the Australian list.
			if(info.text.ToLower()=="tutoriel" || info.text.ToLower()=="selection match"){
				info.text=currentArray[2];
			}else{
				// The int overload excludes its upper bound, so indices 0 to Length-2 can be
				// picked; for the four-entry South Africa list that is 0–2.
				info.text=currentArray[Random.Range(0,(currentArray.Length-1))];
			}

			info_place.text=PlayerPrefs.GetString(profile_id+"player_Country");

		}else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "aus_league") {

			// The ground belongs to the home side: the user's team when at home, otherwise the
			// opponent.
			if (PlayerPrefs.GetString ("currentPlayStatus_ipl") == "home") {
				info.text = stadiums_ausleague [aus_league_team_id (PlayerPrefs.GetString ("myTeam"))];
			} else {
				info.text = stadiums_ausleague [aus_league_team_id (PlayerPrefs.GetString ("myOpp"))];
			}

			//Opponent
			if (PlayerPrefs.GetString ("currentPlayStatus_ipl") == "home") {
				info_place.text = stadiums_place_ausleague [aus_league_team_id (PlayerPrefs.GetString ("myTeam"))];
			} else {
				info_place.text = stadiums_place_ausleague [aus_league_team_id (PlayerPrefs.GetString ("myOpp"))];
			}

		} else if (PlayerPrefs.GetString (profile_id + "currentTurnament") == "ipl") {

			if (PlayerPrefs.GetString ("currentPlayStatus_ipl") == "home") {
				info.text = getStadiumname_ipl (iplteam_id (PlayerPrefs.GetString ("myTeam")));
			} else {
				info.text = getStadiumname_ipl (iplteam_id (PlayerPrefs.GetString ("myOpp")));
			}

			//Opponent
			if (PlayerPrefs.GetString ("currentPlayStatus_ipl") == "home") {
				info_place.text = getstadiumPlace_ipl (iplteam_id (PlayerPrefs.GetString ("myTeam")));
			} else {
				info_place.text = getstadiumPlace_ipl (iplteam_id (PlayerPrefs.GetString ("myOpp")));
			}
		}
		// Divisions 3 and 2 clear stadium and place and show only player_Country, read here
		// without the profile prefix used elsewhere.
		if(PlayerPrefs.GetString(profile_id +"myCurrentStand")=="3rdDivition"){
			//div3

			//Opponent
			if(PlayerPrefs.GetString("currentPlayStatus_ipl")=="home"){
				info.text=string.Empty;
				info_place.text=string.Empty;
				countryinfotxt.text=string.Empty +PlayerPrefs.GetString("player_Country");
			}else{
				info.text=string.Empty;
				info_place.text=string.Empty;
				countryinfotxt.text=string.Empty +PlayerPrefs.GetString("player_Country");
			}

		}else if(PlayerPrefs.GetString(profile_id +"myCurrentStand")=="2ndDivition"){
			//div2

			//Opponent
			if(PlayerPrefs.GetString("currentPlayStatus_ipl")=="home"){
				info.text=string.Empty;
				info_place.text=string.Empty;
				countryinfotxt.text=string.Empty +PlayerPrefs.GetString("player_Country");
			}else{
				info.text=string.Empty;
				info_place.text=string.Empty;
				countryinfotxt.text=string.Empty +PlayerPrefs.GetString("player_Country");
			}

		}else if(PlayerPrefs.GetString(profile_id +"myCurrentStand")=="1stDivition"){

			// In the first division only a home match clears the labels; away matches keep the
			// text written above.
			if(PlayerPrefs.GetString("currentPlayStatus_ipl")=="home"){
				info.text=string.Empty;
				info_place.text=string.Empty;
				countryinfotxt.text=string.Empty +PlayerPrefs.GetString("player_Country");
			}

			divheadshower.GetComponent<Text>().text=getTourName();
			if(PlayerPrefs.GetString(profile_id +"currentTurnament") =="div1u19wct20"||
                PlayerPrefs.GetString(profile_id + "currentTurnament") == "div2u19wct20" ||
                PlayerPrefs.GetString(profile_id + "currentTurnament") == "div3u19wct20" ||
                PlayerPrefs.GetString(profile_id + "currentTurnament") == "nationworldcupt20"
                ) {
                info.text = currentStadium;

                // The year checks run in order and later ones override: any year sets Australia,
                // even years India and multiples of 3 England; e.g. 6 ends as England, 4 as India
                // and 5 as Australia.
                if (PlayerPrefs.GetInt(profile_id + "currentYear") % 1 == 0)
                {
                    countryinfotxt.text = "Australia";
					info_place.text=countryinfotxt.text;
                }
                
                if (PlayerPrefs.GetInt(profile_id + "currentYear") % 2 == 0)
                {
                    countryinfotxt.text = "India";
					info_place.text=countryinfotxt.text;
                }
                
                if (PlayerPrefs.GetInt(profile_id + "currentYear") % 3 == 0)
                {
                    countryinfotxt.text = "England";
                    info_place.text = countryinfotxt.text;
                }
			}

			// Under-19 division and league matches use the scene's stadium and the player's
			// country.
			if(PlayerPrefs.GetString(profile_id +"currentTurnament") =="under19div2"||PlayerPrefs.GetString(profile_id +"currentTurnament") =="under19div1"||PlayerPrefs.GetString(profile_id +"currentTurnament") =="under19div3"||PlayerPrefs.GetString(profile_id +"currentTurnament") =="leaugematch"){
				info.text=currentStadium;
				info_place.text=string.Empty+PlayerPrefs.GetString(profile_id +"player_Country");
			}


			// Practice results replace the tournament heading with "Selection Match".
			if(PlayerPrefs.GetString(profile_id+"currentresultsetprefab")=="Practice"){
				divheadshower.GetComponent<Text>().text="Selection Match";
			}

		}

		// A one-and-one series shows the scene's stadium, with the home team's name as the place.
		if(PlayerPrefs.GetString(profile_id +"currentTurnament")=="nationoneandone"){

			info.text=currentStadium;

			if(PlayerPrefs.GetString("currentPlayStatus_ipl")=="home"){
				info_place.text=PlayerPrefs.GetString("myTeam");
			}else{
				info_place.text=PlayerPrefs.GetString("myOpp");
			}

		}else if(PlayerPrefs.GetString(profile_id +"currentTurnament")=="nationtriserius"){
			info.text=currentStadium;
				info_place.text=PlayerPrefs.GetString("myTeam");
		}else{			

			// Covers the numbered variants "nationoneandone1" to "nationoneandone6".
			for(int i=1; i<7; i++){
				if(PlayerPrefs.GetString(profile_id +"currentTurnament")=="nationoneandone"+i){
					info.text=currentStadium;

					if(PlayerPrefs.GetString("currentPlayStatus_ipl")=="home"){
						info_place.text=PlayerPrefs.GetString("myTeam");
					}else{
						info_place.text=PlayerPrefs.GetString("myOpp");
					}
				}
			}
		}

		// Repeats the world cup host choice for every division, writing only the stadium and place
		// labels.
		if(PlayerPrefs.GetString(profile_id +"currentTurnament") =="div3u19wct20"
            || PlayerPrefs.GetString(profile_id + "currentTurnament") == "div2u19wct20" ||
                PlayerPrefs.GetString(profile_id + "currentTurnament") == "div1u19wct20" ||
                PlayerPrefs.GetString(profile_id + "currentTurnament") == "nationworldcupt20"

            ) {
			
				info.text=currentStadium;
			
			if(PlayerPrefs.GetInt(profile_id +"currentYear")%1==0)
				{
					info_place.text="Australia";
                    
				}
			
				if(PlayerPrefs.GetInt(profile_id +"currentYear")%2==0)
				{
					info_place.text="India";
				}
			
				if(PlayerPrefs.GetInt(profile_id +"currentYear")%3==0)
				{
					info_place.text="England";
				}
			


		}






		// Runs last, so the stored quick-start stadium name and place replace anything set above.
		if(PlayerPrefs.GetString(profile_id+"currentresultsetprefab")=="samplematch"){
			info_place.text=PlayerPrefs.GetString("QuickstartStadium_name_place");
			info.text=PlayerPrefs.GetString("QuickstartStadium_name");
		}



	}

}
