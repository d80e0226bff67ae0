/*
 * Runs a sixteen-team under-19 tournament whose progress is kept in PlayerPrefs. It has a
 * 24-fixture group stage in four groups of four, then semifinals between the group winners, a
 * final and a winner. StartGen is the entry point: it turns team ids into names through the
 * inherited getCorrectTeamName and walks the fixtures from the saved session index. It gives a
 * random result to each unsettled fixture that does not involve the player's team, and stops at
 * the first one that does, publishing it as the next match. Once no group fixture is left for the
 * player, it advances the knockout keys through the quaterfinalist, setfinal and finalmatch
 * methods, lists upcoming fixtures, rebuilds standings in CalculatePoints and sends the stage
 * label to the flagdecider object.
 */
using UnityEngine;

/// <summary>
/// Persistent state lives only in PlayerPrefs; the name arrays and group arrays are rebuilt from
/// the id tables on every StartGen call, so they must be built before any other method here reads
/// them.
/// </summary>
public class div3u19wct20 : AllTeam
{
    /// <summary>
    /// Index of the first group fixture not yet behind the player: after StartGen's scan it is the
    /// player's next fixture index, or 24 once the group stage is finished, and CalculatePoints
    /// counts only fixtures below it.
    /// </summary>
    int lastmatch_self;
    public string[] teamNames;
    public string[] teamNames_other;
    public string[] g1Team;
    public string[] g2Team;
    public string[] g3Team;
    public string[] g4Team;
    /// <summary>
    /// Home side of each of the 24 fixtures as 1-based team ids, paired by index with
    /// teamNames_other_id; each group of four ids meets all six of its pairings, so every team
    /// plays three group fixtures.
    /// </summary>
    public int[] teamNames_id = new int[] { 1, 5, 9, 13, 3, 7, 11, 15, 1, 6, 10, 13, 2, 5, 9, 15, 1, 5, 9, 13, 2, 6, 10, 16 };
    public int[] teamNames_other_id = new int[] { 2, 6, 10, 14, 4, 8, 12, 16, 4, 7, 11, 16, 3, 8, 12, 14, 3, 7, 11, 15, 4, 8, 12, 14 };
    /// <summary>
    /// Group membership as 1-based ids; StartGen turns each into names with getCorrectTeamName(id -
    /// 1), and the quaterfinalist methods later reorder the name arrays by wins.
    /// </summary>
    public int[] g1Team_id = new int[] { 1, 2, 3, 4 };
    public int[] g2Team_id = new int[] { 5, 6, 7, 8 };
    public int[] g3Team_id = new int[] { 9, 10, 11, 12 };
    public int[] g4Team_id = new int[] { 13, 14, 15, 16 };
    /// <summary>
    /// Holds the player's own name during the group stage but the opponent's name when a knockout
    /// match is set up.
    /// </summary>
    public string curr_team = string.Empty;

    /// <summary>
    /// Read from the profile's player_Country key; every fixture and knockout slot is compared
    /// against this string to find the player's matches.
    /// </summary>
    string myTeamname = string.Empty;
    /// <summary>
    /// Stage label sent to flagdecider and saved as groupstageDesc; it is only assigned when a
    /// player match is found, so otherwise it keeps its earlier value, which is empty on the first
    /// call.
    /// </summary>
    string matchStr = string.Empty;

    /// <summary>
    /// Stays true when the scan finds no player fixture; the knockout setters clear it when they
    /// set up a player match, which also stops the Start_tour messages.
    /// </summary>
    bool ischkLeagueEnd = true;

    /// <summary>
    /// Day/month prefix per fixture index; StartGen appends a year to build the displayed fixture
    /// date.
    /// </summary>
    public string[] date_pl = new string[] {
		"18/2/","18/2/","19/2/","19/2/",
		"19/2/","19/2/","20/2/","20/2/",
		"21/2/","21/2/","21/2/","21/2/",
		"22/2/","22/2/","23/2/","23/2/",
		"23/2/","23/2/","26/2/","26/2/",
		"27/2/","27/2/","29/2/","1/3/",
		"3/3/"
	};

    /// <summary>
    /// Skybox name per fixture index, copied to the skybox key when that fixture becomes the
    /// player's match.
    /// </summary>
    public string[] dayandnightcycle = new string[] {
		"sun","sun","sun","sun",
		"sun","sun","sun","sun",
		"sun","sun","sun","sun",
		"sun","sun","sun","sun",
		"sun","sun","sun","sun",
		"sun","sun","sun","sun",
		"sun"
	};

    /// <summary>
    /// Prefix for the per-profile result and knockout keys; the standings keys, myTeam, myOpp,
    /// skybox and the fixture keys are written without it and are shared across profiles.
    /// </summary>
    string profile_id = string.Empty;

    /// <summary>
    /// Rebuilds the 16-row standings table from scratch. First it writes each team's name and
    /// zeroes its counters, then it replays every settled fixture before lastmatch_self into the
    /// rows of both sides.
    /// </summary>
    void CalculatePoints()
    {
        for (int i = 0; i < 16; i++)
        {
            PlayerPrefs.SetString("iplteam" + i, getCorrectTeamName(i));
            PlayerPrefs.SetInt("iplteam_win" + i, 0);
            PlayerPrefs.SetInt("iplteam_loss" + i, 0);
            PlayerPrefs.SetInt("iplteam_mcount" + i, 0);
            PlayerPrefs.SetInt("iplteam_tie" + i, 0);

        }
        // Fixtures still marked "nil" or at or after lastmatch_self are skipped, so the player's
        // pending match is never counted.
        for (int i = 0; i < teamNames.Length; i++)
        {
            if (PlayerPrefs.GetString(profile_id + "div2u19wc" + i) != "nil" && i < lastmatch_self)
            {
                for (int j = 0; j < 16; j++)
                {
                    // Rows are found by name rather than by id, so the row's stored name must
                    // match getCorrectTeamName exactly for the fixture to be counted.
                    if (getCorrectTeamName(teamNames_id[i] - 1) == PlayerPrefs.GetString("iplteam" + j))
                    {
                        // The stored result is the winner's name or "tie"; any other value counts
                        // as a loss for both sides. For example, result "X" in a fixture between X
                        // and Y gives X a win and Y a loss, and each gets one more match.
                        if (PlayerPrefs.GetString("iplteam" + j) == PlayerPrefs.GetString(profile_id + "div2u19wc" + i))
                        {
                            PlayerPrefs.SetInt("iplteam_win" + j, PlayerPrefs.GetInt("iplteam_win" + j) + 1);
                        }
                        else if (PlayerPrefs.GetString(profile_id + "div2u19wc" + i) == "tie")
                        {
                            PlayerPrefs.SetInt("iplteam_tie" + j, PlayerPrefs.GetInt("iplteam_tie" + j) + 1);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("iplteam_loss" + j, PlayerPrefs.GetInt("iplteam_loss" + j) + 1);
                        }
                        PlayerPrefs.SetInt("iplteam_mcount" + j, PlayerPrefs.GetInt("iplteam_mcount" + j) + 1);
                    }
                    // The same scoring, applied to the away side of the fixture.
                    if (getCorrectTeamName(teamNames_other_id[i] - 1) == PlayerPrefs.GetString("iplteam" + j))
                    {
                        if (PlayerPrefs.GetString("iplteam" + j) == PlayerPrefs.GetString(profile_id + "div2u19wc" + i))
                        {
                            PlayerPrefs.SetInt("iplteam_win" + j, PlayerPrefs.GetInt("iplteam_win" + j) + 1);
                        }
                        else if (PlayerPrefs.GetString(profile_id + "div2u19wc" + i) == "tie")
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
    /// Main entry point. It resets match-setup keys, rebuilds the name tables and resumes the group
    /// stage from the saved index. It then either publishes the player's next group match or, when
    /// none is left, advances one knockout stage, and finally refreshes fixtures, standings and the
    /// stage label.
    /// </summary>
    public void StartGen()
    {
        // Must run first: every per-profile key below is built from this prefix.
        profile_id = PlayerPrefs.GetString("Profile_id");
        PlayerPrefs.SetInt("pointstype", 4);
        PlayerPrefs.SetInt("pointscount", 4);
        PlayerPrefs.SetString("myCountryDress", "nil");
        PlayerPrefs.SetString("oppCountryDress", "nil");
        PlayerPrefs.SetString("isStatematch", "n");
        PlayerCurrendStand("country");
        PlayerPrefs.SetString("playerCurrendStand_for_flag", "country");
        PlayerPrefs.SetString("playerCurrendStand_for_team", "u19");

        // Both name arrays are sized from the home id table; the two id tables have to stay the
        // same length, and both carry 24 entries.
        teamNames = new string[teamNames_id.Length];
        teamNames_other = new string[teamNames_id.Length];
        myTeamname = PlayerPrefs.GetString(profile_id + "player_Country");
        PlayerPrefs.SetString("myTeam", myTeamname);
        PlayerPrefs.SetString("myCountryDress", myTeamname);
        for (int i = 0; i < teamNames_id.Length; i++)
        {
            teamNames[i] = getCorrectTeamName(teamNames_id[i] - 1);
            teamNames_other[i] = getCorrectTeamName(teamNames_other_id[i] - 1);
        }

        // All four group arrays take their length from g1Team_id, so every group table needs four
        // ids.
        g1Team = new string[g1Team_id.Length];
        g2Team = new string[g1Team_id.Length];
        g3Team = new string[g1Team_id.Length];
        g4Team = new string[g1Team_id.Length];


        for (int i = 0; i < g1Team_id.Length; i++)
        {
            g1Team[i] = getCorrectTeamName(g1Team_id[i] - 1);
            g2Team[i] = getCorrectTeamName(g2Team_id[i] - 1);
            g3Team[i] = getCorrectTeamName(g3Team_id[i] - 1);
            g4Team[i] = getCorrectTeamName(g4Team_id[i] - 1);
        }

        // A saved index of zero is taken as the start of a new tournament.
        lastmatch_self = PlayerPrefs.GetInt(profile_id + "matchPlayesInSession");

        if (lastmatch_self == 0)
        {
            // Clears all 24 group results to "nil" and the eight quarterfinal, semifinal and final
            // slots to empty; the winner key is not touched here.
            for (int i = lastmatch_self; i < teamNames.Length; i++)
            {
                PlayerPrefs.SetString(profile_id + "div2u19wc" + i, "nil");
            }
            for (int i = 1; i <= 8; i++)
            {
                PlayerPrefs.SetString(profile_id + "quaterfinal" + i, string.Empty);
                PlayerPrefs.SetString(profile_id + "semifinal" + i, string.Empty);
                PlayerPrefs.SetString(profile_id + "final" + i, string.Empty);
            }
        }

        ischkLeagueEnd = true;
        print(lastmatch_self + " current play");

        // Scans forward from the saved index: fixtures without the player are settled on the way,
        // and the loop breaks at the first fixture that involves the player.
        for (int i = lastmatch_self; i < teamNames.Length; i++)
        {
            if (teamNames[i] == myTeamname)
            {
                matchStr = "DIV Group " + (i + 1);
                curr_team = teamNames[i];
                // Saving i points the next session at this fixture, and currentresultsetprefab
                // names the key that will hold its result.
                PlayerPrefs.SetInt(profile_id + "matchPlayesInSession", i);
                PlayerPrefs.SetString(profile_id + "currentresultsetprefab", profile_id + "div2u19wc" + i);
                PlayerPrefs.SetString("skybox", dayandnightcycle[i]);
                PlayerPrefs.SetString("myOpp", teamNames_other[i]);
                PlayerPrefs.SetString("oppCountryDress", teamNames_other[i]);
                ischkLeagueEnd = false;
                break;
            }

            else if (teamNames_other[i] == myTeamname)
            {
                // Mirror of the branch above for when the player's team is the away side, so the
                // home team becomes the opponent.
                matchStr = "DIV Group " + (i + 1);
                curr_team = teamNames_other[i];
                PlayerPrefs.SetInt(profile_id + "matchPlayesInSession", i);
                PlayerPrefs.SetString(profile_id + "currentresultsetprefab", profile_id + "div2u19wc" + i);
                PlayerPrefs.SetString("skybox", dayandnightcycle[i]);
                PlayerPrefs.SetString("myOpp", teamNames[i]);
                PlayerPrefs.SetString("oppCountryDress", teamNames[i]);
                ischkLeagueEnd = false;
                break;
            }
            else if (PlayerPrefs.GetString(profile_id + "div2u19wc" + i) == "nil")
            {
                // Random.Range(0, 10) returns 0 to 9, and only 6 to 9 pass the test, so the home
                // side wins 4 times in 10 and the away side 6 in 10. Results are only drawn while
                // the fixture is still "nil".
                int range = UnityEngine.Random.Range(0, 10);
                if (range > 5)
                {
                    PlayerPrefs.SetString(profile_id + "div2u19wc" + i, teamNames[i]);
                }
                else
                {
                    PlayerPrefs.SetString(profile_id + "div2u19wc" + i, teamNames_other[i]);
                }
            }
            // Advanced only for fixtures the loop passes; on break it stays at the player's
            // fixture, and after a full pass it reaches 24.
            lastmatch_self = i + 1;
        }
        print(ischkLeagueEnd + " is league over chk");
        // Runs one knockout stage per call, chosen by the first stage that still has an empty
        // slot.
        if (ischkLeagueEnd)
        {
            // Each quaterfinalist method fills only its own empty slots 1/3/5/7 (group winners)
            // and 2/4/6/8 (runners-up); only the winners go on to the semifinals.
            if (PlayerPrefs.GetString(profile_id + "quaterfinal1") == string.Empty || PlayerPrefs.GetString(profile_id + "quaterfinal3") == string.Empty || PlayerPrefs.GetString(profile_id + "quaterfinal5") == string.Empty || PlayerPrefs.GetString(profile_id + "quaterfinal7") == string.Empty)
            {
                quaterfinalist1stgroup();
                quaterfinalist2ndgroup();
                quaterfinalist3rdgroup();
                quaterfinalist4thgroup();

                print(PlayerPrefs.GetString(profile_id + "quaterfinal1") + " : " + PlayerPrefs.GetString(profile_id + "quaterfinal3") + " : " + PlayerPrefs.GetString(profile_id + "quaterfinal5") + " : " + PlayerPrefs.GetString(profile_id + "quaterfinal7"));
                // Semifinal pairing: semifinal1 (group 1 winner) meets semifinal3 (group 2 winner)
                // for final1, and semifinal2 (group 3 winner) meets semifinal4 (group 4 winner)
                // for final2.
                PlayerPrefs.SetString(profile_id + "semifinal1", PlayerPrefs.GetString(profile_id + "quaterfinal1"));
                PlayerPrefs.SetString(profile_id + "semifinal2", PlayerPrefs.GetString(profile_id + "quaterfinal5"));
                PlayerPrefs.SetString(profile_id + "semifinal3", PlayerPrefs.GetString(profile_id + "quaterfinal3"));
                PlayerPrefs.SetString(profile_id + "semifinal4", PlayerPrefs.GetString(profile_id + "quaterfinal7"));
                print("Quater select ");
                // Still true here, because the quarterfinal methods never clear the flag.
                if (ischkLeagueEnd)
                {
                    GameObject.Find("matchDecider").SendMessage("Start_tour");
                }
            }
            else if (PlayerPrefs.GetString(profile_id + "semifinal1") == string.Empty || PlayerPrefs.GetString(profile_id + "semifinal2") == string.Empty || PlayerPrefs.GetString(profile_id + "semifinal3") == string.Empty || PlayerPrefs.GetString(profile_id + "semifinal4") == string.Empty)
            {
                // Rebuilds the semifinal slots from the saved group winners when any slot is still
                // empty.
                PlayerPrefs.SetString(profile_id + "semifinal1", PlayerPrefs.GetString(profile_id + "quaterfinal1"));
                PlayerPrefs.SetString(profile_id + "semifinal2", PlayerPrefs.GetString(profile_id + "quaterfinal5"));
                PlayerPrefs.SetString(profile_id + "semifinal3", PlayerPrefs.GetString(profile_id + "quaterfinal3"));
                PlayerPrefs.SetString(profile_id + "semifinal4", PlayerPrefs.GetString(profile_id + "quaterfinal7"));
                print(PlayerPrefs.GetString(profile_id + "semifinal1") + ":" + PlayerPrefs.GetString(profile_id + "semifinal2") + ":" + PlayerPrefs.GetString(profile_id + "semifinal3") + ":" + PlayerPrefs.GetString(profile_id + "semifinal4"));
                print("semi select ");
                if (ischkLeagueEnd)
                {
                    GameObject.Find("matchDecider").SendMessage("Start_tour");
                }
            }
            else if (PlayerPrefs.GetString(profile_id + "final1") == string.Empty || PlayerPrefs.GetString(profile_id + "final2") == string.Empty)
            {
                // Each setter either sets up the player's semifinal and clears ischkLeagueEnd,
                // which skips Start_tour below, or draws a random winner.
                setfinal1();
                setfinal2();
                print("final select ");
                if (ischkLeagueEnd)
                {
                    GameObject.Find("matchDecider").SendMessage("Start_tour");
                }
            }
            else if (PlayerPrefs.GetString(profile_id + "winner") == string.Empty)
            {
                // Only reached while no winner is stored; finalmatch either sets up the player's
                // final or draws the winner itself.
                finalmatch();
            }
        }
        // Clears four display slots before refilling them with the player's remaining group
        // fixtures.
        for (int i = 0; i < 4; i++)
        {
            PlayerPrefs.SetString("fixture_t1_" + i, string.Empty);
            PlayerPrefs.SetString("fixture_t2_" + i, string.Empty);
        }
        int count = 0;
        // After the group stage lastmatch_self is 24, so this loop lists nothing and the slots
        // stay empty.
        for (int i = lastmatch_self; i < teamNames.Length; i++)
        {
            if (teamNames[i] == myTeamname || teamNames_other[i] == myTeamname)
            {
                PlayerPrefs.SetString("fixture_t1_" + count, teamNames[i]);
                PlayerPrefs.SetString("fixture_t2_" + count, teamNames_other[i]);
                // The date is the fixture's day/month prefix followed by the code's base year plus
                // the stored currentYear.
                PlayerPrefs.SetString("fixture_date" + count, date_pl[i] + (2016 + PlayerPrefs.GetInt("currentYear")));
                count++;
                // Stops after four entries; with three group fixtures per team at most three are
                // listed.
                if (count > 3)
                {
                    break;
                }
            }
        }

        // Runs after the scan so that lastmatch_self already marks which fixtures count as
        // settled.
        CalculatePoints();
        GameObject.Find("flagdecider").SendMessage("setTurnament", matchStr);
        PlayerPrefs.SetString("groupstageDesc", matchStr);
    }
    /// <summary>
    /// Ranks group 1 by wins counted over all 24 stored results; ties and "nil" add nothing. The
    /// g1Team array is reordered in place, and the top two are written to quaterfinal1 and
    /// quaterfinal2.
    /// </summary>
    void quaterfinalist1stgroup()
    {
        if (PlayerPrefs.GetString(profile_id + "quaterfinal1") == string.Empty)
        {
            int[] wincnt = new int[4];

            for (int i = 0; i < teamNames.Length; i++)
            {
                for (int j = 0; j < wincnt.Length; j++)
                {
                    if (PlayerPrefs.GetString(profile_id + "div2u19wc" + i) == g1Team[j])
                    {
                        wincnt[j]++;
                    }
                }
            }
            // Descending exchange sort that swaps names and counts together. Wins {1,3,0,2} become
            // {3,1,0,2}, then {3,2,0,1}, then {3,2,1,0}.
            for (int i = 0; i < wincnt.Length; i++)
            {
                for (int j = i + 1; j < wincnt.Length; j++)
                {
                    if (wincnt[i] < wincnt[j])
                    {
                        string temptra = g1Team[i];
                        g1Team[i] = g1Team[j];
                        g1Team[j] = temptra;
                        int temp = wincnt[i];
                        wincnt[i] = wincnt[j];
                        wincnt[j] = temp;
                    }
                }
            }
            PlayerPrefs.SetString(profile_id + "quaterfinal1", g1Team[0]);
            PlayerPrefs.SetString(profile_id + "quaterfinal2", g1Team[1]);

            // The only tiebreak: when the top two are level and the runner-up is the stored
            // myTeam, the two slots swap so the player's team takes the winner slot.
            if (wincnt[1] == wincnt[0] && g1Team[1] == PlayerPrefs.GetString("myTeam"))
            {
                PlayerPrefs.SetString(profile_id + "quaterfinal1", g1Team[1]);
                PlayerPrefs.SetString(profile_id + "quaterfinal2", g1Team[0]);
            }
        }
    }
    /// <summary>
    /// Same ranking and tiebreak as the group 1 method, using g2Team and writing quaterfinal3 and
    /// quaterfinal4.
    /// </summary>
    void quaterfinalist2ndgroup()
    {
        if (PlayerPrefs.GetString(profile_id + "quaterfinal3") == string.Empty)
        {
            int[] wincnt = new int[4];

            for (int i = 0; i < teamNames.Length; i++)
            {
                for (int j = 0; j < wincnt.Length; j++)
                {
                    if (PlayerPrefs.GetString(profile_id + "div2u19wc" + i) == g2Team[j])
                    {
                        wincnt[j]++;
                    }
                }
            }
            for (int i = 0; i < wincnt.Length; i++)
            {
                // Starting j at i first compares an entry with itself, which never swaps, so the
                // resulting order matches the group 1 sort.
                for (int j = i; j < wincnt.Length; j++)
                {
                    if (wincnt[i] < wincnt[j])
                    {
                        string temptra = g2Team[i];
                        g2Team[i] = g2Team[j];
                        g2Team[j] = temptra;
                        int temp = wincnt[i];
                        wincnt[i] = wincnt[j];
                        wincnt[j] = temp;
                    }
                }
            }
            PlayerPrefs.SetString(profile_id + "quaterfinal3", g2Team[0]);
            PlayerPrefs.SetString(profile_id + "quaterfinal4", g2Team[1]);
            if (wincnt[1] == wincnt[0] && g2Team[1] == PlayerPrefs.GetString("myTeam"))
            {
                PlayerPrefs.SetString(profile_id + "quaterfinal3", g2Team[1]);
                PlayerPrefs.SetString(profile_id + "quaterfinal4", g2Team[0]);
            }
        }
    }
    /// <summary>
    /// Same ranking for group 3, writing quaterfinal5 and quaterfinal6 only while quaterfinal5 is
    /// empty.
    /// </summary>
    void quaterfinalist3rdgroup()
    {
        if (PlayerPrefs.GetString(profile_id + "quaterfinal5") == string.Empty)
        {
            int[] wincnt = new int[4];

            for (int i = 0; i < teamNames.Length; i++)
            {
                for (int j = 0; j < wincnt.Length; j++)
                {
                    if (PlayerPrefs.GetString(profile_id + "div2u19wc" + i) == g3Team[j])
                    {
                        wincnt[j]++;
                    }
                }
            }
            for (int i = 0; i < wincnt.Length; i++)
            {
                for (int j = i; j < wincnt.Length; j++)
                {
                    if (wincnt[i] < wincnt[j])
                    {
                        string temptra = g3Team[i];
                        g3Team[i] = g3Team[j];
                        g3Team[j] = temptra;
                        int temp = wincnt[i];
                        wincnt[i] = wincnt[j];
                        wincnt[j] = temp;
                    }
                }
            }
            PlayerPrefs.SetString(profile_id + "quaterfinal5", g3Team[0]);
            PlayerPrefs.SetString(profile_id + "quaterfinal6", g3Team[1]);
            if (wincnt[1] == wincnt[0] && g3Team[1] == PlayerPrefs.GetString("myTeam"))
            {
                PlayerPrefs.SetString(profile_id + "quaterfinal5", g3Team[1]);
                PlayerPrefs.SetString(profile_id + "quaterfinal6", g3Team[0]);
            }
        }
    }
    /// <summary>
    /// Same ranking for group 4, writing quaterfinal7 and quaterfinal8 only while quaterfinal7 is
    /// empty.
    /// </summary>
    void quaterfinalist4thgroup()
    {
        if (PlayerPrefs.GetString(profile_id + "quaterfinal7") == string.Empty)
        {
            int[] wincnt = new int[4];

            for (int i = 0; i < teamNames.Length; i++)
            {
                for (int j = 0; j < wincnt.Length; j++)
                {
                    if (PlayerPrefs.GetString(profile_id + "div2u19wc" + i) == g4Team[j])
                    {
                        wincnt[j]++;
                    }
                }
            }
            for (int i = 0; i < wincnt.Length; i++)
            {
                for (int j = i; j < wincnt.Length; j++)
                {
                    if (wincnt[i] < wincnt[j])
                    {
                        string temptra = g4Team[i];
                        g4Team[i] = g4Team[j];
                        g4Team[j] = temptra;
                        int temp = wincnt[i];
                        wincnt[i] = wincnt[j];
                        wincnt[j] = temp;
                    }
                }
            }

            PlayerPrefs.SetString(profile_id + "quaterfinal7", g4Team[0]);
            PlayerPrefs.SetString(profile_id + "quaterfinal8", g4Team[1]);
            if (wincnt[1] == wincnt[0] && g4Team[1] == PlayerPrefs.GetString("myTeam"))
            {
                PlayerPrefs.SetString(profile_id + "quaterfinal7", g4Team[1]);
                PlayerPrefs.SetString(profile_id + "quaterfinal8", g4Team[0]);
            }
        }
    }
    /// <summary>
    /// Settles the semifinal between semifinal1 and semifinal3, whose winner is stored as final1.
    /// </summary>
    void setfinal1()
    {
        if (PlayerPrefs.GetString(profile_id + "semifinal1") == myTeamname || PlayerPrefs.GetString(profile_id + "semifinal3") == myTeamname)
        {
            // Clearing the flag keeps StartGen from sending Start_tour while the player still has
            // this match to play.
            ischkLeagueEnd = false;
            if (PlayerPrefs.GetString(profile_id + "semifinal1") == myTeamname)
            {
                matchStr = "DIV Group Semi";
                curr_team = PlayerPrefs.GetString(profile_id + "semifinal3");
                // The player's result for this semifinal will be written to the final1 key.
                PlayerPrefs.SetString(profile_id + "currentresultsetprefab", profile_id + "final1");
                PlayerPrefs.SetString("skybox", "sun");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString(profile_id + "semifinal3"));
                PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
            }
            else
            {
                matchStr = "DIV Group Semi";
                curr_team = PlayerPrefs.GetString(profile_id + "semifinal1");
                PlayerPrefs.SetString(profile_id + "currentresultsetprefab", profile_id + "final1");
                PlayerPrefs.SetString("skybox", "sun");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString(profile_id + "semifinal1"));
                PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
            }
        }
        else if (PlayerPrefs.GetString(profile_id + "final1") == string.Empty)
        {
            // Draws only while final1 is empty: semifinal1 advances on 6 to 9 (4 in 10) and
            // semifinal3 on 0 to 5 (6 in 10).
            int range = UnityEngine.Random.Range(0, 10);
            if (range > 5)
            {
                PlayerPrefs.SetString(profile_id + "final1", PlayerPrefs.GetString(profile_id + "semifinal1"));
            }
            else
            {
                PlayerPrefs.SetString(profile_id + "final1", PlayerPrefs.GetString(profile_id + "semifinal3"));
            }
        }
    }
    /// <summary>
    /// Settles the semifinal between semifinal2 and semifinal4, whose winner is stored as final2,
    /// with the same player setup as setfinal1.
    /// </summary>
    void setfinal2()
    {
        if (PlayerPrefs.GetString(profile_id + "semifinal4") == myTeamname || PlayerPrefs.GetString(profile_id + "semifinal2") == myTeamname)
        {
            ischkLeagueEnd = false;
            if (PlayerPrefs.GetString(profile_id + "semifinal4") == myTeamname)
            {
                matchStr = "DIV Group Semi";
                curr_team = PlayerPrefs.GetString(profile_id + "semifinal2");
                PlayerPrefs.SetString(profile_id + "currentresultsetprefab", profile_id + "final2");
                PlayerPrefs.SetString("skybox", "sun");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString(profile_id + "semifinal2"));
                PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
            }
            else
            {
                matchStr = "DIV Group Semi";
                curr_team = PlayerPrefs.GetString(profile_id + "semifinal4");
                PlayerPrefs.SetString(profile_id + "currentresultsetprefab", profile_id + "final2");
                PlayerPrefs.SetString("skybox", "sun");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString(profile_id + "semifinal4"));
                PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
            }
        }
        else
        {
            // This draw has no empty-slot check, so final2 is drawn again on every call in which
            // the player is not in this semifinal: semifinal2 wins 4 in 10 and semifinal4 6 in 10.
            int range = UnityEngine.Random.Range(0, 10);
            if (range > 5)
            {
                PlayerPrefs.SetString(profile_id + "final2", PlayerPrefs.GetString(profile_id + "semifinal2"));
            }
            else
            {
                PlayerPrefs.SetString(profile_id + "final2", PlayerPrefs.GetString(profile_id + "semifinal4"));
            }
        }
    }
    /// <summary>
    /// Last stage: sets up the final when the player's team holds final1 or final2, with its result
    /// to be saved under the winner key; otherwise it draws the winner.
    /// </summary>
    void finalmatch()
    {
        if (PlayerPrefs.GetString(profile_id + "final1") == myTeamname || PlayerPrefs.GetString(profile_id + "final2") == myTeamname)
        {
            ischkLeagueEnd = false;
            if (PlayerPrefs.GetString(profile_id + "final1") == myTeamname)
            {
                matchStr = "Final";
                curr_team = PlayerPrefs.GetString(profile_id + "final2");
                PlayerPrefs.SetString(profile_id + "currentresultsetprefab", profile_id + "winner");
                PlayerPrefs.SetString("skybox", "sun");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString(profile_id + "final2"));
                PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
            }
            else
            {
                matchStr = "Final";
                curr_team = PlayerPrefs.GetString(profile_id + "final1");
                PlayerPrefs.SetString(profile_id + "currentresultsetprefab", profile_id + "winner");
                PlayerPrefs.SetString("skybox", "sun");
                PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString(profile_id + "final1"));
                PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
            }
        }
        else
        {
            // Guarded again because finalmatch is only called while winner is empty, but it may
            // still overwrite a winner set between calls.
            if (PlayerPrefs.GetString(profile_id + "winner") == string.Empty)
            {
                // final2 wins on 6 to 9 (4 in 10) and final1 on 0 to 5 (6 in 10).
                int range = UnityEngine.Random.Range(0, 10);
                if (range > 5)
                {
                    PlayerPrefs.SetString(profile_id + "winner", PlayerPrefs.GetString(profile_id + "final2"));
                }
                else
                {
                    PlayerPrefs.SetString(profile_id + "winner", PlayerPrefs.GetString(profile_id + "final1"));
                }
                // Sent here directly because StartGen's winner branch has no Start_tour call of
                // its own.
                GameObject.Find("matchDecider").SendMessage("Start_tour");
            }
        }

    }

}
