/*
 * Runs a ten-team division tournament whose whole state lives in PlayerPrefs: a fixed 45-match
 * group stage, a points table, and a knockout stage. StartGen is the entry point: it resolves team
 * names, simulates every unplayed group match up to the player's next one, and stops there to hand
 * that match to the next scene through PlayerPrefs keys. Once the player has no group match left,
 * CalculatePoints rebuilds the standings, StartGen sorts them and puts the top two into the final,
 * and simulateFinals either sets up the player's knockout match or simulates the rest. Results and
 * knockout keys carry the profile id prefix, while the standings keys "iplteam…" do not.
 */
using System.Text;
using System.Security.Cryptography;
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Every team name in this class comes from getCorrectTeamName called with a team id plus 20.
/// </summary>
public class div1tur1 : AllTeam {
    /// <summary>
    /// Index of the first group match not yet passed: it starts at the saved session index, moves
    /// past each simulated match, and stops on the player's match, so CalculatePoints counts only
    /// matches below it.
    /// </summary>
    private int lastmatch_self;
    public string[] teamNames;
    public string[] teamNames_opp;
    public int matchCount = 18;

    /// <summary>
    /// Home team id for each group match (ids 0 to 9), paired by index with teamNames_opp_id, so
    /// match i is teamNames_id[i] against teamNames_opp_id[i].
    /// </summary>
    public int[] teamNames_id = new int[] {4, 1, 3, 6, 2, 0, 7, 5, 8, 2, 4, 0, 9, 1, 3, 5, 8, 2, 6, 3, 4, 5, 7, 0, 9, 2, 6, 3, 1, 9, 4, 2, 8, 5, 7, 3, 1, 9, 0, 7, 4, 3, 6, 2, 8};
    public int[] teamNames_opp_id = new int[] {9, 0, 7, 5, 8, 4, 9, 1, 3, 6, 7, 5, 8, 2, 6, 4, 7, 0, 9, 1, 8, 2, 6, 3, 1, 4, 8, 5, 7, 0, 6, 3, 1, 9, 0, 4, 6, 2, 8, 5, 1, 9, 0, 7, 5};

    /// <summary>
    /// Date label for each match index, copied into the fixture_date slots.
    /// </summary>
    public string[] date_pl = new string[] {"1/06/2016", "2/02/2016", "3/02/2016", "4/06/2016", "5/06/2016", "6/06/2016", "8/06/2016", "9/06/2016", "10/06/2016", "11/06/2016", "13/06/2016", "15/06/2016", "16/06/2016", "17/06/2016", "18/06/2016", "20/06/2016", "22/06/2016", "23/06/2016", "24/06/2016", "25/06/2016", "27/06/2016", "29/06/2016", "30/06/2016", "1/07/2016", "2/07/2016", "4/07/2016", "6/07/2016", "7/07/2016", "8/07/2016", "9/07/2016", "11/07/2016", "13/07/2016", "14/07/2016", "15/07/2016", "16/07/2016", "18/07/2016", "20/07/2016", "21/07/2016", "22/07/2016", "23/07/2016", "25/07/2016", "27/07/2016", "28/07/2016", "29/07/2016", "30/07/2016", "1/08/2016", "3/08/2016", "4/08/2016", "5/08/2016", "6/08/2016", "8/08/2016", "10/08/2016", "11/08/2016", "12/08/2016", "13/08/2016", "15/08/2016", "17/08/2016", "18/08/2016", "19/08/2016", "20/08/2016", "22/08/2016", "24/08/2016", "25/08/2016", "26/08/2016", "27/08/2016", "28/08/2016", "29/08/2016", "31/08/2016", "01/09/2016", "02/09/2016", "03/09/2016", "04/09/2016", "05/09/2016", "07/09/2016", "08/09/2016", "09/09/2016", "10/09/2016", "12/09/2016", "14/09/2016", "15/09/2016", "16/09/2016", "17/09/2016", "19/09/2016", "21/09/2016", "22/09/2016", "24/09/2016", "26/09/2016", "28/09/2016", "29/09/2016", "30/09/2016"};
    /// <summary>
    /// Skybox name for each match index, written to "skybox" when the player's group match is
    /// chosen; it needs an entry for every index of teamNames.
    /// </summary>
    public string[] dayandnightcycle = new string[] {"sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" , "sun" };

    /// <summary>
    /// Holds the player's own team name during the group stage but the opponent's name in knockout
    /// matches.
    /// </summary>
    public string curr_team = string.Empty;
    string myTeamname = string.Empty;
    /// <summary>
    /// Label of the match being set up; it stays empty if no group or knockout match is assigned to
    /// the player.
    /// </summary>
    string matchStr = string.Empty;
    /// <summary>
    /// Prefix for per-profile keys; StartGen sets it first, and CalculatePoints and simulateFinals
    /// rely on that.
    /// </summary>
    string profile_id = string.Empty;

    /// <summary>
    /// Rebuilds the ten-slot standings table from scratch out of the stored match results.
    /// </summary>
    void CalculatePoints () {
        // Slot t is reset to team id t, so before any sorting slot j holds team j.
        for (int t = 0; t < 10; t++) {
            PlayerPrefs.SetString ("iplteam" + t, getCorrectTeamName (t + 20));

            PlayerPrefs.SetInt ("iplteam_win" + t, 0);
            PlayerPrefs.SetInt ("iplteam_loss" + t, 0);

            PlayerPrefs.SetInt ("iplteam_mcount" + t, 0);      //MCOUNT IS MATCH COUNT
            PlayerPrefs.SetInt ("iplteam_tie" + t, 0);
        }

        // The guard reads the unprefixed key "div1tur1" + i; a missing key reads as empty, which
        // is not "nil", so the match goes on to the index check.
        for (int i = 0; i < teamNames.Length; i++) {
            if (PlayerPrefs.GetString ("div1tur1" + i) != "nil") {
                // Only matches before lastmatch_self are counted, and the first index at or past
                // it ends the whole loop.
                if (i < lastmatch_self) {
                    for (int j = 0; j < 10; j++) {

                        // Finds the home team's slot by name. The stored result is the winner's
                        // name or "tie", and any other value counts as a loss. Example: match 0 is
                        // team 4 against team 9, and a stored result equal to team 4's name gives
                        // slot 4 a win and slot 9 a loss, both with one more match.
                        if (getCorrectTeamName (teamNames_id [i] + 20) == PlayerPrefs.GetString ("iplteam" + j)) {

                            if (PlayerPrefs.GetString ("iplteam" + j) == PlayerPrefs.GetString (profile_id + "div1tur1" + i)) {

                                PlayerPrefs.SetInt ("iplteam_win" + j, PlayerPrefs.GetInt ("iplteam_win" + j) + 1);
                            } else if (PlayerPrefs.GetString (profile_id + "div1tur1" + i) == "tie") {
                                PlayerPrefs.SetInt ("iplteam_tie" + j, PlayerPrefs.GetInt ("iplteam_tie" + j) + 1);


                            } else {
                                PlayerPrefs.SetInt ("iplteam_loss" + j, PlayerPrefs.GetInt ("iplteam_loss" + j) + 1);
                            }
                            PlayerPrefs.SetInt ("iplteam_mcount" + j, PlayerPrefs.GetInt ("iplteam_mcount" + j) + 1);
                        }
                        // A separate if, not an else, so the away team's slot is updated in the
                        // same pass over j.
                        if (getCorrectTeamName (teamNames_opp_id [i] + 20) == PlayerPrefs.GetString ("iplteam" + j)) {

                            if (PlayerPrefs.GetString ("iplteam" + j) == PlayerPrefs.GetString (profile_id + "div1tur1" + i)) {

                                PlayerPrefs.SetInt ("iplteam_win" + j, PlayerPrefs.GetInt ("iplteam_win" + j) + 1);
                            } else if (PlayerPrefs.GetString (profile_id + "div1tur1" + i) == "tie") {
                                PlayerPrefs.SetInt ("iplteam_tie" + j, PlayerPrefs.GetInt ("iplteam_tie" + j) + 1);


                            } else {
                                PlayerPrefs.SetInt ("iplteam_loss" + j, PlayerPrefs.GetInt ("iplteam_loss" + j) + 1);
                            }
                            PlayerPrefs.SetInt ("iplteam_mcount" + j, PlayerPrefs.GetInt ("iplteam_mcount" + j) + 1);
                        }


                    }
                } else {
                    break;
                }
            }

        }
    }

    /// <summary>
    /// Call order inside matters: names and progress are loaded, group matches are simulated, the
    /// table is rebuilt, and then knockout and fixture keys are written.
    /// </summary>
    public void StartGen () {
        // Must run before any per-profile key is built below.
        profile_id = PlayerPrefs.GetString ("Profile_id");

        PlayerCurrendStand ("div");
        PlayerPrefs.SetString ("myCountryDress", "nil");
        PlayerPrefs.SetString ("oppCountryDress", "nil");
        PlayerPrefs.SetString ("isStatematch", "n");
        PlayerPrefs.SetString ("playerCurrendStand", "div");
        PlayerPrefs.SetString ("playerCurrendStand_for_flag", "div");
        PlayerPrefs.SetString ("playerCurrendStand_for_team", "div");

        PlayerPrefs.SetInt ("pointscount", 10);     //10 teams in div1
        PlayerPrefs.SetInt ("pointstype", 1);       //for celebration scene to show ipl standings

        // One entry per group match, sized from the id array.
        teamNames = new string[teamNames_id.Length];
        teamNames_opp = new string[teamNames_id.Length];

        // The player's team, compared by string equality against every match name below.
        myTeamname = PlayerPrefs.GetString (profile_id + "offers_team");

        for (int i = 0; i < teamNames_id.Length; i++) {
            teamNames [i] = getCorrectTeamName (teamNames_id [i] + 20);
            teamNames_opp [i] = getCorrectTeamName (teamNames_opp_id [i] + 20);
        }

        PlayerPrefs.SetString ("myCountryDress", "nil");
        PlayerPrefs.SetString ("oppCountryDress", "nil");

        // "myTeam" is read back later to break points ties in the player's favour.
        PlayerPrefs.SetString ("myTeam", myTeamname);
        // Zero means a fresh tournament; otherwise it is the index where the player's last match
        // was set up.
        lastmatch_self = PlayerPrefs.GetInt (profile_id + "matchPlayesInSession");
        // On a fresh start every result is marked "nil" (unplayed) and knockout keys 1 to 8 are
        // cleared.
        if (lastmatch_self == 0) {
            for (int t = lastmatch_self; t < teamNames.Length; t++) {
                PlayerPrefs.SetString (profile_id + "div1tur1" + t, "nil");
            }
            for (int i = 1; i <= 8; i++) {
                PlayerPrefs.SetString (profile_id + "quaterfinal" + i, string.Empty);
                PlayerPrefs.SetString (profile_id + "semifinal" + i, string.Empty);
                PlayerPrefs.SetString (profile_id + "final" + i, string.Empty);
            }

        }

        // Stays true only if the loop runs off the end without finding a match for the player.
        bool playgroupmatch = true;
        for (int i = lastmatch_self; i < teamNames.Length; i++) {

            // Player's match found: lastmatch_self is not moved past i, so this match is left out
            // of the standings and is the first fixture listed. The index, the key that will hold
            // its result and the opponent are saved for the match scene.
            if (teamNames [i] == myTeamname) {
                matchStr = "Group Stage, Match : " + (i + 1);
                curr_team = teamNames [i];
                PlayerPrefs.SetInt (profile_id + "matchPlayesInSession", i);
                PlayerPrefs.SetString (profile_id + "currentresultsetprefab", profile_id + "div1tur1" + i);
                PlayerPrefs.SetString ("skybox", dayandnightcycle[i]);
                PlayerPrefs.SetString ("myOpp", teamNames_opp [i]);

                playgroupmatch = false;
                break;
            } else if (teamNames_opp [i] == myTeamname) {
                matchStr = "Group Stage, Match : " + (i + 1);
                curr_team = teamNames_opp [i];
                PlayerPrefs.SetInt (profile_id + "matchPlayesInSession", i);
                PlayerPrefs.SetString (profile_id + "currentresultsetprefab", profile_id + "div1tur1" + i);

                PlayerPrefs.SetString ("skybox", dayandnightcycle[i]);
                PlayerPrefs.SetString ("myOpp", teamNames [i]);

                playgroupmatch = false;
                break;
            }

            // Only "nil" matches are simulated, so a rerun keeps earlier results. Range(0, 10)
            // gives 0 to 9, and only 6 to 9 pass r > 5, so the home side wins 4 times in 10 and
            // ties are never simulated.
            if (PlayerPrefs.GetString (profile_id + "div1tur1" + i) == "nil") {
                int r = UnityEngine.Random.Range (0, 10);
                if ((r) > 5) {
                    PlayerPrefs.SetString (profile_id + "div1tur1" + i, teamNames [i]);

                } else {
                    PlayerPrefs.SetString (profile_id + "div1tur1" + i, teamNames_opp [i]);

                }
            }

            lastmatch_self = i + 1;

        }

        // Runs whether or not the group stage is over, so the table is always current.
        CalculatePoints ();
        // Knockout handling starts only after the player has no group match left.
        if (playgroupmatch) {

            //pointstable:-

            if (PlayerPrefs.GetString (profile_id + "final" + 1) == string.Empty) {

                // Exchange sort into descending points, with a win worth 2 and a tie 1; for
                // example 5 wins and 1 tie gives 11.
                for (int i = 0; i < 10; i++) {

                    for (int j = i + 1; j < 10; j++) {

                        int a = PlayerPrefs.GetInt ("iplteam_tie" + i) + PlayerPrefs.GetInt ("iplteam_win" + i) * 2;
                        int b = PlayerPrefs.GetInt ("iplteam_tie" + j) + PlayerPrefs.GetInt ("iplteam_win" + j) * 2;

                        // On equal points a swap happens when slot j holds the player's team, so
                        // the player ranks above every team level with it.
                        if ((a < b && a != b) || (a == b && PlayerPrefs.GetString ("iplteam" + j) == PlayerPrefs.GetString ("myTeam"))) {

                            // A slot is five separate keys, so all five are swapped together.
                            int temp1 = PlayerPrefs.GetInt ("iplteam_win" + i);
                            int temp2 = PlayerPrefs.GetInt ("iplteam_loss" + i);
                            string temp3 = PlayerPrefs.GetString ("iplteam" + i);
                            int temp4 = PlayerPrefs.GetInt ("iplteam_mcount" + i);
                            int temp5 = PlayerPrefs.GetInt ("iplteam_tie" + i);

                            PlayerPrefs.SetString ("iplteam" + i, PlayerPrefs.GetString ("iplteam" + j));
                            PlayerPrefs.SetInt ("iplteam_win" + i, PlayerPrefs.GetInt ("iplteam_win" + j));
                            PlayerPrefs.SetInt ("iplteam_loss" + i, PlayerPrefs.GetInt ("iplteam_loss" + j));
                            PlayerPrefs.SetInt ("iplteam_mcount" + i, PlayerPrefs.GetInt ("iplteam_mcount" + j));
                            PlayerPrefs.SetInt ("iplteam_tie" + i, PlayerPrefs.GetInt ("iplteam_tie" + j));

                            PlayerPrefs.SetString ("iplteam" + j, temp3);
                            PlayerPrefs.SetInt ("iplteam_win" + j, temp1);
                            PlayerPrefs.SetInt ("iplteam_loss" + j, temp2);
                            PlayerPrefs.SetInt ("iplteam_mcount" + j, temp4);
                            PlayerPrefs.SetInt ("iplteam_tie" + j, temp5);

                        }

                    }
                }
                // The top two slots become final1 and final2; the empty-final1 guard makes this
                // seeding happen only once.
                PlayerPrefs.SetString (profile_id + "final" + 1, PlayerPrefs.GetString ("iplteam" + 0));
                PlayerPrefs.SetString (profile_id + "final" + 2, PlayerPrefs.GetString ("iplteam" + 1));

                // With both finalists just set, simulateFinals goes to its final branch.
                simulateFinals ();
            } else {
                simulateFinals ();
            }

            // Passes the current stage label to the object named flagdecider.
            GameObject.Find ("flagdecider").SendMessage ("setTurnament", matchStr);
            PlayerPrefs.SetString ("groupstageDesc", matchStr);

        }

        //set fixtures

        for (int i = 0; i < 4; i++) {
            // Clears the four fixture team slots; fixture_date slots are only overwritten, never
            // cleared.
            PlayerPrefs.SetString ("fixture_t1_" + i, string.Empty);
            PlayerPrefs.SetString ("fixture_t2_" + i, string.Empty);
        }



        // Lists up to four of the player's matches from lastmatch_self on; after the group stage
        // lastmatch_self is 45, so all slots stay empty.
        for (int i = lastmatch_self, j = 0; i < teamNames.Length; i++) {
            if (teamNames [i] == myTeamname || teamNames_opp [i] == myTeamname) {
                PlayerPrefs.SetString ("fixture_t1_" + j, teamNames [i]);
                PlayerPrefs.SetString ("fixture_t2_" + j, teamNames_opp [i]);
                PlayerPrefs.SetString ("fixture_date" + j, date_pl [i]);
                j++;
                // Stops once the fourth slot (j = 3) is filled.
                if (j > 3) {
                    break;
                }
            }
        }

        // Sends the label again after fixtures are written, whichever branch ran.
        GameObject.Find ("flagdecider").SendMessage ("setTurnament", matchStr);
        PlayerPrefs.SetString ("groupstageDesc", matchStr);
    }

    /// <summary>
    /// Knockout logic: semifinals while either finalist is missing, then the final; it does nothing
    /// once "winner" is set.
    /// </summary>
    void simulateFinals () {
        if (PlayerPrefs.GetString (profile_id + "winner") == string.Empty) {

            // Either finalist missing means the semifinal phase.
            if (PlayerPrefs.GetString (profile_id + "final2") == string.Empty || PlayerPrefs.GetString (profile_id + "final1") == string.Empty) {


                // Semifinal slots 2 and 4 meet each other, so the opponent is the other slot and
                // the result key is final2.
                if (PlayerPrefs.GetString (profile_id + "semifinal" + 2) == myTeamname || PlayerPrefs.GetString (profile_id + "semifinal" + 4) == myTeamname) {
                    if (PlayerPrefs.GetString (profile_id + "semifinal" + 2) != myTeamname) {
                        curr_team = PlayerPrefs.GetString (profile_id + "semifinal" + 2);
                    } else {
                        curr_team = PlayerPrefs.GetString (profile_id + "semifinal" + 4);
                    }

                    PlayerPrefs.SetString (profile_id + "currentresultsetprefab", profile_id + "final2");

                    PlayerPrefs.SetString ("skybox", "sun");

                    PlayerPrefs.SetString ("myOpp", curr_team);
                    matchStr = "SEMI FINAL 2";

                    // The other semifinal (slots 1 and 3) is simulated into final1 if it has no
                    // result, with slot 1 winning 4 times in 10.
                    if (PlayerPrefs.GetString (profile_id + "final1") == string.Empty) {
                        int r = UnityEngine.Random.Range (0, 10);
                        if ((r) > 5) {
                            PlayerPrefs.SetString (profile_id + "final1", PlayerPrefs.GetString (profile_id + "semifinal" + 1));

                        } else {
                            PlayerPrefs.SetString (profile_id + "final1", PlayerPrefs.GetString (profile_id + "semifinal" + 3));

                        }

                    }

                } else if (PlayerPrefs.GetString (profile_id + "semifinal" + 1) == myTeamname || PlayerPrefs.GetString (profile_id + "semifinal" + 3) == myTeamname) {
                    // Mirror case: slots 1 and 3 meet, and the player's result goes to final1.
                    if (PlayerPrefs.GetString (profile_id + "semifinal" + 1) != myTeamname) {
                        curr_team = PlayerPrefs.GetString (profile_id + "semifinal" + 1);
                    } else {
                        curr_team = PlayerPrefs.GetString (profile_id + "semifinal" + 3);
                    }

                    PlayerPrefs.SetString (profile_id + "currentresultsetprefab", profile_id + "final1");

                    PlayerPrefs.SetString ("skybox", "sun");

                    PlayerPrefs.SetString ("myOpp", curr_team);
                    matchStr = "SEMI FINAL 1";


                    // The other semifinal is simulated into final2 if it has no result.
                    if (PlayerPrefs.GetString (profile_id + "final2") == string.Empty) {
                        int r = UnityEngine.Random.Range (0, 10);
                        if ((r) > 5) {
                            PlayerPrefs.SetString (profile_id + "final2", PlayerPrefs.GetString (profile_id + "semifinal" + 2));

                        } else {

                            PlayerPrefs.SetString (profile_id + "final2", PlayerPrefs.GetString (profile_id + "semifinal" + 4));

                        }

                    }


                } else {
                
                    // Player is in neither semifinal: both semifinals and the final are simulated
                    // at random.
                    int r = UnityEngine.Random.Range (0, 10);
                    if ((r) > 5) {
                        PlayerPrefs.SetString (profile_id + "final2", PlayerPrefs.GetString (profile_id + "semifinal" + 2));

                    } else {

                        PlayerPrefs.SetString (profile_id + "final2", PlayerPrefs.GetString (profile_id + "semifinal" + 4));

                    }
                    r = UnityEngine.Random.Range (0, 10);
                    if ((r) > 5) {
                        PlayerPrefs.SetString (profile_id + "final1", PlayerPrefs.GetString (profile_id + "semifinal" + 1));

                    } else {
                        PlayerPrefs.SetString (profile_id + "final1", PlayerPrefs.GetString (profile_id + "semifinal" + 3));

                    }
                    r = UnityEngine.Random.Range (0, 10);
                    if ((r) > 5) {
                        PlayerPrefs.SetString (profile_id + "winner", PlayerPrefs.GetString (profile_id + "final1"));
                    } else {
                        PlayerPrefs.SetString (profile_id + "winner", PlayerPrefs.GetString (profile_id + "final2"));

                    }

                    // Hands control to the object named matchDecider once a winner exists.
                    GameObject.Find ("matchDecider").SendMessage ("Start_tour");

                }

            } else {

                // Both finalists are known; checks whether the player is one of them.
                if (PlayerPrefs.GetString (profile_id + "final1") == myTeamname || PlayerPrefs.GetString (profile_id + "final2") == myTeamname) {
                    if (PlayerPrefs.GetString (profile_id + "final1") == myTeamname) {
                        curr_team = PlayerPrefs.GetString (profile_id + "final2");
                    } else {
                        curr_team = PlayerPrefs.GetString (profile_id + "final1");
                    }

                    // The final's result is stored directly under "winner".
                    PlayerPrefs.SetString (profile_id + "currentresultsetprefab", profile_id + "winner");

                    PlayerPrefs.SetString ("skybox", "sun");
                    PlayerPrefs.SetString ("myOpp", curr_team);
                    matchStr = "Final";

                } else {

                    // Player is not in the final, so the winner is picked at random, with final1
                    // winning 4 times in 10.
                    int r = UnityEngine.Random.Range (0, 10);
                    if ((r) > 5) {
                        PlayerPrefs.SetString (profile_id + "winner", PlayerPrefs.GetString (profile_id + "final1"));
                    } else {
                        PlayerPrefs.SetString (profile_id + "winner", PlayerPrefs.GetString (profile_id + "final2"));

                    }

                    GameObject.Find ("matchDecider").SendMessage ("Start_tour");

                }
            }
        }

    }


}
