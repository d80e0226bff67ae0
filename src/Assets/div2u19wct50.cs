/*
 * Runs an eight-team, two-group tournament whose whole state lives in PlayerPrefs keys, with
 * StartGen as the only public method. StartGen walks the twelve-match group schedule from a stored
 * index. It simulates each undecided match it passes and stops at the first match involving the
 * player's team, which it publishes through PlayerPrefs. When no group match is left for the
 * player, it fills the semifinal slots from group standings, then sets up or simulates the finals
 * through setfinal and finalmatch, and may call itself once more. Each run ends by sending the
 * chosen match label to the flagdecider object.
 */
using System;
using UnityEngine;
public class div2u19wct50 : AllTeam
{
    /// <summary>
    /// Schedule index read from matchPlayesInSession at the start of StartGen; the group scan
    /// begins here, and a value of 0 also triggers the reset of all stored results.
    /// </summary>
    private int lastmatch_self;
    /// <summary>
    /// Match m of the group stage is teamNames_id[m] against teamNames_other_id[m]. Read as pairs,
    /// the twelve entries give every pairing within ids 1-4 and within ids 5-8 exactly once, so
    /// each team plays three group matches (index 4, for example, pairs 1 with 4).
    /// </summary>
    public int[] teamNames_id = new int[]{ 1, 5, 3, 7, 1, 6, 2, 5, 1, 5, 2, 6 };
    public int[] teamNames_other_id = new int[]{ 2, 6, 4, 8, 4, 7, 3, 8, 3, 7, 4, 8 };
    /// <summary>
    /// Group membership by id; only names resolved from these arrays are counted when the
    /// semifinalists are ranked.
    /// </summary>
    public int[] g1Team_id = new int[]{ 1, 2, 3, 4 };
    public int[] g2Team_id = new int[]{ 5, 6, 7, 8 };
    public string[] teamNames;
    public string[] teamNames_other;
    public string[] g1Team;
    public string[] g2Team;
    /// <summary>
    /// Holds the player's own team during the group stage but the opponent in the knockout rounds
    /// (see setfinal and finalmatch).
    /// </summary>
    public string curr_team = string.Empty;
    private string myTeamname = string.Empty;
    private string matchStr = string.Empty;
    /// <summary>
    /// Stays true while the current pass has found no match for the player; every branch that
    /// schedules a player match clears it, and StartGen reads it to decide whether to move on to
    /// the next round.
    /// </summary>
    private bool ischkLeagueEnd = true;
    /// <summary>
    /// Set only around the recursive StartGen call, so that pass skips the reset block even when
    /// the stored match index is 0.
    /// </summary>
    private bool keepStoredResults = false;
    /// <summary>
    /// The name tables are rebuilt on every call because the semifinalist methods reorder g1Team
    /// and g2Team in place.
    /// </summary>
    public void  StartGen ()
    {
        PlayerPrefs.SetString("myCountryDress" , "nil");
        PlayerPrefs.SetString("oppCountryDress" , "nil");
        PlayerCurrendStand("div");
        PlayerPrefs.SetString("playerCurrendStand" , "div");
        teamNames = new string[teamNames_id.Length];
        teamNames_other = new string[teamNames_id.Length];
        myTeamname = PlayerPrefs.GetString("offers_team");
        int i;
        for (i = 0; i < (int)teamNames_id.Length; i++)
        {
            teamNames[i] = getCorrectTeamName(teamNames_id[i]);
            teamNames_other[i] = getCorrectTeamName(teamNames_other_id[i]);
        }
        int j;
        j = 0;
        g1Team = new string[g1Team_id.Length];
        g2Team = new string[g1Team_id.Length];
        for (j = 0; j < (int)g1Team_id.Length; j++)
        {
            g1Team[j] = getCorrectTeamName(g1Team_id[j]);
            g2Team[j] = getCorrectTeamName(g2Team_id[j]);
        }
        PlayerPrefs.SetString("myTeam" , myTeamname);
        // GetInt returns 0 for a key that was never written, so a first run goes through the reset
        // block below.
        lastmatch_self = PlayerPrefs.GetInt("matchPlayesInSession");
        if (lastmatch_self == 0 && !keepStoredResults)
        {
            int k;
            // Marks every group result slot as undecided; lastmatch_self is 0 here, so the loop
            // covers the whole schedule.
            for (k = lastmatch_self; k < (int)teamNames.Length; k++)
            {
                PlayerPrefs.SetString(("div2grouptur1" + k) , "nil");
            }
            // Quater Final , Semi Final , Final
            int l;
            // Empties quaterfinal, semifinal and final slots 1 to 8; the knockout branches below
            // treat an empty string as not yet decided.
            for (l = 1; l <= 8; l++)
            {
                PlayerPrefs.SetString(("quaterfinal" + l) , string.Empty);
                PlayerPrefs.SetString(("semifinal" + l) , string.Empty);
                PlayerPrefs.SetString(("final" + l) , string.Empty);
            }
        }
        ischkLeagueEnd = true;
        int m;
        // The first match involving the player stops the loop with its index saved. Each undecided
        // match before it gets a simulated winner, and matches after it are left for a later call.
        for (m = lastmatch_self; m < (int)teamNames.Length; m++)
        {
            if (teamNames[m] == myTeamname)
            {
                matchStr = "U19 WC " + (m + 1);
                curr_team = teamNames[m];
                // The next call starts its scan at this match, and the name of this match's result
                // slot is published under currentresultsetprefab.
                PlayerPrefs.SetInt("matchPlayesInSession" , m);
                PlayerPrefs.SetString("currentresultsetprefab" , ("div2grouptur1" + m));
                PlayerPrefs.SetString("myOpp" , teamNames_other[m]);
                ischkLeagueEnd = false;
                break;
            }
            else if (teamNames_other[m] == myTeamname)
            {
                matchStr = "U19 WC " + (m + 1);
                curr_team = teamNames_other[m];
                PlayerPrefs.SetInt("matchPlayesInSession" , m);
                PlayerPrefs.SetString("currentresultsetprefab" , ("div2grouptur1" + m));
                PlayerPrefs.SetString("myOpp" , teamNames[m]);
                ischkLeagueEnd = false;
                break;
            }
            else if (PlayerPrefs.GetString(("div2grouptur1" + m)) == "nil")
            {
                // Range(0, 10) yields 0 to 9, so n > 5 holds for 6 to 9. The first-listed team
                // therefore wins 4 times in 10 and the other team 6 in 10.
                int n = UnityEngine.Random.Range(0, 10);
                if (n > 5)
                {
                    PlayerPrefs.SetString(("div2grouptur1" + m) , teamNames[m]);
                }
                else
                {
                    PlayerPrefs.SetString(("div2grouptur1" + m) , teamNames_other[m]);
                }
            }
        }
        if (ischkLeagueEnd == true)
        {
            // If either group's semifinal slots are still empty, the group standings have not been
            // taken yet.
            if (PlayerPrefs.GetString("semifinal1") == string.Empty || PlayerPrefs.GetString("semifinal3") == string.Empty)
            {
                semifinalist1stgroup();
                semifinalist2ndgroup();
                if (ischkLeagueEnd)
                {
                    // The semifinalist methods never clear ischkLeagueEnd, so this always
                    // re-enters StartGen. The flag keeps the semifinal slots just written from
                    // being reset, and with those slots filled the new pass can take the setfinal
                    // branch.
                    keepStoredResults = true; StartGen(); keepStoredResults = false;
                }
            }
            else if (PlayerPrefs.GetString("winner") == string.Empty)
            {
                // final1 draws from the two group winners (semifinal1, semifinal3) and final2 from
                // the two runners-up (semifinal2, semifinal4).
                setfinal("final1", "semifinal1", "semifinal3");
                setfinal("final2", "semifinal2", "semifinal4");
                // finalmatch runs only when neither setfinal call found a semifinal for the
                // player.
                if (ischkLeagueEnd)
                    finalmatch();
            }
        }
        // GameObject.Find returns null when no active object has this name, which makes this call
        // throw; after a recursive StartGen, this line runs at both levels.
        GameObject.Find("flagdecider").SendMessage("setTurnament" , matchStr);
    }
    /// <summary>
    /// Counts how many group result slots name each group-one team as winner, moves the two highest
    /// counts to the front and stores them as semifinal1 and semifinal2. Does nothing once
    /// semifinal1 is set.
    /// </summary>
    private void  semifinalist1stgroup ()
    {
        if (PlayerPrefs.GetString("semifinal1") == string.Empty)
        {
            int[] findRes = new int[]{ 0, 0, 0, 0 };
            int k;
            for (k = 0; k < (int)teamNames.Length; k++)
            {
                int kk;
                for (kk = 0; kk < (int)findRes.Length; kk++)
                {
                    if (PlayerPrefs.GetString("div2grouptur1" + k) == g1Team[kk])
                    {
                        findRes[kk]++;
                    }
                }
            }
            int i;
            // Exchange sort into descending wins. Counts {1,3,2,0} for teams A-D become {3,1,2,0}
            // with B first, then {3,2,1,0} with C second, so B and C are stored. Equal counts are
            // never swapped.
            for (i = 0; i < (int)findRes.Length; i++)
            {
                int j;
                for (j = i; j < (int)findRes.Length; j++)
                {
                    if (findRes[i] < findRes[j])
                    {
                        string abc = g1Team[i];
                        g1Team[i] = g1Team[j];
                        g1Team[j] = abc;
                        int efg = findRes[i];
                        findRes[i] = findRes[j];
                        findRes[j] = efg;
                    }
                }
            }
            PlayerPrefs.SetString("semifinal1" , g1Team[0]);
            PlayerPrefs.SetString("semifinal2" , g1Team[1]);
        }
    }
    /// <summary>
    /// Same ranking for group two, writing semifinal3 and semifinal4; the only guard is the check
    /// on semifinal3.
    /// </summary>
    private void  semifinalist2ndgroup ()
    {
        if (PlayerPrefs.GetString("semifinal3") == string.Empty)
        {
            int[] findRes = new int[]{ 0, 0, 0, 0 };
            int k;
            for (k = 0; k < (int)teamNames.Length; k++)
            {
                int kk;
                for (kk = 0; kk < (int)findRes.Length; kk++)
                {
                    if (PlayerPrefs.GetString("div2grouptur1" + k) == g2Team[kk])
                    {
                        findRes[kk]++;
                    }
                }
            }
            int i;
            for (i = 0; i < (int)findRes.Length; i++)
            {
                int j;
                for (j = i; j < (int)findRes.Length; j++)
                {
                    if (findRes[i] < findRes[j])
                    {
                        string abc = g2Team[i];
                        g2Team[i] = g2Team[j];
                        g2Team[j] = abc;
                        int efg = findRes[i];
                        findRes[i] = findRes[j];
                        findRes[j] = efg;
                    }
                }
            }
            PlayerPrefs.SetString("semifinal3" , g2Team[0]);
            PlayerPrefs.SetString("semifinal4" , g2Team[1]);
        }
    }
    /// <summary>
    /// Hands the pairing to playSemifinal. A true result means the player has a semifinal to play,
    /// so the label changes and curr_team is read back from myOpp after that call.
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
    /// If the player's team holds either final slot, sets up the final against the other slot.
    /// Otherwise it simulates the winner once and notifies matchDecider.
    /// </summary>
    private void  finalmatch ()
    {
        if (PlayerPrefs.GetString("final1") == myTeamname || PlayerPrefs.GetString("final2") == myTeamname)
        {
            ischkLeagueEnd = false;
            if (PlayerPrefs.GetString("final1") == myTeamname)
            {
                matchStr = "Final";
                curr_team = PlayerPrefs.GetString("final2");
                // teamNames.Length is 12, one past the last schedule index, so later scans run
                // zero iterations and go straight to the knockout branches; because the value is
                // nonzero, the reset block is skipped too.
                PlayerPrefs.SetInt("matchPlayesInSession" , teamNames.Length);
                PlayerPrefs.SetString("currentresultsetprefab" , "winner");
                PlayerPrefs.SetString("myOpp" , PlayerPrefs.GetString("final2"));
            }
            else
            {
                matchStr = "Final";
                curr_team = PlayerPrefs.GetString("final1");
                PlayerPrefs.SetInt("matchPlayesInSession" , teamNames.Length);
                PlayerPrefs.SetString("currentresultsetprefab" , "winner");
                PlayerPrefs.SetString("myOpp" , PlayerPrefs.GetString("final1"));
            }
        }
        else if (PlayerPrefs.GetString("winner") == string.Empty)
        {
            // Same 4-in-10 split as the group stage: an n of 6 to 9 crowns final2, otherwise
            // final1.
            int n = UnityEngine.Random.Range(0, 10);
            if (n > 5)
            {
                PlayerPrefs.SetString("winner" , PlayerPrefs.GetString("final2"));
            }
            else
            {
                PlayerPrefs.SetString("winner" , PlayerPrefs.GetString("final1"));
            }
            // Sent only in the pass that simulates the winner; once winner is set, this branch is
            // not entered again.
            GameObject.Find("matchDecider").SendMessage("Start_tour");
        }
    }
}
