/*
 * Runs an eight-team, two-group tournament whose progress lives in PlayerPrefs, so each StartGen
 * call resumes from the stored keys. It scans the twelve group fixtures from the stored match
 * index, stops at the first one holding the player's team, and gives every unplayed fixture before
 * it a random winner. When no group match remains for the player, it ranks each group by wins into
 * four semifinal slots and pairs them into finals through playSemifinal. It then sets up the
 * player's final or draws a winner, and sends the chosen label to flagdecider.
 */
using UnityEngine;

public class div3u19wct50 : AllTeam
{
    /// <summary>
    /// Fixture i pairs teamNames_id[i] with teamNames_other_id[i], so fixture 0 is team 1 against
    /// team 2; even indices hold group one (ids 1–4), odd ones group two, and each group plays
    /// every pairing once.
    /// </summary>
    public int[] teamNames_id = new int[] {1, 5,     3, 7,    1, 6,    2, 5,    1, 5,    2, 6};
    public int[] teamNames_other_id = new int[] {2, 6,     4, 8,    4, 7,    3, 8,     3, 7,    4, 8};

    public int[] g1Team_id = new int[] {1, 2, 3, 4};
    public int[] g2Team_id = new int[] {5, 6, 7, 8};

    public string[] teamNames;
    public string[] teamNames_other;

    public string[] g1Team;
    public string[] g2Team;

    /// <summary>
    /// Fixture index the scan resumes from; 0, which is also what GetInt returns for an unset key,
    /// means a fresh start.
    /// </summary>
    private int lastmatch_self;

    public string curr_team = string.Empty;

    private string myTeamname = string.Empty;
    private string matchStr = string.Empty;

    /// <summary>
    /// Stays true while no match for the player has been found in the current stage; while it is
    /// true, StartGen moves on to the next stage.
    /// </summary>
    private bool ischkLeagueEnd = true;
    /// <summary>
    /// True only during the recursive StartGen call, so the fresh-start reset does not wipe results
    /// that were just stored.
    /// </summary>
    private bool keepStoredResults = false;

    public void StartGen()
    {
        PlayerPrefs.SetString("myCountryDress", "nil");
        PlayerPrefs.SetString("oppCountryDress", "nil");

        PlayerCurrendStand("div");
        PlayerPrefs.SetString("playerCurrendStand", "div");

        teamNames = new string[teamNames_id.Length];
        teamNames_other = new string[teamNames_id.Length];

        myTeamname = PlayerPrefs.GetString("offers_team");
        for (int i = 0; i < teamNames_id.Length; i++)
        {
            teamNames[i] = getCorrectTeamName(teamNames_id[i]);
            teamNames_other[i] = getCorrectTeamName(teamNames_other_id[i]);
        }

        g1Team = new string[g1Team_id.Length];
        g2Team = new string[g1Team_id.Length];

        for (int i = 0; i < g1Team_id.Length; i++)
        {
            g1Team[i] = getCorrectTeamName(g1Team_id[i]);
            g2Team[i] = getCorrectTeamName(g2Team_id[i]);
        }

        PlayerPrefs.SetString("myTeam", myTeamname);


        lastmatch_self = PlayerPrefs.GetInt("matchPlayesInSession");

        //再写开始的情况
        if (lastmatch_self == 0 && !keepStoredResults)
        {
            for (int i = lastmatch_self; i < teamNames.Length; i++)
            {
                PlayerPrefs.SetString("div3grouptur1" + i, "nil");
            }

            for (int i = 1; i <= 8; i++)
            {
                PlayerPrefs.SetString("quaterfinal" + i, string.Empty);
                PlayerPrefs.SetString("semifinal" + i, string.Empty);
                PlayerPrefs.SetString("final" + i, string.Empty);
            }
        }



        ischkLeagueEnd = true;

        // Fixtures that already hold a result are left alone. For example, a player entered as
        // team 3 stops the scan at index 2 with the label "U19 WC 3".
        for (int i = lastmatch_self; i < teamNames.Length; i++)
        {
            if (teamNames[i] == myTeamname)
            {
                matchStr = "U19 WC " + (i + 1);

                curr_team = teamNames[i];

                PlayerPrefs.SetInt("matchPlayesInSession", i);
                PlayerPrefs.SetString("currentresultsetprefab", "div3grouptur1" + i);
                PlayerPrefs.SetString("myOpp", teamNames_other[i]);

                ischkLeagueEnd = false;
                break;
            }

            if (teamNames_other[i] == myTeamname)
            {
                matchStr = "U19 WC " + (i + 1);

                curr_team = teamNames_other[i];

                PlayerPrefs.SetInt("matchPlayesInSession", i);
                PlayerPrefs.SetString("currentresultsetprefab", "div3grouptur1" + i);
                PlayerPrefs.SetString("myOpp", teamNames[i]);

                ischkLeagueEnd = false;
                break;
            }

            if (PlayerPrefs.GetString("div3grouptur1" + i) == "nil")
            {
                // Random.Range on ints returns 0–9, so a > 5 gives the first-listed team the win
                // in 4 of 10 draws.
                int a = Random.Range(0, 10);
                if (a > 5)
                {
                    PlayerPrefs.SetString("div3grouptur1" + i, teamNames[i]);
                }
                else
                {
                    PlayerPrefs.SetString("div3grouptur1" + i, teamNames_other[i]);
                }
            }
        }

        // True means the scan found no remaining group fixture for the player from the stored
        // index, so a knockout stage is resolved instead.
        if (ischkLeagueEnd)
        {
            if (PlayerPrefs.GetString("semifinal1") == string.Empty)
            {

                //检查半决赛
                semifinalist1stgroup();
                semifinalist2ndgroup();

                // The semifinal methods never clear the flag, so this always reruns StartGen
                // without the reset. The rerun repeats the same scan, finds semifinal1 set and
                // takes the finals branch if no winner is stored.
                if (ischkLeagueEnd)
                {
                    keepStoredResults = true; StartGen(); keepStoredResults = false;
                }
            }
            else if (PlayerPrefs.GetString("winner") == string.Empty)
            {
                //检查决赛
                setfinal("final1", "semifinal1", "semifinal3");
                // final1 is played between the two group winners (semifinal1 and semifinal3), and
                // final2 between the runners-up.
                setfinal("final2", "semifinal2", "semifinal4");
                if (ischkLeagueEnd)
                    finalmatch();
            }
        }

        GameObject.Find("flagdecider").SendMessage("setTurnament", matchStr);

    }


    /// <summary>
    /// Counts stored wins for each group-one team, then orders g1Team by count, highest first,
    /// swapping only on a strictly higher count. Example: counts A1 B3 C0 D2 end as B, D, A, C, so
    /// B takes semifinal1 and D semifinal2.
    /// </summary>
    private void semifinalist1stgroup()
    {
        int[] arr1stgrp = new int[4];

        for (int i = 0; i < teamNames.Length; i++)
        {
            for (int y = 0; y < arr1stgrp.Length; y++)
            {
                if (PlayerPrefs.GetString("div3grouptur1" + i) == g1Team[y])
                {
                    arr1stgrp[y]++;
                }
            }
        }

        for (int y = 0; y < arr1stgrp.Length; y++)
        {
            for (int z = y; z < arr1stgrp.Length; z++)
            {
                if (arr1stgrp[y] < arr1stgrp[z])
                {
                    string temp = g1Team[y];
                    g1Team[y] = g1Team[z];
                    g1Team[z] = temp;

                    int temp1 = arr1stgrp[y];
                    arr1stgrp[y] = arr1stgrp[z];
                    arr1stgrp[z] = temp1;
                }
            }
        }

        PlayerPrefs.SetString("semifinal1", g1Team[0]);
        PlayerPrefs.SetString("semifinal2", g1Team[1]);
    }

    private void semifinalist2ndgroup()
    {
        int[] arr1stgrp = new int[4];

        for (int i = 0; i < teamNames.Length; i++)
        {
            for (int y = 0; y < arr1stgrp.Length; y++)
            {
                if (PlayerPrefs.GetString("div3grouptur1" + i) == g2Team[y])
                {
                    arr1stgrp[y]++;
                }
            }
        }

        for (int y = 0; y < arr1stgrp.Length; y++)
        {
            for (int z = y; z < arr1stgrp.Length; z++)
            {
                if (arr1stgrp[y] < arr1stgrp[z])
                {
                    string temp = g2Team[y];
                    g2Team[y] = g2Team[z];
                    g2Team[z] = temp;

                    int temp1 = arr1stgrp[y];
                    arr1stgrp[y] = arr1stgrp[z];
                    arr1stgrp[z] = temp1;
                }
            }
        }

        PlayerPrefs.SetString("semifinal3", g2Team[0]);
        PlayerPrefs.SetString("semifinal4", g2Team[1]);
    }


    /// <summary>
    /// playSemifinal returning true means the player's semifinal was set up, so the flag is cleared
    /// and the opponent is read back from myOpp.
    /// </summary>
    private void setfinal(string final, string semi1, string semi2)
    {
        if (playSemifinal(final, semi1, semi2, myTeamname))
        {
            ischkLeagueEnd = false;
            matchStr = "U19 WC Semi";
            curr_team = PlayerPrefs.GetString("myOpp");
        }
    }

    /// <summary>
    /// Setting matchPlayesInSession to 12, the fixture count, makes later group scans run no
    /// iterations. If the player is not in a final and no winner is stored, final1 wins 6 of 10
    /// draws and matchDecider is sent Start_tour.
    /// </summary>
    private void finalmatch()
    {
        if (PlayerPrefs.GetString("final1") == myTeamname ||
            PlayerPrefs.GetString("final2") == myTeamname)
        {

            ischkLeagueEnd = false;

            if (PlayerPrefs.GetString("final1") == myTeamname)
            {
                matchStr = "Final";

                curr_team = PlayerPrefs.GetString("final2");

                PlayerPrefs.SetInt("matchPlayesInSession", teamNames.Length);
                PlayerPrefs.SetString("currentresultsetprefab", "winner");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("final2"));

            }
            else
            {
                matchStr = "Final";

                curr_team = PlayerPrefs.GetString("final1");

                PlayerPrefs.SetInt("matchPlayesInSession", teamNames.Length);
                PlayerPrefs.SetString("currentresultsetprefab", "winner");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("final1"));
            }
        }
        else if (PlayerPrefs.GetString("winner") == string.Empty)
        {
            int a = Random.Range(0, 10);
            if (a > 5)
            {
                PlayerPrefs.SetString("winner", PlayerPrefs.GetString("final2"));
            }
            else
            {
                PlayerPrefs.SetString("winner", PlayerPrefs.GetString("final1"));
            }

            GameObject.Find("matchDecider").SendMessage("Start_tour");
        }
    }


}
