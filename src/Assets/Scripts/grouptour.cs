/*
 * Runs a sixteen-team tournament of four groups feeding quarterfinals, semifinals and a final,
 * keeping every result in PlayerPrefs so each StartGen call resumes from the stored keys. StartGen
 * scans the twenty-four group fixtures from the stored match index, stops at the first one holding
 * the player's team, and gives each unplayed fixture before it a random winner. Once the player
 * has no group match left, each pass fills the next empty knockout stage. The group rankings write
 * eight quarterfinal slots, the setSemifinalist and setfinal methods either set up the player's
 * tie or draw the other ties, and finalmatch ends the tournament. StartGen calls itself to pass
 * through stages that lack the player, then sends the match label to flagdecider.
 */
using UnityEngine;

public class grouptour : AllTeam
{
    /// <summary>
    /// Fixture i pairs teamNames_id[i] with teamNames_other_id[i]. The list runs in rounds of four,
    /// one fixture from each group per round: index 0 is team 1 against 2 and index 1 is team 5
    /// against 6. Every group plays each pairing once, three games per team.
    /// </summary>
    public int[] teamNames_id = new int[] { 1, 5, 9, 13, 3, 7, 11, 15, 1, 6, 10, 13, 2, 5, 9, 15, 1, 5, 9, 13, 2, 6, 10, 16 };
    public int[] teamNames_other_id = new int[] { 2, 6, 10, 14, 4, 8, 12, 16, 4, 7, 11, 16, 3, 8, 12, 14, 3, 7, 11, 15, 4, 8, 12, 14 };

    /// <summary>
    /// Group membership by id. The quarterfinal ranking reorders the name arrays built from these
    /// ids in place, so after a ranking pass those arrays are ordered by wins.
    /// </summary>
    public int[] g1Team_id = new int[] { 1, 2, 3, 4 };
    public int[] g2Team_id = new int[] { 5, 6, 7, 8 };
    public int[] g3Team_id = new int[] { 9, 10, 11, 12 };
    public int[] g4Team_id = new int[] { 13, 14, 15, 16 };

    public string[] teamNames;
    public string[] teamNames_other;

    public string[] g1Team;
    public string[] g2Team;
    public string[] g3Team;
    public string[] g4Team;

    /// <summary>
    /// Fixture index the group scan starts from, read from matchPlayesInSession; 0, which is also
    /// GetInt's value for an unset key, triggers the fresh-start reset.
    /// </summary>
    private int lastmatch_self;

    public string curr_team = string.Empty;

    private string myTeamname = string.Empty;
    private string matchStr = string.Empty;

    /// <summary>
    /// Stays true while no match for the player has been found in the current pass. Every method
    /// that sets up the player's match clears it, and StartGen recurses into the next stage only
    /// while it is still true.
    /// </summary>
    private bool ischkLeagueEnd = true;
    /// <summary>
    /// Raised only around the first recursive StartGen call, so the reset block does not wipe
    /// results that were just written.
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

        // The player's team name, compared against every fixture side and knockout slot.
        myTeamname = PlayerPrefs.GetString("offers_team");
        PlayerPrefs.SetString("myTeam", myTeamname);
        for (int i = 0; i < teamNames_id.Length; i++)
        {
            teamNames[i] = getCorrectTeamName(teamNames_id[i]);
            teamNames_other[i] = getCorrectTeamName(teamNames_other_id[i]);
        }

        g1Team = new string[g1Team_id.Length];
        g2Team = new string[g1Team_id.Length];
        g3Team = new string[g1Team_id.Length];
        g4Team = new string[g1Team_id.Length];

        for (int i = 0; i < g1Team_id.Length; i++)
        {
            g1Team[i] = getCorrectTeamName(g1Team_id[i]);
            g2Team[i] = getCorrectTeamName(g2Team_id[i]);
            g3Team[i] = getCorrectTeamName(g3Team_id[i]);
            g4Team[i] = getCorrectTeamName(g4Team_id[i]);
        }



        lastmatch_self = PlayerPrefs.GetInt("matchPlayesInSession");

        //再写开始的情况
        if (lastmatch_self == 0 && !keepStoredResults)
        {
            // A fresh start marks all 24 fixtures unplayed with "nil" and blanks quaterfinal,
            // semifinal and final slots 1–8; the winner key is not cleared in this block.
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

        // Stored results are kept, so only fixtures still at "nil" are drawn. The first fixture
        // holding the player's team ends the scan and stores its index; for example, a player
        // entered as team 6 stops at index 1, labelled "DIV Group 2".
        for (int i = lastmatch_self; i < teamNames.Length; i++)
        {
            if (teamNames[i] == myTeamname)
            {
                matchStr = "DIV Group " + (i + 1);

                curr_team = teamNames[i];

                PlayerPrefs.SetInt("matchPlayesInSession", i);
                PlayerPrefs.SetString("currentresultsetprefab", "div3grouptur1" + i);
                PlayerPrefs.SetString("myOpp", teamNames_other[i]);

                ischkLeagueEnd = false;
                break;
            }

            if (teamNames_other[i] == myTeamname)
            {
                matchStr = "DIV Group " + (i + 1);

                curr_team = teamNames_other[i];

                PlayerPrefs.SetInt("matchPlayesInSession", i);
                PlayerPrefs.SetString("currentresultsetprefab", "div3grouptur1" + i);
                PlayerPrefs.SetString("myOpp", teamNames[i]);

                ischkLeagueEnd = false;
                break;
            }

            if (PlayerPrefs.GetString("div3grouptur1" + i) == "nil")
            {
                // Random.Range on ints returns 0–9, so a > 5 gives the first-listed side 4 of 10
                // draws and the other side 6.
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

        // True means the scan ran off the end with no group fixture left for the player, so a
        // knockout stage is filled.
        if (ischkLeagueEnd)
        {
            if (PlayerPrefs.GetString("quaterfinal1") == string.Empty)
            {

                //检查8强
                quaterfinalist1stgroup();
                quaterfinalist2ndgroup();
                quaterfinalist3rdgroup();
                quaterfinalist4thgroup();

                // The quarterfinals pair winners with runners-up across groups: slots 1 v 4 and 2
                // v 3 come from groups one and two, and 5 v 8 and 6 v 7 from groups three and
                // four. Each call runs regardless of the others, so every quarterfinal without the
                // player is drawn in this same pass.
                setSemifinalist1();

                setSemifinalist2();

                setSemifinalist3();

                setSemifinalist4();


                // Still true only if the player holds no quarterfinal slot. The rerun skips the
                // reset, repeats the same group scan, finds quaterfinal1 set and moves to the
                // semifinal branch.
                if (ischkLeagueEnd)
                {
                    keepStoredResults = true; StartGen(); keepStoredResults = false;
                }
            }
            else if (PlayerPrefs.GetString("final1") == string.Empty || PlayerPrefs.GetString("final2") == string.Empty)
            {
                //检查半决赛
                setfinal1();
                // setfinal1 pairs semifinal 1 with 4, and this call pairs semifinal 2 with 3; both
                // always run, so the tie without the player is drawn now.
                setfinal2();

                // Reached when the player holds no semifinal slot; with both final slots now
                // filled, the rerun passes the semifinal check and reaches finalmatch.
                if (ischkLeagueEnd)
                {
                    StartGen();
                }
            }
            else if (PlayerPrefs.GetString("winner") == string.Empty)
            {
                //检查决赛
                finalmatch();
            }
        }

        // matchStr keeps its previous value when this pass set up no match for the player.
        GameObject.Find("flagdecider").SendMessage("setTurnament", matchStr);

    }


    /// <summary>
    /// Counts stored wins for each group-one team across all 24 results, then orders g1Team by
    /// count, highest first, with an exchange sort that swaps only on a strictly higher count.
    /// Example: counts A1 B3 C0 D2 become B, D, A, C, so B is quaterfinal1 and D quaterfinal2.
    /// </summary>
    private void quaterfinalist1stgroup()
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

        //：设置前8强。
        PlayerPrefs.SetString("quaterfinal1", g1Team[0]);
        PlayerPrefs.SetString("quaterfinal2", g1Team[1]);
    }

    /// <summary>
    /// Group two's ranking; its winner and runner-up become quaterfinal3 and quaterfinal4, who face
    /// group one's runner-up and winner.
    /// </summary>
    private void quaterfinalist2ndgroup()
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

        //：设置前8强。
        PlayerPrefs.SetString("quaterfinal3", g2Team[0]);
        PlayerPrefs.SetString("quaterfinal4", g2Team[1]);
    }

    /// <summary>
    /// Group three's top two fill quaterfinal5 and quaterfinal6, feeding setSemifinalist3 and
    /// setSemifinalist4.
    /// </summary>
    private void quaterfinalist3rdgroup()
    {
        int[] arr1stgrp = new int[4];

        for (int i = 0; i < teamNames.Length; i++)
        {
            for (int y = 0; y < arr1stgrp.Length; y++)
            {
                if (PlayerPrefs.GetString("div3grouptur1" + i) == g3Team[y])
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
                    string temp = g3Team[y];
                    g3Team[y] = g3Team[z];
                    g3Team[z] = temp;

                    int temp1 = arr1stgrp[y];
                    arr1stgrp[y] = arr1stgrp[z];
                    arr1stgrp[z] = temp1;
                }
            }
        }

        //：设置前8强。
        PlayerPrefs.SetString("quaterfinal5", g3Team[0]);
        PlayerPrefs.SetString("quaterfinal6", g3Team[1]);
    }

    /// <summary>
    /// Group four's top two fill quaterfinal7 and quaterfinal8. quaterfinal7, the group winner,
    /// meets group three's runner-up, and quaterfinal8 meets group three's winner.
    /// </summary>
    private void quaterfinalist4thgroup()
    {
        int[] arr1stgrp = new int[4];

        for (int i = 0; i < teamNames.Length; i++)
        {
            for (int y = 0; y < arr1stgrp.Length; y++)
            {
                if (PlayerPrefs.GetString("div3grouptur1" + i) == g4Team[y])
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
                    string temp = g4Team[y];
                    g4Team[y] = g4Team[z];
                    g4Team[z] = temp;

                    int temp1 = arr1stgrp[y];
                    arr1stgrp[y] = arr1stgrp[z];
                    arr1stgrp[z] = temp1;
                }
            }
        }

        //：设置前8强。
        PlayerPrefs.SetString("quaterfinal7", g4Team[0]);
        PlayerPrefs.SetString("quaterfinal8", g4Team[1]);
    }

    /// <summary>
    /// Quarterfinal between quaterfinal1 and quaterfinal4, whose winner fills semifinal1. With the
    /// player on either side, it stores semifinal1 as the result key and the other side as the
    /// opponent, leaving the slot for that result. Otherwise, if semifinal1 is still blank,
    /// quaterfinal1 goes through in 4 of 10 draws.
    /// </summary>
    private void setSemifinalist1()
    {
        if (PlayerPrefs.GetString("quaterfinal1") == myTeamname ||
            PlayerPrefs.GetString("quaterfinal4") == myTeamname)
        {

            ischkLeagueEnd = false;

            if (PlayerPrefs.GetString("quaterfinal1") == myTeamname)
            {
                matchStr = "DIV Group Quater";

                curr_team = PlayerPrefs.GetString("quaterfinal4");

                PlayerPrefs.SetString("currentresultsetprefab", "semifinal1");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("quaterfinal4"));

            }
            else
            {
                matchStr = "DIV Group Quater";

                curr_team = PlayerPrefs.GetString("quaterfinal1");

                PlayerPrefs.SetString("currentresultsetprefab", "semifinal1");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("quaterfinal1"));
            }
        }
        else if (PlayerPrefs.GetString("semifinal1") == string.Empty)
        {
            int a = Random.Range(0, 10);
            if (a > 5)
            {
                PlayerPrefs.SetString("semifinal1", PlayerPrefs.GetString("quaterfinal1"));
            }
            else
            {
                PlayerPrefs.SetString("semifinal1", PlayerPrefs.GetString("quaterfinal4"));
            }
        }
    }


    /// <summary>
    /// Same for quaterfinal2 against quaterfinal3, decided into semifinal2. The player's match
    /// carries the label "DIV Group Quater", as in the other three.
    /// </summary>
    private void setSemifinalist2()
    {
        if (PlayerPrefs.GetString("quaterfinal2") == myTeamname ||
            PlayerPrefs.GetString("quaterfinal3") == myTeamname)
        {

            ischkLeagueEnd = false;

            if (PlayerPrefs.GetString("quaterfinal2") == myTeamname)
            {
                matchStr = "DIV Group Quater";

                curr_team = PlayerPrefs.GetString("quaterfinal3");

                PlayerPrefs.SetString("currentresultsetprefab", "semifinal2");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("quaterfinal3"));

            }
            else
            {
                matchStr = "DIV Group Quater";

                curr_team = PlayerPrefs.GetString("quaterfinal2");

                PlayerPrefs.SetString("currentresultsetprefab", "semifinal2");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("quaterfinal2"));
            }
        }
        else if (PlayerPrefs.GetString("semifinal2") == string.Empty)
        {
            int a = Random.Range(0, 10);
            if (a > 5)
            {
                PlayerPrefs.SetString("semifinal2", PlayerPrefs.GetString("quaterfinal2"));
            }
            else
            {
                PlayerPrefs.SetString("semifinal2", PlayerPrefs.GetString("quaterfinal3"));
            }
        }
    }

    /// <summary>
    /// quaterfinal5 against quaterfinal8, decided into semifinal3; a semifinal3 that is already
    /// filled is never redrawn.
    /// </summary>
    private void setSemifinalist3()
    {
        if (PlayerPrefs.GetString("quaterfinal5") == myTeamname ||
            PlayerPrefs.GetString("quaterfinal8") == myTeamname)
        {

            ischkLeagueEnd = false;

            if (PlayerPrefs.GetString("quaterfinal5") == myTeamname)
            {
                matchStr = "DIV Group Quater";

                curr_team = PlayerPrefs.GetString("quaterfinal8");

                PlayerPrefs.SetString("currentresultsetprefab", "semifinal3");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("quaterfinal8"));

            }
            else
            {
                matchStr = "DIV Group Quater";

                curr_team = PlayerPrefs.GetString("quaterfinal5");

                PlayerPrefs.SetString("currentresultsetprefab", "semifinal3");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("quaterfinal5"));
            }
        }
        else if (PlayerPrefs.GetString("semifinal3") == string.Empty)
        {
            int a = Random.Range(0, 10);
            if (a > 5)
            {
                PlayerPrefs.SetString("semifinal3", PlayerPrefs.GetString("quaterfinal5"));
            }
            else
            {
                PlayerPrefs.SetString("semifinal3", PlayerPrefs.GetString("quaterfinal8"));
            }
        }
    }

    /// <summary>
    /// quaterfinal6 against quaterfinal7, decided into semifinal4, the slot that setfinal1 pairs
    /// with semifinal1.
    /// </summary>
    private void setSemifinalist4()
    {
        if (PlayerPrefs.GetString("quaterfinal6") == myTeamname ||
            PlayerPrefs.GetString("quaterfinal7") == myTeamname)
        {

            ischkLeagueEnd = false;

            if (PlayerPrefs.GetString("quaterfinal6") == myTeamname)
            {
                matchStr = "DIV Group Quater";

                curr_team = PlayerPrefs.GetString("quaterfinal7");

                PlayerPrefs.SetString("currentresultsetprefab", "semifinal4");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("quaterfinal7"));

            }
            else
            {
                matchStr = "DIV Group Quater";

                curr_team = PlayerPrefs.GetString("quaterfinal6");

                PlayerPrefs.SetString("currentresultsetprefab", "semifinal4");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("quaterfinal6"));
            }
        }
        else if (PlayerPrefs.GetString("semifinal4") == string.Empty)
        {
            int a = Random.Range(0, 10);
            if (a > 5)
            {
                PlayerPrefs.SetString("semifinal4", PlayerPrefs.GetString("quaterfinal6"));
            }
            else
            {
                PlayerPrefs.SetString("semifinal4", PlayerPrefs.GetString("quaterfinal7"));
            }
        }
    }

    /// <summary>
    /// Semifinal between semifinal1 and semifinal4, decided into final1. The player's side gets
    /// final1 as the result key and the label "DIV Group Semi". Otherwise a blank final1 goes to
    /// semifinal1 in 4 of 10 draws. Neither branch changes matchPlayesInSession.
    /// </summary>
    private void setfinal1()
    {
        if (PlayerPrefs.GetString("semifinal1") == myTeamname ||
            PlayerPrefs.GetString("semifinal4") == myTeamname)
        {

            ischkLeagueEnd = false;

            if (PlayerPrefs.GetString("semifinal1") == myTeamname)
            {
                matchStr = "DIV Group Semi";

                curr_team = PlayerPrefs.GetString("semifinal4");

                PlayerPrefs.SetString("currentresultsetprefab", "final1");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("semifinal4"));

            }
            else
            {
                matchStr = "DIV Group Semi";

                curr_team = PlayerPrefs.GetString("semifinal1");

                PlayerPrefs.SetString("currentresultsetprefab", "final1");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("semifinal1"));
            }
        }
        else if (PlayerPrefs.GetString("final1") == string.Empty)
        {
            int a = Random.Range(0, 10);
            if (a > 5)
            {
                PlayerPrefs.SetString("final1", PlayerPrefs.GetString("semifinal1"));
            }
            else
            {
                PlayerPrefs.SetString("final1", PlayerPrefs.GetString("semifinal4"));
            }
        }
    }

    /// <summary>
    /// semifinal2 against semifinal3, decided into final2. StartGen's semifinal branch is taken
    /// until both final slots hold a name.
    /// </summary>
    private void setfinal2()
    {
        if (PlayerPrefs.GetString("semifinal2") == myTeamname ||
            PlayerPrefs.GetString("semifinal3") == myTeamname)
        {

            ischkLeagueEnd = false;

            if (PlayerPrefs.GetString("semifinal2") == myTeamname)
            {
                matchStr = "DIV Group Semi";

                curr_team = PlayerPrefs.GetString("semifinal3");

                PlayerPrefs.SetString("currentresultsetprefab", "final2");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("semifinal3"));

            }
            else
            {
                matchStr = "DIV Group Semi";

                curr_team = PlayerPrefs.GetString("semifinal2");

                PlayerPrefs.SetString("currentresultsetprefab", "final2");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("semifinal2"));
            }
        }
        else if (PlayerPrefs.GetString("final2") == string.Empty)
        {
            int a = Random.Range(0, 10);
            if (a > 5)
            {
                PlayerPrefs.SetString("final2", PlayerPrefs.GetString("semifinal2"));
            }
            else
            {
                PlayerPrefs.SetString("final2", PlayerPrefs.GetString("semifinal3"));
            }
        }
    }

    /// <summary>
    /// Final between final1 and final2. With the player in it, matchPlayesInSession is set to the
    /// fixture count, 24, so later group scans run no iterations, and the result key is winner.
    /// Otherwise a blank winner goes to final2 in 4 of 10 draws and to final1 in 6.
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
        }
    }
}
