/*
 * Runs a group stage followed by a four-team knockout for one profile, keeping all of its state in
 * PlayerPrefs. StartGen is the entry point: it builds the fixture list from the two parallel id
 * arrays, either restarts or resumes the season, randomly decides the other teams' fixtures up to
 * the player's next one, and marks that fixture as the match to play. CalculatePoints rebuilds the
 * standings from the stored results on every call. Once no player fixture remains, StartGen ranks
 * the table, seeds the top four into semifinal slots and hands over to simulateFinals, which sets
 * up the player's knockout match or simulates rounds without them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class banleague : AllTeam {
    /// <summary>
    /// Fixture index to resume from, read from the profile's matchPlayesInSession key; both
    /// scanning loops in StartGen start here.
    /// </summary>
    int lastmatch_self;
    /// <summary>
    /// Home-side names per fixture, parallel to teamNames_opp; both are filled in StartGen and must
    /// exist before CalculatePoints runs.
    /// </summary>
    public string []teamNames;
    public string []teamNames_opp;
    /// <summary>
    /// Set to the player's own team in the group stage, but to the opponent in the knockout
    /// branches of simulateFinals.
    /// </summary>
    public string curr_team=string.Empty;
    public int matchCount=18;
    /// <summary>
    /// Fixture i is teamNames_id[i] against teamNames_opp_id[i]; values are team indexes 0 to 6
    /// passed to getCorrectTeamName. Both arrays must stay the same length, because
    /// teamNames.Length drives every fixture loop.
    /// </summary>
    public int []teamNames_id = new int[] {0, 5, 0, 1, 2, 5, 6, 5, 4, 3, 3, 1, 4, 0, 6, 5, 6, 1, 0, 2, 6, 4, 3, 2, 1, 4, 3, 6, 3, 6, 6, 4, 0, 2, 4, 1, 0, 3, 5, 2, 2, 3, 5, 4, 0, 1, 2, 5, 1};
    public int []teamNames_opp_id = new int[] { 1, 4, 3, 6, 3, 6, 1, 4, 0, 2, 4, 6, 0, 3, 5, 1, 2, 3, 5, 4, 0, 1, 2, 5, 6, 0, 5, 1, 2, 5, 1, 5, 4, 3, 6, 2, 3, 4, 0, 0, 5, 6, 1, 0, 2, 6, 4, 3, 2 };
    string myTeamname = string.Empty;
    string matchStr = string.Empty;
    /// <summary>
    /// Read only by fixture index: the first six characters are kept and a computed year is
    /// appended.
    /// </summary>
    public string[] date_pl = new string[] { "22/02/2015", "22/02/2015", "23/02/2015", "23/02/2015", "24/02/2015", "25/02/2015", "26/02/2015", "26/02/2015", "27/02/2015", "27/02/2015", "28/02/2015", "28/02/2015", "01/03/2015", "01/03/2015", "02/03/2015", "02/03/2015", "03/03/2015", "04/03/2015", "05/03/2015", "05/03/2015", "06/03/2015", "06/03/2015", "07/03/2015", "08/03/2015", "09/03/2015", "09/03/2015", "10/03/2015", "11/03/2015", "12/03/2015", "13/03/2015", "13/03/2015", "14/03/2015", "14/03/2015", "15/03/2015", "15/03/2015", "16/03/2015", "16/03/2015", "17/03/2015", "17/03/2015", "18/03/2015", "19/03/2015", "20/03/2015", "20/03/2015", "21/03/2015", "22/03/2015", "22/03/2015", "23/03/2015", "23/03/2015", "24/03/2015", "24/03/2015", "25/03/2015", "25/03/2015", "26/03/2015", "26/03/2015", "27/03/2015", "28/03/2015", "28/03/2015", "29/03/2015", "29/03/2015", "30/03/2015", "30/03/2015", "31/03/2015", "31/03/2015", "01/04/2015", "02/04/2015", "02/04/2015", "03/04/2015", "04/04/2015", "05/04/2015", "06/04/2015", "07/04/2015", "07/04/2015" };
    /// <summary>
    /// Skybox name for each group fixture, read by fixture index when the player's match is chosen;
    /// knockout matches always use "sun".
    /// </summary>
    public string[] dayandnightcycle = new string[] { "cloud", "cloud", "sun", "cloud", "sun", "cloud", "cloud", "cloud", "cloud", "cloud", "cloud", "sun", "cloud", "sun", "cloud", "sun", "cloud", "cloud", "cloud", "cloud", "cloud", "cloud", "cloud", "sun", "cloud", "cloud", "sun", "cloud", "cloud", "cloud", "sun", "cloud", "sun", "cloud", "cloud", "sun", "cloud", "sun", "cloud", "cloud", "sun", "cloud", "sun", "cloud", "sun", "cloud", "cloud", "sun", "cloud", "sun", "cloud", "sun", "cloud", "sun", "cloud", "sun" };
    string profile_id = string.Empty;
    /// <summary>
    /// Recomputes the whole table instead of adding to it: the seven rows are reset to zero first,
    /// so calling it twice gives the same counts. Results are read from the profile's div1ipl keys,
    /// which hold the winning team's name, "tie" or "nil" for an unplayed fixture.
    /// </summary>
    void CalculatePoints()
    {
        // Row i starts as team index i. This order matters only until StartGen sorts the rows in
        // place.
        for (int i = 0; i < 7; i++)
        {

            PlayerPrefs.SetString("iplteam" + i, getCorrectTeamName(i));
            PlayerPrefs.SetInt("iplteam_win" + i, 0);
            PlayerPrefs.SetInt("iplteam_loss" + i, 0);
            PlayerPrefs.SetInt("iplteam_mcount" + i, 0);
            PlayerPrefs.SetInt("iplteam_tie" + i, 0);
        }

        // Relies on teamNames having been filled by StartGen; its length sets how many result
        // slots are read.
        for (int i = 0; i < teamNames.Length; i++)
        {
            // "nil" marks an undecided fixture, so it adds nothing to any row's counts.
            if (PlayerPrefs.GetString(profile_id+"div1ipl" + i) != "nil")
            {

                for (int j = 0; j < 7; j++)
                {
                    // Rows are matched by team name, not by index, because sorting in StartGen can
                    // reorder them. Both sides of one fixture are checked separately, so each
                    // decided fixture updates two rows.
                    if (getCorrectTeamName(teamNames_id[i]) == PlayerPrefs.GetString("iplteam" + j))
                    {
                        if (PlayerPrefs.GetString("iplteam" + j) == PlayerPrefs.GetString(profile_id+"div1ipl" + i))
                        {
                            PlayerPrefs.SetInt("iplteam_win" + j, PlayerPrefs.GetInt("iplteam_win" + j) + 1);
                        }
                        else if (PlayerPrefs.GetString(profile_id+"div1ipl" + i) == "tie")
                        {
                            PlayerPrefs.SetInt("iplteam_tie" + j, PlayerPrefs.GetInt("iplteam_tie" + j) + 1);

                        }
                        else
                        {
                            PlayerPrefs.SetInt("iplteam_loss" + j, PlayerPrefs.GetInt("iplteam_loss" + j) + 1);
                        }
                        // Every decided fixture counts as one match for each side, whatever the
                        // result.
                        PlayerPrefs.SetInt("iplteam_mcount" + j, PlayerPrefs.GetInt("iplteam_mcount" + j) + 1);
                    }

                    // Same update for the away side. If the stored result is the home team's name,
                    // this side takes a loss.
                    if (getCorrectTeamName(teamNames_opp_id[i]) == PlayerPrefs.GetString("iplteam" + j))
                    {
                        if (PlayerPrefs.GetString("iplteam" + j) == PlayerPrefs.GetString(profile_id+"div1ipl" + i))
                        {
                            PlayerPrefs.SetInt("iplteam_win" + j, PlayerPrefs.GetInt("iplteam_win" + j) + 1);
                        }
                        
                      else if (PlayerPrefs.GetString(profile_id+"div1ipl" + i) == "tie")
                        {
                            PlayerPrefs.SetInt("iplteam_tie" + j, PlayerPrefs.GetInt("iplteam_tie" + j) + 1);

                        }
                        else
                        {
                            PlayerPrefs.SetInt("iplteam_loss" + j, PlayerPrefs.GetInt("iplteam_loss" + j) + 1);
                        }
                        PlayerPrefs.SetInt("iplteam_mcount" + j, PlayerPrefs.GetInt("iplteam_mcount" + j) + 1);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Nothing happens once the profile has a stored winner. Otherwise it prepares the next match
    /// and ends by sending the match label to the object named flagdecider; GameObject.Find gives
    /// null if no such object is active, so that call throws.
    /// </summary>
    public void StartGen() {
        profile_id = PlayerPrefs.GetString("Profile_id");
        PlayerPrefs.SetInt("OverCount", 20);
        if (PlayerPrefs.GetString(profile_id + "winner") == string.Empty)
        {

            PlayerCurrendStand("ban_league");
            teamNames = new string[teamNames_id.Length];
            teamNames_opp = new string[teamNames_id.Length];
            myTeamname = PlayerPrefs.GetString(profile_id + "offers_team");
            for (int i = 0; i < teamNames_id.Length; i++)
            {
                teamNames[i] = getCorrectTeamName(teamNames_id[i]);
                teamNames_opp[i] = getCorrectTeamName(teamNames_opp_id[i]);
            }

            PlayerPrefs.SetString("myCountryDress", "nil");
            PlayerPrefs.SetString("oppCountryDress", "nil");
            PlayerPrefs.SetString("isStatematch", "n");
            PlayerPrefs.SetInt("pointscount", 7);
            PlayerPrefs.SetInt("pointstype", 1);

            PlayerPrefs.SetString("playerCurrendStand_for_flag", "ban_league");
            PlayerPrefs.SetString("playerCurrendStand_for_team", "ban_league");

            PlayerPrefs.SetString("myTeam", myTeamname);

            // PlayerPrefs.GetInt returns 0 for a missing key, so a new profile lands in the reset
            // branch below.
            lastmatch_self = PlayerPrefs.GetInt(profile_id+"matchPlayesInSession");

            // An index of 0 starts a fresh season: all results go back to "nil", knockout slots 1
            // to 7 are cleared and the table rows are zeroed.
            if (lastmatch_self == 0)
            {

                for (int i = lastmatch_self; i < teamNames.Length; i++)
                {

                    PlayerPrefs.SetString(profile_id+"div1ipl" + i, "nil");
                }


                for (int i = 1; i <= 7; i++)
                {
                    PlayerPrefs.SetString(profile_id + "quaterfinal" + i, string.Empty);
                    PlayerPrefs.SetString(profile_id+"semifinal" + i, string.Empty);
                    PlayerPrefs.SetString(profile_id+"final" + i, string.Empty);
                }

                for (int i = 0; i < 7; i++)
                {

                    PlayerPrefs.SetString("iplteam" + i, getCorrectTeamName(i));
                    PlayerPrefs.SetInt("iplteam_win" + i, 0);
                    PlayerPrefs.SetInt("iplteam_loss" + i, 0);
                    PlayerPrefs.SetInt("iplteam_mcount" + i, 0);
                    PlayerPrefs.SetInt("iplteam_tie" + i, 0);
                }
            }
            // Up to four upcoming-fixture slots are shown. They are cleared first so that slots
            // from an earlier, longer list do not remain.
            for (int i = 0; i < 4; i++) {
                PlayerPrefs.SetString("fixture_t1_" + i, string.Empty);
                PlayerPrefs.SetString("fixture_t2_" + i, string.Empty);
            }

            int countFix = 0;
            // Collects the player's next fixtures from the resume index onward.
            for (int i = lastmatch_self; i < teamNames.Length; i++)
            {
                if (teamNames[i] == myTeamname || teamNames_opp[i] == myTeamname)
                {
                    
                    PlayerPrefs.SetString("fixture_t1_" + countFix, teamNames[i]);
                    PlayerPrefs.SetString("fixture_t2_" + countFix, teamNames_opp[i]);
                    // Example: with currentYear stored as 2, the year part is the base year plus
                    // 2, appended after the first six characters of the entry.
                    PlayerPrefs.SetString("fixture_date" + countFix,date_pl[i].Substring(0, 6)+(2015+ PlayerPrefs.GetInt(profile_id+ "currentYear")));
                    countFix++;
                    // Stops after slot 3 has been written, so at most four slots are filled.
                    if (countFix > 3)
                        break;
                }
            }
            // Stays true only when no fixture from the resume index onward involves the player's
            // team, meaning the group stage is over.
            bool ss = true;
            // Walks forward and stops at the player's first fixture. Fixtures before it that are
            // still "nil" get a random result, so the table reflects every fixture up to the
            // player's match.
            for (int i = lastmatch_self; i < teamNames.Length; i++)
            {
                if (teamNames[i] == myTeamname)
                {
                    matchStr = "Group Stage, Match :" + (i + 1);
                    curr_team = teamNames[i];
                    PlayerPrefs.SetString("currentPlayStatus_ipl","home");
                    // Stores the index of the player's fixture so that the next call resumes the
                    // scan from it.
                    PlayerPrefs.SetInt(profile_id+"matchPlayesInSession", i);

                    // Stores the key of this fixture's result slot, the same key CalculatePoints
                    // reads, so the played match's result has a place to go.
                    PlayerPrefs.SetString(profile_id+"currentresultsetprefab", profile_id+"div1ipl" + i);
                    PlayerPrefs.SetString("skybox", dayandnightcycle[i]);
                    PlayerPrefs.SetString("myOpp", teamNames_opp[i]);

                    ss = false;
                    break;
                }
                else if (teamNames_opp[i] == myTeamname)
                {
                    matchStr = "Group Stage, Match :" + (i + 1);
                    curr_team = teamNames_opp[i];
                    PlayerPrefs.SetString("currentPlayStatus_ipl","away");
                    PlayerPrefs.SetInt(profile_id+"matchPlayesInSession", i);

                    PlayerPrefs.SetString(profile_id+"currentresultsetprefab", profile_id+"div1ipl" + i);
                    PlayerPrefs.SetString("skybox", dayandnightcycle[i]);
                    PlayerPrefs.SetString("myOpp", teamNames[i]);

                    ss = false;
                    break;
                }
                else
                {
                    if (PlayerPrefs.GetString(profile_id+"div1ipl" + i) == "nil")
                    {
                        // Random.Range with ints excludes the upper bound, giving 0 to 9.
                        int ssp = Random.Range(0, 10);

                        // 0 to 4 is a home win (5 in 10), 5 to 7 an away win (3 in 10), and 8 or 9
                        // a tie (2 in 10). For example, a roll of 6 stores the away team's name.
                        if (ssp <= 4)
                        {
                            PlayerPrefs.SetString(profile_id + "div1ipl" + i, teamNames[i]);
                        }
                        else if (ssp <= 7)
                        {

                            PlayerPrefs.SetString(profile_id + "div1ipl" + i, teamNames_opp[i]);
                        }
                        else
                        {
                            PlayerPrefs.SetString(profile_id + "div1ipl" + i, "tie");
                        }

                    }
                }
            }
            // Runs after the random results are stored, so the table includes them.
            CalculatePoints();
            if (ss)
            {

                for (int i = 0; i < 4; i++)
                {
                    PlayerPrefs.SetString("fixture_t1_" + i, string.Empty);
                    PlayerPrefs.SetString("fixture_t2_" + i, string.Empty);
                }

                // An empty first semifinal slot means the table has not been ranked yet. Later
                // calls skip the sort and go straight to the knockout.
                if (PlayerPrefs.GetString(profile_id + "semifinal" + 1) == string.Empty)
                {
                    for (int i = 0; i < 7; i++)
                    {

                        for (int j = i + 1; j < 7; j++)
                        {
                            // Points are two per win plus one per tie. For example, 3 wins and 1
                            // tie give 7 points, which ranks below 4 wins and no ties at 8 points.
                            int val_frs = PlayerPrefs.GetInt("iplteam_tie" + i) + PlayerPrefs.GetInt("iplteam_win" + i) * 2;
                            int val_scnd = PlayerPrefs.GetInt("iplteam_tie" + j) + PlayerPrefs.GetInt("iplteam_win" + j) * 2;
                            // Sorts the rows in descending order by swapping rows i and j when j
                            // has more points. On equal points the player's team (the "myTeam"
                            // key) moves up, so it wins every tie-break.
                            if ((val_frs < val_scnd && val_frs != val_scnd) || (val_frs == val_scnd && PlayerPrefs.GetString("iplteam" + j) == PlayerPrefs.GetString("myTeam")))
                            {
                                int tw = PlayerPrefs.GetInt("iplteam_win" + i);
                                int wt = PlayerPrefs.GetInt("iplteam_loss" + i);
                                string dh1 = PlayerPrefs.GetString("iplteam" + i);
                                int mac_cnt = PlayerPrefs.GetInt("iplteam_mcount" + i);
                                int tie_cnt = PlayerPrefs.GetInt("iplteam_tie" + i);

                                // All five fields of a row are swapped together, so each name
                                // stays with its own counts.
                                PlayerPrefs.SetString("iplteam" + i, PlayerPrefs.GetString("iplteam" + j));
                                PlayerPrefs.SetInt("iplteam_win" + i, PlayerPrefs.GetInt("iplteam_win" + j));
                                PlayerPrefs.SetInt("iplteam_loss" + i, PlayerPrefs.GetInt("iplteam_loss" + j));
                                PlayerPrefs.SetInt("iplteam_mcount" + i, PlayerPrefs.GetInt("iplteam_mcount" + j));
                                PlayerPrefs.SetInt("iplteam_tie" + i, PlayerPrefs.GetInt("iplteam_tie" + j));

                                PlayerPrefs.SetString("iplteam" + j, dh1);
                                PlayerPrefs.SetInt("iplteam_win" + j, tw);
                                PlayerPrefs.SetInt("iplteam_loss" + j, wt);
                                PlayerPrefs.SetInt("iplteam_mcount" + j, mac_cnt);
                                PlayerPrefs.SetInt("iplteam_tie" + j, tie_cnt);
                            }
                        }
                    }

                    // The top four rows become seeds 1 to 4. simulateFinals pairs seed 1 with seed
                    // 3 for final1 and seed 2 with seed 4 for final2.
                    PlayerPrefs.SetString(profile_id + "semifinal" + 1, PlayerPrefs.GetString("iplteam" + 0));

                    PlayerPrefs.SetString(profile_id + "semifinal" + 2, PlayerPrefs.GetString("iplteam" + 1));

                    PlayerPrefs.SetString(profile_id + "semifinal" + 3, PlayerPrefs.GetString("iplteam" + 2));

                    PlayerPrefs.SetString(profile_id + "semifinal" + 4, PlayerPrefs.GetString("iplteam" + 3));
                    simulateFinals();
                }
                else
                {
                    simulateFinals();
                }

            }
            GameObject.Find("flagdecider").SendMessage("setTurnament", matchStr);
            PlayerPrefs.SetString("groupstageDesc", matchStr);
        }
    }
    /// <summary>
    /// Runs only while no winner is stored. Final slots stay empty until their semifinal is
    /// decided; which branch runs depends on which slots are filled and where the player's team
    /// appears.
    /// </summary>
    void simulateFinals()
    {

        if (PlayerPrefs.GetString(profile_id+"winner") == string.Empty)
        {

            // If either final slot is empty, the semifinals are still in progress.
            if (PlayerPrefs.GetString(profile_id + "final2") == string.Empty || PlayerPrefs.GetString(profile_id + "final1") == string.Empty)
            {
                // The player is in semifinal 2 (seeds 2 and 4). Its result key is final2, so the
                // name that ends up there becomes the finalist.
                if (PlayerPrefs.GetString(profile_id + "semifinal" + 2) == myTeamname || PlayerPrefs.GetString(profile_id + "semifinal" + 4) == myTeamname)
                {

                    if (PlayerPrefs.GetString(profile_id + "semifinal" + 2) != myTeamname)
                    {
                        curr_team = PlayerPrefs.GetString(profile_id + "semifinal" + 2);
                    }
                    else
                    {
                        curr_team = PlayerPrefs.GetString(profile_id + "semifinal" + 4);
                    }

                    PlayerPrefs.SetString(profile_id + "currentresultsetprefab", profile_id + "final2");
                    PlayerPrefs.SetString("skybox", "sun");
                    PlayerPrefs.SetString("myOpp", curr_team);

                    matchStr = "SEMI FINAL 2";
                    // The other semifinal is simulated only once, so a repeat call does not
                    // replace an existing final1.
                    if (PlayerPrefs.GetString(profile_id + "final1") == string.Empty)
                    {
                        // Values 6 to 9 (4 in 10) send seed 1 through; otherwise seed 3 goes
                        // through. The same split is used for every random knockout result below.
                        int ss = Random.Range(0, 10);
                        if (ss > 5)
                        {
                            PlayerPrefs.SetString(profile_id + "final1", PlayerPrefs.GetString(profile_id + "semifinal" + 1));
                        }
                        else
                        {
                            PlayerPrefs.SetString(profile_id + "final1", PlayerPrefs.GetString(profile_id + "semifinal" + 3));
                        }
                    }


                }
                else if (PlayerPrefs.GetString(profile_id + "semifinal" + 1) == myTeamname || PlayerPrefs.GetString(profile_id + "semifinal" + 3) == myTeamname)
                {


                    if (PlayerPrefs.GetString(profile_id + "semifinal" + 1) != myTeamname)
                    {
                        curr_team = PlayerPrefs.GetString(profile_id + "semifinal" + 1);
                    }
                    else
                    {
                        curr_team = PlayerPrefs.GetString(profile_id + "semifinal" + 3);
                    }
                    PlayerPrefs.SetString(profile_id + "currentresultsetprefab", profile_id + "final1");
                    PlayerPrefs.SetString("skybox", "sun");
                    PlayerPrefs.SetString("myOpp", curr_team);
                    matchStr = "SEMI FINAL 1";

                    // Mirror of the case above: the player plays for final1, and the other
                    // semifinal fills final2 once.
                    if (PlayerPrefs.GetString(profile_id + "final2") == string.Empty)
                    {
                        int sa = Random.Range(0, 10);
                        if (sa > 5)
                        {
                            PlayerPrefs.SetString(profile_id + "final2", PlayerPrefs.GetString(profile_id + "semifinal" + 2));
                        }
                        else
                        {
                            PlayerPrefs.SetString(profile_id + "final2", PlayerPrefs.GetString(profile_id + "semifinal" + 4));
                        }

                    }

                }
                else
                {

                    // The player missed the semifinals, so both semifinals and the final are
                    // simulated in one pass, and control passes to matchDecider.
                    int rd = Random.Range(0, 10);
                    if (rd > 5)
                    {

                        PlayerPrefs.SetString(profile_id + "final2", PlayerPrefs.GetString(profile_id + "semifinal" + 2));
                    }
                    else
                    {
                        PlayerPrefs.SetString(profile_id + "final2", PlayerPrefs.GetString(profile_id + "semifinal" + 4));
                    }
                    rd = Random.Range(0, 10);
                    if (rd > 5)
                    {
                        PlayerPrefs.SetString(profile_id + "final1", PlayerPrefs.GetString(profile_id + "semifinal" + 1));
                    }
                    else
                    {
                        PlayerPrefs.SetString(profile_id + "final1", PlayerPrefs.GetString(profile_id + "semifinal" + 3));
                    }
                    rd = Random.Range(0, 10);
                    if (rd > 5)
                    {
                        PlayerPrefs.SetString(profile_id + "winner", PlayerPrefs.GetString(profile_id + "final1"));
                    }
                    else
                    {
                        PlayerPrefs.SetString(profile_id + "winner", PlayerPrefs.GetString(profile_id + "final2"));
                    }

                    GameObject.Find("matchDecider").SendMessage("Start_tour");
                }

            }
            else if (PlayerPrefs.GetString(profile_id + "final1") == myTeamname || PlayerPrefs.GetString(profile_id + "final2") == myTeamname)
            {
                // Both final slots are filled and one holds the player's team, so the other slot
                // is the opponent. The result key becomes the profile's winner key, which ends the
                // tournament once set.
                if (PlayerPrefs.GetString(profile_id + "final1") == myTeamname)
                {
                    curr_team = PlayerPrefs.GetString(profile_id + "final2");
                }
                else
                {
                    curr_team = PlayerPrefs.GetString(profile_id + "final1");

                }

                PlayerPrefs.SetString(profile_id + "currentresultsetprefab", profile_id + "winner");
                PlayerPrefs.SetString("skybox", "sun");
                PlayerPrefs.SetString("myOpp", curr_team);
                matchStr = "Final";

            }
            else
            {
                // Both finalists are known and neither is the player's team, for example after the
                // player loses a semifinal, so the final is simulated with the same 4-in-10 split
                // in favour of final1.
                int rd = Random.Range(0, 10);
                if (rd > 5)
                {
                    PlayerPrefs.SetString(profile_id + "winner", PlayerPrefs.GetString(profile_id + "final1"));
                }
                else
                {
                    PlayerPrefs.SetString(profile_id + "winner", PlayerPrefs.GetString(profile_id + "final2"));
                }

                // Needs an active object named matchDecider; GameObject.Find gives null otherwise.
                GameObject.Find("matchDecider").SendMessage("Start_tour");
            }

        }
    }

	
}
