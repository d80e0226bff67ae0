/*
 * Shows the end-of-match summary for one innings and, when CurrInn is 1, settles the result and
 * updates the player's saved career data. OnEnable loads the profile id that prefixes most
 * PlayerPrefs keys, hides the main camera and root canvas, and asks generateResult for a
 * scorecard. showSummary then sets the tour title and triggers delayStart by message. delayStart
 * fills the UI with the saved top-four batting and bowling lines and picks a winner from the two
 * score texts. Once per component, it then applies milestones, cash, fame, happiness,
 * man-of-the-match and leaderboard updates before calling PlayerPrefs.Save.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class ShowText : relationshipupgrade
{
    /// <summary>
    /// Innings this panel belongs to: 1 picks SetResultScorecard_1 and enables the result and
    /// career bookkeeping in delayStart; any other value picks SetResultScorecard_2 and only fills
    /// the texts and the man-of-the-match choice.
    /// </summary>
    public int CurrInn;
    /// <summary>
    /// The four parallel text arrays are indexed 0..3 by delayStart, so each needs at least four
    /// elements.
    /// </summary>
    public Text[] BestBatsmanList;
    public Text[] BestBatsmanList_score;
    public Text[] BestBowlerList;
    public Text[] BestBowl;
    public Text score;
    public Text score_other;
    public Text mom;
    /// <summary>
    /// Set the first time delayStart runs its career-update block, so those increments happen at
    /// most once per component instance.
    /// </summary>
    bool momadded;
    public GameObject generateResult;
    public GameObject achievementObj;
    public Text tourname;
    public Canvas rootObj;
    /// <summary>
    /// Reward weights for the endo0..endo9 flags: flag i, when above zero, adds endo_val[i] (that
    /// is, i + 1) to the match bonus.
    /// </summary>
    private int[] endo_val = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
    /// <summary>
    /// Filled in OnEnable; getTourName and delayStart build their keys from it, so they depend on
    /// OnEnable having run first.
    /// </summary>
    private string profile_id = string.Empty;
    private void OnEnable()
    {
        // GameObject.Find only returns active objects, so an inactive clone with this name is left
        // alone.
        if (GameObject.Find("fielder_sa_wkCele(Clone)"))
        {
            Destroy(GameObject.Find("fielder_sa_wkCele(Clone)"));
        }
        // This must come before the SetString below, which builds its key from profile_id.
        profile_id = PlayerPrefs.GetString("Profile_id");
        rootObj.enabled = false;
        PlayerPrefs.SetString(profile_id+"islevelupshown", "y");
        
        // generateResult is expected to handle these messages; SendMessage with the default option
        // raises an error if no receiver handles one.
        if(CurrInn==1)
        {
            generateResult.SendMessage("SetResultScorecard_1");
        }
        else
        {
            generateResult.SendMessage("SetResultScorecard_2");
        }
        if (GameObject.Find("Main Camera"))
        {
            GameObject.Find("Main Camera").GetComponent<Camera>().enabled = false;
        }
        // For the first innings, the cutscene state of both controllers is switched off now and
        // switched back on by hidecutscene 1.5 seconds later.
        if (CurrInn==1)
        {
            if (GameObject.Find("GameController"))
                GameObject.Find("GameController").GetComponent<CreateGameObject>().cutsceneRuneState(false);
            if (GameObject.Find("autosimulator"))
                GameObject.Find("autosimulator").GetComponent<creategameobject_opp>().cutsceneRuneState(false);
            gameObject.SendMessage("hidecutscene");
        }
    }
    /// <summary>
    /// Reached by name through SendMessage from OnEnable; each controller is looked up again after
    /// the wait, so one destroyed meanwhile is skipped.
    /// </summary>
    IEnumerator hidecutscene()
    {
        
        yield return new WaitForSeconds(1.5f);
        if (GameObject.Find("GameController"))
            GameObject.Find("GameController").GetComponent<CreateGameObject>().cutsceneRuneState(true);
        if (GameObject.Find("autosimulator"))
            GameObject.Find("autosimulator").GetComponent<creategameobject_opp>().cutsceneRuneState(true);
    }

    /// <summary>
    /// Runs every frame and hides the squad selection panel whenever it is active; once it is
    /// inactive, Find no longer returns it, so this does nothing until something shows it again.
    /// </summary>
    private void Update()
    {
        if (GameObject.Find("squad selection panel"))
            GameObject.Find("squad selection panel").SetActive(false);
    }
    /// <summary>
    /// Entry point for showing the summary: sets the title, asks for the scorecard again (it was
    /// also asked for in OnEnable), then runs delayStart by message.
    /// </summary>
    public void showSummary()
    {
        tourname.text = getTourName();
        if (CurrInn == 1)
        {
            generateResult.SendMessage("SetResultScorecard_1");

        }
        else
        {
            generateResult.SendMessage("SetResultScorecard_2");
        }
        gameObject.SendMessage("delayStart");
    }
    /// <summary>
    /// Keys read here follow the pattern inn_&lt;CurrInn&gt;_&lt;field&gt;&lt;index&gt;. Missing
    /// keys come back as empty strings, so unused rows show blank text.
    /// </summary>
    IEnumerator delayStart()
    {
        for (int i = 0; i < 4; i++)
        {
            BestBatsmanList_score[i].text = PlayerPrefs.GetString("inn_" + CurrInn + "_BatsmanScore" + i);
            BestBatsmanList[i].text = PlayerPrefs.GetString("inn_" + CurrInn + "_BatsmanName" + i);
            BestBowlerList[i].text = PlayerPrefs.GetString("inn_" + CurrInn + "_BowlerName" + i);
            BestBowl[i].text = PlayerPrefs.GetString("inn_" + CurrInn + "_BowlerWk" + i);
        }
        score.text = PlayerPrefs.GetString("inn_" + CurrInn + "_score");
        // After the short wait, the comparison below reads score_other.text, which this method
        // never sets. The result therefore depends on what the other scorecard already shows.
        yield return new WaitForSeconds(0.01f);
        if (CurrInn == 1)
        {
            // "/"[0] is the char '/'. For "145/6", team1[0] is "145" and val1 is 145. Text that
            // fails to parse leaves the value at 0.
            string[] team1 = score.text.Split("/"[0]);
            string[] team2 = score_other.text.Split("/"[0]);
            int val1 = 0;
            int.TryParse(team1[0], out val1);
            int val2 = 0;
            int.TryParse(team2[0], out val2);
            // The result is stored under a key whose name is itself read from
            // <profile>currentresultsetprefab, for example "samplematch". When MyInnings is 1, a
            // higher val1 credits myTeam: 145 against 132 stores myTeam. Otherwise the comparison
            // is reversed, and equal scores store "tie".
            if (PlayerPrefs.GetInt("MyInnings") == 1)
            {
                if (val1 > val2)
                {
                    PlayerPrefs.SetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab"), PlayerPrefs.GetString("myTeam"));
                }
                else if (val1 < val2)
                {
                    PlayerPrefs.SetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab"), PlayerPrefs.GetString("myOpp"));
                }
                else
                {
                    PlayerPrefs.SetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab"), "tie");
                }


            }
            else
            {
                if (val1 < val2)
                {
                    PlayerPrefs.SetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab"), PlayerPrefs.GetString("myTeam"));
                }
                else if (val1 > val2)
                {
                    PlayerPrefs.SetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab"), PlayerPrefs.GetString("myOpp"));
                }
                else
                {
                    PlayerPrefs.SetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab"), "tie");
                }
            }

            // The milestone counters exclude one another: 104 runs counts only as a hundred, 72
            // only as a fifty, and 30 to 49 adds to the 30s counter. Each is kept per mid, and
            // hundreds and fifties also have season totals.
            if (PlayerPrefs.GetInt(profile_id + "playercurrentrun") >= 100)
            {
                PlayerPrefs.SetInt(profile_id + "Seasonhundreds", PlayerPrefs.GetInt(profile_id + "Seasonhundreds") + 1);
                PlayerPrefs.SetInt(profile_id + "100s" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt(profile_id + "100s" + PlayerPrefs.GetInt("mid")) + 1);
                achievementObj.SendMessage("fastestfiftySubmit", false);
            }
            else if (PlayerPrefs.GetInt(profile_id + "playercurrentrun") >= 50)
            {
                PlayerPrefs.SetInt(profile_id + "Seasonfifty", PlayerPrefs.GetInt(profile_id + "Seasonfifty") + 1);
                PlayerPrefs.SetInt(profile_id + "50s" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt(profile_id + "50s" + PlayerPrefs.GetInt("mid")) + 1);
            }
            else if (PlayerPrefs.GetInt(profile_id + "playercurrentrun") >= 30)
            {
                PlayerPrefs.SetInt(profile_id + "30s" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt(profile_id + "30s" + PlayerPrefs.GetInt("mid")) + 1);
            }
            // The fitness penalty applies only when user_bat_id is below 10 and match_energy is
            // negative. 100+ runs costs 20 and 50-99 costs 10, and the result is floored at 0:
            // fitness 15 with 104 runs gives -5, which is stored as 0.
            if (PlayerPrefs.GetInt("user_bat_id")<10)
            {
                if (PlayerPrefs.GetInt(profile_id + "match_energy")<0)
                {
                    if (PlayerPrefs.GetInt(profile_id+"playercurrentrun")>=100)
                    {
                        PlayerPrefs.SetFloat(profile_id+"fitnessValue",PlayerPrefs.GetFloat(profile_id+"fitnessValue")-20);
                    }
                    else if (PlayerPrefs.GetInt(profile_id+"playercurrentrun")>=50)
                    {
                        PlayerPrefs.SetFloat(profile_id+"fitnessValue",PlayerPrefs.GetFloat(profile_id+"fitnessValue")-10);
                    }
                    if (PlayerPrefs.GetFloat(profile_id+"fitnessValue")<=0)
                    {
                        PlayerPrefs.SetFloat(profile_id+"fitnessValue",0);
                    }
                }
            }
            // The per-mid running score and ball count are reset to 0 once the result has been
            // recorded.
            PlayerPrefs.SetInt(profile_id + "tempScore" + PlayerPrefs.GetInt("mid"), 0);
            PlayerPrefs.SetInt(profile_id + "tempBalls" + PlayerPrefs.GetInt("mid"), 0);
            // In quick play (QuickplayStadium not empty), a win adds 2 to CashInHand and a loss
            // takes 1. A tie changes no cash. QuickplayCashAdded records 2, -1 or 10 for those
            // three outcomes, and isQuickCashAdded stops a second payout from this component.
            if (PlayerPrefs.GetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab")) == PlayerPrefs.GetString("myTeam"))
            {
                if (PlayerPrefs.GetString("QuickplayStadium") != string.Empty && !isQuickCashAdded)
                {
                    PlayerPrefs.SetInt(profile_id + "CashInHand", PlayerPrefs.GetInt(profile_id + "CashInHand") + 2);
                    PlayerPrefs.SetInt(profile_id + "QuickplayCashAdded", 2);
                    isQuickCashAdded = true;
                }
            }
            else if (PlayerPrefs.GetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab")) != "tie")
            {
                if (PlayerPrefs.GetString("QuickplayStadium") != string.Empty && !isQuickCashAdded)
                {
                    PlayerPrefs.SetInt(profile_id + "CashInHand", PlayerPrefs.GetInt(profile_id + "CashInHand") - 1);
                    isQuickCashAdded = true;
                    PlayerPrefs.SetInt(profile_id + "QuickplayCashAdded", -1);
                }
            }
            else
            {
                if (PlayerPrefs.GetString("QuickplayStadium") != string.Empty && !isQuickCashAdded)
                {
                    isQuickCashAdded = true;
                    PlayerPrefs.SetInt(profile_id + "QuickplayCashAdded", 10);
                }
            }
        }
        // Man of the match comes from the winning side's innings. If myTeam won, MyInnings 1 picks
        // inn_1_mom. If myOpp won, MyInnings 2 picks inn_1_mom. For a tie or any other stored
        // value, the innings with more mom points wins, and equal points pick inn_2_mom. This runs
        // for every CurrInn, but the name is used only inside the block below.
        string playername = string.Empty;
        if (PlayerPrefs.GetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab")) == PlayerPrefs.GetString("myTeam"))
        {
            if (PlayerPrefs.GetInt("MyInnings") == 1)
            {
                playername = PlayerPrefs.GetString("inn_1_mom");
            }
            else
            {
                playername = PlayerPrefs.GetString("inn_2_mom");
            }
        }
        else if (PlayerPrefs.GetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab")) == PlayerPrefs.GetString("myOpp"))
        {
            if (PlayerPrefs.GetInt("MyInnings") == 2)
            {
                playername = PlayerPrefs.GetString("inn_1_mom");
            }
            else
            {
                playername = PlayerPrefs.GetString("inn_2_mom");
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("inn_1_mom_point") > PlayerPrefs.GetInt("inn_2_mom_point"))
            {

                playername = PlayerPrefs.GetString("inn_1_mom");

            }
            else
            {
                playername = PlayerPrefs.GetString("inn_2_mom");

            }
        }



        // Career updates happen once, and only on the first-innings panel. isNewsOn is turned on
        // for every match type except samplematch.
        if (!momadded && CurrInn == 1)
        {
            PlayerPrefs.SetString(profile_id + "isNewsOn", "y");
            if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch")
            {
                PlayerPrefs.SetString(profile_id + "isNewsOn", "n");
            }
            momadded = true;
            // The per-mid run and ball totals are added for every match type, including
            // samplematch and Practice. The season totals below skip those two types.
            PlayerPrefs.SetInt(profile_id + "runscount" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt(profile_id + "runscount" + PlayerPrefs.GetInt("mid")) + PlayerPrefs.GetInt(profile_id + "playercurrentrun"));
            PlayerPrefs.SetInt(profile_id + "ballfaced" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt(profile_id + "ballfaced" + PlayerPrefs.GetInt("mid")) + PlayerPrefs.GetInt(profile_id + "playercurrentballfaced"));
            if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch" && PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "Practice")
            {
                PlayerPrefs.SetInt(profile_id + "SeasonScore", PlayerPrefs.GetInt(profile_id + "SeasonScore") + PlayerPrefs.GetInt(profile_id + "playercurrentrun"));
                PlayerPrefs.SetInt(profile_id + "Seasonballfaced", PlayerPrefs.GetInt(profile_id + "Seasonballfaced") + PlayerPrefs.GetInt(profile_id + "playercurrentballfaced"));
                // isFameCalculate works as a one-shot switch. It is cleared here, so fame is added
                // once until something sets it back to "y".
                if (PlayerPrefs.GetString(profile_id + "isFameCalculate") == "y")
                {
                    PlayerPrefs.SetString(profile_id + "isFameCalculate", "n");
                    // fame: one point for each run the player scored in the match; star level N needs N*100 points
                    PlayerPrefs.SetFloat(profile_id + "starMeter_inc", PlayerPrefs.GetInt(profile_id + "playercurrentrun"));
                    PlayerPrefs.SetInt(profile_id + "myFameLevel", PlayerPrefs.GetInt(profile_id + "myFameLevel") + PlayerPrefs.GetInt(profile_id + "playercurrentrun"));
                    // At most one star level is gained per match. For example, with fame 80, 45
                    // runs and a threshold of 100, fame becomes 125 and then 25, the star level
                    // goes from 1 to 2, and the threshold becomes 200.
                    if (PlayerPrefs.GetInt(profile_id + "myFameLevel") >= PlayerPrefs.GetInt(profile_id + "maxfameByLevel"))
                    {
                        PlayerPrefs.SetInt(profile_id + "myFameLevel", PlayerPrefs.GetInt(profile_id + "myFameLevel") - PlayerPrefs.GetInt(profile_id + "maxfameByLevel"));
                        PlayerPrefs.SetInt(profile_id + "myStarLevel", PlayerPrefs.GetInt(profile_id + "myStarLevel") + 1);
                        PlayerPrefs.SetInt(profile_id + "maxfameByLevel", PlayerPrefs.GetInt(profile_id + "myStarLevel") * 100);
                    }
                }
            }
            // A man-of-the-match award for the user's own player extends the streak in
            // mom_conti_count and adds to the per-mid count. Any other winner resets the streak to
            // 0.
            if (PlayerPrefs.GetString(profile_id + "player_Name") == playername)
            {
                PlayerPrefs.SetInt(profile_id + "mom_conti_count", PlayerPrefs.GetInt(profile_id + "mom_conti_count") + 1);
                PlayerPrefs.SetInt(profile_id + "mom_count" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt(profile_id + "mom_count" + PlayerPrefs.GetInt("mid")) + 1);
            }
            else
            {
                PlayerPrefs.SetInt(profile_id + "mom_conti_count", 0);
            }
            PlayerPrefs.SetString(profile_id + "mom_name", playername);
           
            mom.text = "MOM :" + playername;
            // Bonus example: endo0 and endo3 set gives 1 + 4 = 5. If the user is also man of the
            // match, myMom_amd is added. With 104 runs and mycontract_amd 55, (55 * 2) / 10 = 11
            // is added with integer division.
            int achievemntsum = 0;
            for (int i = 0; i < endo_val.Length; i++)
            {

                if (PlayerPrefs.GetInt(profile_id+"endo" + i) > 0)
                {
                    achievemntsum += endo_val[i];
                }
            }
            if (playername == PlayerPrefs.GetString(profile_id + "player_Name"))
            {
                achievemntsum += PlayerPrefs.GetInt(profile_id+"myMom_amd");
            }
            if (PlayerPrefs.GetInt(profile_id + "playercurrentrun") >= 100)
            {
                achievemntsum += (PlayerPrefs.GetInt(profile_id + "mycontract_amd") * 2) / 10;
            }
            else if (PlayerPrefs.GetInt(profile_id+ "playercurrentrun") >= 50)
            {
                achievemntsum += PlayerPrefs.GetInt(profile_id + "mycontract_amd") / 10;
            }
            // Only when user_bat_id is below 10 is the bonus paid into CashInHand and saved as
            // Bonous_cash. Otherwise isPlayMatch is set to "n" and no cash changes.
            if (PlayerPrefs.GetInt("user_bat_id") < 10)
            {
                PlayerPrefs.SetString(profile_id + "isPlayMatch", "y");
                PlayerPrefs.SetInt(profile_id + "CashInHand", (PlayerPrefs.GetInt(profile_id + "CashInHand") + achievemntsum));
                PlayerPrefs.SetInt(profile_id + "Bonous_cash", achievemntsum);
            }
            else
            {
                PlayerPrefs.SetString(profile_id + "isPlayMatch", "n");
            }
            // The happiness changes add up. More than 50 runs gives +1 (exactly 50 gives nothing),
            // 100+ gives another +1, and man of the match gives +1. Under 20 gives -1 and under 10
            // another -3, so 5 runs without the award gives -4. The total is then clamped to
            // 0..100.
            if (PlayerPrefs.GetInt(profile_id + "playercurrentrun") > 50)
            {
                PlayerPrefs.SetInt(profile_id + "happinessValue", (PlayerPrefs.GetInt(profile_id + "happinessValue") + 1));
            }
            if (PlayerPrefs.GetInt(profile_id + "playercurrentrun") >= 100)
            {
                PlayerPrefs.SetInt(profile_id + "happinessValue", (PlayerPrefs.GetInt(profile_id + "happinessValue") + 1));
            }
            if (PlayerPrefs.GetString(profile_id + "player_Name") == playername)
            {
                PlayerPrefs.SetInt(profile_id + "happinessValue", (PlayerPrefs.GetInt(profile_id + "happinessValue") + 1));
            }
            if (PlayerPrefs.GetInt(profile_id + "playercurrentrun") < 20)
            {
                PlayerPrefs.SetInt(profile_id + "happinessValue", (PlayerPrefs.GetInt(profile_id + "happinessValue") - 1));
            }
            if (PlayerPrefs.GetInt(profile_id + "playercurrentrun") < 10)
            {
                PlayerPrefs.SetInt(profile_id + "happinessValue", (PlayerPrefs.GetInt(profile_id + "happinessValue") - 3));
            }
            if (PlayerPrefs.GetInt(profile_id + "happinessValue") < 0)
            {
                PlayerPrefs.SetInt(profile_id + "happinessValue", 0);
            }
            if (PlayerPrefs.GetInt(profile_id + "happinessValue") > 100)
            {
                PlayerPrefs.SetInt(profile_id + "happinessValue", 100);
            }
            
            
            // The per-mid highest score updates for every match type. The season best below skips
            // samplematch and Practice.
            if (PlayerPrefs.GetInt(profile_id + "highestrun" + PlayerPrefs.GetInt("mid")) < PlayerPrefs.GetInt(profile_id + "playercurrentrun"))
            {
                PlayerPrefs.SetInt(profile_id + "highestrun" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt(profile_id + "playercurrentrun"));
            }
            if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch" && PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "Practice")
            {
                if (PlayerPrefs.GetInt(profile_id + "SeasonHS") < PlayerPrefs.GetInt(profile_id + "playercurrentrun"))
                {
                    PlayerPrefs.SetInt(profile_id + "SeasonHS", PlayerPrefs.GetInt(profile_id + "playercurrentrun"));
                }
            }
            // Relation_Update_val is not defined in this class and is called after the happiness
            // value has been saved.
            Relation_Update_val();
            achievementObj.SendMessage("SubmitAchivements");
           
            // Leaderboard submission happens only when a Sound_Obj exists. The running total is
            // updated in PlayerPrefs first, so the total sent includes this match.
            if (GameObject.Find("Sound_Obj"))
            {
                PlayerPrefs.SetInt(profile_id + "totalRunForLeaderboard", PlayerPrefs.GetInt(profile_id + "totalRunForLeaderboard") + PlayerPrefs.GetInt(profile_id + "playercurrentrun"));
                GameObject.Find("Sound_Obj").SendMessage("SubmitLeaderboard", PlayerPrefs.GetInt(profile_id + "playercurrentrun"));
                GameObject.Find("Sound_Obj").SendMessage("SubmitLeaderboard_Total", PlayerPrefs.GetInt(profile_id + "totalRunForLeaderboard"));
            }
            
        }
        // Runs for every innings value, so any scorecard or result writes made above are saved.
        PlayerPrefs.Save();
    }
    /// <summary>
    /// Never reset in this class, so the quick-play cash change happens at most once for this
    /// component's lifetime.
    /// </summary>
    bool isQuickCashAdded=false;
    /// <summary>
    /// Returns "Selection Match" unless mid is below 100 and the tournament key matches a case
    /// below. Keys that match no case keep the default. A samplematch overrides everything with
    /// "myTeam  vs  myOpp", whatever mid is.
    /// </summary>
    public string getTourName()
    {
        string tourNameLocal = "Selection Match";
        if (PlayerPrefs.GetInt("mid") < 100)
        {

            switch (PlayerPrefs.GetString(profile_id + "currentTurnament"))
            {
                case "ipl":
                    tourNameLocal = "Indian League";
                    break;
                case "aus_league":
                    tourNameLocal = "Aus League";
                    break;
                case "training":
                    tourNameLocal = "Selection Match";
                    break;
                case "Div3Tur1":
                    tourNameLocal = "Division III";
                    break;
                case "Div3nockout":
                    tourNameLocal = "Division III";
                    break;
                case "Div3grouptour":
                    tourNameLocal = "Division III";
                    break;
                case "under19div3":
                    tourNameLocal = "U19 - First Class";
                    break;
                case "Div3grouptour2tm":
                    tourNameLocal = "Division III";
                    break;
                case "div3u19wct20":
                    tourNameLocal = "U19 WC";
                    break;
                case "div3u19wct50":
                    tourNameLocal = "U19 WC";
                    break;
                case "Div2Tur1":
                    tourNameLocal = "Division II";
                    break;
                case "Div2nockout":
                    tourNameLocal = "Division II";
                    break;
                case "Div2grouptour":
                    tourNameLocal = "Division II";
                    break;
                case "Div2grouptour2tm":
                    tourNameLocal = "Division II";
                    break;
                case "under19div2":
                    tourNameLocal = "U19 - First Class";
                    break;
                case "div2u19wct20":
                    tourNameLocal = "U19 WC";
                    break;
                case "div2u19wct50":
                    tourNameLocal = "U19 WC";
                    break;
                case "Div1Tur1":
                    tourNameLocal = "Division I";
                    break;
                case "Div1nockout":
                    tourNameLocal = "Division I";
                    break;
                case "Div1grouptour":
                    tourNameLocal = "Division I";
                    break;
                case "Div1grouptour2tm":
                    tourNameLocal = "Division I";
                    break;
                case "under19div1":
                    tourNameLocal = "U19 - First Class";
                    break;
                case "div1u19wct20":
                    tourNameLocal = "U19 WC";
                    break;
                case "div1u19wct50":
                    tourNameLocal = "U19 WC";
                    break;
                case "leaguematch":
                    tourNameLocal = "FIRST CLASS";
                    break;
                case "leaugematch":
                    tourNameLocal = "FIRST CLASS";
                    break;
                case "stateknock":
                    tourNameLocal = "FIRST CLASS";
                    break;
                case "stateoneandone":
                    tourNameLocal = "FIRST CLASS";
                    break;
                case "state2Group":
                    tourNameLocal = "FIRST CLASS";
                    break;
                case "statetriserius":
                    tourNameLocal = "FIRST CLASS";
                    break;
                case "stateworldcupt20":
                    tourNameLocal = "World Cup";
                    break;
                case "stateworldcupt50":
                    tourNameLocal = "World Cup";
                    break;
                case "nationlevelknock":
                    tourNameLocal = "International";
                    break;
                case "nationleaugematch":
                    tourNameLocal = "International";
                    break;
                case "nationoneandone":
                    tourNameLocal = "International";
                    break;
                case "nationoneandone1":
                    tourNameLocal = "International";
                    break;
                case "nationoneandone2":
                    tourNameLocal = "International";
                    break;
                case "nationoneandone3":
                    tourNameLocal = "International";
                    break;
                case "nationoneandone4":
                    tourNameLocal = "International";
                    break;
                case "nationoneandone5":
                    tourNameLocal = "International";
                    break;
                case "nationoneandone6":
                    tourNameLocal = "International";
                    break;
                case "nationoneandone7":
                    tourNameLocal = "International";
                    break;
                case "nationtriserius":
                    tourNameLocal = "International";
                    break;
                case "nationworldcupt20":
                    tourNameLocal = "World Cup";
                    break;
                case "nationworldcupt50":
                    tourNameLocal = "World Cup";
                    break;
            }
        }
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch")
        {
            tourNameLocal = PlayerPrefs.GetString("myTeam") + "  vs  " + PlayerPrefs.GetString("myOpp");
        }
        return tourNameLocal;
    }
    static Dictionary<string, int> aan;
}
