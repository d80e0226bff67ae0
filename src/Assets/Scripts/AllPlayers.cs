/*
 * Loads the roster arrays for one named team into shared fields that the rest of AllPlayers and
 * its AllTeam base read. The fields are batsman names, batting hand, bowler style, bowling hand,
 * colour codes, the all-rounder list and the bowling-style selection. The saved PlayerPrefs key
 * playerCurrendStand_for_team picks the competition. A per-competition lookup then turns the team
 * name into an id, and the matching group of arrays is assigned. A colour switch keyed by a
 * country or opponent string may replace BowlerColor. Two overrides run last, one for the name
 * Kenya and one for tutorial, sample or practice matches, so their values win.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using Firebase.Auth;
using Firebase.Database;

public partial class AllPlayers : AllTeam
{
    #region teamListselectionFunction
    /// <summary>
    /// Takes a team name, not an id. Each lookup below (pak_league_team_id, iplteam_id, divTeamId,
    /// stateTeamId_for_getplayer and the rest) turns that same string into the key for its switch.
    /// Nothing is returned: the result is whichever fields are assigned when the method ends. Call
    /// it before reading batsmanNames, BowlerColor or the other roster fields. Any field the chosen
    /// path does not assign keeps the value from the previous call, so a partial match leaves a mix
    /// of two teams.
    /// </summary>
    public void PlayerCurrendTeam_id(string name)
    {

        // Set first and unconditionally, so current_team_name names the requested team even when
        // no branch or case below matches and the roster fields are left as they were.
        current_team_name = name;
		// This test is a separate if, not part of the else-if chain that starts at the ban_league
		// test. So when the stand is pak_league, that chain is still evaluated afterwards, but
		// none of its comparisons can equal the same value, so nothing is assigned twice. Every
		// comparison in this method reads the key from PlayerPrefs again rather than holding it in
		// a local.
		if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "pak_league") {
			// pak_league_team_id must return 0 to 8 for anything to change. This switch has no
			// default, so an unknown name or any other id leaves all seven roster fields holding
			// whatever the previous call loaded, while current_team_name already says otherwise.
			switch (pak_league_team_id (name)) {
			// Every case in the three league switches assigns the same seven fields: names,
			// batting hand, bowler style, bowling hand, colour, all-rounder list and bowling-style
			// selection. A team added here needs all seven arrays. Otherwise the missing field
			// would keep the previous team's data alongside the new team's names.
			case 0:
				/**Perth Scorchers**/
				batsmanNames = Perthscorchers_playernames;
				batsmanHand = Perthscorchers_playerHand;
				BowlerStyle = Perthscorchers_playerRes;
				BowlerHand = Perthscorchers_playerBowl_hand;
				BowlerColor = Perthscorchers_player_color;
				allrounderList = Perthscorchers_allrounder;
				bowlerStyle_selection = Perthscorchers_bowlStyle_selection;
				break;
			// Ids 1 to 7 follow the same pattern as id 0, each reading the seven arrays whose
			// prefix belongs to that team. Only the prefix changes between cases, so a mismatched
			// prefix on one line would silently pair one team's names with another team's hands or
			// styles.
			case 1:
				/**Adelaide Strikers**/
				batsmanNames = Adelaidestrikers_playernames;
				batsmanHand = Adelaidestrikers_playerHand;
				BowlerStyle = Adelaidestrikers_playerRes;
				BowlerHand = Adelaidestrikers_playerBowl_hand;
				BowlerColor = Adelaidestrikers_player_color;
				allrounderList = Adelaidestrikers_allrounder;
				bowlerStyle_selection = Adelaidestrikers_bowlStyle_selection;
				break;
			case 2:
				/**Sydney Thunder**/
				batsmanNames = SydneyThunder_playernames;
				batsmanHand = SydneyThunder_playerHand;
				BowlerStyle = SydneyThunder_playerRes;
				BowlerHand = SydneyThunder_playerBowl_hand;
				BowlerColor = SydneyThunder_player_color;
				allrounderList = SydneyThunder_allrounder;
				bowlerStyle_selection = SydneyThunder_bowlStyle_selection;
				break;
			case 3:
				/**Brisbane Heat**/
				batsmanNames = BrisbaneHeat_playernames;
				batsmanHand = BrisbaneHeat_playerHand;
				BowlerStyle = BrisbaneHeat_playerRes;
				BowlerHand = BrisbaneHeat_playerBowl_hand;
				BowlerColor = BrisbaneHeat_player_color;
				allrounderList = BrisbaneHeat_allrounder;
				bowlerStyle_selection = BrisbaneHeat_bowlStyle_selection;
				break;
			case 4:
				/**Sydney Sixers**/
				batsmanNames = sydneysixers_playernames;
				batsmanHand = sydneysixers_playerHand;
				BowlerStyle = sydneysixers_playerRes;
				BowlerHand = sydneysixers_playerBowl_hand;
				BowlerColor = sydneysixers_player_color;
				allrounderList = sydneysixers_allrounder;
				bowlerStyle_selection = sydneysixers_bowlStyle_selection;
				break;
			case 5:
				/**Melbourne stars**/
				batsmanNames = Melbournestars_playernames;
				batsmanHand = Melbournestars_playerHand;
				BowlerStyle = Melbournestars_playerRes;
				BowlerHand = Melbournestars_playerBowl_hand;
				BowlerColor = Melbournestars_player_color;
				allrounderList = Melbournestars_allrounder;
				bowlerStyle_selection = Melbournestars_bowlStyle_selection;
				break;
			case 6:
				/**Melbourne Rennegades**/
				batsmanNames = melbournerenegades_playernames;
				batsmanHand = melbournerenegades_playerHand;
				BowlerStyle = melbournerenegades_playerRes;
				BowlerHand = melbournerenegades_playerBowl_hand;
				BowlerColor = melbournerenegades_player_color;
				allrounderList = melbournerenegades_allrounder;
				bowlerStyle_selection = melbournerenegades_bowlStyle_selection;
				break;
			case 7:
				/**Hobart hurricanes**/
				batsmanNames = hobarthurricanes_playernames;
				batsmanHand = hobarthurricanes_playerHand;
				BowlerStyle = hobarthurricanes_playerRes;
				BowlerHand = hobarthurricanes_playerBowl_hand;
				BowlerColor = hobarthurricanes_player_color;
				allrounderList = hobarthurricanes_allrounder;
				bowlerStyle_selection = hobarthurricanes_bowlStyle_selection;
				break;
			case 8:

				// Id 8 mixes sources. Names, batting hand, bowler style, bowling hand and
				// all-rounders come from the divt9 arrays, while BowlerColor and
				// bowlerStyle_selection come from the chennai arrays. The same mix appears as id 8
				// of the ban and aus leagues and as id 10 of the ipl switch.
				batsmanNames = divt9_playerNames;
				batsmanHand = divt9_playerHand;
				BowlerStyle = divt9_playerRes;
				BowlerHand = divt9_playerBowl_hand;
				BowlerColor = chennai_player_color;
				allrounderList = divt9_allrounder;
				bowlerStyle_selection = chennai_bowlStyle_selection;
				break;
			}
		}

        
        /*BANGLADESH PLAYER LIST*/
        if (PlayerPrefs.GetString("playerCurrendStand_for_team") == "ban_league") {
            // Only the id lookup differs from the pak_league block. ban_league_team_id decides
            // which name maps to which number, and the nine case bodies are the same as above. A
            // name's roster in this league therefore depends only on the number that lookup
            // returns, and ids outside 0 to 8 change nothing because there is no default.
            switch (ban_league_team_id(name))
            {

                // Id 0 reads the Perthscorchers arrays, the same ones id 0 of pak_league reads.
                // Editing the contents of one of those arrays changes this team in every league
                // that uses id 0.
                case 0:
                    /**Perth Scorchers**/
                    batsmanNames = Perthscorchers_playernames;
                    batsmanHand = Perthscorchers_playerHand;
                    BowlerStyle = Perthscorchers_playerRes;
                    BowlerHand = Perthscorchers_playerBowl_hand;
                    BowlerColor = Perthscorchers_player_color;
                    allrounderList = Perthscorchers_allrounder;
                    bowlerStyle_selection = Perthscorchers_bowlStyle_selection;
                    break;
                case 1:
                    /**Adelaide Strikers**/
                    batsmanNames = Adelaidestrikers_playernames;
                    batsmanHand = Adelaidestrikers_playerHand;
                    BowlerStyle = Adelaidestrikers_playerRes;
                    BowlerHand = Adelaidestrikers_playerBowl_hand;
                    BowlerColor = Adelaidestrikers_player_color;
                    allrounderList = Adelaidestrikers_allrounder;
                    bowlerStyle_selection = Adelaidestrikers_bowlStyle_selection;
                    break;
                case 2:
                    /**Sydney Thunder**/
                    batsmanNames = SydneyThunder_playernames;
                    batsmanHand = SydneyThunder_playerHand;
                    BowlerStyle = SydneyThunder_playerRes;
                    BowlerHand = SydneyThunder_playerBowl_hand;
                    BowlerColor = SydneyThunder_player_color;
                    allrounderList = SydneyThunder_allrounder;
                    bowlerStyle_selection = SydneyThunder_bowlStyle_selection;
                    break;
                case 3:
                    /**Brisbane Heat**/
                    batsmanNames = BrisbaneHeat_playernames;
                    batsmanHand = BrisbaneHeat_playerHand;
                    BowlerStyle = BrisbaneHeat_playerRes;
                    BowlerHand = BrisbaneHeat_playerBowl_hand;
                    BowlerColor = BrisbaneHeat_player_color;
                    allrounderList = BrisbaneHeat_allrounder;
                    bowlerStyle_selection = BrisbaneHeat_bowlStyle_selection;
                    break;
                case 4:
                    /**Sydney Sixers**/
                    batsmanNames = sydneysixers_playernames;
                    batsmanHand = sydneysixers_playerHand;
                    BowlerStyle = sydneysixers_playerRes;
                    BowlerHand = sydneysixers_playerBowl_hand;
                    BowlerColor = sydneysixers_player_color;
                    allrounderList = sydneysixers_allrounder;
                    bowlerStyle_selection = sydneysixers_bowlStyle_selection;
                    break;
                case 5:
                    /**Melbourne stars**/
                    batsmanNames = Melbournestars_playernames;
                    batsmanHand = Melbournestars_playerHand;
                    BowlerStyle = Melbournestars_playerRes;
                    BowlerHand = Melbournestars_playerBowl_hand;
                    BowlerColor = Melbournestars_player_color;
                    allrounderList = Melbournestars_allrounder;
                    bowlerStyle_selection = Melbournestars_bowlStyle_selection;
                    break;
                case 6:
                    /**Melbourne Rennegades**/
                    batsmanNames = melbournerenegades_playernames;
                    batsmanHand = melbournerenegades_playerHand;
                    BowlerStyle = melbournerenegades_playerRes;
                    BowlerHand = melbournerenegades_playerBowl_hand;
                    BowlerColor = melbournerenegades_player_color;
                    allrounderList = melbournerenegades_allrounder;
                    bowlerStyle_selection = melbournerenegades_bowlStyle_selection;
                    break;
                case 7:
                    /**Hobart hurricanes**/
                    batsmanNames = hobarthurricanes_playernames;
                    batsmanHand = hobarthurricanes_playerHand;
                    BowlerStyle = hobarthurricanes_playerRes;
                    BowlerHand = hobarthurricanes_playerBowl_hand;
                    BowlerColor = hobarthurricanes_player_color;
                    allrounderList = hobarthurricanes_allrounder;
                    bowlerStyle_selection = hobarthurricanes_bowlStyle_selection;
                    break;
                case 8:

                    // Same divt9/chennai mix as id 8 in the pak_league switch. The colour and
                    // bowling-style selection come from chennai, the other five fields from divt9.
                    batsmanNames = divt9_playerNames;
                    batsmanHand = divt9_playerHand;
                    BowlerStyle = divt9_playerRes;
                    BowlerHand = divt9_playerBowl_hand;
                    BowlerColor = chennai_player_color;
                    allrounderList = divt9_allrounder;
                    bowlerStyle_selection = chennai_bowlStyle_selection;
                    break;
            }
        } else if (PlayerPrefs.GetString("playerCurrendStand_for_team") == "aus_league") {
            /*Australi State Players List*/
            switch (aus_league_team_id(name))
            {
                // aus_league reuses the same nine case bodies through aus_league_team_id. The
                // Perthscorchers, Adelaidestrikers and other arrays are read by all three league
                // switches. A change to one array's contents changes the roster in pak_league,
                // ban_league and aus_league together.
                case 0:
                    /**Perth Scorchers**/
                    batsmanNames = Perthscorchers_playernames;
                    batsmanHand = Perthscorchers_playerHand;
                    BowlerStyle = Perthscorchers_playerRes;
                    BowlerHand = Perthscorchers_playerBowl_hand;
                    BowlerColor = Perthscorchers_player_color;
                    allrounderList = Perthscorchers_allrounder;
                    bowlerStyle_selection = Perthscorchers_bowlStyle_selection;
                    break;
                // As in the other leagues, the number alone chooses the arrays. Id 1 loads the
                // Adelaidestrikers group whatever league label the stand carries.
                case 1:
                    /**Adelaide Strikers**/
                    batsmanNames = Adelaidestrikers_playernames;
                    batsmanHand = Adelaidestrikers_playerHand;
                    BowlerStyle = Adelaidestrikers_playerRes;
                    BowlerHand = Adelaidestrikers_playerBowl_hand;
                    BowlerColor = Adelaidestrikers_player_color;
                    allrounderList = Adelaidestrikers_allrounder;
                    bowlerStyle_selection = Adelaidestrikers_bowlStyle_selection;
                    break;
                case 2:
                    /**Sydney Thunder**/
                    batsmanNames = SydneyThunder_playernames;
                    batsmanHand = SydneyThunder_playerHand;
                    BowlerStyle = SydneyThunder_playerRes;
                    BowlerHand = SydneyThunder_playerBowl_hand;
                    BowlerColor = SydneyThunder_player_color;
                    allrounderList = SydneyThunder_allrounder;
                    bowlerStyle_selection = SydneyThunder_bowlStyle_selection;
                    break;
                case 3:
                    /**Brisbane Heat**/
                    batsmanNames = BrisbaneHeat_playernames;
                    batsmanHand = BrisbaneHeat_playerHand;
                    BowlerStyle = BrisbaneHeat_playerRes;
                    BowlerHand = BrisbaneHeat_playerBowl_hand;
                    BowlerColor = BrisbaneHeat_player_color;
                    allrounderList = BrisbaneHeat_allrounder;
                    bowlerStyle_selection = BrisbaneHeat_bowlStyle_selection;
                    break;
                case 4:
                    /**Sydney Sixers**/
                    batsmanNames = sydneysixers_playernames;
                    batsmanHand = sydneysixers_playerHand;
                    BowlerStyle = sydneysixers_playerRes;
                    BowlerHand = sydneysixers_playerBowl_hand;
                    BowlerColor = sydneysixers_player_color;
                    allrounderList = sydneysixers_allrounder;
                    bowlerStyle_selection = sydneysixers_bowlStyle_selection;
                    break;
                case 5:
                    /**Melbourne stars**/
                    batsmanNames = Melbournestars_playernames;
                    batsmanHand = Melbournestars_playerHand;
                    BowlerStyle = Melbournestars_playerRes;
                    BowlerHand = Melbournestars_playerBowl_hand;
                    BowlerColor = Melbournestars_player_color;
                    allrounderList = Melbournestars_allrounder;
                    bowlerStyle_selection = Melbournestars_bowlStyle_selection;
                    break;
                case 6:
                    /**Melbourne Rennegades**/
                    batsmanNames = melbournerenegades_playernames;
                    batsmanHand = melbournerenegades_playerHand;
                    BowlerStyle = melbournerenegades_playerRes;
                    BowlerHand = melbournerenegades_playerBowl_hand;
                    BowlerColor = melbournerenegades_player_color;
                    allrounderList = melbournerenegades_allrounder;
                    bowlerStyle_selection = melbournerenegades_bowlStyle_selection;
                    break;
                case 7:
                    /**Hobart hurricanes**/
                    batsmanNames = hobarthurricanes_playernames;
                    batsmanHand = hobarthurricanes_playerHand;
                    BowlerStyle = hobarthurricanes_playerRes;
                    BowlerHand = hobarthurricanes_playerBowl_hand;
                    BowlerColor = hobarthurricanes_player_color;
                    allrounderList = hobarthurricanes_allrounder;
                    bowlerStyle_selection = hobarthurricanes_bowlStyle_selection;
                    break;
                case 8:

                    // Id 8 again loads the divt9 arrays with the chennai colour and bowling-style
                    // selection, matching the other two leagues.
                    batsmanNames = divt9_playerNames;
                    batsmanHand = divt9_playerHand;
                    BowlerStyle = divt9_playerRes;
                    BowlerHand = divt9_playerBowl_hand;
                    BowlerColor = chennai_player_color;
                    allrounderList = divt9_allrounder;
                    bowlerStyle_selection = chennai_bowlStyle_selection;
                    break;
            }
        } else if (PlayerPrefs.GetString("playerCurrendStand_for_team") == "ipl") {

            /*ipl Team List Selection function*/
            int check_gujarat_istex = 1;
            // ToLower makes the test case-insensitive, so a saved myTeam of "Gujarat" or "PUNE"
            // both count. Any other value, including one not set, keeps check_gujarat_istex at 1.
            if (PlayerPrefs.GetString("myTeam").ToLower() == "gujarat" || PlayerPrefs.GetString("myTeam").ToLower() == "pune")
            {
                // A value of 2 selects the _F_ array groups for six of the teams below, while 1
                // selects the plain groups. Example: with myTeam "pune" and a name that iplteam_id
                // maps to 1, delhi_F_playerNames is loaded instead of delhi_playerNames. All seven
                // fields switch to the _F_ set together.
                check_gujarat_istex = 2;
            }
            // iplteam_id is matched against 0 to 10. As in the leagues there is no default, so any
            // other id leaves every roster field as the previous call set it.
            switch (iplteam_id(name))
            {
                // For chennai both branches of the flag test assign the plain chennai arrays. The
                // myTeam setting therefore has no effect on this team's roster.
                case 0:
                    /*chennai*/
                    if (check_gujarat_istex == 1)
                    {
                        batsmanNames = chennai_playerNames;
                        batsmanHand = chennai_playerHand;
                        BowlerStyle = chennai_playerRes;
                        BowlerHand = chennai_playerBowl_hand;
                        BowlerColor = chennai_player_color;
                        bowlerStyle_selection = chennai_bowlStyle_selection;
                        allrounderList = chennai_allrounder;
                    }
                    else
                    {
                        batsmanNames = chennai_playerNames;
                        batsmanHand = chennai_playerHand;
                        BowlerStyle = chennai_playerRes;
                        BowlerHand = chennai_playerBowl_hand;
                        BowlerColor = chennai_player_color;
                        bowlerStyle_selection = chennai_bowlStyle_selection;
                        allrounderList = chennai_allrounder;
                    }
                    break;
                // From delhi on, the flag picks between the plain and the _F_ group for delhi,
                // punjap, kolkatha, mumbai, banglore and hyderabad. Chennai and rajastan load the
                // plain group on both paths, and gujarat and pune load only their _F_ group.
                case 1:
                    /*delhi*/
                    if (check_gujarat_istex == 1)
                    {
                        // Plain delhi group, used when myTeam is neither gujarat nor pune in any
                        // letter case.
                        batsmanNames = delhi_playerNames;
                        batsmanHand = delhi_playerHand;
                        BowlerStyle = delhi_playerRes;
                        BowlerHand = delhi_playerBowl_hand;
                        BowlerColor = delhi_player_color;
                        allrounderList = delhi_allrounder;
                        bowlerStyle_selection = delhi_bowlStyle_selection;
                    }
                    else
                    {
                        // The _F_ delhi group, reached only when check_gujarat_istex was raised to
                        // 2 by the myTeam test.
                        batsmanNames = delhi_F_playerNames;
                        batsmanHand = delhi_F_playerHand;
                        BowlerStyle = delhi_F_playerRes;
                        BowlerHand = delhi_F_playerBowl_hand;
                        BowlerColor = delhi_F_player_color;
                        allrounderList = delhi_F_allrounder;
                        bowlerStyle_selection = delhi_F_bowlStyle_selection;
                    }
                    break;
                case 2:
                    /*punjap*/
                    if (check_gujarat_istex == 1)
                    {
                        batsmanNames = punjap_playerNames;
                        batsmanHand = punjap_playerHand;
                        BowlerStyle = punjap_playerRes;
                        BowlerHand = punjap_playerBowl_hand;
                        BowlerColor = punjap_player_color;
                        allrounderList = punjap_allrounder;
                        bowlerStyle_selection = punjap_bowlStyle_selection;
                    }
                    else
                    {
                        // The punjap _F_ bowling-style array is named
                        // punjap_F__bowlStyle_selection, with two underscores; that is the field
                        // this line reads.
                        batsmanNames = punjap_F_playerNames;
                        batsmanHand = punjap_F_playerHand;
                        BowlerStyle = punjap_F_playerRes;
                        BowlerHand = punjap_F_playerBowl_hand;
                        BowlerColor = punjap_F_player_color;
                        allrounderList = punjap_F_allrounder;
                        bowlerStyle_selection = punjap_F__bowlStyle_selection;
                    }
                    break;
                // Kolkatha follows the same two-way rule. Flag 1 gives kolkatha_playerNames and
                // the rest, flag 2 gives the kolkatha_F_ arrays.
                case 3:
                    /*kolkatha*/
                    if (check_gujarat_istex == 1)
                    {
                        batsmanNames = kolkatha_playerNames;
                        batsmanHand = kolkatha_playerHand;
                        BowlerStyle = kolkatha_playerRes;
                        BowlerHand = kolkatha_playerBowl_hand;
                        BowlerColor = kolkatha_player_color;
                        allrounderList = kolkatha_allrounder;
                        bowlerStyle_selection = kolkatha_bowlStyle_selection;
                    }
                    else
                    {
                        batsmanNames = kolkatha_F_playerNames;
                        batsmanHand = kolkatha_F_playerHand;
                        BowlerStyle = kolkatha_F_playerRes;
                        BowlerHand = kolkatha_F_playerBowl_hand;
                        BowlerColor = kolkatha_F_player_color;
                        allrounderList = kolkatha_F_allrounder;
                        bowlerStyle_selection = kolkatha_F_bowlStyle_selection;
                    }
                    break;
                case 4:
                    /*mumbai*/
                    if (check_gujarat_istex == 1)
                    {
                        batsmanNames = mumbai_playerNames;
                        batsmanHand = mumbai_playerHand;
                        BowlerStyle = mumbai_playerRes;
                        BowlerHand = mumbai_playerBowl_hand;
                        BowlerColor = mumbai_player_color;
                        allrounderList = mumbai_allrounder;
                        bowlerStyle_selection = mumbai_bowlStyle_selection;
                    }
                    else
                    {
                        batsmanNames = mumbai_F_playerNames;
                        batsmanHand = mumbai_F_playerHand;
                        BowlerStyle = mumbai_F_playerRes;
                        BowlerHand = mumbai_F_playerBowl_hand;
                        BowlerColor = mumbai_F_player_color;
                        allrounderList = mumbai_F_allrounder;
                        bowlerStyle_selection = mumbai_F_bowlStyle_selection;
                    }
                    break;
                // Rajasthan, like chennai, assigns the plain rajastan arrays in both branches, so
                // the flag makes no difference here.
                case 5:
                    /*Rajasthan*/
                    if (check_gujarat_istex == 1)
                    {
                        batsmanNames = rajastan_playerNames;
                        batsmanHand = rajastan_playerHand;
                        BowlerStyle = rajastan_playerRes;
                        BowlerHand = rajastan_playerBowl_hand;
                        BowlerColor = rajastan_player_color;
                        allrounderList = rajastan_allrounder;
                        bowlerStyle_selection = rajastan_bowlStyle_selection;
                    }
                    else
                    {
                        batsmanNames = rajastan_playerNames;
                        batsmanHand = rajastan_playerHand;
                        BowlerStyle = rajastan_playerRes;
                        BowlerHand = rajastan_playerBowl_hand;
                        BowlerColor = rajastan_player_color;
                        allrounderList = rajastan_allrounder;
                        bowlerStyle_selection = rajastan_bowlStyle_selection;
                    }
                    break;
                // Banglore selects between banglore_ and banglore_F_ arrays by the flag, the same
                // way as delhi.
                case 6:
                    /*Banglore*/
                    if (check_gujarat_istex == 1)
                    {
                        batsmanNames = banglore_playerNames;
                        batsmanHand = banglore_playerHand;
                        BowlerStyle = banglore_playerRes;
                        BowlerHand = banglore_playerBowl_hand;
                        BowlerColor = banglore_player_color;
                        allrounderList = banglore_allrounder;
                        bowlerStyle_selection = banglore_bowlStyle_selection;
                    }
                    else
                    {
                        batsmanNames = banglore_F_playerNames;
                        batsmanHand = banglore_F_playerHand;
                        BowlerStyle = banglore_F_playerRes;
                        BowlerHand = banglore_F_playerBowl_hand;
                        BowlerColor = banglore_F_player_color;
                        allrounderList = banglore_F_allrounder;
                        bowlerStyle_selection = banglore_F_bowlStyle_selection;
                    }
                    break;
                // Hyderabad selects between hyderabad_ and hyderabad_F_ arrays by the flag, the
                // same way as delhi.
                case 7:
                    /*Hyderabad*/
                    if (check_gujarat_istex == 1)
                    {
                        batsmanNames = hyderabad_playerNames;
                        batsmanHand = hyderabad_playerHand;
                        BowlerStyle = hyderabad_playerRes;
                        BowlerHand = hyderabad_playerBowl_hand;
                        BowlerColor = hyderabad_player_color;
                        allrounderList = hyderabad_allrounder;
                        bowlerStyle_selection = hyderabad_bowlStyle_selection;
                    }
                    else
                    {
                        batsmanNames = hyderabad_F_playerNames;
                        batsmanHand = hyderabad_F_playerHand;
                        BowlerStyle = hyderabad_F_playerRes;
                        BowlerHand = hyderabad_F_playerBowl_hand;
                        BowlerColor = hyderabad_F_player_color;
                        allrounderList = hyderabad_F_allrounder;
                        bowlerStyle_selection = hyderabad_F_bowlStyle_selection;
                    }
                    break;
                // Gujarat and pune have only _F_ arrays and are assigned without testing the flag.
                // Ids 8 and 9 therefore give the same roster whatever myTeam holds.
                case 8:
                    /*Gujarat*/


                    batsmanNames = gujarat_F_playerNames;
                    batsmanHand = gujarat_F_playerHand;
                    BowlerStyle = gujarat_F_playerRes;
                    BowlerHand = gujarat_F_playerBowl_hand;
                    BowlerColor = gujarat_F_player_color;
                    allrounderList = gujarat_F_allrounder;
                    bowlerStyle_selection = gujarat_F_bowlStyle_selection;
                    break;
                // Pune, like gujarat, reads its pune_F_ arrays on every call that reaches id 9.
                case 9:
                    /*Pune*/

                    batsmanNames = pune_F_playerNames;
                    batsmanHand = pune_F_playerHand;
                    BowlerStyle = pune_F_playerRes;
                    BowlerHand = pune_F_playerBowl_hand;
                    BowlerColor = pune_F_player_color;
                    allrounderList = pune_F_allrounder;
                    bowlerStyle_selection = pune_F_bowlStyle_selection;
                    break;
                case 10:

                    // Id 10 loads the same divt9/chennai mix the league switches use for their
                    // last id: divt9 for the first four fields and the all-rounders, chennai for
                    // colour and bowling-style selection.
                    batsmanNames = divt9_playerNames;
                    batsmanHand = divt9_playerHand;
                    BowlerStyle = divt9_playerRes;
                    BowlerHand = divt9_playerBowl_hand;
                    BowlerColor = chennai_player_color;
                    allrounderList = divt9_allrounder;
                    bowlerStyle_selection = chennai_bowlStyle_selection;
                    break;
            }
        }
		/*(DIV) All Team List Selection function*/
		else if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "div") {
			// India versus any other value selects between the Idivt and divt array families. This
			// test reads the key "player_Country" without a prefix. The colour switch after it
			// reads profile_id_allPlayer + "player_Country". These are separate PlayerPrefs
			// entries and can hold different values.
			if (PlayerPrefs.GetString ("player_Country") == "India") {
				// divTeamId gives 0 to 29, one per array group, so id n loads Idivt(n+1); for
				// example, id 9 loads Idivt10. There is no default, so other ids leave the fields
				// unchanged. None of these cases touches BowlerColor.
				switch (divTeamId (name)) {
				case 0:
					batsmanNames = Idivt1_playerNames;
					batsmanHand = Idivt1_playerHand;
					BowlerStyle = Idivt1_playerRes;
					BowlerHand = Idivt1_playerBowl_hand;
					// Each div case sets six fields and leaves colour to the switch that follows
					// both team switches. That switch runs on every path through the div branch,
					// so any colour left by an earlier call is always replaced here.
					allrounderList = Idivt1_allrounder;
					bowlerStyle_selection = Idivt1_bowlStyle_selection;
					break;
				case 1:
					/*Sehwag xi*/
					batsmanNames = Idivt2_playerNames;
					batsmanHand = Idivt2_playerHand;
					BowlerStyle = Idivt2_playerRes;
					BowlerHand = Idivt2_playerBowl_hand;
					allrounderList = Idivt2_allrounder;
					bowlerStyle_selection = Idivt2_bowlStyle_selection;
					break;
				case 2:
					/*sachin xi*/
					batsmanNames = Idivt3_playerNames;
					batsmanHand = Idivt3_playerHand;
					BowlerStyle = Idivt3_playerRes;
					BowlerHand = Idivt3_playerBowl_hand;
					allrounderList = Idivt3_allrounder;
					bowlerStyle_selection = Idivt3_bowlStyle_selection;
					break;
				case 3:
					/*Raina xi*/
					batsmanNames = Idivt4_playerNames;
					batsmanHand = Idivt4_playerHand;
					BowlerStyle = Idivt4_playerRes;
					BowlerHand = Idivt4_playerBowl_hand;
					allrounderList = Idivt4_allrounder;
					bowlerStyle_selection = Idivt4_bowlStyle_selection;
					break;
				case 4:
					/*kapil xi*/
					batsmanNames = Idivt5_playerNames;
					batsmanHand = Idivt5_playerHand;
					BowlerStyle = Idivt5_playerRes;
					BowlerHand = Idivt5_playerBowl_hand;
					allrounderList = Idivt5_allrounder;
					bowlerStyle_selection = Idivt5_bowlStyle_selection;
					break;
				case 5:
					/*Gavaskar XI*/
					batsmanNames = Idivt6_playerNames;
					batsmanHand = Idivt6_playerHand;
					BowlerStyle = Idivt6_playerRes;
					BowlerHand = Idivt6_playerBowl_hand;
					allrounderList = Idivt6_allrounder;
					bowlerStyle_selection = Idivt6_bowlStyle_selection;
					break;
				case 6:
					/*Dravid XI*/
					batsmanNames = Idivt7_playerNames;
					batsmanHand = Idivt7_playerHand;
					BowlerStyle = Idivt7_playerRes;
					BowlerHand = Idivt7_playerBowl_hand;
					allrounderList = Idivt7_allrounder;
					bowlerStyle_selection = Idivt7_bowlStyle_selection;
					break;
				case 7:
					/*Ganguly XI*/
					batsmanNames = Idivt8_playerNames;
					batsmanHand = Idivt8_playerHand;
					BowlerStyle = Idivt8_playerRes;
					BowlerHand = Idivt8_playerBowl_hand;
					allrounderList = Idivt8_allrounder;
					bowlerStyle_selection = Idivt8_bowlStyle_selection;
					break;
				case 8:
					/*Chennai Team*/
					batsmanNames = Idivt9_playerNames;
					batsmanHand = Idivt9_playerHand;
					BowlerStyle = Idivt9_playerRes;
					BowlerHand = Idivt9_playerBowl_hand;
					allrounderList = Idivt9_allrounder;
					bowlerStyle_selection = Idivt9_bowlStyle_selection;
					break;
				case 9:
					/*Delhi Team*/
					batsmanNames = Idivt10_playerNames;
					batsmanHand = Idivt10_playerHand;
					BowlerStyle = Idivt10_playerRes;
					BowlerHand = Idivt10_playerBowl_hand;
					allrounderList = Idivt10_allrounder;
					bowlerStyle_selection = Idivt10_bowlStyle_selection;
					break;
				case 10:
					/*kolkata Team*/
					batsmanNames = Idivt11_playerNames;
					batsmanHand = Idivt11_playerHand;
					BowlerStyle = Idivt11_playerRes;
					BowlerHand = Idivt11_playerBowl_hand;
					allrounderList = Idivt11_allrounder;
					bowlerStyle_selection = Idivt11_bowlStyle_selection;
					break;
				case 11:
					/*punjap Team*/
					batsmanNames = Idivt12_playerNames;
					batsmanHand = Idivt12_playerHand;
					BowlerStyle = Idivt12_playerRes;
					BowlerHand = Idivt12_playerBowl_hand;
					allrounderList = Idivt12_allrounder;
					bowlerStyle_selection = Idivt12_bowlStyle_selection;
					break;
				case 12:
					/*mumbai Team*/
					batsmanNames = Idivt13_playerNames;
					batsmanHand = Idivt13_playerHand;
					BowlerStyle = Idivt13_playerRes;
					BowlerHand = Idivt13_playerBowl_hand;
					allrounderList = Idivt13_allrounder;
					bowlerStyle_selection = Idivt13_bowlStyle_selection;
					break;
				case 13:
					/*rajasthan Team*/
					batsmanNames = Idivt14_playerNames;
					batsmanHand = Idivt14_playerHand;
					BowlerStyle = Idivt14_playerRes;
					BowlerHand = Idivt14_playerBowl_hand;
					allrounderList = Idivt14_allrounder;
					bowlerStyle_selection = Idivt14_bowlStyle_selection;
					break;
				case 14:
					/*banglore Team*/
					batsmanNames = Idivt15_playerNames;
					batsmanHand = Idivt15_playerHand;
					BowlerStyle = Idivt15_playerRes;
					BowlerHand = Idivt15_playerBowl_hand;
					allrounderList = Idivt15_allrounder;
					bowlerStyle_selection = Idivt15_bowlStyle_selection;
					break;
				case 15:
					/*Hyderabad Team*/
					batsmanNames = Idivt16_playerNames;
					batsmanHand = Idivt16_playerHand;
					BowlerStyle = Idivt16_playerRes;
					BowlerHand = Idivt16_playerBowl_hand;
					allrounderList = Idivt16_allrounder;
					bowlerStyle_selection = Idivt16_bowlStyle_selection;
					break;
				case 16:
					// Ids 16 to 29 have no label comment but keep the same rule: id 16 loads
					// Idivt17, and so on up to id 29, which loads Idivt30.
					batsmanNames = Idivt17_playerNames;
					batsmanHand = Idivt17_playerHand;
					BowlerStyle = Idivt17_playerRes;
					BowlerHand = Idivt17_playerBowl_hand;
					allrounderList = Idivt17_allrounder;
					bowlerStyle_selection = Idivt17_bowlStyle_selection;
					break;
				case 17:
					batsmanNames = Idivt18_playerNames;
					batsmanHand = Idivt18_playerHand;
					BowlerStyle = Idivt18_playerRes;
					BowlerHand = Idivt18_playerBowl_hand;
					allrounderList = Idivt18_allrounder;
					bowlerStyle_selection = Idivt18_bowlStyle_selection;
					break;
				case 18:
					batsmanNames = Idivt19_playerNames;
					batsmanHand = Idivt19_playerHand;
					BowlerStyle = Idivt19_playerRes;
					BowlerHand = Idivt19_playerBowl_hand;
					allrounderList = Idivt19_allrounder;
					bowlerStyle_selection = Idivt19_bowlStyle_selection;
					break;
				case 19:
					batsmanNames = Idivt20_playerNames;
					batsmanHand = Idivt20_playerHand;
					BowlerStyle = Idivt20_playerRes;
					BowlerHand = Idivt20_playerBowl_hand;
					allrounderList = Idivt20_allrounder;
					bowlerStyle_selection = Idivt20_bowlStyle_selection;
					break;
				case 20:
					batsmanNames = Idivt21_playerNames;
					batsmanHand = Idivt21_playerHand;
					BowlerStyle = Idivt21_playerRes;
					BowlerHand = Idivt21_playerBowl_hand;
					allrounderList = Idivt21_allrounder;
					bowlerStyle_selection = Idivt21_bowlStyle_selection;
					break;
				case 21:
					batsmanNames = Idivt22_playerNames;
					batsmanHand = Idivt22_playerHand;
					BowlerStyle = Idivt22_playerRes;
					BowlerHand = Idivt22_playerBowl_hand;
					allrounderList = Idivt22_allrounder;
					bowlerStyle_selection = Idivt22_bowlStyle_selection;
					break;
				case 22:
					batsmanNames = Idivt23_playerNames;
					batsmanHand = Idivt23_playerHand;
					BowlerStyle = Idivt23_playerRes;
					BowlerHand = Idivt23_playerBowl_hand;
					allrounderList = Idivt23_allrounder;
					bowlerStyle_selection = Idivt23_bowlStyle_selection;
					break;
				case 23:
					batsmanNames = Idivt24_playerNames;
					batsmanHand = Idivt24_playerHand;
					BowlerStyle = Idivt24_playerRes;
					BowlerHand = Idivt24_playerBowl_hand;
					allrounderList = Idivt24_allrounder;
					bowlerStyle_selection = Idivt24_bowlStyle_selection;
					break;
				case 24:
					batsmanNames = Idivt25_playerNames;
					batsmanHand = Idivt25_playerHand;
					BowlerStyle = Idivt25_playerRes;
					BowlerHand = Idivt25_playerBowl_hand;
					allrounderList = Idivt25_allrounder;
					bowlerStyle_selection = Idivt25_bowlStyle_selection;
					break;
				case 25:
					batsmanNames = Idivt26_playerNames;
					batsmanHand = Idivt26_playerHand;
					BowlerStyle = Idivt26_playerRes;
					BowlerHand = Idivt26_playerBowl_hand;
					allrounderList = Idivt26_allrounder;
					bowlerStyle_selection = Idivt26_bowlStyle_selection;
					break;
				case 26:
					batsmanNames = Idivt27_playerNames;
					batsmanHand = Idivt27_playerHand;
					BowlerStyle = Idivt27_playerRes;
					BowlerHand = Idivt27_playerBowl_hand;
					allrounderList = Idivt27_allrounder;
					bowlerStyle_selection = Idivt27_bowlStyle_selection;
					break;
				case 27:
					batsmanNames = Idivt28_playerNames;
					batsmanHand = Idivt28_playerHand;
					BowlerStyle = Idivt28_playerRes;
					BowlerHand = Idivt28_playerBowl_hand;
					allrounderList = Idivt28_allrounder;
					bowlerStyle_selection = Idivt28_bowlStyle_selection;
					break;
				case 28:
					batsmanNames = Idivt29_playerNames;
					batsmanHand = Idivt29_playerHand;
					BowlerStyle = Idivt29_playerRes;
					BowlerHand = Idivt29_playerBowl_hand;
					allrounderList = Idivt29_allrounder;
					bowlerStyle_selection = Idivt29_bowlStyle_selection;
					break;
				case 29:
					batsmanNames = Idivt30_playerNames;
					batsmanHand = Idivt30_playerHand;
					BowlerStyle = Idivt30_playerRes;
					BowlerHand = Idivt30_playerBowl_hand;
					allrounderList = Idivt30_allrounder;
					bowlerStyle_selection = Idivt30_bowlStyle_selection;
					break;
				}
			} 
			else {
				// Any player_Country value other than exactly "India" (compared case-sensitively)
				// uses the divt family with the same numbering. Id 0 loads divt1 and id 29 loads
				// divt30.
				switch (divTeamId (name)) {
				case 0:
					// Id 0 has no label, unlike ids 1 to 15, but still follows id n → divt(n+1).
					batsmanNames = divt1_playerNames;
					batsmanHand = divt1_playerHand;
					BowlerStyle = divt1_playerRes;
					BowlerHand = divt1_playerBowl_hand;
					allrounderList = divt1_allrounder;
					bowlerStyle_selection = divt1_bowlStyle_selection;
					break;
				case 1:
					/*Sehwag xi*/
					batsmanNames = divt2_playerNames;
					batsmanHand = divt2_playerHand;
					BowlerStyle = divt2_playerRes;
					BowlerHand = divt2_playerBowl_hand;
					allrounderList = divt2_allrounder;
					bowlerStyle_selection = divt2_bowlStyle_selection;
					break;
				case 2:
					/*sachin xi*/
					batsmanNames = divt3_playerNames;
					batsmanHand = divt3_playerHand;
					BowlerStyle = divt3_playerRes;
					BowlerHand = divt3_playerBowl_hand;
					allrounderList = divt3_allrounder;
					bowlerStyle_selection = divt3_bowlStyle_selection;
					break;
				case 3:
					/*Raina xi*/
					batsmanNames = divt4_playerNames;
					batsmanHand = divt4_playerHand;
					BowlerStyle = divt4_playerRes;
					BowlerHand = divt4_playerBowl_hand;
					allrounderList = divt4_allrounder;
					bowlerStyle_selection = divt4_bowlStyle_selection;
					break;
				case 4:
					/*kapil xi*/
					batsmanNames = divt5_playerNames;
					batsmanHand = divt5_playerHand;
					BowlerStyle = divt5_playerRes;
					BowlerHand = divt5_playerBowl_hand;
					allrounderList = divt5_allrounder;
					bowlerStyle_selection = divt5_bowlStyle_selection;
					break;
				case 5:
					/*Gavaskar XI*/
					batsmanNames = divt6_playerNames;
					batsmanHand = divt6_playerHand;
					BowlerStyle = divt6_playerRes;
					BowlerHand = divt6_playerBowl_hand;
					allrounderList = divt6_allrounder;
					bowlerStyle_selection = divt6_bowlStyle_selection;
					break;
				case 6:
					/*Dravid XI*/
					batsmanNames = divt7_playerNames;
					batsmanHand = divt7_playerHand;
					BowlerStyle = divt7_playerRes;
					BowlerHand = divt7_playerBowl_hand;
					allrounderList = divt7_allrounder;
					bowlerStyle_selection = divt7_bowlStyle_selection;
					break;
				case 7:
					/*Ganguly XI*/
					batsmanNames = divt8_playerNames;
					batsmanHand = divt8_playerHand;
					BowlerStyle = divt8_playerRes;
					BowlerHand = divt8_playerBowl_hand;
					allrounderList = divt8_allrounder;
					bowlerStyle_selection = divt8_bowlStyle_selection;
					break;
				case 8:
					/*Chennai Team*/
					batsmanNames = divt9_playerNames;
					batsmanHand = divt9_playerHand;
					BowlerStyle = divt9_playerRes;
					BowlerHand = divt9_playerBowl_hand;
					allrounderList = divt9_allrounder;
					bowlerStyle_selection = divt9_bowlStyle_selection;
					break;
				case 9:
					/*Delhi Team*/
					batsmanNames = divt10_playerNames;
					batsmanHand = divt10_playerHand;
					BowlerStyle = divt10_playerRes;
					BowlerHand = divt10_playerBowl_hand;
					allrounderList = divt10_allrounder;
					bowlerStyle_selection = divt10_bowlStyle_selection;
					break;
				case 10:
					/*kolkata Team*/
					batsmanNames = divt11_playerNames;
					batsmanHand = divt11_playerHand;
					BowlerStyle = divt11_playerRes;
					BowlerHand = divt11_playerBowl_hand;
					allrounderList = divt11_allrounder;
					bowlerStyle_selection = divt11_bowlStyle_selection;
					break;
				case 11:
					/*punjap Team*/
					batsmanNames = divt12_playerNames;
					batsmanHand = divt12_playerHand;
					BowlerStyle = divt12_playerRes;
					BowlerHand = divt12_playerBowl_hand;
					allrounderList = divt12_allrounder;
					bowlerStyle_selection = divt12_bowlStyle_selection;
					break;
				case 12:
					/*mumbai Team*/
					batsmanNames = divt13_playerNames;
					batsmanHand = divt13_playerHand;
					BowlerStyle = divt13_playerRes;
					BowlerHand = divt13_playerBowl_hand;
					allrounderList = divt13_allrounder;
					bowlerStyle_selection = divt13_bowlStyle_selection;
					break;
				case 13:
					/*rajasthan Team*/
					batsmanNames = divt14_playerNames;
					batsmanHand = divt14_playerHand;
					BowlerStyle = divt14_playerRes;
					BowlerHand = divt14_playerBowl_hand;
					allrounderList = divt14_allrounder;
					bowlerStyle_selection = divt14_bowlStyle_selection;
					break;
				case 14:
					/*banglore Team*/
					batsmanNames = divt15_playerNames;
					batsmanHand = divt15_playerHand;
					BowlerStyle = divt15_playerRes;
					BowlerHand = divt15_playerBowl_hand;
					allrounderList = divt15_allrounder;
					bowlerStyle_selection = divt15_bowlStyle_selection;
					break;
				case 15:
					/*Hyderabad Team*/
					batsmanNames = divt16_playerNames;
					batsmanHand = divt16_playerHand;
					BowlerStyle = divt16_playerRes;
					BowlerHand = divt16_playerBowl_hand;
					allrounderList = divt16_allrounder;
					bowlerStyle_selection = divt16_bowlStyle_selection;
					break;
				case 16:
					// Unlabelled ids 16 to 29 map the same way, id 16 to divt17 and up to id 29 to
					// divt30.
					batsmanNames = divt17_playerNames;
					batsmanHand = divt17_playerHand;
					BowlerStyle = divt17_playerRes;
					BowlerHand = divt17_playerBowl_hand;
					allrounderList = divt17_allrounder;
					bowlerStyle_selection = divt17_bowlStyle_selection;
					break;
				case 17:
					batsmanNames = divt18_playerNames;
					batsmanHand = divt18_playerHand;
					BowlerStyle = divt18_playerRes;
					BowlerHand = divt18_playerBowl_hand;
					allrounderList = divt18_allrounder;
					bowlerStyle_selection = divt18_bowlStyle_selection;
					break;
				case 18:
					batsmanNames = divt19_playerNames;
					batsmanHand = divt19_playerHand;
					BowlerStyle = divt19_playerRes;
					BowlerHand = divt19_playerBowl_hand;
					allrounderList = divt19_allrounder;
					bowlerStyle_selection = divt19_bowlStyle_selection;
					break;
				case 19:
					batsmanNames = divt20_playerNames;
					batsmanHand = divt20_playerHand;
					BowlerStyle = divt20_playerRes;
					BowlerHand = divt20_playerBowl_hand;
					allrounderList = divt20_allrounder;
					bowlerStyle_selection = divt20_bowlStyle_selection;
					break;
				case 20:
					batsmanNames = divt21_playerNames;
					batsmanHand = divt21_playerHand;
					BowlerStyle = divt21_playerRes;
					BowlerHand = divt21_playerBowl_hand;
					allrounderList = divt21_allrounder;
					bowlerStyle_selection = divt21_bowlStyle_selection;
					break;
				case 21:
					batsmanNames = divt22_playerNames;
					batsmanHand = divt22_playerHand;
					BowlerStyle = divt22_playerRes;
					BowlerHand = divt22_playerBowl_hand;
					allrounderList = divt22_allrounder;
					bowlerStyle_selection = divt22_bowlStyle_selection;
					break;
				case 22:
					batsmanNames = divt23_playerNames;
					batsmanHand = divt23_playerHand;
					BowlerStyle = divt23_playerRes;
					BowlerHand = divt23_playerBowl_hand;
					allrounderList = divt23_allrounder;
					bowlerStyle_selection = divt23_bowlStyle_selection;
					break;
				case 23:
					batsmanNames = divt24_playerNames;
					batsmanHand = divt24_playerHand;
					BowlerStyle = divt24_playerRes;
					BowlerHand = divt24_playerBowl_hand;
					allrounderList = divt24_allrounder;
					bowlerStyle_selection = divt24_bowlStyle_selection;
					break;
				case 24:
					batsmanNames = divt25_playerNames;
					batsmanHand = divt25_playerHand;
					BowlerStyle = divt25_playerRes;
					BowlerHand = divt25_playerBowl_hand;
					allrounderList = divt25_allrounder;
					bowlerStyle_selection = divt25_bowlStyle_selection;
					break;
				case 25:
					batsmanNames = divt26_playerNames;
					batsmanHand = divt26_playerHand;
					BowlerStyle = divt26_playerRes;
					BowlerHand = divt26_playerBowl_hand;
					allrounderList = divt26_allrounder;
					bowlerStyle_selection = divt26_bowlStyle_selection;
					break;
				case 26:
					batsmanNames = divt27_playerNames;
					batsmanHand = divt27_playerHand;
					BowlerStyle = divt27_playerRes;
					BowlerHand = divt27_playerBowl_hand;
					allrounderList = divt27_allrounder;
					bowlerStyle_selection = divt27_bowlStyle_selection;
					break;
				case 27:
					batsmanNames = divt28_playerNames;
					batsmanHand = divt28_playerHand;
					BowlerStyle = divt28_playerRes;
					BowlerHand = divt28_playerBowl_hand;
					allrounderList = divt28_allrounder;
					bowlerStyle_selection = divt28_bowlStyle_selection;
					break;
				case 28:
					batsmanNames = divt29_playerNames;
					batsmanHand = divt29_playerHand;
					BowlerStyle = divt29_playerRes;
					BowlerHand = divt29_playerBowl_hand;
					allrounderList = divt29_allrounder;
					bowlerStyle_selection = divt29_bowlStyle_selection;
					break;
				case 29:
					batsmanNames = divt30_playerNames;
					batsmanHand = divt30_playerHand;
					BowlerStyle = divt30_playerRes;
					BowlerHand = divt30_playerBowl_hand;
					allrounderList = divt30_allrounder;
					bowlerStyle_selection = divt30_bowlStyle_selection;
					break;
				}
			}
			// getPlayerColor_id turns the prefixed player_Country value into a string code. The
			// code is compared against "1" to "5", and anything else falls to default. Each case
			// builds a fresh array of eleven single letters, indexes 0 to 10, and assigns it to
			// BowlerColor. This replaces any array an earlier call left there.
			switch (getPlayerColor_id (PlayerPrefs.GetString (profile_id_allPlayer + "player_Country"))) {
			// Code "1" gives index 0 "a" and indexes 1 to 10 "b".
			case "1":
				BowlerColor = new string[] {
					"a", "b", "b", "b", "b", "b", "b", "b", "b", "b", "b"
				};
				break;
			// Code "2" gives "c" at index 0, "b" at indexes 1 and 2, and "a" at indexes 3 to 10.
			case "2":
				BowlerColor = new string[] {
					"c", "b", "b", "a", "a", "a", "a", "a", "a", "a", "a"
				};
				break;
			// Code "3" gives "b" at indexes 0 to 9 and "d" at index 10.
			case "3":
				BowlerColor = new string[] {
					"b", "b", "b", "b", "b", "b", "b", "b", "b", "b", "d"
				};
				break;
			// Code "4" gives "a" at every index.
			case "4":
				BowlerColor = new string[] {
					"a", "a", "a", "a", "a", "a", "a", "a", "a", "a", "a"
				};
				break;
			// Code "5" gives "c" at indexes 0 to 4, "d" at indexes 5 to 9 and "a" at index 10.
			case "5":
				BowlerColor = new string[] {
					"c", "c", "c", "c", "c", "d", "d", "d", "d", "d", "a"
				};
				break;
			// Any code other than "1" to "5" gets a, b, c, d repeated. With eleven entries the
			// cycle runs nearly three times and ends on "c" at index 10.
			default:
				BowlerColor = new string[] {
					"a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c"
				};
				break;
			}


		} 
		/*(STATE) All Team List Selection function*/
		else if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "state") {


			// State rosters are chosen first by country. The prefixed player_Country value is
			// compared in turn against country[0] to country[9], and the first equal entry picks a
			// group of six teams. If it equals none, no state arrays are loaded, but the colour
			// switch at the end of this branch still runs.
			if (PlayerPrefs.GetString (profile_id_allPlayer + "player_Country") == country [0]) {

				// stateTeamId_for_getplayer returns ids from one range shared by all countries,
				// and each country's switch accepts only its own slice, here 0 to 5. An id from
				// another slice, say 6, falls to default and loads statet1. Each country's default
				// loads its first team.
				switch (stateTeamId_for_getplayer (name)) {
				/*Afg = 0 to 5*/
				case 0:
					/*Afg Chitral*/
					batsmanNames = statet1_playerNames;
					batsmanHand = statet1_playerHand;
					BowlerStyle = statet1_playerRes;
					BowlerHand = statet1_playerBowl_hand;
					allrounderList = statet1_allrounder;
					bowlerStyle_selection = statet1_bowlStyle_selection;
					break;
				case 1:
					/*Afg Gull*/
					batsmanNames = statet2_playerNames;
					batsmanHand = statet2_playerHand;
					BowlerStyle = statet2_playerRes;
					BowlerHand = statet2_playerBowl_hand;
					allrounderList = statet2_allrounder;
					// In cases 1 to 5, bowlerStyle_selection is the statet1 array while the other
					// five fields are the team's own.
					bowlerStyle_selection = statet1_bowlStyle_selection;
					break;
				case 2:
					/*Afg Zarghon*/
					batsmanNames = statet3_playerNames;
					batsmanHand = statet3_playerHand;
					BowlerStyle = statet3_playerRes;
					BowlerHand = statet3_playerBowl_hand;
					allrounderList = statet3_allrounder;
					bowlerStyle_selection = statet1_bowlStyle_selection;
					break;
				case 3:
					/*Afg Shamshad*/
					batsmanNames = statet4_playerNames;
					batsmanHand = statet4_playerHand;
					BowlerStyle = statet4_playerRes;
					BowlerHand = statet4_playerBowl_hand;
					allrounderList = statet4_allrounder;
					bowlerStyle_selection = statet1_bowlStyle_selection;
					break;
				case 4:
					/*Afg Khost*/
					batsmanNames = statet5_playerNames;
					batsmanHand = statet5_playerHand;
					BowlerStyle = statet5_playerRes;
					BowlerHand = statet5_playerBowl_hand;
					allrounderList = statet5_allrounder;
					bowlerStyle_selection = statet1_bowlStyle_selection;
					break;
				case 5:
					/*Afg Pamir*/
					batsmanNames = statet6_playerNames;
					batsmanHand = statet6_playerHand;
					BowlerStyle = statet6_playerRes;
					BowlerHand = statet6_playerBowl_hand;
					allrounderList = statet6_allrounder;
					bowlerStyle_selection = statet1_bowlStyle_selection;
					break;
				// Reached by any id outside 0 to 5, including ids from other countries' slices. It
				// assigns the same six arrays as id 0.
				default:
					/*Afg Chitral*/
					batsmanNames = statet1_playerNames;
					batsmanHand = statet1_playerHand;
					BowlerStyle = statet1_playerRes;
					BowlerHand = statet1_playerBowl_hand;
					allrounderList = statet1_allrounder;
					bowlerStyle_selection = statet1_bowlStyle_selection;
					break;
				}
			}
			/*aus=6 to 12*/
			else if (PlayerPrefs.GetString (profile_id_allPlayer + "player_Country") == country [1]) {

				switch (stateTeamId_for_getplayer (name)) {
				// country[1] accepts ids 6 to 11 and loads statet7 to statet12, so id n loads
				// statet(n+1). These cases also take bowlerStyle_selection from statet1.
				case 6:
					/*Perth Scorchers state team*/
					batsmanNames = statet7_playerNames;
					batsmanHand = statet7_playerHand;
					BowlerStyle = statet7_playerRes;
					BowlerHand = statet7_playerBowl_hand;
					allrounderList = statet7_allrounder;
					bowlerStyle_selection = statet1_bowlStyle_selection;
					break;
				case 7:
					/*Adelaidestrikers state team*/
					batsmanNames = statet8_playerNames;
					batsmanHand = statet8_playerHand;
					BowlerStyle = statet8_playerRes;
					BowlerHand = statet8_playerBowl_hand;
					allrounderList = statet8_allrounder;
					bowlerStyle_selection = statet1_bowlStyle_selection;
					break;
				case 8:
					/*SydneyThunder state team*/
					batsmanNames = statet9_playerNames;
					batsmanHand = statet9_playerHand;
					BowlerStyle = statet9_playerRes;
					BowlerHand = statet9_playerBowl_hand;
					allrounderList = statet9_allrounder;
					bowlerStyle_selection = statet1_bowlStyle_selection;
					break;
				case 9:
					/*BrisbaneHeat state team*/
					batsmanNames = statet10_playerNames;
					batsmanHand = statet10_playerHand;
					BowlerStyle = statet10_playerRes;
					BowlerHand = statet10_playerBowl_hand;
					allrounderList = statet10_allrounder;
					bowlerStyle_selection = statet1_bowlStyle_selection;
					break;
				case 10:
					/*sydneysixers state team*/
					batsmanNames = statet11_playerNames;
					batsmanHand = statet11_playerHand;
					BowlerStyle = statet11_playerRes;
					BowlerHand = statet11_playerBowl_hand;
					allrounderList = statet11_allrounder;
					bowlerStyle_selection = statet1_bowlStyle_selection;
					break;
				case 11:
					/*Melbournestars state team*/
					batsmanNames = statet12_playerNames;
					batsmanHand = statet12_playerHand;
					BowlerStyle = statet12_playerRes;
					BowlerHand = statet12_playerBowl_hand;
					allrounderList = statet12_allrounder;
					bowlerStyle_selection = statet1_bowlStyle_selection;
					break;
				// Default loads statet7, the first team of this slice, and unlike the cases above
				// it uses statet7's own bowling-style array.
				default:
					/*Perth Scorchers state team*/
					batsmanNames = statet7_playerNames;
					batsmanHand = statet7_playerHand;
					BowlerStyle = statet7_playerRes;
					BowlerHand = statet7_playerBowl_hand;
					allrounderList = statet7_allrounder;
					bowlerStyle_selection = statet7_bowlStyle_selection;
					break;
				}
			}

			/*Eng=13-17*/
			else if (PlayerPrefs.GetString (profile_id_allPlayer + "player_Country") == country [2]) {

				switch (stateTeamId_for_getplayer (name)) {
				// country[2] accepts 12 to 17 (statet13 to statet18), each with its own
				// bowling-style array. The id is still the array number minus one; for example, id
				// 14 loads statet15.
				case 12:
					batsmanNames = statet13_playerNames;
					batsmanHand = statet13_playerHand;
					BowlerStyle = statet13_playerRes;
					BowlerHand = statet13_playerBowl_hand;
					allrounderList = statet13_allrounder;
					bowlerStyle_selection = statet13_bowlStyle_selection;
					break;
				case 13:
					batsmanNames = statet14_playerNames;
					batsmanHand = statet14_playerHand;
					BowlerStyle = statet14_playerRes;
					BowlerHand = statet14_playerBowl_hand;
					allrounderList = statet14_allrounder;
					bowlerStyle_selection = statet14_bowlStyle_selection;
					break;
				case 14:
					batsmanNames = statet15_playerNames;
					batsmanHand = statet15_playerHand;
					BowlerStyle = statet15_playerRes;
					BowlerHand = statet15_playerBowl_hand;
					allrounderList = statet15_allrounder;
					bowlerStyle_selection = statet15_bowlStyle_selection;
					break;
				case 15:
					batsmanNames = statet16_playerNames;
					batsmanHand = statet16_playerHand;
					BowlerStyle = statet16_playerRes;
					BowlerHand = statet16_playerBowl_hand;
					allrounderList = statet16_allrounder;
					bowlerStyle_selection = statet16_bowlStyle_selection;
					break;
				case 16:
					batsmanNames = statet17_playerNames;
					batsmanHand = statet17_playerHand;
					BowlerStyle = statet17_playerRes;
					BowlerHand = statet17_playerBowl_hand;
					allrounderList = statet17_allrounder;
					bowlerStyle_selection = statet17_bowlStyle_selection;
					break;
				case 17:
					batsmanNames = statet18_playerNames;
					batsmanHand = statet18_playerHand;
					BowlerStyle = statet18_playerRes;
					BowlerHand = statet18_playerBowl_hand;
					allrounderList = statet18_allrounder;
					bowlerStyle_selection = statet18_bowlStyle_selection;
					break;
				default:
					batsmanNames = statet13_playerNames;
					batsmanHand = statet13_playerHand;
					BowlerStyle = statet13_playerRes;
					BowlerHand = statet13_playerBowl_hand;
					allrounderList = statet13_allrounder;
					bowlerStyle_selection = statet13_bowlStyle_selection;
					break;
				}
			}
			/*India18-23*/
			else if (PlayerPrefs.GetString (profile_id_allPlayer + "player_Country") == country [3]) {

				switch (stateTeamId_for_getplayer (name)) {
				// From country[3] on, the ids jump. 30 to 35 load statet19 to statet24, so the
				// array number is the id minus 11. Example: id 32 loads statet21.
				case 30:
					/*DELHI*/
					batsmanNames = statet19_playerNames;
					batsmanHand = statet19_playerHand;
					BowlerStyle = statet19_playerRes;
					BowlerHand = statet19_playerBowl_hand;
					allrounderList = statet19_allrounder;
					bowlerStyle_selection = statet19_bowlStyle_selection;
					break;
				case 31:
					/*Mumbai*/
					batsmanNames = statet20_playerNames;
					batsmanHand = statet20_playerHand;
					BowlerStyle = statet20_playerRes;
					BowlerHand = statet20_playerBowl_hand;
					allrounderList = statet20_allrounder;
					bowlerStyle_selection = statet20_bowlStyle_selection;
					break;
				case 32:
					/*Bengal*/
					batsmanNames = statet21_playerNames;
					batsmanHand = statet21_playerHand;
					BowlerStyle = statet21_playerRes;
					BowlerHand = statet21_playerBowl_hand;
					allrounderList = statet21_allrounder;
					bowlerStyle_selection = statet21_bowlStyle_selection;
					break;
				case 33:
					/*PUNJAB*/
					batsmanNames = statet22_playerNames;
					batsmanHand = statet22_playerHand;
					BowlerStyle = statet22_playerRes;
					BowlerHand = statet22_playerBowl_hand;
					allrounderList = statet22_allrounder;
					bowlerStyle_selection = statet22_bowlStyle_selection;
					break;
				case 34:
					/*UTTERA PRADES*/
					batsmanNames = statet23_playerNames;
					batsmanHand = statet23_playerHand;
					BowlerStyle = statet23_playerRes;
					BowlerHand = statet23_playerBowl_hand;
					allrounderList = statet23_allrounder;
					bowlerStyle_selection = statet23_bowlStyle_selection;
					break;
				case 35:
					/*Rajasthan*/
					batsmanNames = statet24_playerNames;
					batsmanHand = statet24_playerHand;
					BowlerStyle = statet24_playerRes;
					BowlerHand = statet24_playerBowl_hand;
					allrounderList = statet24_allrounder;
					bowlerStyle_selection = statet24_bowlStyle_selection;
					break;
				default:
					/*DELHI*/
					batsmanNames = statet19_playerNames;
					batsmanHand = statet19_playerHand;
					BowlerStyle = statet19_playerRes;
					BowlerHand = statet19_playerBowl_hand;
					allrounderList = statet19_allrounder;
					bowlerStyle_selection = statet19_bowlStyle_selection;
					break;
				}
			}
			/*Nz=24-30*/
			else if (PlayerPrefs.GetString (profile_id_allPlayer + "player_Country") == country [4]) {

				switch (stateTeamId_for_getplayer (name)) {
				// country[4] uses ids 57 to 62 for statet25 to statet30, so the array number is
				// the id minus 32; id 59 loads statet27. Because the slices are not contiguous,
				// any id outside 57 to 62 lands on default and statet25.
				case 57:
					/*Nz=24 state Team*/
					batsmanNames = statet25_playerNames;
					batsmanHand = statet25_playerHand;
					BowlerStyle = statet25_playerRes;
					BowlerHand = statet25_playerBowl_hand;
					allrounderList = statet25_allrounder;
					bowlerStyle_selection = statet25_bowlStyle_selection;
					break;
				case 58:
					/*Nz=25 state Team*/
					batsmanNames = statet26_playerNames;
					batsmanHand = statet26_playerHand;
					BowlerStyle = statet26_playerRes;
					BowlerHand = statet26_playerBowl_hand;
					allrounderList = statet26_allrounder;
					bowlerStyle_selection = statet26_bowlStyle_selection;
					break;
				case 59:
					/*Nz=26 state Team*/
					batsmanNames = statet27_playerNames;
					batsmanHand = statet27_playerHand;
					BowlerStyle = statet27_playerRes;
					BowlerHand = statet27_playerBowl_hand;
					bowlerStyle_selection = statet27_bowlStyle_selection;
					allrounderList = statet27_allrounder;
					break;
				case 60:
					/*Nz=27 state Team*/
					batsmanNames = statet28_playerNames;
					batsmanHand = statet28_playerHand;
					BowlerStyle = statet28_playerRes;
					BowlerHand = statet28_playerBowl_hand;
					bowlerStyle_selection = statet28_bowlStyle_selection;
					allrounderList = statet28_allrounder;
					break;
				case 61:
					/*Nz=28 state Team*/
					batsmanNames = statet29_playerNames;
					batsmanHand = statet29_playerHand;
					BowlerStyle = statet29_playerRes;
					BowlerHand = statet29_playerBowl_hand;
					bowlerStyle_selection = statet29_bowlStyle_selection;
					allrounderList = statet29_allrounder;
					break;
				case 62:
					/*Nz=29 state Team*/
					batsmanNames = statet30_playerNames;
					batsmanHand = statet30_playerHand;
					BowlerStyle = statet30_playerRes;
					BowlerHand = statet30_playerBowl_hand;
					bowlerStyle_selection = statet30_bowlStyle_selection;
					allrounderList = statet30_allrounder;
					break;
				// Default repeats id 57, statet25.
				default:
					/*Nz=24 state Team*/
					batsmanNames = statet25_playerNames;
					batsmanHand = statet25_playerHand;
					BowlerStyle = statet25_playerRes;
					BowlerHand = statet25_playerBowl_hand;
					bowlerStyle_selection = statet25_bowlStyle_selection;
					allrounderList = statet25_allrounder;
					break;
				}
			}
			/*Sa=31+36+38+44at*/
			else if (PlayerPrefs.GetString (profile_id_allPlayer + "player_Country") == country [5]) {

				switch (stateTeamId_for_getplayer (name)) {
				// country[5] maps ids 72 to 77 onto statet31 to statet36, so the array number is
				// the id minus 41. Example: id 75 loads statet34.
				case 72:
					/*SA state team1*/
					batsmanNames = statet31_playerNames;
					batsmanHand = statet31_playerHand;
					BowlerStyle = statet31_playerRes;
					BowlerHand = statet31_playerBowl_hand;
					allrounderList = statet31_allrounder;
					bowlerStyle_selection = statet31_bowlStyle_selection;
					break;
				case 73:
					/*SA state team2*/
					batsmanNames = statet32_playerNames;
					batsmanHand = statet32_playerHand;
					BowlerStyle = statet32_playerRes;
					BowlerHand = statet32_playerBowl_hand;
					bowlerStyle_selection = statet32_bowlStyle_selection;
					allrounderList = statet32_allrounder;
					break;
				case 74:
					/*SA state team3*/
					batsmanNames = statet33_playerNames;
					batsmanHand = statet33_playerHand;
					BowlerStyle = statet33_playerRes;
					BowlerHand = statet33_playerBowl_hand;
					bowlerStyle_selection = statet33_bowlStyle_selection;
					allrounderList = statet33_allrounder;
					break;
				case 75:
					/*SA state team4*/
					batsmanNames = statet34_playerNames;
					batsmanHand = statet34_playerHand;
					BowlerStyle = statet34_playerRes;
					BowlerHand = statet34_playerBowl_hand;
					bowlerStyle_selection = statet34_bowlStyle_selection;
					allrounderList = statet34_allrounder;
					break;
				case 76:
					/*SA state team5*/
					batsmanNames = statet35_playerNames;
					batsmanHand = statet35_playerHand;
					BowlerStyle = statet35_playerRes;
					BowlerHand = statet35_playerBowl_hand;
					bowlerStyle_selection = statet35_bowlStyle_selection;
					allrounderList = statet45_allrounder;
					break;
				case 77:
					/*SA state team6*/
					batsmanNames = statet36_playerNames;
					batsmanHand = statet36_playerHand;
					BowlerStyle = statet36_playerRes;
					BowlerHand = statet36_playerBowl_hand;
					bowlerStyle_selection = statet36_bowlStyle_selection;
					allrounderList = statet36_allrounder;
					break;
				default:
					/*SA state team1*/
					batsmanNames = statet31_playerNames;
					batsmanHand = statet31_playerHand;
					BowlerStyle = statet31_playerRes;
					BowlerHand = statet31_playerBowl_hand;
					bowlerStyle_selection = statet31_bowlStyle_selection;
					allrounderList = statet31_allrounder;
					break;
				}
			}
			/*Sl=37_42at*/
			else if (PlayerPrefs.GetString (profile_id_allPlayer + "player_Country") == country [6]) {

				switch (stateTeamId_for_getplayer (name)) {
				// country[6] maps 78 to 83 onto statet37 to statet42, still the id minus 41. The
				// name arrays in this and the later slices have a double underscore,
				// statet37__playerNames, while the other five fields use one.
				case 78:
					/*Sl state team1*/
					batsmanNames = statet37__playerNames;
					batsmanHand = statet37_playerHand;
					BowlerStyle = statet37_playerRes;
					BowlerHand = statet37_playerBowl_hand;
					allrounderList = statet37_allrounder;
					bowlerStyle_selection = statet37_bowlStyle_selection;
					break;
				case 79:
					/*Sl state team2*/
					batsmanNames = statet38__playerNames;
					batsmanHand = statet38_playerHand;
					BowlerStyle = statet38_playerRes;
					BowlerHand = statet38_playerBowl_hand;
					bowlerStyle_selection = statet38_bowlStyle_selection;
					allrounderList = statet38_allrounder;
					break;
				case 80:
					/*Sl state team3*/
					batsmanNames = statet39__playerNames;
					batsmanHand = statet39_playerHand;
					BowlerStyle = statet39_playerRes;
					BowlerHand = statet39_playerBowl_hand;
					bowlerStyle_selection = statet39_bowlStyle_selection;
					allrounderList = statet39_allrounder;
					break;
				case 81:
					/*Sl state team4*/
					batsmanNames = statet40__playerNames;
					batsmanHand = statet40_playerHand;
					BowlerStyle = statet40_playerRes;
					BowlerHand = statet40_playerBowl_hand;
					bowlerStyle_selection = statet40_bowlStyle_selection;
					allrounderList = statet40_allrounder;
					break;
				case 82:
					/*Sl state team5*/
					batsmanNames = statet41__playerNames;
					batsmanHand = statet41_playerHand;
					BowlerStyle = statet41_playerRes;
					BowlerHand = statet41_playerBowl_hand;
					bowlerStyle_selection = statet41_bowlStyle_selection;
					allrounderList = statet41_allrounder;
					break;
				case 83:
					/*Sl state team6*/
					batsmanNames = statet42__playerNames;
					batsmanHand = statet42_playerHand;
					BowlerStyle = statet42_playerRes;
					BowlerHand = statet42_playerBowl_hand;
					bowlerStyle_selection = statet42_bowlStyle_selection;
					allrounderList = statet42_allrounder;
					break;
				default:
					/*Sl state team1*/
					batsmanNames = statet37__playerNames;
					batsmanHand = statet37_playerHand;
					BowlerStyle = statet37_playerRes;
					BowlerHand = statet37_playerBowl_hand;
					bowlerStyle_selection = statet37_bowlStyle_selection;
					allrounderList = statet37_allrounder;
					break;
				}
			}

			/*At=43_48wi*/
			else if (PlayerPrefs.GetString (profile_id_allPlayer + "player_Country") == country [7]) {

				switch (stateTeamId_for_getplayer (name)) {
				// country[7] maps ids 84 to 89 onto statet43 to statet48; default is statet43.
				case 84:
					/*At=43state team 1*/
					batsmanNames = statet43__playerNames;
					batsmanHand = statet43_playerHand;
					BowlerStyle = statet43_playerRes;
					BowlerHand = statet43_playerBowl_hand;
					bowlerStyle_selection = statet43_bowlStyle_selection;
					allrounderList = statet43_allrounder;
					break;
				case 85:
					/*At=43state team 2*/
					batsmanNames = statet44__playerNames;
					batsmanHand = statet44_playerHand;
					BowlerStyle = statet44_playerRes;
					BowlerHand = statet44_playerBowl_hand;
					bowlerStyle_selection = statet44_bowlStyle_selection;
					allrounderList = statet44_allrounder;
					break;
				// Ids 86 to 89 are labelled with a different country prefix but stay in this
				// switch and follow the same rule. Id 86 loads statet45 and id 89 loads statet48.
				case 86:
					/*Wi=49state team 1*/
					batsmanNames = statet45__playerNames;
					batsmanHand = statet45_playerHand;
					BowlerStyle = statet45_playerRes;
					BowlerHand = statet45_playerBowl_hand;
					bowlerStyle_selection = statet45_bowlStyle_selection;
					allrounderList = statet45_allrounder;
					break;
				case 87:
					/*Wi=49state team 2*/
					batsmanNames = statet46__playerNames;
					batsmanHand = statet46_playerHand;
					BowlerStyle = statet46_playerRes;
					BowlerHand = statet46_playerBowl_hand;
					bowlerStyle_selection = statet46_bowlStyle_selection;
					allrounderList = statet46_allrounder;
					break;
				case 88:
					/*Wi=49state team 3*/
					batsmanNames = statet47__playerNames;
					batsmanHand = statet47_playerHand;
					BowlerStyle = statet47_playerRes;
					BowlerHand = statet47_playerBowl_hand;
					bowlerStyle_selection = statet47_bowlStyle_selection;
					allrounderList = statet47_allrounder;
					break;
				case 89:
					/*Wi=49state team 4*/
					batsmanNames = statet48__playerNames;
					batsmanHand = statet48_playerHand;
					BowlerStyle = statet48_playerRes;
					BowlerHand = statet48_playerBowl_hand;
					bowlerStyle_selection = statet48_bowlStyle_selection;
					allrounderList = statet48_allrounder;
					break;

				// Default returns to id 84's arrays, statet43.
				default:
					/*At=43state team 1*/
					batsmanNames = statet43__playerNames;
					batsmanHand = statet43_playerHand;
					BowlerStyle = statet43_playerRes;
					BowlerHand = statet43_playerBowl_hand;
					bowlerStyle_selection = statet43_bowlStyle_selection;
					allrounderList = statet43_allrounder;
					break;
				}
			}

			/*wi=91-54*/
			else if (PlayerPrefs.GetString (profile_id_allPlayer + "player_Country") == country [8]) {

				switch (stateTeamId_for_getplayer (name)) {
				// country[8] maps 91 to 96 onto statet49 to statet54, so the array number is the
				// id minus 42. Id 90 lies in no slice and would reach the default of whichever
				// country switch runs.
				case 91:
					/*wi=91state team 1*/
					batsmanNames = statet49__playerNames;
					batsmanHand = statet49_playerHand;
					BowlerStyle = statet49_playerRes;
					BowlerHand = statet49_playerBowl_hand;
					allrounderList = statet49_allrounder;
					bowlerStyle_selection = statet49_bowlStyle_selection;
					break;
				case 92:
					/*wi=92state team 2*/
					batsmanNames = statet50__playerNames;
					batsmanHand = statet50_playerHand;
					BowlerStyle = statet50_playerRes;
					BowlerHand = statet50_playerBowl_hand;
					allrounderList = statet50_allrounder;
					bowlerStyle_selection = statet50_bowlStyle_selection;
					break;
				case 93:
					/*wi=93state team 1*/
					batsmanNames = statet51__playerNames;
					batsmanHand = statet51_playerHand;
					BowlerStyle = statet51_playerRes;
					BowlerHand = statet51_playerBowl_hand;
					allrounderList = statet51_allrounder;
					bowlerStyle_selection = statet51_bowlStyle_selection;
					break;
				case 94:
					/*wi=94state team 3*/
					batsmanNames = statet52__playerNames;
					batsmanHand = statet52_playerHand;
					BowlerStyle = statet52_playerRes;
					BowlerHand = statet52_playerBowl_hand;
					allrounderList = statet52_allrounder;
					bowlerStyle_selection = statet52_bowlStyle_selection;
					break;
				case 95:
					/*wi=95state team 3*/
					batsmanNames = statet53__playerNames;
					batsmanHand = statet53_playerHand;
					BowlerStyle = statet53_playerRes;
					BowlerHand = statet53_playerBowl_hand;
					bowlerStyle_selection = statet53_bowlStyle_selection;
					allrounderList = statet53_allrounder;
					break;
				case 96:
					/*wi=96state team 3*/
					batsmanNames = statet54__playerNames;
					batsmanHand = statet54_playerHand;
					BowlerStyle = statet54_playerRes;
					BowlerHand = statet54_playerBowl_hand;
					bowlerStyle_selection = statet54_bowlStyle_selection;
					allrounderList = statet54_allrounder;
					break;
				default:
					/*wi=91state team 1*/
					batsmanNames = statet49__playerNames;
					batsmanHand = statet49_playerHand;
					BowlerStyle = statet49_playerRes;
					BowlerHand = statet49_playerBowl_hand;
					bowlerStyle_selection = statet49_bowlStyle_selection;
					allrounderList = statet49_allrounder;
					break;
				}
			}
			/*wi=99-60*/
			else if (PlayerPrefs.GetString (profile_id_allPlayer + "player_Country") == country [9]) {

				switch (stateTeamId_for_getplayer (name)) {
				// country[9] maps 99 to 104 onto statet55 to statet60, so the array number is the
				// id minus 44. Ids 97 and 98 lie in no slice.
				case 99:
					/*wi=99state team 1*/
					batsmanNames = statet55__playerNames;
					batsmanHand = statet55_playerHand;
					BowlerStyle = statet55_playerRes;
					BowlerHand = statet55_playerBowl_hand;
					allrounderList = statet55_allrounder;
					bowlerStyle_selection = statet55_bowlStyle_selection;
					break;
				case 100:
					/*wi=100state team 2*/
					batsmanNames = statet56__playerNames;
					batsmanHand = statet56_playerHand;
					BowlerStyle = statet56_playerRes;
					BowlerHand = statet56_playerBowl_hand;
					allrounderList = statet56_allrounder;
					bowlerStyle_selection = statet56_bowlStyle_selection;
					break;
				case 101:
					/*wi=101state team 3*/
					batsmanNames = statet57__playerNames;
					batsmanHand = statet57_playerHand;
					BowlerStyle = statet57_playerRes;
					BowlerHand = statet57_playerBowl_hand;
					allrounderList = statet57_allrounder;
					bowlerStyle_selection = statet57_bowlStyle_selection;
					break;
				case 102:
					/*wi=102state team 3*/
					batsmanNames = statet58__playerNames;
					batsmanHand = statet58_playerHand;
					BowlerStyle = statet58_playerRes;
					BowlerHand = statet58_playerBowl_hand;
					allrounderList = statet58_allrounder;
					bowlerStyle_selection = statet58_bowlStyle_selection;
					break;
				case 103:
					/*wi=103state team 3*/
					batsmanNames = statet59__playerNames;
					batsmanHand = statet59_playerHand;
					BowlerStyle = statet59_playerRes;
					BowlerHand = statet59_playerBowl_hand;
					allrounderList = statet59_allrounder;
					bowlerStyle_selection = statet59_bowlStyle_selection;
					break;
				case 104:
					/*wi=104state team 3*/
					batsmanNames = statet60__playerNames;
					batsmanHand = statet60_playerHand;
					BowlerStyle = statet60_playerRes;
					BowlerHand = statet60_playerBowl_hand;
					allrounderList = statet60_allrounder;
					bowlerStyle_selection = statet60_bowlStyle_selection;
					break;
				default:
					/*wi=99state team 1*/
					batsmanNames = statet55__playerNames;
					batsmanHand = statet55_playerHand;
					BowlerStyle = statet55_playerRes;
					BowlerHand = statet55_playerBowl_hand;
					allrounderList = statet55_allrounder;
					bowlerStyle_selection = statet55_bowlStyle_selection;
					break;
				}
			}
			/*Set Players Colors*/
			switch (getPlayerColor_id (PlayerPrefs.GetString (profile_id_allPlayer + "player_Country"))) {
			case "1":
				BowlerColor = new string[] {
					"a", "b", "b", "b", "b", "b", "b", "b", "b", "b", "b"
				};
				break;
			case "2":
				BowlerColor = new string[] {
					"c", "b", "b", "a", "a", "a", "a", "a", "a", "a", "a"
				};
				break;
			case "3":
				BowlerColor = new string[] {
					"b", "b", "b", "b", "b", "b", "b", "b", "b", "b", "d"
				};
				break;
			case "4":
				BowlerColor = new string[] {
					"a", "a", "a", "a", "a", "a", "a", "a", "a", "a", "a"
				};
				break;
			case "5":
				BowlerColor = new string[] {
					"c", "c", "c", "c", "c", "d", "d", "d", "d", "d", "a"
				};
				break;
			default:
				BowlerColor = new string[] {
					"a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c"
				};
				break;
			}
		} 
		/*u19 Team List Selection function*/
		else if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "u19") {


			// countryTeamId_for_getplayer maps the name to 0 to 15, and id n loads u19t(n+1).
			// Unlike the league and div switches there is a default, so an unknown name still gets
			// the full u19t1 roster rather than stale fields.
			switch (countryTeamId_for_getplayer (name)) {
			case 0:
				/*afg*/
				batsmanNames = u19t1_playerNames;
				batsmanHand = u19t1_playerHand;
				BowlerStyle = u19t1_playerRes;
				BowlerHand = u19t1_playerBowl_hand;
				allrounderList = u19t1_allrounder;
				bowlerStyle_selection = u19t1_bowlStyle_selection;
				break;
			case 1:
				/*aus*/
				batsmanNames = u19t2_playerNames;
				batsmanHand = u19t2_playerHand;
				BowlerStyle = u19t2_playerRes;
				BowlerHand = u19t2_playerBowl_hand;
				allrounderList = u19t2_allrounder;
				bowlerStyle_selection = u19t2_bowlStyle_selection;
				break;
			case 2:
				/*bang*/
				batsmanNames = u19t3_playerNames;
				batsmanHand = u19t3_playerHand;
				BowlerStyle = u19t3_playerRes;
				BowlerHand = u19t3_playerBowl_hand;
				allrounderList = u19t3_allrounder;
				bowlerStyle_selection = u19t3_bowlStyle_selection;
				break;
			case 3:
				/*england*/
				batsmanNames = u19t4_playerNames;
				batsmanHand = u19t4_playerHand;
				BowlerStyle = u19t4_playerRes;
				BowlerHand = u19t4_playerBowl_hand;
				allrounderList = u19t4_allrounder;
				bowlerStyle_selection = u19t4_bowlStyle_selection;
				break;
			case 4:
				/*India*/
				batsmanNames = u19t5_playerNames;
				batsmanHand = u19t5_playerHand;
				BowlerStyle = u19t5_playerRes;
				BowlerHand = u19t5_playerBowl_hand;
				allrounderList = u19t5_allrounder;
				bowlerStyle_selection = u19t5_bowlStyle_selection;
				break;
			case 5:
				/*newzealand*/
				batsmanNames = u19t6_playerNames;
				batsmanHand = u19t6_playerHand;
				BowlerStyle = u19t6_playerRes;
				BowlerHand = u19t6_playerBowl_hand;
				allrounderList = u19t6_allrounder;
				bowlerStyle_selection = u19t6_bowlStyle_selection;
				break;
			case 6:
				/*southAfrica*/
				batsmanNames = u19t7_playerNames;
				batsmanHand = u19t7_playerHand;
				BowlerStyle = u19t7_playerRes;
				BowlerHand = u19t7_playerBowl_hand;
				bowlerStyle_selection = u19t7_bowlStyle_selection;
				allrounderList = u19t7_allrounder;
				break;
			case 7:
				/*srilanka*/
				batsmanNames = u19t8_playerNames;
				batsmanHand = u19t8_playerHand;
				BowlerStyle = u19t8_playerRes;
				BowlerHand = u19t8_playerBowl_hand;
				bowlerStyle_selection = u19t8_bowlStyle_selection;
				allrounderList = u19t8_allrounder;
				break;
			case 8:
				/*pak*/
				batsmanNames = u19t9_playerNames;
				batsmanHand = u19t9_playerHand;
				BowlerStyle = u19t9_playerRes;
				BowlerHand = u19t9_playerBowl_hand;
				bowlerStyle_selection = u19t9_bowlStyle_selection;
				allrounderList = u19t9_allrounder;
				break;
			case 9:
				/*westindis*/
				batsmanNames = u19t10_playerNames;
				batsmanHand = u19t10_playerHand;
				BowlerStyle = u19t10_playerRes;
				BowlerHand = u19t10_playerBowl_hand;
				bowlerStyle_selection = u19t10_bowlStyle_selection;
				allrounderList = u19t10_allrounder;
				break;
			// Ids 10 and 11 carry no label. Ids 12 to 15 are labelled as named teams rather than
			// countries, but the rule id n → u19t(n+1) still holds.
			case 10:
				batsmanNames = u19t11_playerNames;
				batsmanHand = u19t11_playerHand;
				BowlerStyle = u19t11_playerRes;
				BowlerHand = u19t11_playerBowl_hand;
				bowlerStyle_selection = u19t11_bowlStyle_selection;
				allrounderList = u19t11_allrounder;
				break;
			case 11:
				batsmanNames = u19t12_playerNames;
				batsmanHand = u19t12_playerHand;
				BowlerStyle = u19t12_playerRes;
				BowlerHand = u19t12_playerBowl_hand;
				allrounderList = u19t12_allrounder;
				bowlerStyle_selection = u19t12_bowlStyle_selection;
				break;
			case 12:
				/**sachin team**/
				batsmanNames = u19t13_playerNames;
				batsmanHand = u19t13_playerHand;
				BowlerStyle = u19t13_playerRes;
				BowlerHand = u19t13_playerBowl_hand;
				allrounderList = u19t13_allrounder;
				bowlerStyle_selection = u19t13_bowlStyle_selection;
				break;
			case 13:
				/**laxmman team**/
				batsmanNames = u19t14_playerNames;
				batsmanHand = u19t14_playerHand;
				BowlerStyle = u19t14_playerRes;
				BowlerHand = u19t14_playerBowl_hand;
				allrounderList = u19t14_allrounder;
				bowlerStyle_selection = u19t14_bowlStyle_selection;
				break;
			case 14:
				/**Sehwag XI**/
				batsmanNames = u19t15_playerNames;
				batsmanHand = u19t15_playerHand;
				BowlerStyle = u19t15_playerRes;
				BowlerHand = u19t15_playerBowl_hand;
				allrounderList = u19t15_allrounder;
				bowlerStyle_selection = u19t15_bowlStyle_selection;
				break;
			case 15:
				/**Dravid XI**/
				batsmanNames = u19t16_playerNames;
				batsmanHand = u19t16_playerHand;
				BowlerStyle = u19t16_playerRes;
				BowlerHand = u19t16_playerBowl_hand;
				allrounderList = u19t16_allrounder;
				bowlerStyle_selection = u19t16_bowlStyle_selection;
				break;
			default:
				/*afg*/
				batsmanNames = u19t1_playerNames;
				batsmanHand = u19t1_playerHand;
				BowlerStyle = u19t1_playerRes;
				BowlerHand = u19t1_playerBowl_hand;
				allrounderList = u19t1_allrounder;
				bowlerStyle_selection = u19t1_bowlStyle_selection;
				break;
			}
			// In the u19 branch the colour comes from the player's own prefixed country. In the
			// country and nat_t20 branches it comes from the saved myOpp value.
			switch (getPlayerColor_id (PlayerPrefs.GetString (profile_id_allPlayer + "player_Country"))) {
			case "1":
				BowlerColor = new string[] {
					"a", "b", "b", "b", "b", "b", "b", "b", "b", "b", "b"
				};
				break;
			case "2":
				BowlerColor = new string[] {
					"c", "b", "b", "a", "a", "a", "a", "a", "a", "a", "a"
				};
				break;
			case "3":
				BowlerColor = new string[] {
					"b", "b", "b", "b", "b", "b", "b", "b", "b", "b", "d"
				};
				break;
			case "4":
				BowlerColor = new string[] {
					"a", "a", "a", "a", "a", "a", "a", "a", "a", "a", "a"
				};
				break;
			case "5":
				BowlerColor = new string[] {
					"c", "c", "c", "c", "c", "d", "d", "d", "d", "d", "a"
				};
				break;
			default:
				BowlerColor = new string[] {
					"a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c"
				};
				break;
			}
		} 
		/*Country Team List Selection function*/
		else if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "country") {


			// Uses the same countryTeamId_for_getplayer ids as u19. Ids 0 to 9 load countryt1 to
			// countryt10, while 10 to 15 load u19t11 to u19t16, so those six ids give the same
			// roster in both stands.
			switch (countryTeamId_for_getplayer (name)) {
			case 0:
				/*afg*/
				batsmanNames = countryt1_playerNames;
				batsmanHand = countryt1_playerHand;
				BowlerStyle = countryt1_playerRes;
				BowlerHand = countryt1_playerBowl_hand;
				allrounderList = countryt1_allrounder;
				bowlerStyle_selection = countryt1_bowlStyle_selection;
				break;
			case 1:
				/*aus*/
				batsmanNames = countryt2_playerNames;
				batsmanHand = countryt2_playerHand;
				BowlerStyle = countryt2_playerRes;
				BowlerHand = countryt2_playerBowl_hand;
				allrounderList = countryt2_allrounder;
				bowlerStyle_selection = countryt2_bowlStyle_selection;
				break;
			case 2:
				/*bang*/
				batsmanNames = countryt3_playerNames;
				batsmanHand = countryt3_playerHand;
				BowlerStyle = countryt3_playerRes;
				BowlerHand = countryt3_playerBowl_hand;
				allrounderList = countryt3_allrounder;
				bowlerStyle_selection = countryt3_bowlStyle_selection;
				break;
			case 3:
				/*england*/
				batsmanNames = countryt4_playerNames;
				batsmanHand = countryt4_playerHand;
				BowlerStyle = countryt4_playerRes;
				BowlerHand = countryt4_playerBowl_hand;
				allrounderList = countryt4_allrounder;
				bowlerStyle_selection = countryt4_bowlStyle_selection;
				break;
			case 4:
				/*India*/
				batsmanNames = countryt5_playerNames;
				batsmanHand = countryt5_playerHand;
				BowlerStyle = countryt5_playerRes;
				BowlerHand = countryt5_playerBowl_hand;
				allrounderList = countryt5_allrounder;
				bowlerStyle_selection = countryt5_bowlStyle_selection;
				break;
			case 5:
				/*newzealand*/
				batsmanNames = countryt6_playerNames;
				batsmanHand = countryt6_playerHand;
				BowlerStyle = countryt6_playerRes;
				BowlerHand = countryt6_playerBowl_hand;
				allrounderList = countryt6_allrounder;
				bowlerStyle_selection = countryt6_bowlStyle_selection;
				break;
			case 6:
				/*southAfrica*/
				batsmanNames = countryt7_playerNames;
				batsmanHand = countryt7_playerHand;
				BowlerStyle = countryt7_playerRes;
				BowlerHand = countryt7_playerBowl_hand;
				allrounderList = countryt7_allrounder;
				bowlerStyle_selection = countryt7_bowlStyle_selection;
				break;
			case 7:
				/*srilanka*/
				batsmanNames = countryt8_playerNames;
				batsmanHand = countryt8_playerHand;
				BowlerStyle = countryt8_playerRes;
				BowlerHand = countryt8_playerBowl_hand;
				allrounderList = countryt8_allrounder;
				bowlerStyle_selection = countryt8_bowlStyle_selection;
				break;
			case 8:
				/*pak*/
				batsmanNames = countryt9_playerNames;
				batsmanHand = countryt9_playerHand;
				BowlerStyle = countryt9_playerRes;
				BowlerHand = countryt9_playerBowl_hand;
				allrounderList = countryt9_allrounder;
				bowlerStyle_selection = countryt9_bowlStyle_selection;
				break;
			case 9:
				/*westindis*/
				batsmanNames = countryt10_playerNames;
				batsmanHand = countryt10_playerHand;
				BowlerStyle = countryt10_playerRes;
				BowlerHand = countryt10_playerBowl_hand;
				allrounderList = countryt10_allrounder;
				bowlerStyle_selection = countryt10_bowlStyle_selection;
				break;
			// Id 10 reads u19t11 here too. Editing that group changes both the u19 and the country
			// roster for this id.
			case 10:
				batsmanNames = u19t11_playerNames;
				batsmanHand = u19t11_playerHand;
				BowlerStyle = u19t11_playerRes;
				BowlerHand = u19t11_playerBowl_hand;
				allrounderList = u19t11_allrounder;
				bowlerStyle_selection = u19t11_bowlStyle_selection;
				break;
			case 11:
				batsmanNames = u19t12_playerNames;
				batsmanHand = u19t12_playerHand;
				BowlerStyle = u19t12_playerRes;
				BowlerHand = u19t12_playerBowl_hand;
				allrounderList = u19t12_allrounder;
				bowlerStyle_selection = u19t12_bowlStyle_selection;
				break;
			case 12:
				/**sachin team**/
				batsmanNames = u19t13_playerNames;
				batsmanHand = u19t13_playerHand;
				BowlerStyle = u19t13_playerRes;
				BowlerHand = u19t13_playerBowl_hand;
				allrounderList = u19t13_allrounder;
				bowlerStyle_selection = u19t13_bowlStyle_selection;
				break;
			case 13:
				/**laxmman team**/
				batsmanNames = u19t14_playerNames;
				batsmanHand = u19t14_playerHand;
				BowlerStyle = u19t14_playerRes;
				BowlerHand = u19t14_playerBowl_hand;
				allrounderList = u19t14_allrounder;
				bowlerStyle_selection = u19t14_bowlStyle_selection;
				break;
			case 14:
				/**Sehwag XI**/
				batsmanNames = u19t15_playerNames;
				batsmanHand = u19t15_playerHand;
				BowlerStyle = u19t15_playerRes;
				BowlerHand = u19t15_playerBowl_hand;
				allrounderList = u19t15_allrounder;
				bowlerStyle_selection = u19t15_bowlStyle_selection;
				break;
			case 15:
				/**Dravid XI**/
				batsmanNames = u19t16_playerNames;
				batsmanHand = u19t16_playerHand;
				BowlerStyle = u19t16_playerRes;
				BowlerHand = u19t16_playerBowl_hand;
				allrounderList = u19t16_allrounder;
				bowlerStyle_selection = u19t16_bowlStyle_selection;
				break;
			default:
				/*afg*/
				batsmanNames = u19t1_playerNames;
				batsmanHand = u19t1_playerHand;
				BowlerStyle = u19t1_playerRes;
				BowlerHand = u19t1_playerBowl_hand;
				allrounderList = u19t1_allrounder;
				// In this default, bowlerStyle_selection comes from u19t12 while the other five
				// fields come from u19t1.
				bowlerStyle_selection = u19t12_bowlStyle_selection;
				break;
			}
			// Keyed by the saved myOpp string instead of player_Country. The same six patterns
			// apply, so the colours follow whatever value myOpp holds, not the team name passed
			// in.
			switch (getPlayerColor_id (PlayerPrefs.GetString ("myOpp"))) {
			case "1":
				BowlerColor = new string[] {
					"a", "b", "b", "b", "b", "b", "b", "b", "b", "b", "b"
				};
				break;
			case "2":
				BowlerColor = new string[] {
					"c", "b", "b", "a", "a", "a", "a", "a", "a", "a", "a"
				};
				break;
			case "3":
				BowlerColor = new string[] {
					"b", "b", "b", "b", "b", "b", "b", "b", "b", "b", "d"
				};
				break;
			case "4":
				BowlerColor = new string[] {
					"a", "a", "a", "a", "a", "a", "a", "a", "a", "a", "a"
				};
				break;
			case "5":
				BowlerColor = new string[] {
					"c", "c", "c", "c", "c", "d", "d", "d", "d", "d", "a"
				};
				break;
			default:
				BowlerColor = new string[] {
					"a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c"
				};
				break;
			}
		} 
		/*NAT T20 Team List Selection function*/
		else if (PlayerPrefs.GetString ("playerCurrendStand_for_team") == "nat_t20") {


			// nat_t20 uses the country_odit arrays for ids 0 to 9 and the u19t arrays for 10 to
			// 15, but assigns only four fields. allrounderList and bowlerStyle_selection are never
			// set in this branch, so they keep the lists from the team loaded by the previous
			// call.
			switch (countryTeamId_for_getplayer (name)) {
			case 0:
				/*afg*/
				batsmanNames = country_odit1_playerNames;
				batsmanHand = country_odit1_playerHand;
				BowlerStyle = country_odit1_playerRes;
				BowlerHand = country_odit1_playerBowl_hand;
				break;
			case 1:
				/*aus*/
				batsmanNames = country_odit2_playerNames;
				batsmanHand = country_odit2_playerHand;
				BowlerStyle = country_odit2_playerRes;
				BowlerHand = country_odit2_playerBowl_hand;
				break;
			case 2:
				/*bang*/
				batsmanNames = country_odit3_playerNames;
				batsmanHand = country_odit3_playerHand;
				BowlerStyle = country_odit3_playerRes;
				BowlerHand = country_odit3_playerBowl_hand;
				break;
			case 3:
				/*england*/
				batsmanNames = country_odit4_playerNames;
				batsmanHand = country_odit4_playerHand;
				BowlerStyle = country_odit4_playerRes;
				BowlerHand = country_odit4_playerBowl_hand;
				break;
			case 4:
				/*India*/
				batsmanNames = country_odit5_playerNames;
				batsmanHand = country_odit5_playerHand;
				BowlerStyle = country_odit5_playerRes;
				BowlerHand = country_odit5_playerBowl_hand;
				break;
			case 5:
				/*newzealand*/
				batsmanNames = country_odit6_playerNames;
				batsmanHand = country_odit6_playerHand;
				BowlerStyle = country_odit6_playerRes;
				BowlerHand = country_odit6_playerBowl_hand;
				break;
			case 6:
				/*southAfrica*/
				batsmanNames = country_odit7_playerNames;
				batsmanHand = country_odit7_playerHand;
				BowlerStyle = country_odit7_playerRes;
				BowlerHand = country_odit7_playerBowl_hand;
				break;
			case 7:
				/*srilanka*/
				batsmanNames = country_odit8_playerNames;
				batsmanHand = country_odit8_playerHand;
				BowlerStyle = country_odit8_playerRes;
				BowlerHand = country_odit8_playerBowl_hand;
				break;
			case 8:
				/*pak*/
				batsmanNames = country_odit9_playerNames;
				batsmanHand = country_odit9_playerHand;
				BowlerStyle = country_odit9_playerRes;
				BowlerHand = country_odit9_playerBowl_hand;
				break;
			case 9:
				/*westindis*/
				batsmanNames = country_odit10_playerNames;
				batsmanHand = country_odit10_playerHand;
				BowlerStyle = country_odit10_playerRes;
				BowlerHand = country_odit10_playerBowl_hand;
				break;
			case 10:
				// Ids 10 to 15 share the u19t arrays with the u19 and country branches, limited
				// here to names, hands and bowler style.
				batsmanNames = u19t11_playerNames;
				batsmanHand = u19t11_playerHand;
				BowlerStyle = u19t11_playerRes;
				BowlerHand = u19t11_playerBowl_hand;
				break;
			case 11:
				batsmanNames = u19t12_playerNames;
				batsmanHand = u19t12_playerHand;
				BowlerStyle = u19t12_playerRes;
				BowlerHand = u19t12_playerBowl_hand;
				break;
			case 12:
				/**sachin team**/
				batsmanNames = u19t13_playerNames;
				batsmanHand = u19t13_playerHand;
				BowlerStyle = u19t13_playerRes;
				BowlerHand = u19t13_playerBowl_hand;
				break;
			case 13:
				/**laxmman team**/
				batsmanNames = u19t14_playerNames;
				batsmanHand = u19t14_playerHand;
				BowlerStyle = u19t14_playerRes;
				BowlerHand = u19t14_playerBowl_hand;
				break;
			case 14:
				/**Sehwag XI**/
				batsmanNames = u19t15_playerNames;
				batsmanHand = u19t15_playerHand;
				BowlerStyle = u19t15_playerRes;
				BowlerHand = u19t15_playerBowl_hand;
				break;
			case 15:
				/**Dravid XI**/
				batsmanNames = u19t16_playerNames;
				batsmanHand = u19t16_playerHand;
				BowlerStyle = u19t16_playerRes;
				BowlerHand = u19t16_playerBowl_hand;
				break;
			// Default loads u19t1's four fields for any id outside 0 to 15.
			default:
				/*afg*/
				batsmanNames = u19t1_playerNames;
				batsmanHand = u19t1_playerHand;
				BowlerStyle = u19t1_playerRes;
				BowlerHand = u19t1_playerBowl_hand;
				break;
			}
			// Colour keyed by myOpp, the same as in the country branch.
			switch (getPlayerColor_id (PlayerPrefs.GetString ("myOpp"))) {
			case "1":
				BowlerColor = new string[] {
					"a", "b", "b", "b", "b", "b", "b", "b", "b", "b", "b"
				};
				break;
			case "2":
				BowlerColor = new string[] {
					"c", "b", "b", "a", "a", "a", "a", "a", "a", "a", "a"
				};
				break;
			case "3":
				BowlerColor = new string[] {
					"b", "b", "b", "b", "b", "b", "b", "b", "b", "b", "d"
				};
				break;
			case "4":
				BowlerColor = new string[] {
					"a", "a", "a", "a", "a", "a", "a", "a", "a", "a", "a"
				};
				break;
			case "5":
				BowlerColor = new string[] {
					"c", "c", "c", "c", "c", "d", "d", "d", "d", "d", "a"
				};
				break;
			default:
				BowlerColor = new string[] {
					"a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c"
				};
				break;
			}
		}
		/*Bonus Realse Team List Selection function*/
		if (name == "Kenya") {
			
				/*Kenya*/
				batsmanNames = country_odit11_playerNames;
				// This check runs after the whole stand chain and compares the exact,
				// case-sensitive string Kenya. For that name it overrides any league, ipl, div,
				// state, u19, country or nat_t20 result, and all six non-colour fields come from
				// the country_odit11 arrays. It does not depend on the saved stand at all.
				batsmanHand = country_odit11_playerHand;
				BowlerStyle = country_odit11_playerRes;
				BowlerHand = country_odit11_playerBowl_hand;
				bowlerStyle_selection = country_odit11_bowlStyle_selection;
				allrounderList = country_odit11_allrounder;
			// Colour again comes from myOpp and replaces whatever colour the stand branch set.
			switch (getPlayerColor_id (PlayerPrefs.GetString ("myOpp"))) {
			case "1":
				BowlerColor = new string[] {
					"a", "b", "b", "b", "b", "b", "b", "b", "b", "b", "b"
				};
				break;
			case "2":
				BowlerColor = new string[] {
					"c", "b", "b", "a", "a", "a", "a", "a", "a", "a", "a"
				};
				break;
			case "3":
				BowlerColor = new string[] {
					"b", "b", "b", "b", "b", "b", "b", "b", "b", "b", "d"
				};
				break;
			case "4":
				BowlerColor = new string[] {
					"a", "a", "a", "a", "a", "a", "a", "a", "a", "a", "a"
				};
				break;
			case "5":
				BowlerColor = new string[] {
					"c", "c", "c", "c", "c", "d", "d", "d", "d", "d", "a"
				};
				break;
			default:
				BowlerColor = new string[] {
					"a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c"
				};
				break;
            }
        }

        // Runs last, so it overrides everything above when the prefixed playerCurrendStand is
        // tutoriel or the prefixed currentresultsetprefab is samplematch or Practice.
        // playerCurrendStand with the profile prefix is a different key from the un-prefixed
        // playerCurrendStand_for_team that chose the stand.
        if (PlayerPrefs.GetString(profile_id_allPlayer+"playerCurrendStand") == "tutoriel" || PlayerPrefs.GetString(profile_id_allPlayer + "currentresultsetprefab") == "samplematch"||PlayerPrefs.GetString(profile_id_allPlayer+ "currentresultsetprefab") == "Practice") {
			// In these modes BowlerColor always comes from the player's own prefixed country, even
			// if the Kenya block or a myOpp-keyed branch had just set it from the opponent.
			switch (getPlayerColor_id (PlayerPrefs.GetString (profile_id_allPlayer + "player_Country"))) {
			case "1":
				BowlerColor = new string[] {
					"a", "b", "b", "b", "b", "b", "b", "b", "b", "b", "b"
				};
				break;
			case "2":
				BowlerColor = new string[] {
					"c", "b", "b", "a", "a", "a", "a", "a", "a", "a", "a"
				};
				break;
			case "3":
				BowlerColor = new string[] {
					"b", "b", "b", "b", "b", "b", "b", "b", "b", "b", "d"
				};
				break;
			case "4":
				BowlerColor = new string[] {
					"a", "a", "a", "a", "a", "a", "a", "a", "a", "a", "a"
				};
				break;
			case "5":
				BowlerColor = new string[] {
					"c", "c", "c", "c", "c", "d", "d", "d", "d", "d", "a"
				};
				break;
			default:
				BowlerColor = new string[] {
					"a", "b", "c", "d", "a", "b", "c", "d", "a", "b", "c"
				};
				break;
			}
			// Only two names get fixed rosters here. Any other name keeps the arrays chosen above,
			// with only BowlerColor replaced. Example: in a samplematch, Vijay XI loads divt15 and
			// Kris XI loads divt7, whatever stand is saved.
			switch (name) {
			case "Vijay XI":
                /*Teamwise Set in Case of tutoriel*/
                batsmanNames = divt15_playerNames;
                batsmanHand = divt15_playerHand;
                BowlerStyle = divt15_playerRes;
                BowlerHand = divt15_playerBowl_hand;
                bowlerStyle_selection = divt15_bowlStyle_selection; 
                allrounderList = divt15_allrounder;
                break;
            case "Kris XI":
                /*Teamwise Set in Case of tutoriel*/
                batsmanNames = divt7_playerNames;
                batsmanHand = divt7_playerHand;
                BowlerStyle = divt7_playerRes;
                BowlerHand = divt7_playerBowl_hand;
                bowlerStyle_selection = divt7_bowlStyle_selection;
                allrounderList = divt7_allrounder;
                break;
            }
        }
    }

    #endregion
}
