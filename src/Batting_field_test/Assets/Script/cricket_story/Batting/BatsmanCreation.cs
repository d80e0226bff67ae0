/*
 * Runs the two batsmen on the field during a batting innings. It spawns striker and non-striker
 * objects from prefabs, keeps score for each batsman, the partnership and the team, saves the
 * user's batsman's stats in PlayerPrefs, and picks which cutscene plays after each ball.
 * GenerateBatsman must run first, once the name and hand lists are set. During a ball, RunCount,
 * AddBoundary, AddUserSimulationRun, removeRun, ExtraCall and ChangeBatsman change the tallies and
 * currentRun. ResetBatsman then closes the ball: it swaps strike, respawns both batsmen, picks at
 * most one cutscene, pushes scores out by SendMessage and zeroes currentRun.
 */
using UnityEngine;

public class BatsmanCreation : ChangeTexture
{
    /// <summary>
    /// Prefab for whichever slot is on strike. It is loaded in GenerateBatsman and reused on every
    /// respawn in ResetBatsman and preResetBatsman, so those two need GenerateBatsman to have run
    /// first.
    /// </summary>
    private GameObject batsmanObj;

    /// <summary>
    /// Prefab used for the slot that is not on strike when the pair is respawned.
    /// </summary>
    private GameObject batsman2Obj;

    /// <summary>
    /// Scene object for the first batting slot. The slot keeps its batsman while strike passes back
    /// and forth, and the object is destroyed and rebuilt after each ball.
    /// </summary>
    private GameObject batsman1;

    /// <summary>
    /// Scene object for the second batting slot, handled the same way as batsman1.
    /// </summary>
    private GameObject batsman2;

    public GameObject waittimecamera;

    public RuntimeAnimatorController StrikerControl_left;

    public RuntimeAnimatorController StrikerControl_right;

    public RuntimeAnimatorController StrikerControl_left_in;

    /// <summary>
    /// Scratch reference that changeControl_batsman reuses for each slot's Animator in turn.
    /// </summary>
    private Animator control;

    public RuntimeAnimatorController NonStriker;

    private GameObject Bowler_Obj;

    /// <summary>
    /// Counts calls to RunCount during a ball. Every second call completes one run, and
    /// sendDetailtoUserSimulation sets it back to 0.
    /// </summary>
    private int runEnd;

    /// <summary>
    /// Team total for the innings. It includes extras added by ExtraCall and runs scored while
    /// isExtra is set.
    /// </summary>
    private int runCounttotal;

    private int batsman1run;

    private int batsman2run;

    /// <summary>
    /// Runs credited on the ball in progress. Strike swapping, the wagon wheel, the partnership and
    /// the user's boundary stats in ResetBatsman all read it, and ResetBatsman zeroes it near its
    /// end.
    /// </summary>
    private int currentRun;

    /// <summary>
    /// Balls faced by the batsman now in slot 1. It goes back to 0 when that slot's batsman is
    /// dismissed or replaced through setBatsman1Detail.
    /// </summary>
    private int batsman1ballcount;

    private int batsman2ballcount;

    /// <summary>
    /// Wickets fallen. ResetBatsman stops respawning batsmen once this reaches 10.
    /// </summary>
    private int wicket;

    /// <summary>
    /// Set by ChangeBatsman so the wicket count, fall of wicket and stats are taken only once per
    /// ball. The respawn path of ResetBatsman clears it.
    /// </summary>
    private bool wicketchk;

    /// <summary>
    /// Stays false until this slot is first respawned on strike. On every later respawn on strike,
    /// the batsman object is sent skipGord.
    /// </summary>
    private bool batsman1gord;

    private bool batsman2gord;

    /// <summary>
    /// True while a walkout, entry or milestone cutscene controls the batsmen. While it is set,
    /// ResetBatsman and preResetBatsman skip the respawn and loadWalkScriptToBatsman returns at
    /// once; unloadWalkScriptToBatsman clears it.
    /// </summary>
    private bool batsmanWalkStatus;

    /// <summary>
    /// Set by AddBoundary so no later RunCount or AddBoundary changes the score for that ball.
    /// sendDetailtoUserSimulation clears it.
    /// </summary>
    private bool stopRun;

    /// <summary>
    /// Names in batting order. Batsman1ID, Batsman2ID and strikecount index into this array and
    /// into BatsmanControl, so both must be long enough for those indices.
    /// </summary>
    private string[] BatsmanNames;

    /// <summary>
    /// Batting hand for each batting-order index. The value "left", in any case, selects the
    /// left-handed controllers and arrows; any other value selects right-handed ones.
    /// </summary>
    private string[] BatsmanControl;

    /// <summary>
    /// Runs per batting-order index for the innings, with 11 entries for indices 0 to 10.
    /// GenerateBatsman replaces it with a fresh zeroed array.
    /// </summary>
    private int[] batsmanRun = new int[11];

    private int[] batsmanBallCount = new int[11];

    /// <summary>
    /// For each dismissed index, this first holds the bowler's name from ChangeBatsman, then
    /// whatever setwicketdetailtobatsman supplies.
    /// </summary>
    private string[] batsman_wk_bowl = new string[11];

    private int Batsman1ID;

    private int Batsman2ID;

    /// <summary>
    /// Highest batting-order index brought in so far. It is 0 at first, 1 after GenerateBatsman,
    /// and goes up by one per wicket, so the next batsman to come in is strikecount + 1.
    /// </summary>
    private int strikecount;

    private string FOW = string.Empty;

    /// <summary>
    /// Team total at each fall of wicket, stored as text. Entry wicket - 1 holds the total when
    /// that wicket fell.
    /// </summary>
    private string[] FOW_Array = new string[10];

    /// <summary>
    /// Balls bowled, as set by setTotalBalls. The respawn path of ResetBatsman turns it into balls
    /// left out of M_Over * 6.
    /// </summary>
    private int balsleft;

    private int target = 100;

    private int totalOvers = 20;

    /// <summary>
    /// While this is set, runs still go to the team total and the bowler but not to either batsman.
    /// </summary>
    private bool isExtra;

    /// <summary>
    /// Set by cancelRunBetweenWicket. While it is set, RunCount stops completing runs; startRun
    /// clears it.
    /// </summary>
    private bool isCancelState;

    /// <summary>
    /// Balls bowled in the current innings, supplied by setTotalBalls. It drives the overs-left
    /// figures and decides whether ResetBatsman pushes fresh details.
    /// </summary>
    private int totalBallsIn_currentInn;

    /// <summary>
    /// Milestone flags, one pair per threshold for slot 1 and slot 2. Each is set once its
    /// celebration has played in ResetBatsman, so the celebration is not repeated.
    /// </summary>
    private bool isfiftycele_run_1;

    private bool isfiftycele_run_2;

    private bool ishundredcele_run_1;

    private bool ishundredcele_run_2;

    private bool is150cele_run_1;

    private bool is150cele_run_2;

    private bool is200_run_1;

    private bool is200_run_2;

    private bool is250_run_1;

    private bool is250_run_2;

    private bool is300_run_1;

    private bool is300_run_2;

    private bool is350_run_1;

    private bool is350_run_2;

    private bool is400_run_1;

    private bool is400_run_2;

    /// <summary>
    /// Set when the user's batsman is dismissed, or on any dismissal in samplematch or captain
    /// mode. ResetBatsman reads it to show a W result and start the walkout cutscene, then clears
    /// it.
    /// </summary>
    private bool isWicket_walkout;

    /// <summary>
    /// Batting-order index of the most recently dismissed batsman. It is compared with
    /// userbatsman_id for the dismissal sound and stats.
    /// </summary>
    private int last_wk_batsman_id;

    private string WicType = string.Empty;

    /// <summary>
    /// Which slot is on strike is held only in these two strings: one is "striker" and the other
    /// "nonstriker". ExchangeStrike swaps them, and respawning also uses them as the objects'
    /// names.
    /// </summary>
    private string batsman1Pos = "striker";

    private string batsman2Pos = "nonstriker";

    private string batsman1name = string.Empty;

    private string batsman2name = string.Empty;

    private string batsman1control = string.Empty;

    private string batsman2control = string.Empty;

    private string currentBowlerName = string.Empty;

    /// <summary>
    /// Batting-order index the user controls. Start and the setBatsman*Detail methods reload it
    /// from PlayerPrefs, except in samplematch, where the default of 2 is kept.
    /// </summary>
    private int userbatsman_id = 2;

    /// <summary>
    /// Set by overEndAnimationStart when the user's batsman is in. The next ResetBatsman can then
    /// open the over-end panel, which clears it.
    /// </summary>
    private bool isOverEnd;

    private bool crass30;

    /// <summary>
    /// Stays false until addDetailtoPlayer first runs, so the innings and not-out counts are bumped
    /// once per instance.
    /// </summary>
    private bool innings_play;

    /// <summary>
    /// Allows the over-end panel branch of ResetBatsman. It is cleared when the entry cutscene
    /// starts and set again in unloadWalkScriptToBatsman.
    /// </summary>
    private bool overendShowStatus = true;

    /// <summary>
    /// Lets ExtraCall act once per ball; ResetBatsman clears it.
    /// </summary>
    private bool isExtracalled;

    public GameObject minimap;

    /// <summary>
    /// Chooses between the two fixed non-striker spots. It also decides whether the non-striker and
    /// umpire get their position-change messages after a respawn.
    /// </summary>
    private bool nonStriker_pos_change;

    /// <summary>
    /// Set when a tutorial walk-in starts. The next respawn clears it and moves the tutorial on to
    /// its next step.
    /// </summary>
    private bool is_joystick_tot;

    /// <summary>
    /// Lets removeRun act once per ball; ResetBatsman clears it.
    /// </summary>
    private bool isRunRemoved;

    public GameObject stick;

    public GameObject detailObj;

    public GameObject overendPannel;

    public GameObject gamescoreui_obj;

    public GameObject gamestart;

    /// <summary>
    /// Makes the first ResetBatsman push details even though the ball count has not changed.
    /// </summary>
    private bool isfirstball = true;

    /// <summary>
    /// Becomes true once the batsmen's entry cutscene has been started. Until then ResetBatsman
    /// starts that cutscene, and the over-end and partnership cutscenes wait for it.
    /// </summary>
    private bool isBatsmanWalktoGround;

    private string profile_id = string.Empty;

    /// <summary>
    /// Ball count seen by the last ResetBatsman, so details are sent once per new ball.
    /// </summary>
    private int prev_ballcount;

    /// <summary>
    /// These two guard the fastest-fifty and hundred achievement submissions so each fires once per
    /// instance.
    /// </summary>
    private bool fiftyStatus;

    private bool hunStatus;

    /// <summary>
    /// Counts of boundaries in a row for the user's batsman; see addDetailtoPlayer.
    /// </summary>
    private int counti_four_count;

    private int counti_six_count;

    /// <summary>
    /// Set by runoutCalled during a ball. It stops RunCount and makes ResetBatsman swap strike once
    /// before the odd-run swap.
    /// </summary>
    private bool runoutCheck;

    private bool firstmsg_shown;

    public GameObject achievementObj;

    private bool isEntryShown;

    /// <summary>
    /// Partnership milestone flags. ChangeBatsman clears them when a wicket ends the partnership.
    /// </summary>
    private bool is50Partnership;

    private bool is100Partnership;

    private bool is150Partnership;

    private bool is200Partnership;

    private bool is250Partnership;

    private bool is300Partnership;

    /// <summary>
    /// Set by overend_cele_start and cleared by closeOverEnd. Partnership cutscenes load only while
    /// it is set.
    /// </summary>
    private bool isoverendRun;

    /// <summary>
    /// Set when the user's score beats the stored highest for this match, so batsmanwalkoutstart
    /// can clear the star marker.
    /// </summary>
    private bool isHigestChange;

    public UnityEngine.UI.Text partnership_tot_txt;

    public UnityEngine.UI.Text partnership_desc_txt;

    /// <summary>
    /// Each slot's runs within the current partnership, shown in the partnership text.
    /// </summary>
    private int batman1run_partnership;

    private int batman2run_partnership;

    /// <summary>
    /// Partnership total. ResetBatsman adds currentRun, ExtraCall adds one per wide or no-ball, and
    /// ChangeBatsman zeroes it.
    /// </summary>
    private int partnershiprun;

    public GameObject minmap;

    private GameObject Sound_Obj;

    /// <summary>
    /// The user's score when the last special shot was unlocked. Another unlock happens after 30
    /// more runs.
    /// </summary>
    private int lastunlockRun;

    /// <summary>
    /// Keeps the run ad from showing twice while the ball count stays on the same multiple.
    /// </summary>
    private bool isShowAds;

    /// <summary>
    /// An ad is offered each time the user's balls faced reach a non-zero multiple of this value,
    /// such as 12, 24 or 36.
    /// </summary>
    private int limit_count_for_me = 12;

    private GameObject cameraMover;

    private GameObject gamezoomcam;

    /// <summary>
    /// oldid, bat_run and new_id hold the dismissed index, that batsman's runs and the replacement
    /// index from the latest ChangeBatsman, for use by later methods.
    /// </summary>
    private int oldid;

    private int bat_run;

    private int new_id;

    public GameObject left_direction_arrow;

    public GameObject right_direction_arrow;

    public GameObject Acc_icon_hand;

    public GameObject left_pull_arrow;

    public GameObject right_pull_arrow;

    /// <summary>
    /// Flag kept for other components through singleHawkShow and getHawkShowState.
    /// </summary>
    private bool isHawkShow;

    private void Start()
    {
        // Clears this profile's per-match stat keys and resets the unlock total to 25. It then
        // loads the user's batting index: the challenge key for sachinchallenge, the normal key
        // for other modes, and the default of 2 in samplematch.
        profile_id = PlayerPrefs.GetString("Profile_id");
        PlayerPrefs.SetInt("unlockrun", 25);
        PlayerPrefs.SetString("unlockShort", string.Empty);
        PlayerPrefs.SetString(profile_id + "playerOut_state", "n");
        PlayerPrefs.SetString(profile_id + "playerOutState" + PlayerPrefs.GetInt("mid"), "n");
        PlayerPrefs.SetInt(profile_id + "counti_four_count", 0);
        PlayerPrefs.SetInt(profile_id + "counti_six_count", 0);
        PlayerPrefs.SetInt(profile_id + "matchfours", 0);
        PlayerPrefs.SetInt(profile_id + "matchsix", 0);
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "sachinchallenge")
        {
            userbatsman_id = PlayerPrefs.GetInt("user_bat_id_challange");
        }
        else if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch")
        {
            userbatsman_id = PlayerPrefs.GetInt("user_bat_id");
        }
        // Cutscene and dismissal sounds are sent through this object, so it must exist in the
        // scene.
        Sound_Obj = GameObject.Find("Sound_Obj");
    }

    public void maxover(int val)
    {
        totalOvers = val;
    }

    public void getBatsmanNames(string[] val)
    {
        BatsmanNames = val;
        // Also forwards the names to sibling components through getBatsmanList_fn.
        base.gameObject.SendMessage("getBatsmanList_fn", BatsmanNames);
    }

    public void getBatsmanControl(string[] val)
    {
        BatsmanControl = val;
    }

    public void battingTarget(int val)
    {
        target = val;
    }

    public void batingteamname(string val)
    {
    }

    /// <summary>
    /// Builds the opening pair. Slot 1 gets index strikecount (0 in a fresh innings) and slot 2 the
    /// next index, which leaves strikecount at 1. BatsmanNames and BatsmanControl must be set
    /// first, and the two prefabs are cached here for every later respawn.
    /// </summary>
    public void GenerateBatsman()
    {
        // Fresh arrays, so a new innings starts every index at zero runs and balls.
        batsmanRun = new int[11];
        batsmanBallCount = new int[11];
        batsmanObj = Resources.Load("Prefabs/Batsman_ind") as GameObject;
        batsman2Obj = Resources.Load("Prefabs/NonStriker") as GameObject;
        batsman1 = Object.Instantiate(batsmanObj);
        batsman1name = BatsmanNames[strikecount];
        batsman1control = BatsmanControl[strikecount];
        // ResetBatsman's respawn destroys these first instances and builds the pair again from the
        // cached prefabs at the right spots.
        batsman2 = Object.Instantiate(batsman2Obj);
        Batsman1ID = strikecount;
        strikecount++;
        batsman2name = BatsmanNames[strikecount];
        batsman2control = BatsmanControl[strikecount];
        Batsman2ID = strikecount;
        // The partner's name and hand are stored for the quick-match screens.
        PlayerPrefs.SetString("new_batsman_quick", BatsmanNames[Batsman2ID]);
        PlayerPrefs.SetString("new_batsman_hand_quick", BatsmanControl[Batsman2ID]);
        changeBatsmanDress();
        ResetBatsman();
    }

    /// <summary>
    /// Gives every child part with one of the listed names the country dress texture named in
    /// myCountryDress. Any exception, such as a listed part without a Renderer, is logged and ends
    /// the loop.
    /// </summary>
    public void changeCountryTexture(GameObject bat_obj)
    {
        try
        {
            Transform[] componentsInChildren = bat_obj.GetComponentsInChildren<Transform>();
            for (int i = 0; i < componentsInChildren.Length; i++)
            {
                if (componentsInChildren[i].name == "BatsmanGlove" || componentsInChildren[i].name == "sachinBody" || componentsInChildren[i].name == "batsmanBody" || componentsInChildren[i].name == "dress_pad" || componentsInChildren[i].name == "Gloves" || componentsInChildren[i].name == "helmat" || componentsInChildren[i].name == "helmet")
                {
                    componentsInChildren[i].GetComponent<Renderer>().material.mainTexture = getTexture(PlayerPrefs.GetString("myCountryDress"));
                }
            }
        }
        catch (global::System.Exception ex)
        {
            Debug.Log(ex);
        }
    }

    /// <summary>
    /// Picks a team texture index and applies it to the named parts. State matches use the
    /// parameterless getTexture. Otherwise the stand sets a base value: the division team id (set
    /// to 1 when above 29), or 4 in the tutorial. A tournament then replaces it: ipl id + 30,
    /// aus_league id + 40, pak_league id, or ban_league id + 5. Samplematch or Practice forces 4.
    /// For example, ipl team id 2 gives 32.
    /// </summary>
    public void otherTextures(GameObject bat_obj)
    {
        try
        {
            int num = 0;
            if (PlayerPrefs.GetString("isStatematch") == "y")
            {
                Transform[] componentsInChildren = bat_obj.GetComponentsInChildren<Transform>();
                for (int i = 0; i < componentsInChildren.Length; i++)
                {
                    if (componentsInChildren[i].name == "BatsmanGlove" || componentsInChildren[i].name == "sachinBody" || componentsInChildren[i].name == "batsmanBody" || componentsInChildren[i].name == "dress_pad" || componentsInChildren[i].name == "Gloves" || componentsInChildren[i].name == "helmat")
                    {
                        componentsInChildren[i].GetComponent<Renderer>().material.mainTexture = getTexture();
                    }
                }
                return;
            }
            if (PlayerPrefs.GetString(profile_id + "playerCurrendStand") == "div")
            {
                num = divTeamId(PlayerPrefs.GetString("myTeam"));
                if (num > 29)
                {
                    num = 1;
                }
            }
            else if (PlayerPrefs.GetString(profile_id + "playerCurrendStand") == "tutoriel")
            {
                num = 4;
            }
            if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "ipl")
            {
                num = iplteam_id(PlayerPrefs.GetString("myTeam")) + 30;
            }
            else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "aus_league")
            {
                num = aus_league_team_id(PlayerPrefs.GetString("myTeam")) + 40;
            }
            else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "pak_league")
            {
                num = pak_league_team_id(PlayerPrefs.GetString("myTeam"));
            }
            else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "ban_league")
            {
                num = ban_league_team_id(PlayerPrefs.GetString("myTeam")) + 5;
            }
            if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch" || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "Practice")
            {
                num = 4;
            }
            // Textures are applied only when some object with bat_obj's name is found in the
            // scene.
            if ((bool)GameObject.Find(bat_obj.name))
            {
                Transform[] componentsInChildren = bat_obj.GetComponentsInChildren<Transform>();
                for (int i = 0; i < componentsInChildren.Length; i++)
                {
                    if (componentsInChildren[i].name == "BatsmanGlove" || componentsInChildren[i].name == "sachinBody" || componentsInChildren[i].name == "batsmanBody" || componentsInChildren[i].name == "dress_pad" || componentsInChildren[i].name == "Gloves" || componentsInChildren[i].name == "helmat")
                    {
                        componentsInChildren[i].GetComponent<Renderer>().material.mainTexture = getTexture(num);
                    }
                }
            }
        }
        catch (global::System.Exception ex)
        {
            Debug.Log(ex);
        }
    }

    /// <summary>
    /// Uses the country dress unless myCountryDress is "nil"; in that case it uses the team texture
    /// path.
    /// </summary>
    private void changeBatsmanDress()
    {
        if (PlayerPrefs.GetString("myCountryDress") != "nil")
        {
            changeCountryTexture(batsman1);
            changeCountryTexture(batsman2);
        }
        else
        {
            otherTextures(batsman1);
            otherTextures(batsman2);
        }
    }

    /// <summary>
    /// Spawn spots: the striker's end has positive x and any other name gets the negative-x end.
    /// The non-striker's spot is overwritten right after a respawn.
    /// </summary>
    private Vector3 getBatsmanPos(string name)
    {
        if (name == "striker")
        {
            return new Vector3(9.033791f, 0f, -0.081f);
        }
        return new Vector3(-8.52058f, 0.15f, -1.0440501f);
    }

    /// <summary>
    /// A yaw of -270 equals 90, so batsmen at the two ends face opposite ways.
    /// </summary>
    private Vector3 getBatsmanRotation(string name)
    {
        if (name == "striker")
        {
            return new Vector3(0f, 270f, 0f);
        }
        return new Vector3(0f, -270f, 0f);
    }

    /// <summary>
    /// The striker gets a left or right controller based on the hand, compared case-insensitively.
    /// The non-striker controller ignores the hand.
    /// </summary>
    private RuntimeAnimatorController getbatsmancontroller(string val, string control)
    {
        if (val == "striker")
        {
            if (control.ToLower() == "left")
            {
                return StrikerControl_left;
            }
            return StrikerControl_right;
        }
        return NonStriker;
    }

    /// <summary>
    /// Sends whichever slot is on strike to the sendBatsmanToBowler handler. Nothing happens unless
    /// both objects exist.
    /// </summary>
    public void exchangeBatsman()
    {
        if ((bool)batsman1 && (bool)batsman2)
        {
            if (batsman1Pos == "striker")
            {
                base.gameObject.SendMessage("sendBatsmanToBowler", batsman1);
            }
            else
            {
                base.gameObject.SendMessage("sendBatsmanToBowler", batsman2);
            }
        }
    }

    /// <summary>
    /// Swaps only the position strings; the objects move when the pair is next respawned. RunCount,
    /// AddBoundary and CountBatsmanBall credit the new striker at once.
    /// </summary>
    public void ExchangeStrike()
    {
        string text = batsman1Pos;
        batsman1Pos = batsman2Pos;
        batsman2Pos = text;
    }

    /// <summary>
    /// Strips the batting, movement and non-striker behaviour from both objects. It returns early
    /// only when both are missing.
    /// </summary>
    public void RemoveBatsmanScript()
    {
        if (!batsman1 && !batsman2)
        {
            return;
        }
        Batinganimation[] components = batsman1.GetComponents<Batinganimation>();
        for (int i = 0; i < components.Length; i++)
        {
            Object.Destroy(components[i]);
            components[i] = null;
        }
        MovementControl[] components2 = batsman1.GetComponents<MovementControl>();
        for (int i = 0; i < components2.Length; i++)
        {
            Object.Destroy(components2[i]);
            components2[i] = null;
        }
        NonStriker[] components3 = batsman1.GetComponents<NonStriker>();
        for (int i = 0; i < components3.Length; i++)
        {
            Object.Destroy(components3[i]);
            components3[i] = null;
        }
        Batinganimation[] components4 = batsman2.GetComponents<Batinganimation>();
        for (int i = 0; i < components4.Length; i++)
        {
            Object.Destroy(components4[i]);
            components4[i] = null;
        }
        MovementControl[] components5 = batsman2.GetComponents<MovementControl>();
        for (int i = 0; i < components5.Length; i++)
        {
            Object.Destroy(components5[i]);
            components5[i] = null;
        }
        NonStriker[] components6 = batsman2.GetComponents<NonStriker>();
        for (int i = 0; i < components6.Length; i++)
        {
            Object.Destroy(components6[i]);
            components6[i] = null;
        }
    }

    /// <summary>
    /// Gives each slot the controller for its current position and hand.
    /// </summary>
    private void changeControl_batsman()
    {
        control = batsman1.GetComponent<Animator>();
        control.runtimeAnimatorController = getbatsmancontroller(batsman1Pos, batsman1control);
        control = batsman2.GetComponent<Animator>();
        control.runtimeAnimatorController = getbatsmancontroller(batsman2Pos, batsman2control);
    }

    /// <summary>
    /// Adds the finished ball to the user's saved stats. ResetBatsman and SwapBowler_changeStrike
    /// call it only when the user's batsman is on strike, and indices of 8 and up return at once.
    /// It reads the user's runs and balls from whichever slot holds userbatsman_id, and it must run
    /// before currentRun is zeroed.
    /// </summary>
    public void addDetailtoPlayer(int id)
    {
        if (userbatsman_id >= 8)
        {
            return;
        }
        int num = 0;
        int num2 = 0;
        // unlockrun starts at 25 in Start and grows by each ball's runs.
        PlayerPrefs.SetInt("unlockrun", PlayerPrefs.GetInt("unlockrun") + currentRun);
        // The first call per instance counts an innings and a not-out. ChangeBatsman takes the
        // not-out back if the user is dismissed.
        if (!innings_play)
        {
            innings_play = true;
            PlayerPrefs.SetInt(profile_id + "innsCount" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt(profile_id + "innsCount" + PlayerPrefs.GetInt("mid")) + 1);
            PlayerPrefs.SetInt(profile_id + "notout" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt(profile_id + "notout" + PlayerPrefs.GetInt("mid")) + 1);
            PlayerPrefs.SetInt(profile_id + "Seasonnotout", PlayerPrefs.GetInt(profile_id + "Seasonnotout") + 1);
            PlayerPrefs.SetInt(profile_id + "SeasonInns", PlayerPrefs.GetInt(profile_id + "SeasonInns") + 1);
        }
        if (userbatsman_id == Batsman1ID)
        {
            num = batsman1run;
            num2 = batsman1ballcount;
        }
        else if (userbatsman_id == Batsman2ID)
        {
            num = batsman2run;
            num2 = batsman2ballcount;
        }
        if (currentRun == 4)
        {
            PlayerPrefs.SetInt(profile_id + "4s" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt(profile_id + "4s" + PlayerPrefs.GetInt("mid")) + 1);
            PlayerPrefs.SetInt(profile_id + "Seasonfours", PlayerPrefs.GetInt(profile_id + "Seasonfours") + 1);
            PlayerPrefs.SetInt(profile_id + "matchfours", PlayerPrefs.GetInt(profile_id + "matchfours") + 1);
            counti_four_count++;
        }
        else if (currentRun == 6)
        {
            PlayerPrefs.SetInt(profile_id + "6s" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt(profile_id + "6s" + PlayerPrefs.GetInt("mid")) + 1);
            PlayerPrefs.SetInt(profile_id + "SeasonSix", PlayerPrefs.GetInt(profile_id + "SeasonSix") + 1);
            PlayerPrefs.SetInt(profile_id + "matchsix", PlayerPrefs.GetInt(profile_id + "matchsix") + 1);
            counti_six_count++;
        }
        // Saves the longest streak so far. A six leaves the four streak alone and a four leaves
        // the six streak alone, while any ball under 4 runs zeroes both. For example, 4, 4, 6
        // leaves the four streak at 2 and the six streak at 1, and a following single resets both.
        if (counti_four_count > PlayerPrefs.GetInt(profile_id + "counti_four_count"))
        {
            PlayerPrefs.SetInt(profile_id + "counti_four_count", counti_four_count);
        }
        if (counti_six_count > PlayerPrefs.GetInt(profile_id + "counti_six_count"))
        {
            PlayerPrefs.SetInt(profile_id + "counti_six_count", counti_six_count);
        }
        if (currentRun < 4)
        {
            counti_four_count = 0;
            counti_six_count = 0;
        }
        if (!crass30 && num >= 30)
        {
            crass30 = true;
        }
        // A fifty within 15 balls submits the fastest-fifty achievement as achieved. Both
        // milestone guards fire only once.
        if (!fiftyStatus && num >= 50)
        {
            fiftyStatus = true;
            if (num2 <= 15)
            {
                achievementObj.SendMessage("fastestfiftySubmit", true);
            }
        }
        // Reaching 100 sends the fastest-fifty submission again with false. It then sends the
        // fastest-hundred submission when the hundred took 50 balls or fewer.
        if (!hunStatus && num >= 100)
        {
            hunStatus = true;
            achievementObj.SendMessage("fastestfiftySubmit", false);
            if (num2 <= 50)
            {
                achievementObj.SendMessage("fastestHundredSubmit", true);
            }
        }
        // Unlocks one special shot per 30 runs. With lastunlockRun at 0, reaching 32 unlocks a
        // shot and records 32, so the next unlock needs 62.
        if (num - lastunlockRun >= 30)
        {
            base.gameObject.SendMessage("unlockSpecialshort");
            lastunlockRun = num;
        }
        // A new personal best for this match id is saved with a star marker. batsmanwalkoutstart
        // clears the marker later if it changed.
        if (PlayerPrefs.GetInt(profile_id + "highestrun" + PlayerPrefs.GetInt("mid")) < num)
        {
            isHigestChange = true;
            PlayerPrefs.SetInt(profile_id + "highestrun" + PlayerPrefs.GetInt("mid"), num);
            PlayerPrefs.SetString(profile_id + "highestrun_state" + PlayerPrefs.GetInt("mid"), "*");
        }
        PlayerPrefs.Save();
        base.gameObject.SendMessage("showRuntutoriel", num);
    }

    /// <summary>
    /// Picks up the existing objects by name, since respawning renames them, then runs the full
    /// end-of-ball reset and shows the start control again.
    /// </summary>
    public void resetforPartnership()
    {
        batsmanWalkStatus = false;
        batsman1 = GameObject.Find("striker");
        batsman2 = GameObject.Find("nonstriker");
        ResetBatsman();
        gamestart.SetActive(true);
    }

    /// <summary>
    /// Closes each ball and must run once per delivery. In order, it clears logos, resets cameras,
    /// draws the wagon wheel and saves the user's stats from currentRun. It then swaps strike for a
    /// run-out and for odd runs, respawns both batsmen and updates displays. Next it chooses at
    /// most one cutscene and pushes details when the ball count moved. Last, it zeroes currentRun
    /// and checks for an ad. Any step that reads currentRun must stay before the zeroing, or it
    /// will see 0.
    /// </summary>
    public void ResetBatsman()
    {
        // Object.Destroy takes effect at the end of the frame, so Find can keep returning the same
        // object; the count of 10 bounds the loop either way.
        for (int i = 0; i < 10 && (bool)GameObject.Find("logo_freez(Clone)"); i++)
        {
            Object.Destroy(GameObject.Find("logo_freez(Clone)"));
        }
        base.gameObject.GetComponent<CreateGameObject>().showCanvas_overend();
        cameraMover = GameObject.Find("CameraMover");
        if ((bool)cameraMover)
        {
            cameraMover.SendMessage("ActivateCam", "Main Camera");
            cameraMover.SendMessage("ActivateNextCam");
            cameraMover.SendMessage("maincammoverrest");
        }
        // The wagon wheel and the user's stats read currentRun before anything changes it.
        base.gameObject.GetComponent<wagonwheelStorage>().DrawWagon(currentRun);
        if (userbatsman_id < 10)
        {
            if (userbatsman_id == Batsman2ID && batsman2Pos == "striker")
            {
                addDetailtoPlayer(Batsman2ID);
            }
            else if (userbatsman_id == Batsman1ID && batsman1Pos == "striker")
            {
                addDetailtoPlayer(Batsman1ID);
            }
        }
        // A run-out swaps strike here, and the odd-run rule below may swap it again. So a run-out
        // after one completed run leaves strike where it began.
        if (runoutCheck)
        {
            ExchangeStrike();
        }
        runoutCheck = false;
        // The dismissal shows as W, or W plus the runs, for example W1 when a run was completed
        // before a run-out.
        if (isWicket_walkout)
        {
            if (currentRun > 0)
            {
                gamescoreui_obj.SendMessage("CurrentRun", "W" + currentRun);
            }
            else
            {
                gamescoreui_obj.SendMessage("CurrentRun", "W");
            }
        }
        else if ((bool)GameObject.Find("GameScoreui"))
        {
            gamescoreui_obj.SendMessage("CurrentRun", string.Empty + currentRun);
        }
        if ((bool)cameraMover)
        {
            cameraMover.SendMessage("ActivateCam", "Main Camera");
            cameraMover.SendMessage("ActivateNextCam");
            cameraMover.SendMessage("maincammoverrest");
        }
        gamezoomcam = GameObject.Find("gamezoomcam");
        if ((bool)gamezoomcam)
        {
            gamezoomcam.SendMessage("resetallposandrot");
            gamezoomcam.GetComponent<Camera>().enabled = false;
        }
        if ((bool)GameObject.Find("miniMapCam"))
        {
            minmap.GetComponent<Camera>().enabled = true;
        }
        // Odd runs pass the strike: 3 gives 3 % 2 = 1 and a swap, while 4 gives 0 and no swap.
        if (currentRun % 2 > 0)
        {
            ExchangeStrike();
        }
        // Respawns only outside a cutscene, with at least one batsman present and fewer than 10
        // wickets. The striker slot gets the batting prefab and the other slot the non-striker
        // prefab, and each slot's hand is read again from its index.
        if (!batsmanWalkStatus)
        {
            if ((bool)batsman1 || (bool)batsman2)
            {
                if (wicket < 10)
                {
                    Object.Destroy(batsman1);
                    Object.Destroy(batsman2);
                    batsman1 = null;
                    batsman2 = null;
                    try
                    {
                        if (batsman1Pos == "striker")
                        {
                            batsman1 = Object.Instantiate(batsmanObj);
                            batsman1control = BatsmanControl[Batsman1ID];
                            batsman2 = Object.Instantiate(batsman2Obj);
                            batsman2control = BatsmanControl[Batsman2ID];
                        }
                        else
                        {
                            batsman1 = Object.Instantiate(batsman2Obj);
                            batsman1control = BatsmanControl[Batsman1ID];
                            batsman2 = Object.Instantiate(batsmanObj);
                            batsman2control = BatsmanControl[Batsman2ID];
                        }
                    }
                    catch (global::System.Exception ex)
                    {
                        // An index past the end of BatsmanControl lands here and ends ResetBatsman
                        // early, so nothing after this point runs for that call.
                        Debug.Log(ex);
                        return;
                    }
                    changeControl_batsman();
                    batsman1.transform.localPosition = getBatsmanPos(batsman1Pos);
                    batsman2.transform.localPosition = getBatsmanPos(batsman2Pos);
                    batsman1.transform.localRotation = Quaternion.Euler(getBatsmanRotation(batsman1Pos));
                    batsman2.transform.localRotation = Quaternion.Euler(getBatsmanRotation(batsman2Pos));
                    // The striker gets batting and movement components and is placed at the crease
                    // through the Position object. The non-striker gets its component and one of
                    // two fixed spots. The stick object is switched on only long enough to receive
                    // the striker's hand, and fielders are placed for that hand.
                    if (batsman1Pos == "striker")
                    {
                        batsman1.AddComponent<Batinganimation>();
                        batsman1.AddComponent<MovementControl>();
                        batsman2.AddComponent<NonStriker>();
                        if (!nonStriker_pos_change)
                        {
                            batsman2.transform.localPosition = new Vector3(-9.32058f, 0f, -1.84405f);
                        }
                        else
                        {
                            batsman2.transform.localPosition = new Vector3(-8.79f, 0f, 1.84405f);
                        }
                        GameObject.Find("Position").SendMessage("setbatsmantopichpos", batsman1);
                        batsman1.SendMessage("ActiveBat", batsman1control);
                        if (batsman1gord)
                        {
                            batsman1.SendMessage("skipGord");
                        }
                        batsman1gord = true;
                        stick.SetActive(true);
                        stick.SendMessage("getbatsmantype", batsman1control);
                        base.gameObject.SendMessage("PlaceFielder", batsman1control);
                        stick.SetActive(false);
                    }
                    else
                    {
                        stick.SetActive(true);
                        batsman2.AddComponent<Batinganimation>();
                        batsman2.AddComponent<MovementControl>();
                        batsman1.AddComponent<NonStriker>();
                        if (!nonStriker_pos_change)
                        {
                            batsman1.transform.localPosition = new Vector3(-9.32058f, 0f, -1.84405f);
                        }
                        else
                        {
                            batsman1.transform.localPosition = new Vector3(-8.79f, 0f, 1.84405f);
                        }
                        GameObject.Find("Position").SendMessage("setbatsmantopichpos", batsman2);
                        batsman2.SendMessage("ActiveBat", batsman2control);
                        base.gameObject.SendMessage("PlaceFielder", batsman2control);
                        if (batsman2gord)
                        {
                            batsman2.SendMessage("skipGord");
                        }
                        batsman2gord = true;
                        stick.SendMessage("getbatsmantype", batsman2control);
                        stick.SetActive(false);
                    }
                    changeBatsmanDress();
                    // Naming the objects by position lets GameObject.Find("striker") and
                    // getBatsman locate them from any script.
                    batsman1.name = batsman1Pos;
                    batsman2.name = batsman2Pos;
                    // Both batsmen start the ball standing, not running.
                    ReadytoRun(false);
                    startRun(false);
                    DisplayRun();
                    wicketchk = false;
                    base.gameObject.SendMessage("ResetStumbs");
                    // setTotalBalls stores balls bowled, and this turns the value into balls
                    // remaining. For example, M_Over 20 with 30 bowled gives 120 - 30 = 90.
                    balsleft = PlayerPrefs.GetInt("M_Over") * 6 - balsleft;
                    if ((bool)GameObject.Find("GameScoreui"))
                    {
                        // The first innings shows balls bowled; the second innings also shows the
                        // target.
                        if (PlayerPrefs.GetInt("MyInnings") == 1)
                        {
                            gamescoreui_obj.SendMessage("OverValueFirstInns", totalBallsIn_currentInn);
                        }
                        else
                        {
                            gamescoreui_obj.SendMessage("Targetscr", target);
                            gamescoreui_obj.SendMessage("OverValueSecondInns", totalBallsIn_currentInn);
                        }
                    }
                    // After a tutorial walk-in, the tutorial moves on to step 2 with auto
                    // simulation off.
                    if (is_joystick_tot)
                    {
                        is_joystick_tot = false;
                        if (PlayerPrefs.GetString(profile_id + "playerCurrendStand") == "tutoriel")
                        {
                            base.gameObject.SendMessage("autoSimulateController", false);
                            GameObject.Find("Tut_Panel").SendMessage("playTutoriel", 2);
                        }
                    }
                    detailObj.SendMessage("setCurrentRun", runCounttotal);
                    detailObj.SendMessage("setcurrentWicket", wicket);
                    // overleft and current_over both receive balls remaining, which is M_Over * 6
                    // minus balls bowled, for example 120 - 37 = 83.
                    detailObj.SendMessage("overleft", PlayerPrefs.GetInt("M_Over") * 6 - totalBallsIn_currentInn);
                    base.gameObject.SendMessage("current_over", PlayerPrefs.GetInt("M_Over") * 6 - totalBallsIn_currentInn);
                    base.gameObject.SendMessage("resetChk_for_innEnd", totalBallsIn_currentInn);
                }
            }
        }
        if ((bool)batsman1)
        {
            minimap.SendMessage("getBatsman1", batsman1);
        }
        if ((bool)batsman2)
        {
            minimap.SendMessage("getBatsman2", batsman2);
        }
        // The minimap camera stays on only while the user's batsman, or any batsman in
        // samplematch, is on strike and no cutscene is running.
        if ((userbatsman_id == Batsman2ID || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && batsman2Pos == "striker" && !batsmanWalkStatus)
        {
            minmap.GetComponent<Camera>().enabled = true;
        }
        else if ((userbatsman_id == Batsman1ID || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && batsman1Pos == "striker" && !batsmanWalkStatus)
        {
            minmap.GetComponent<Camera>().enabled = true;
        }
        else
        {
            minmap.GetComponent<Camera>().enabled = false;
        }
        base.gameObject.GetComponent<UmbireCreation_new_mod>().umbireStartAnimChange(1f);
        if (nonStriker_pos_change)
        {
            if (batsman1Pos != "striker")
            {
                if ((bool)batsman1 && (bool)batsman1.GetComponent<NonStriker>())
                {
                    batsman1.SendMessage("changemypossition");
                }
            }
            else if ((bool)batsman2 && (bool)batsman2.GetComponent<NonStriker>())
            {
                batsman2.SendMessage("changemypossition");
            }
            base.gameObject.GetComponent<UmbireCreation_new_mod>().umbireStartAnimChange(-1f);
        }
        isExtracalled = false;
        isRunRemoved = false;
        bool flag = false;
        // flag allows the walkout cutscene. It is always true in samplematch; otherwise it is true
        // when the latest dismissed index equals user_bat_id, or in Practice.
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch")
        {
            if (PlayerPrefs.GetInt("user_bat_id") == getCurrentWicket() || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "Practice")
            {
                flag = true;
            }
        }
        else
        {
            flag = true;
        }
        base.gameObject.SendMessage("autoSimulateController", true);
        partnershiprun += currentRun;
        // The walkout flag is copied and then cleared, so it counts for this ball only.
        bool flag2 = isWicket_walkout;
        isWicket_walkout = false;
        // This chain takes only its first true branch, so at most one cutscene plays per ball. The
        // order is: walkout, then milestones from 50 upward with slot 1 before slot 2 at each
        // level, then the over-end panel, then the entry and partnership cutscenes. Each level has
        // its own flag, so a batsman jumping from 48 to 104 gets the 50 celebration now and the
        // 100 on a later ball. Milestones need the user's batsman (or samplematch) and no over-end
        // panel on screen.
        if (flag2 && flag)
        {
            isWicket_walkout = false;
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("batsmanwalkoutstart");
            Sound_Obj.SendMessage("krishVoice", "out");
        }
        else if (batsman1run >= 50 && !isfiftycele_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            isfiftycele_run_1 = true;
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("fiftyceleberation_fn", Batsman1ID);
            base.gameObject.SendMessage("LoadCutScene", "50");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("krishVoice", "50");
        }
        else if (batsman2run >= 50 && !isfiftycele_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            isfiftycele_run_2 = true;
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("fiftyceleberation_fn", Batsman2ID);
            base.gameObject.SendMessage("LoadCutScene", "50");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("krishVoice", "50");
        }
        else if (batsman1run >= 100 && !ishundredcele_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            ishundredcele_run_1 = true;
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("hundredceleberation_fn", Batsman1ID);
            base.gameObject.SendMessage("LoadCutScene", "100");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("krishVoice", "100");
        }
        else if (batsman2run >= 100 && !ishundredcele_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            ishundredcele_run_2 = true;
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("hundredceleberation_fn", Batsman2ID);
            base.gameObject.SendMessage("LoadCutScene", "100");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("krishVoice", "100");
        }
        else if (batsman1run >= 150 && !is150cele_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            is150cele_run_1 = true;
            if (PlayerPrefs.GetInt(profile_id + "match_energy") < 1)
            {
                PlayerPrefs.SetFloat(profile_id + "fitnessValue", PlayerPrefs.GetFloat(profile_id + "fitnessValue") - 10f);
            }
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("fiftyceleberation_fn", Batsman1ID);
            base.gameObject.SendMessage("LoadCutScene", "50");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("krishVoice", "150&200");
        }
        else if (batsman2run >= 150 && !is150cele_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            is150cele_run_2 = true;
            if (PlayerPrefs.GetInt(profile_id + "match_energy") < 1)
            {
                PlayerPrefs.SetFloat(profile_id + "fitnessValue", PlayerPrefs.GetFloat(profile_id + "fitnessValue") - 10f);
            }
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("fiftyceleberation_fn", Batsman2ID);
            base.gameObject.SendMessage("LoadCutScene", "50");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("krishVoice", "150&200");
        }
        else if (batsman1run >= 200 && !is200_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            is200_run_1 = true;
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("hundredceleberation_fn", Batsman1ID);
            base.gameObject.SendMessage("LoadCutScene", "100");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("krishVoice", "150&200_1");
        }
        else if (batsman2run >= 200 && !is200_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            is200_run_2 = true;
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("hundredceleberation_fn", Batsman2ID);
            base.gameObject.SendMessage("LoadCutScene", "100");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("krishVoice", "150&200_1");
        }
        else if (batsman1run >= 250 && !is250_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            is250_run_1 = true;
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("hundredceleberation_fn", Batsman1ID);
            base.gameObject.SendMessage("LoadCutScene", "100");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("krishVoice", "150&200_2");
        }
        else if (batsman2run >= 250 && !is250_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            is250_run_2 = true;
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("hundredceleberation_fn", Batsman2ID);
            base.gameObject.SendMessage("LoadCutScene", "100");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("krishVoice", "150&200_2");
        }
        else if (batsman1run >= 300 && !is300_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            is300_run_1 = true;
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("hundredceleberation_fn", Batsman1ID);
            base.gameObject.SendMessage("LoadCutScene", "100");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("krishVoice", "150&200_3");
        }
        else if (batsman2run >= 300 && !is300_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            is300_run_2 = true;
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("hundredceleberation_fn", Batsman2ID);
            base.gameObject.SendMessage("LoadCutScene", "100");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("krishVoice", "150&200_3");
        }
        else if (batsman1run >= 350 && !is350_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            is350_run_1 = true;
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("hundredceleberation_fn", Batsman1ID);
            base.gameObject.SendMessage("LoadCutScene", "100");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("krishVoice", "150&200");
        }
        else if (batsman2run >= 350 && !is350_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            is350_run_2 = true;
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("hundredceleberation_fn", Batsman2ID);
            base.gameObject.SendMessage("LoadCutScene", "100");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("krishVoice", "150&200");
        }
        else if (batsman1run >= 400 && !is400_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            is400_run_1 = true;
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("hundredceleberation_fn", Batsman1ID);
            base.gameObject.SendMessage("LoadCutScene", "100");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("Murdershot");
        }
        else if (batsman2run >= 400 && !is400_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            is400_run_2 = true;
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("hundredceleberation_fn", Batsman2ID);
            base.gameObject.SendMessage("LoadCutScene", "100");
            base.gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
            Sound_Obj.SendMessage("Murdershot");
        }
        else if (isOverEnd && overendShowStatus && isBatsmanWalktoGround && !batsmanWalkStatus && !isPartnershipShown() && !GameObject.Find("Partnership(Clone)"))
        {
            isOverEnd = false;
            overendPannel.SetActive(true);
            base.gameObject.SendMessage("stopsimlatewalkout", true);
            gamestart.SetActive(false);
            GameObject.Find("GameScoreui").SendMessage("checkballs");
            gamescoreui_obj.SetActive(false);
            base.gameObject.SendMessage("removeBatandField_cele");
            base.gameObject.SendMessage("overend_cele_start");
        }
        else if (Batsman1ID == userbatsman_id || Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch" || PlayerPrefs.GetString("isCapton" + PlayerPrefs.GetInt("mid")) == "y")
        {
            if (!isBatsmanWalktoGround)
            {
                waittimecamera.SendMessage("waititimeforoff");
                gamescoreui_obj.SetActive(true);
                isBatsmanWalktoGround = true;
                overendShowStatus = false;
                isOverEnd = false;
                base.gameObject.SendMessage("autoSimulateController", false);
                if ((bool)GameObject.Find("striker"))
                {
                    GameObject.Find("striker").transform.position = new Vector3(1000f, 1000f, 1000f);
                }
                if ((bool)GameObject.Find("nonstriker"))
                {
                    GameObject.Find("nonstriker").transform.position = new Vector3(1000f, 1000f, 1000f);
                }
                base.gameObject.SendMessage("canvas_active_state", false);
                base.gameObject.SendMessage("batsmenentrycutscene");
                isWicket_walkout = false;
            }
            runPartnerShip_cutscene();
        }
        // Pushes details once per new ball, or on the first call, so repeat resets of the same
        // ball do not send them again.
        if (prev_ballcount != totalBallsIn_currentInn || isfirstball)
        {
            isfirstball = false;
            sendDetailtoUserSimulation();
        }
        prev_ballcount = totalBallsIn_currentInn;
        // This must follow every use of the ball's runs above.
        currentRun = 0;
        if (batsman1Pos == "striker")
        {
            base.gameObject.SendMessage("getCurrentBatsman_Id", Batsman1ID);
        }
        else
        {
            base.gameObject.SendMessage("getCurrentBatsman_Id", Batsman2ID);
        }
        if (Batsman1ID == userbatsman_id || Batsman2ID == userbatsman_id)
        {
            base.gameObject.SendMessage("Player_Inn_state", true);
        }
        else
        {
            base.gameObject.SendMessage("Player_Inn_state", false);
        }
        // firstmsg_shown is set once, when the entry has shown during the user's first match.
        if (isEntryShown && (Batsman1ID == userbatsman_id || Batsman2ID == userbatsman_id) && !batsmanWalkStatus && !isOverEnd && isBatsmanWalktoGround && !firstmsg_shown && PlayerPrefs.GetString("isfirstmatch") == "y" && PlayerPrefs.GetString("currentresultsetprefab") != "samplematch")
        {
            firstmsg_shown = true;
        }
        // num3 is the user's balls faced, or 0 when the user is not on strike.
        int num3 = 0;
        if (userbatsman_id == Batsman2ID && batsman2Pos == "striker")
        {
            num3 = batsman2ballcount;
        }
        else if (userbatsman_id == Batsman1ID && batsman1Pos == "striker")
        {
            num3 = batsman1ballcount;
        }
        base.gameObject.GetComponent<CreateGameObject>().currentBall(num3);
        // For example, at 24 balls, 24 % 12 is 0, so the ad shows once. isShowAds then stays set
        // until the count leaves that multiple, so repeat resets on ball 24 show nothing more.
        if (num3 == 0 || num3 % limit_count_for_me != 0 || limit_count_for_me <= 0)
        {
            isShowAds = false;
        }
        else if (!isShowAds)
        {
            base.gameObject.GetComponent<CreateGameObject>().ShowRunAds();
            isShowAds = true;
        }
        base.gameObject.GetComponent<UserSimulation>().updateScores();
    }

    /// <summary>
    /// Refreshes the partnership text. Only while isoverendRun is set after the entry cutscene, it
    /// loads the cutscene for the highest partnership milestone not yet shown. The checks run from
    /// 300 down, so at 160 with nothing shown only the 150 flag is set. The 100 and 50 flags stay
    /// clear, so later over ends can still play them.
    /// </summary>
    public void runPartnerShip_cutscene()
    {
        if (isBatsmanWalktoGround && !batsmanWalkStatus && !GameObject.Find("overend_pannel") && (userbatsman_id == Batsman1ID || userbatsman_id == Batsman2ID || PlayerPrefs.GetString("currentresultsetprefab") == "samplematch"))
        {
            partnership_tot_txt.text = partnershiprun.ToString();
            // Names are shown only while both indices fall within the 11-entry team.
            if (Batsman1ID < 11 && Batsman2ID < 11)
            {
                partnership_desc_txt.text = BatsmanNames[Batsman1ID] + "(" + batman1run_partnership + ")   |   " + BatsmanNames[Batsman2ID] + "(" + batman2run_partnership + ")";
            }
            if (partnershiprun >= 300 && !is300Partnership)
            {
                if (isoverendRun)
                {
                    base.gameObject.SendMessage("LoadCutScene", "partnership");
                    is300Partnership = true;
                    isOverEnd = false;
                }
            }
            else if (partnershiprun >= 250 && !is250Partnership)
            {
                if (isoverendRun)
                {
                    base.gameObject.SendMessage("LoadCutScene", "partnership");
                    is250Partnership = true;
                    isOverEnd = false;
                }
            }
            else if (partnershiprun >= 200 && !is200Partnership)
            {
                if (isoverendRun)
                {
                    base.gameObject.SendMessage("LoadCutScene", "partnership");
                    is200Partnership = true;
                    isOverEnd = false;
                }
            }
            else if (partnershiprun >= 150 && !is150Partnership)
            {
                if (isoverendRun)
                {
                    base.gameObject.SendMessage("LoadCutScene", "partnership");
                    is150Partnership = true;
                    isOverEnd = false;
                }
            }
            else if (partnershiprun >= 100 && !is100Partnership)
            {
                if (isoverendRun)
                {
                    base.gameObject.SendMessage("LoadCutScene", "partnership");
                    is100Partnership = true;
                    isOverEnd = false;
                }
            }
            else if (partnershiprun >= 50 && !is50Partnership && isoverendRun)
            {
                base.gameObject.SendMessage("LoadCutScene", "partnership");
                is50Partnership = true;
                isOverEnd = false;
            }
        }
    }

    /// <summary>
    /// Tells ResetBatsman whether a partnership cutscene is due. It uses the same thresholds and
    /// isoverendRun check as runPartnerShip_cutscene, but without the user check and without
    /// changing any state.
    /// </summary>
    private bool isPartnershipShown()
    {
        bool result = false;
        if (isBatsmanWalktoGround && !batsmanWalkStatus && !GameObject.Find("overend_pannel"))
        {
            if (partnershiprun >= 300 && !is300Partnership)
            {
                if (isoverendRun)
                {
                    result = true;
                }
            }
            else if (partnershiprun >= 250 && !is250Partnership)
            {
                if (isoverendRun)
                {
                    result = true;
                }
            }
            else if (partnershiprun >= 200 && !is200Partnership)
            {
                if (isoverendRun)
                {
                    result = true;
                }
            }
            else if (partnershiprun >= 150 && !is150Partnership)
            {
                if (isoverendRun)
                {
                    result = true;
                }
            }
            else if (partnershiprun >= 100 && !is100Partnership)
            {
                if (isoverendRun)
                {
                    result = true;
                }
            }
            else if (partnershiprun >= 50 && !is50Partnership && isoverendRun)
            {
                result = true;
            }
        }
        return result;
    }

    public void closeOverEnd()
    {
        // Every partnership branch needs isoverendRun, so after clearing it, this call only
        // refreshes the partnership text.
        isoverendRun = false;
        runPartnerShip_cutscene();
    }

    public void endreyShownSuccess()
    {
        isEntryShown = true;
    }

    public void hideBatsmanforasecond()
    {
        // Moves both batsmen far off, but only once the entry cutscene has started.
        if (isBatsmanWalktoGround)
        {
            if ((bool)batsman1)
            {
                batsman1.transform.position = new Vector3(1000f, 1000f, 1000f);
            }
            if ((bool)batsman2)
            {
                batsman2.transform.position = new Vector3(1000f, 1000f, 1000f);
            }
        }
    }

    public void changeNonStrikerPos(bool val)
    {
        nonStriker_pos_change = val;
    }

    /// <summary>
    /// Pushes every tally to sibling components and the score UI, and saves the user's runs and
    /// balls when the user's index is below 11. It then clears runEnd and stopRun, so the next ball
    /// counts runs from scratch.
    /// </summary>
    public void sendDetailtoUserSimulation()
    {
        base.gameObject.SendMessage("getBatsmanRunsFn", batsmanRun);
        base.gameObject.SendMessage("getBatsmanBallsFn", batsmanBallCount);
        if (batsman1Pos == "striker")
        {
            base.gameObject.SendMessage("getCurrentBatsman_Id", Batsman1ID);
        }
        else
        {
            base.gameObject.SendMessage("getCurrentBatsman_Id", Batsman2ID);
        }
        base.gameObject.SendMessage("batsman1name", batsman1name);
        base.gameObject.SendMessage("batsman1runs", batsman1run);
        base.gameObject.SendMessage("batsman1ballfaced", batsman1ballcount);
        base.gameObject.SendMessage("batsman2name", batsman2name);
        base.gameObject.SendMessage("batsman2runs", batsman2run);
        base.gameObject.SendMessage("batsman2ballfaced", batsman2ballcount);
        base.gameObject.SendMessage("currentRunForBall", currentRun);
        base.gameObject.SendMessage("fall_of_wicket", FOW_Array);
        base.gameObject.SendMessage("getnamestobowl_wk", batsman_wk_bowl);
        base.gameObject.SendMessage("setCurrentTotalRun", runCounttotal);
        base.gameObject.SendMessage("getWicketcount", wicket);
        base.gameObject.SendMessage("totalBallCount", totalBallsIn_currentInn);
        gamescoreui_obj.GetComponent<gameScoreui>().Wicket1(wicket);
        gamescoreui_obj.GetComponent<gameScoreui>().Batsman1(batsman1name);
        gamescoreui_obj.GetComponent<gameScoreui>().Batsman2(batsman2name);
        gamescoreui_obj.GetComponent<gameScoreui>().BatsmanBall1(batsman1ballcount);
        gamescoreui_obj.GetComponent<gameScoreui>().BatsmanBall2(batsman2ballcount);
        gamescoreui_obj.GetComponent<gameScoreui>().BatsmanRun1(batsman1run);
        gamescoreui_obj.GetComponent<gameScoreui>().BatsmanRun2(batsman2run);
        gamescoreui_obj.GetComponent<gameScoreui>().TeamoneScore(runCounttotal);
        gamescoreui_obj.GetComponent<gameScoreui>().Get_RunRate(totalBallsIn_currentInn);
        if (userbatsman_id < 11)
        {
            PlayerPrefs.SetInt(profile_id + "playercurrentrun", batsmanRun[userbatsman_id]);
            PlayerPrefs.SetInt(profile_id + "playercurrentballfaced", batsmanBallCount[userbatsman_id]);
            PlayerPrefs.SetInt(profile_id + "tempScore" + PlayerPrefs.GetInt("mid"), batsmanRun[userbatsman_id]);
            PlayerPrefs.SetInt(profile_id + "tempBalls" + PlayerPrefs.GetInt("mid"), batsmanBallCount[userbatsman_id]);
        }
        runEnd = 0;
        stopRun = false;
    }

    public void setTotalBalls(int val)
    {
        // Both counters take the balls bowled; the respawn path later turns balsleft into balls
        // left.
        balsleft = val;
        totalBallsIn_currentInn = val;
    }

    /// <summary>
    /// Adds balls to whichever slot is on strike. Nothing is counted once either index reaches 11,
    /// after the last wicket.
    /// </summary>
    public void CountBatsmanBall(int val)
    {
        if (Batsman1ID >= 11 || Batsman2ID >= 11)
        {
            return;
        }
        if (batsman1Pos == "striker")
        {
            batsman1ballcount += val;
            batsmanBallCount[Batsman1ID] += val;
        }
        else
        {
            batsman2ballcount += val;
            batsmanBallCount[Batsman2ID] += val;
        }
    }

    public void sendBalltoBat(GameObject val)
    {
        if (batsman1Pos == "striker")
        {
            batsman1.SendMessage("setBalltobatsman", val);
        }
        else
        {
            batsman2.SendMessage("setBalltobatsman", val);
        }
    }

    public void sendbowlertoObject(GameObject obj)
    {
        obj.SendMessage("getBowler", Bowler_Obj);
    }

    public void setBowler(GameObject obj)
    {
        Bowler_Obj = obj;
    }

    public void ReadytoRun(bool val)
    {
        // Sent to both objects, but only when one of them has a NonStriker component, which a
        // respawn adds.
        if ((bool)batsman1.GetComponent<NonStriker>() || (bool)batsman2.GetComponent<NonStriker>())
        {
            batsman1.SendMessage("ReadytoRun", val);
            batsman2.SendMessage("ReadytoRun", val);
        }
    }

    public void startRun(bool val)
    {
        // A new running phase clears any cancel, then both batsmen get the start and ready
        // messages.
        isCancelState = false;
        if ((bool)batsman1.GetComponent<NonStriker>() || (bool)batsman2.GetComponent<NonStriker>())
        {
            batsman1.SendMessage("start_Run", val);
            batsman2.SendMessage("start_Run", val);
        }
        ReadytoRun(val);
    }

    public void countinuesrun(bool val)
    {
    }

    /// <summary>
    /// Sends cancel_run to both batsmen once; repeat calls do nothing until startRun.
    /// </summary>
    public void cancelRunBetweenWicket()
    {
        if (!isCancelState)
        {
            isCancelState = true;
            if ((bool)batsman1 && (bool)batsman2)
            {
                batsman1.SendMessage("cancel_run");
                batsman2.SendMessage("cancel_run");
            }
        }
    }

    /// <summary>
    /// Tells the score UI which slot, 1 or 2, is on strike.
    /// </summary>
    public void DisplayRun()
    {
        if ((bool)GameObject.Find("GameScoreui"))
        {
            if (batsman1Pos == "striker")
            {
                gamescoreui_obj.SendMessage("CurBatsman", 1);
            }
            else
            {
                gamescoreui_obj.SendMessage("CurBatsman", 2);
            }
        }
    }

    public void runoutCalled()
    {
        runoutCheck = true;
    }

    /// <summary>
    /// Each trip between the wickets is reported twice, and every second report adds one run to the
    /// team, the striker, the partnership and the bowler. For example, four reports give 2 runs.
    /// Nothing counts after a boundary, after a run-out call, or while a cancel is active.
    /// </summary>
    public void RunCount()
    {
        if (stopRun || runoutCheck)
        {
            return;
        }
        runEnd++;
        if (runEnd % 2 == 0 && !isCancelState)
        {
            runEnd = 0;
            runCounttotal++;
            currentRun++;
            // Extras skip the batsman credit, and indices of 11 and up are skipped too.
            if (!isExtra)
            {
                if (batsman1Pos == "striker")
                {
                    if (Batsman1ID < 11)
                    {
                        batsman1run++;
                        batman1run_partnership++;
                        batsmanRun[Batsman1ID]++;
                    }
                }
                else if (Batsman2ID < 11)
                {
                    batsman2run++;
                    batman2run_partnership++;
                    batsmanRun[Batsman2ID]++;
                }
            }
            base.gameObject.SendMessage("bowlerRunCount_Fn", 1);
            DisplayRun();
        }
    }

    public void ExtraChkFn(bool val)
    {
        isExtra = val;
    }

    /// <summary>
    /// Turns the ball into a boundary worth val, replacing the runs already run. For example, one
    /// run followed by a four adds 4 - 1 = 3 to the striker and team, sends 4 and then -1 to the
    /// bowler, and sets currentRun to 4. stopRun then blocks any more runs on this ball.
    /// </summary>
    public void AddBoundary(int val)
    {
        if (!stopRun)
        {
            if (!isExtra)
            {
                if (batsman1Pos == "striker")
                {
                    batsman1run = batsman1run + val - currentRun;
                    batman1run_partnership = batman1run_partnership + val - currentRun;
                    batsmanRun[Batsman1ID] = batsmanRun[Batsman1ID] + val - currentRun;
                }
                else
                {
                    batsman2run = batsman2run + val - currentRun;
                    batman2run_partnership = batman2run_partnership + val - currentRun;
                    batsmanRun[Batsman2ID] = batsmanRun[Batsman2ID] + val - currentRun;
                }
                // Any boundary value other than 6 shows the four effect.
                if (val == 6)
                {
                    base.gameObject.GetComponent<CreateGameObject>().show_uiEffects("six");
                }
                else
                {
                    base.gameObject.GetComponent<CreateGameObject>().show_uiEffects("four");
                }
            }
            runCounttotal = runCounttotal + val - currentRun;
            base.gameObject.SendMessage("bowlerRunCount_Fn", val);
            base.gameObject.SendMessage("bowlerRunCount_Fn", -currentRun);
            currentRun = val;
            stopRun = true;
        }
    }

    /// <summary>
    /// Adds runs decided by the simulation to the striker, the team and the bowler. It sets
    /// currentRun to val, replacing any earlier runs for the ball rather than adding to them.
    /// </summary>
    public void AddUserSimulationRun(int val)
    {
        if (batsman1Pos == "striker")
        {
            batsman1run = batsman1run + val;
            batman1run_partnership = batman1run_partnership + val;
            if (Batsman1ID <= 10)
            {
                batsmanRun[Batsman1ID] = batsmanRun[Batsman1ID] + val;
            }
        }
        else
        {
            batsman2run = batsman2run + val;
            batman2run_partnership = batman2run_partnership + val;
            if (Batsman2ID <= 10)
            {
                batsmanRun[Batsman2ID] = batsmanRun[Batsman2ID] + val;
            }
        }
        runCounttotal = runCounttotal + val;
        base.gameObject.SendMessage("bowlerRunCount_Fn", val);
        currentRun = val;
    }

    /// <summary>
    /// Records a dismissal. val names the position of the batsman who is out: "striker" means
    /// whichever slot is on strike, and anything else means the other slot. The next index,
    /// strikecount + 1, takes that slot in the same position. Names and hands update only while
    /// that index stays at 10 or below. Once wicketchk is set, repeat calls on the same ball skip
    /// the tallies but still run the samplematch or captain part and resend the wicket count.
    /// </summary>
    public void ChangeBatsman(string val)
    {
        if (!wicketchk)
        {
            // A wicket ends the partnership, so its milestones and runs start again.
            is50Partnership = false;
            is100Partnership = false;
            is150Partnership = false;
            is200Partnership = false;
            is250Partnership = false;
            is300Partnership = false;
            partnershiprun = 0;
            batman1run_partnership = 0;
            batman2run_partnership = 0;
            wicket++;
            base.gameObject.SendMessage("AddWicketToBowler");
            // strikecount + 1 is the index of the incoming batsman.
            base.gameObject.SendMessage("getCurrentBatsman_Id", strikecount + 1);
            if (val == "striker")
            {
                if (batsman1Pos == "striker")
                {
                    bat_run = batsman1run;
                    batsman1run = 0;
                    batsman1ballcount = 0;
                    oldid = Batsman1ID;
                    batsman_wk_bowl[Batsman1ID] = currentBowlerName;
                    last_wk_batsman_id = Batsman1ID;
                    strikecount++;
                    Batsman1ID = strikecount;
                    new_id = Batsman1ID;
                    // The slot's 50 and 100 celebration flags are cleared here so the incoming
                    // batsman can trigger them.
                    isfiftycele_run_1 = false;
                    ishundredcele_run_1 = false;
                    if (strikecount <= 10)
                    {
                        batsman1name = BatsmanNames[strikecount];
                        batsman1control = BatsmanControl[strikecount];
                    }
                }
                else
                {
                    bat_run = batsman2run;
                    batsman2run = 0;
                    batsman2ballcount = 0;
                    oldid = Batsman2ID;
                    batsman_wk_bowl[Batsman2ID] = currentBowlerName;
                    strikecount++;
                    last_wk_batsman_id = Batsman2ID;
                    Batsman2ID = strikecount;
                    new_id = Batsman2ID;
                    isfiftycele_run_2 = false;
                    ishundredcele_run_2 = false;
                    if (strikecount <= 10)
                    {
                        batsman2name = BatsmanNames[strikecount];
                        batsman2control = BatsmanControl[strikecount];
                    }
                }
            }
            else if (batsman1Pos != "striker")
            {
                bat_run = batsman1run;
                batsman1run = 0;
                batsman1ballcount = 0;
                oldid = Batsman1ID;
                batsman_wk_bowl[Batsman1ID] = currentBowlerName;
                strikecount++;
                last_wk_batsman_id = Batsman1ID;
                Batsman1ID = strikecount;
                new_id = Batsman1ID;
                if (strikecount <= 10)
                {
                    batsman1name = BatsmanNames[strikecount];
                    batsman1control = BatsmanControl[strikecount];
                }
            }
            else
            {
                bat_run = batsman2run;
                batsman2run = 0;
                batsman2ballcount = 0;
                oldid = Batsman2ID;
                batsman_wk_bowl[Batsman2ID] = currentBowlerName;
                strikecount++;
                last_wk_batsman_id = Batsman2ID;
                Batsman2ID = strikecount;
                new_id = Batsman2ID;
                if (strikecount <= 10)
                {
                    batsman2name = BatsmanNames[strikecount];
                    batsman2control = BatsmanControl[strikecount];
                }
            }
            // For example, a total of 87 at the third wicket gives "FOW 87-3" and FOW_Array[2] =
            // "87".
            FOW = "FOW " + runCounttotal + "-" + wicket;
            FOW_Array[wicket - 1] = runCounttotal + string.Empty;
            PlayerPrefs.SetString("fow_walkout", FOW);
            base.gameObject.GetComponent<FielderCreation>().CurrentWicketDetail(currentBowlerName);
            detailObj.SendMessage("setCurrentRun", runCounttotal);
            detailObj.SendMessage("setcurrentWicket", wicket);
            detailObj.SendMessage("overleft", balsleft);
            // The user's dismissal takes back the not-out counted in addDetailtoPlayer, marks the
            // out state, and queues the walkout cutscene.
            if (last_wk_batsman_id == userbatsman_id)
            {
                PlayerPrefs.SetInt(profile_id + "notout" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt(profile_id + "notout" + PlayerPrefs.GetInt("mid")) - 1);
                PlayerPrefs.SetInt(profile_id + "Seasonnotout", PlayerPrefs.GetInt(profile_id + "Seasonnotout") - 1);
                PlayerPrefs.SetString("playerOut_state", "y");
                PlayerPrefs.SetString(profile_id + "playerOutState" + PlayerPrefs.GetInt("mid"), "y");
                isWicket_walkout = true;
            }
            // A duck effect shows when the user made 0 before going out; otherwise the out effect
            // shows.
            if (oldid == userbatsman_id)
            {
                if (bat_run == 0)
                {
                    base.gameObject.GetComponent<CreateGameObject>().show_uiEffects("duck");
                }
                else
                {
                    base.gameObject.GetComponent<CreateGameObject>().show_uiEffects("out");
                }
            }
        }
        // In samplematch or captain mode, every dismissal gets a walkout and the entry cutscene is
        // set to play again. The dismissed and incoming batsmen's details are saved for the quick
        // screens.
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch" || PlayerPrefs.GetString(profile_id + "isCapton" + PlayerPrefs.GetInt("mid")) == "y")
        {
            isWicket_walkout = true;
            isBatsmanWalktoGround = false;
            if (bat_run == 0)
            {
                base.gameObject.GetComponent<CreateGameObject>().show_uiEffects("duck");
            }
            else
            {
                base.gameObject.GetComponent<CreateGameObject>().show_uiEffects("out");
            }
            PlayerPrefs.SetString("lastWk_batsman_quick", BatsmanNames[oldid]);
            PlayerPrefs.SetInt("lastWk_batsman_run", batsmanRun[oldid]);
            PlayerPrefs.SetInt("lastWk_batsman_ball", batsmanBallCount[oldid]);
            if (new_id < 11 && new_id > 0)
            {
                PlayerPrefs.SetString("new_batsman_quick", BatsmanNames[new_id]);
                PlayerPrefs.SetString("new_batsman_hand_quick", BatsmanControl[new_id]);
            }
        }
        base.gameObject.SendMessage("getWicketcount", wicket);
        wicketchk = true;
        base.gameObject.SendMessage("soundForOut");
    }

    /// <summary>
    /// Returns the batting index of the latest dismissed batsman, not a wicket count.
    /// </summary>
    public int getCurrentWicket()
    {
        return oldid;
    }

    /// <summary>
    /// Replaces slot 1's name and hand and zeroes its slot totals, but not the per-index arrays. It
    /// then reloads the user index the same way Start does and pushes details.
    /// </summary>
    public void setBatsman1Detail(string na, string ha)
    {
        batsman1name = na;
        batsman1control = ha;
        batsman1ballcount = 0;
        batsman1run = 0;
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "sachinchallenge")
        {
            userbatsman_id = PlayerPrefs.GetInt("user_bat_id_challange");
        }
        else if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch")
        {
            userbatsman_id = PlayerPrefs.GetInt("user_bat_id");
        }
        base.gameObject.GetComponent<UserSimulation>().newBatsman_id(userbatsman_id);
        sendDetailtoUserSimulation();
    }

    public void setBatsman2Detail(string na, string ha)
    {
        batsman2name = na;
        batsman2control = ha;
        batsman2ballcount = 0;
        batsman2run = 0;
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "sachinchallenge")
        {
            userbatsman_id = PlayerPrefs.GetInt("user_bat_id_challange");
        }
        else if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch")
        {
            userbatsman_id = PlayerPrefs.GetInt("user_bat_id");
        }
        base.gameObject.GetComponent<UserSimulation>().newBatsman_id(userbatsman_id);
        sendDetailtoUserSimulation();
    }

    public void setBatsmanotherDetail(string na, string ha)
    {
        // Updates the slot that received the latest incoming batsman: slot 2 when new_id is
        // Batsman2ID, otherwise slot 1.
        if (new_id == Batsman2ID)
        {
            batsman2name = na;
            batsman2control = ha;
            batsman2ballcount = 0;
            batsman2run = 0;
        }
        else
        {
            batsman1name = na;
            batsman1control = ha;
            batsman1ballcount = 0;
            batsman1run = 0;
        }
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "sachinchallenge")
        {
            userbatsman_id = PlayerPrefs.GetInt("user_bat_id_challange");
        }
        else if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch")
        {
            userbatsman_id = PlayerPrefs.GetInt("user_bat_id");
        }
        base.gameObject.GetComponent<UserSimulation>().newBatsman_id(userbatsman_id);
        sendDetailtoUserSimulation();
    }

    /// <summary>
    /// Half a second after a dismissal, plays a crowd effect. For the user's batsman in a division,
    /// practice or samplematch stand, it plays a celebration and switches off the ambiance and one
    /// music object. Elsewhere it plays applause or cheering depending on the home flag, with the
    /// two swapped when the user had made 50 or more. Samplematch also plays its own effect based
    /// on runs.
    /// </summary>
    private global::System.Collections.IEnumerator soundForOut()
    {
        yield return new WaitForSeconds(0.5f);
        if (last_wk_batsman_id == userbatsman_id)
        {
            if (PlayerPrefs.GetString(profile_id + "myCurrentStand") == "3rdDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "2ndDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "1stDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "Practice" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "samplematch")
            {
                Sound_Obj.SendMessage("PlayEffect", "Player celebration");
                Sound_Obj.GetComponent<Sound_Play>().ambiancefordiv.SetActive(false);
                Sound_Obj.GetComponent<Sound_Play>().music_clip[2].SetActive(false);
            }
            else if (bat_run >= 50)
            {
                if (PlayerPrefs.GetString("currentPlayStatus_ipl") == "home")
                {
                    Sound_Obj.SendMessage("PlayEffect", "clap");
                }
                else
                {
                    Sound_Obj.SendMessage("PlayEffect", "chear");
                }
            }
            else if (PlayerPrefs.GetString("currentPlayStatus_ipl") == "home")
            {
                Sound_Obj.SendMessage("PlayEffect", "chear");
            }
            else
            {
                Sound_Obj.SendMessage("PlayEffect", "clap");
            }
        }
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch")
        {
            if (bat_run >= 50)
            {
                Sound_Obj.SendMessage("PlayEffect", "clap");
            }
            else
            {
                Sound_Obj.SendMessage("PlayEffect", "chear");
            }
        }
    }

    public void setwicketdetailtobatsman(string val)
    {
        // Overwrites the bowler name stored for the latest dismissed index with val, and saves val
        // as the wicket type.
        batsman_wk_bowl[oldid] = val;
        WicType = val;
        PlayerPrefs.SetString("myWkttype", WicType);
    }

    /// <summary>
    /// On a run-out, the batsman with the greater x position is out; runoutSinario_bowl picks the
    /// smaller x instead.
    /// </summary>
    public void runoutSinario(GameObject val)
    {
        if (batsman1.transform.position.x > batsman2.transform.position.x)
        {
            ChangeBatsman(batsman1Pos);
        }
        else
        {
            ChangeBatsman(batsman2Pos);
        }
    }

    public void runoutSinario_bowl(GameObject val)
    {
        if (batsman1.transform.position.x < batsman2.transform.position.x)
        {
            ChangeBatsman(batsman1Pos);
        }
        else
        {
            ChangeBatsman(batsman2Pos);
        }
    }

    /// <summary>
    /// Takes runs back, once per ball; passing -1 means all of currentRun. For example, with 3 runs
    /// taken, removeRun(-1) removes 3 from currentRun, the team, the striker and the partnership,
    /// leaving currentRun at 0.
    /// </summary>
    public void removeRun(int run)
    {
        if (!isRunRemoved)
        {
            isRunRemoved = true;
            if (run == -1)
            {
                run = currentRun;
            }
            currentRun -= run;
            runCounttotal -= run;
            if (batsman1Pos == "striker")
            {
                batsman1run -= run;
                batman1run_partnership -= run;
                batsmanRun[Batsman1ID] -= run;
            }
            else
            {
                batsman2run -= run;
                batman2run_partnership -= run;
                batsmanRun[Batsman2ID] -= run;
            }
        }
    }

    public void ExtraCall(string type)
    {
        // Only the first call per ball counts. A wide, no-ball or 5wd adds one run to the team and
        // partnership and asks GameController to remove the delivery from the count. Every type
        // pushes details.
        if (!isExtracalled)
        {
            isExtracalled = true;
            if (type == "wd" || type == "nb" || type == "5wd")
            {
                runCounttotal++;
                partnershiprun++;
                GameObject.Find("GameController").SendMessage("RemoveBall");
            }
            sendDetailtoUserSimulation();
        }
    }

    public void getcurrentBowlerName(string val)
    {
        currentBowlerName = val;
    }

    /// <summary>
    /// val is the batting index leaving the crease. That slot loses its batting and movement
    /// components, the other slot becomes a non-striker turned to a fixed angle, and the walkout
    /// cutscene loads. batsmanWalkStatus stays set until unloadWalkScriptToBatsman.
    /// </summary>
    public void BatsmanReadytoCut_Scane(int val)
    {
        base.gameObject.SendMessage("autoSimulateController", false);
        batsmanWalkStatus = true;
        if (Batsman1ID == val)
        {
            Object.Destroy(batsman1.GetComponent<Batinganimation>());
            Object.Destroy(batsman1.GetComponent<MovementControl>());
            batsman2.GetComponent<Animator>().runtimeAnimatorController = NonStriker;
            batsman2.AddComponent<NonStriker>();
            batsman2.transform.eulerAngles = new Vector3(0f, -284.439f, 0f);
            base.gameObject.SendMessage("LoadCutScene", "walkout");
        }
        else
        {
            Object.Destroy(batsman2.GetComponent<Batinganimation>());
            Object.Destroy(batsman2.GetComponent<MovementControl>());
            batsman1.GetComponent<Animator>().runtimeAnimatorController = NonStriker;
            batsman1.AddComponent<NonStriker>();
            batsman1.transform.eulerAngles = new Vector3(0f, -284.439f, 0f);
            base.gameObject.SendMessage("LoadCutScene", "walkout");
        }
    }

    /// <summary>
    /// Gives the slot other than val the entry controller and entry component for the walk-in.
    /// </summary>
    private void loadWalkScriptToBatsman2(int val)
    {
        base.gameObject.SendMessage("autoSimulateController", false);
        if (Batsman1ID == val)
        {
            batsman2.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controllers/cutscene/batsmanEntry2") as RuntimeAnimatorController;
            batsman2.AddComponent<batsman2_entry>();
        }
        else
        {
            batsman1.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controllers/cutscene/batsmanEntry2") as RuntimeAnimatorController;
            batsman1.AddComponent<batsman2_entry>();
        }
        changeBatsmanDress();
    }

    /// <summary>
    /// Starts the walk to the crease for the batsman at index val, returning at once during a
    /// cutscene. BatsmanReadytoCut_Scane sets batsmanWalkStatus, so a second call before
    /// unloadWalkScriptToBatsman does nothing.
    /// </summary>
    public void loadWalkScriptToBatsman(int val)
    {
        if (batsmanWalkStatus)
        {
            return;
        }
        if (PlayerPrefs.GetString(profile_id + "playerCurrendStand") == "tutoriel")
        {
            is_joystick_tot = true;
            GameObject.Find("Tut_Panel").SendMessage("playTutoriel", 100);
        }
        base.gameObject.SendMessage("autoSimulateController", false);
        if (Batsman1ID == val)
        {
            BatsmanReadytoCut_Scane(val);
            batsman1.AddComponent<WalkToGroundIn>();
            batsman1.SendMessage("LoadController", StrikerControl_left_in);
        }
        else
        {
            BatsmanReadytoCut_Scane(val);
            batsman2.AddComponent<WalkToGroundIn>();
            batsman2.SendMessage("LoadController", StrikerControl_left_in);
        }
        // The keeper's animation component is removed while the cutscene plays.
        if ((bool)GameObject.Find("Wicket Keeper").GetComponent<keeperanim>())
        {
            Object.Destroy(GameObject.Find("Wicket Keeper").GetComponent<keeperanim>());
        }
        changeBatsmanDress();
    }

    /// <summary>
    /// Opening entry: clears the cutscene flag so the walk-in can start, sends slot 1 walking in,
    /// and gives slot 2 the partner walk-in.
    /// </summary>
    public void FirstEntry_batsman()
    {
        base.gameObject.SendMessage("autoSimulateController", false);
        batsmanWalkStatus = false;
        loadWalkScriptToBatsman(Batsman1ID);
        loadWalkScriptToBatsman2(Batsman1ID);
        changeBatsmanDress();
    }

    /// <summary>
    /// Ends a cutscene: turns the simulation and the over-end panel back on, clears the walk flags,
    /// resets the scene through ResetAll and stops the current effect.
    /// </summary>
    public void unloadWalkScriptToBatsman()
    {
        base.gameObject.GetComponent<CreateGameObject>().stadiumRotateOnCutScene();
        base.gameObject.GetComponent<CreateGameObject>().destroy_stump();
        overendShowStatus = true;
        base.gameObject.SendMessage("autoSimulateController", true);
        batsmanWalkStatus = false;
        base.gameObject.SendMessage("stopsimlatewalkout", false);
        isWicket_walkout = false;
        base.gameObject.SendMessage("ResetAll");
        Sound_Obj.SendMessage("PlayEffect", string.Empty);
    }

    /// <summary>
    /// Milestone celebrations pause the simulation and hide the canvas. batsmanWalkStatus then
    /// blocks respawns until unloadWalkScriptToBatsman.
    /// </summary>
    public void fiftyceleberation_fn(int val)
    {
        base.gameObject.SendMessage("autoSimulateController", false);
        batsmanWalkStatus = true;
        base.gameObject.SendMessage("stopsimlatewalkout", true);
        base.gameObject.SendMessage("canvas_active_state", false);
    }

    public void hundredceleberation_fn(int val)
    {
        base.gameObject.SendMessage("autoSimulateController", false);
        batsmanWalkStatus = true;
        base.gameObject.SendMessage("stopsimlatewalkout", true);
        base.gameObject.SendMessage("canvas_active_state", false);
    }

    /// <summary>
    /// Starts the dismissed batsman's walk off, returning early during another cutscene. Both
    /// objects are moved far off, and slot 1 is always used as the walking figure. It celebrates
    /// when the dismissed index had 5 runs or more. The user's balls faced is raised to at least 1,
    /// so a first-ball dismissal still counts a ball. Errors are logged.
    /// </summary>
    public void batsmanwalkoutstart()
    {
        try
        {
            if (batsmanWalkStatus)
            {
                return;
            }
            base.gameObject.GetComponent<CreateGameObject>().show_dup_stump();
            base.gameObject.SendMessage("showRuntutoriel_out");
            if (isHigestChange)
            {
                PlayerPrefs.SetString(profile_id + "highestrun_state" + PlayerPrefs.GetInt("mid"), string.Empty);
            }
            base.gameObject.SendMessage("canvas_active_state", false);
            base.gameObject.SendMessage("autoSimulateController", false);
            batsman1.transform.position = new Vector3(1000f, 1000f, 1000f);
            batsman2.transform.position = new Vector3(1000f, 1000f, 1000f);
            BatsmanReadytoCut_Scane(Batsman1ID);
            if ((bool)GameObject.Find("striker"))
            {
                GameObject.Find("striker").transform.position = new Vector3(1000f, 1000f, 1000f);
            }
            batsman1.AddComponent<walkout_batsman>();
            base.gameObject.SendMessage("stopsimlatewalkout", true);
            if (batsmanRun[last_wk_batsman_id] >= 5)
            {
                batsman1.SendMessage("celeberate_anim", 1f);
            }
            else
            {
                batsman1.SendMessage("celeberate_anim", 0f);
            }
            changeBatsmanDress();
            if ((bool)GameObject.Find("Wicket Keeper").GetComponent<keeperanim>())
            {
                Object.Destroy(GameObject.Find("Wicket Keeper").GetComponent<keeperanim>());
            }
            if (batsmanBallCount[userbatsman_id] <= 0)
            {
                batsmanBallCount[userbatsman_id] = 1;
            }
        }
        catch (global::System.Exception ex)
        {
            Debug.Log(ex);
        }
    }

    /// <summary>
    /// Arms the over-end panel only when the user's batsman is in, or in samplematch.
    /// </summary>
    public void overEndAnimationStart()
    {
        if (Batsman1ID == userbatsman_id || Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch")
        {
            isOverEnd = true;
        }
    }

    /// <summary>
    /// Loads the over-end cutscene, replacing any existing one. This happens only while no cutscene
    /// runs, the user's batsman is in (or samplematch), and at least one partnership milestone is
    /// still unshown. It also opens the window for partnership cutscenes.
    /// </summary>
    public void overend_cele_start()
    {
        if (!batsmanWalkStatus && (Batsman1ID == userbatsman_id || Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && (!is50Partnership || !is100Partnership || !is150Partnership || !is200Partnership || !is250Partnership || !is300Partnership))
        {
            isoverendRun = true;
            if ((bool)GameObject.Find("overend(Clone)"))
            {
                Object.Destroy(GameObject.Find("overend(Clone)"));
            }
            base.gameObject.SendMessage("LoadCutScene", "overend");
        }
    }

    /// <summary>
    /// Closes the over-end cutscene after resuming the simulation timing and ending the walk state.
    /// </summary>
    public void overend_cele_end()
    {
        base.gameObject.SendMessage("simulatePausedTimeUpdate");
        unloadWalkScriptToBatsman();
        base.gameObject.SendMessage("removeOverendCutScene");
    }

    public void movebatsmantooutside()
    {
        batsman1.transform.position = new Vector3(1000f, 1000f, 1000f);
        batsman2.transform.position = new Vector3(1000f, 1000f, 1000f);
    }

    public void batsmenentrycutscene()
    {
        base.gameObject.SendMessage("canvas_active_state", false);
        base.gameObject.SendMessage("LoadCutScene", "batsmanentry");
    }

    /// <summary>
    /// Shows the sweep arrow on the user's hand side; the pull arrow in showPullDirection uses the
    /// opposite side. Both methods end by asking hideDirectionarrows to clear the arrows after 0.15
    /// seconds.
    /// </summary>
    public void showSweepDirection()
    {
        if (Batsman1ID == userbatsman_id)
        {
            if (batsman1control.ToLower() == "left")
            {
                left_direction_arrow.SetActive(true);
            }
            else
            {
                right_direction_arrow.SetActive(true);
            }
        }
        if (Batsman2ID == userbatsman_id)
        {
            if (batsman2control.ToLower() == "left")
            {
                left_direction_arrow.SetActive(true);
            }
            else
            {
                right_direction_arrow.SetActive(true);
            }
        }
        base.gameObject.SendMessage("hideDirectionarrows");
    }

    public void showPullDirection()
    {
        if (Batsman1ID == userbatsman_id)
        {
            if (batsman1control.ToLower() != "left")
            {
                left_pull_arrow.SetActive(true);
            }
            else
            {
                right_pull_arrow.SetActive(true);
            }
        }
        if (Batsman2ID == userbatsman_id)
        {
            if (batsman2control.ToLower() != "left")
            {
                left_pull_arrow.SetActive(true);
            }
            else
            {
                right_pull_arrow.SetActive(true);
            }
        }
        base.gameObject.SendMessage("hideDirectionarrows");
    }

    public void showAccShort()
    {
        Acc_icon_hand.SetActive(true);
        base.gameObject.SendMessage("hideDirectionarrows");
    }

    public global::System.Collections.IEnumerator hideDirectionarrows()
    {
        yield return new WaitForSeconds(0.15f);
        left_direction_arrow.SetActive(false);
        right_direction_arrow.SetActive(false);
        Acc_icon_hand.SetActive(false);
        left_pull_arrow.SetActive(false);
        right_pull_arrow.SetActive(false);
    }

    /// <summary>
    /// At a change of ends, the user's stats are saved while the user is still on strike, then
    /// strike swaps.
    /// </summary>
    public void SwapBowler_changeStrike()
    {
        if (userbatsman_id < 10)
        {
            if (userbatsman_id == Batsman2ID && batsman2Pos == "striker")
            {
                addDetailtoPlayer(Batsman2ID);
            }
            else if (userbatsman_id == Batsman1ID && batsman1Pos == "striker")
            {
                addDetailtoPlayer(Batsman1ID);
            }
        }
        ExchangeStrike();
    }

    /// <summary>
    /// A value of 1 finds the striker object by name and any other value finds the non-striker;
    /// this relies on the names set at respawn.
    /// </summary>
    public GameObject getBatsman(int val)
    {
        if (val == 1)
        {
            return GameObject.Find("striker");
        }
        return GameObject.Find("nonstriker");
    }

    public void singleHawkShow(bool val)
    {
        isHawkShow = val;
    }

    public bool getHawkShowState()
    {
        return isHawkShow;
    }

    /// <summary>
    /// Destroys both batsmen and clears the references.
    /// </summary>
    public void removeAllChar()
    {
        if (batsman1 != null)
        {
            Object.Destroy(batsman1);
            batsman1 = null;
        }
        if (batsman2 != null)
        {
            Object.Destroy(batsman2);
            batsman2 = null;
        }
    }

    public int getBatsman1id()
    {
        return Batsman1ID;
    }

    public int getBatsman2id()
    {
        return Batsman2ID;
    }

    public int getStrikercount()
    {
        return strikecount;
    }

    /// <summary>
    /// Predicts whether ResetBatsman will start a cutscene, using the same order of checks but with
    /// each batsman's runs plus currentRun. The over-end check here skips the partnership
    /// conditions. The last branch also sends resetSimulator when the entry cutscene is still to
    /// come.
    /// </summary>
    public bool isBatsmanCutSceneRunChk()
    {
        bool flag = false;
        bool result = false;
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch")
        {
            if (PlayerPrefs.GetInt("user_bat_id") == getCurrentWicket() || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "Practice")
            {
                flag = true;
            }
        }
        else
        {
            flag = true;
        }
        // Logs the mode, the flag and the walkout state on each call.
        print(PlayerPrefs.GetString(profile_id + "currentresultsetprefab") + " : " + flag + " : " + isWicket_walkout);
        if (isWicket_walkout && flag)
        {
            result = true;
        }
        else if (batsman1run + currentRun >= 50 && !isfiftycele_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (batsman2run + currentRun >= 50 && !isfiftycele_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (batsman1run + currentRun >= 100 && !ishundredcele_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (batsman2run + currentRun >= 100 && !ishundredcele_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (batsman1run + currentRun >= 150 && !is150cele_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (batsman2run + currentRun >= 150 && !is150cele_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (batsman1run + currentRun >= 200 && !is200_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (batsman2run + currentRun >= 200 && !is200_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (batsman1run + currentRun >= 250 && !is250_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (batsman2run + currentRun >= 250 && !is250_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (batsman1run + currentRun >= 300 && !is300_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (batsman2run + currentRun >= 300 && !is300_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (batsman1run + currentRun >= 350 && !is350_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (batsman2run + currentRun >= 350 && !is350_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (batsman1run + currentRun >= 400 && !is400_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (batsman2run + currentRun >= 400 && !is400_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            result = true;
        }
        else if (isOverEnd && overendShowStatus && isBatsmanWalktoGround && !batsmanWalkStatus)
        {
            result = true;
        }
        else if (Batsman1ID == userbatsman_id || Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch" || PlayerPrefs.GetString("isCapton" + PlayerPrefs.GetInt("mid")) == "y")
        {
            if (!isBatsmanWalktoGround)
            {
                result = true;
                base.gameObject.SendMessage("resetSimulator");
            }
        }
        return result;
    }

    /// <summary>
    /// A lighter end-of-ball reset without stats or cutscenes. It removes the partnership display
    /// and finds the batsmen by name if needed. When no cutscene runs and fewer than 10 wickets
    /// have fallen, it respawns the pair as ResetBatsman does. Dress, names, standing state and the
    /// non-striker's position message are applied whether or not it respawned. Exceptions are
    /// logged.
    /// </summary>
    public void preResetBatsman()
    {
        try
        {
            if ((bool)GameObject.Find("Partnership(Clone)"))
            {
                Object.Destroy(GameObject.Find("Partnership(Clone)"));
            }
            if (!batsman1)
            {
                batsman1 = GameObject.Find("striker");
            }
            if (!batsman2)
            {
                batsman2 = GameObject.Find("nonstriker");
            }
            if (!batsmanWalkStatus && ((bool)batsman1 || (bool)batsman2) && wicket < 10)
            {
                Object.Destroy(batsman1);
                Object.Destroy(batsman2);
                batsman1 = null;
                batsman2 = null;
                if (batsman1Pos == "striker")
                {
                    batsman1 = Object.Instantiate(batsmanObj);
                    batsman1control = BatsmanControl[Batsman1ID];
                    batsman2 = Object.Instantiate(batsman2Obj);
                    batsman2control = BatsmanControl[Batsman2ID];
                }
                else
                {
                    batsman1 = Object.Instantiate(batsman2Obj);
                    batsman1control = BatsmanControl[Batsman1ID];
                    batsman2 = Object.Instantiate(batsmanObj);
                    batsman2control = BatsmanControl[Batsman2ID];
                }
                changeControl_batsman();
                batsman1.transform.localPosition = getBatsmanPos(batsman1Pos);
                batsman2.transform.localPosition = getBatsmanPos(batsman2Pos);
                batsman1.transform.localRotation = Quaternion.Euler(getBatsmanRotation(batsman1Pos));
                batsman2.transform.localRotation = Quaternion.Euler(getBatsmanRotation(batsman2Pos));
                if (batsman1Pos == "striker")
                {
                    batsman1.AddComponent<Batinganimation>();
                    batsman1.AddComponent<MovementControl>();
                    batsman2.AddComponent<NonStriker>();
                    batsman2.transform.localPosition = getnonstrikerPossition();
                    GameObject.Find("Position").SendMessage("setbatsmantopichpos", batsman1);
                    batsman1.SendMessage("ActiveBat", batsman1control);
                    if (batsman1gord)
                    {
                        batsman1.SendMessage("skipGord");
                    }
                    batsman1gord = true;
                    stick.SetActive(true);
                    stick.SendMessage("getbatsmantype", batsman1control);
                    base.gameObject.SendMessage("PlaceFielder", batsman1control);
                    stick.SetActive(false);
                }
                else
                {
                    stick.SetActive(true);
                    batsman2.AddComponent<Batinganimation>();
                    batsman2.AddComponent<MovementControl>();
                    batsman1.AddComponent<NonStriker>();
                    batsman1.transform.localPosition = getnonstrikerPossition();
                    GameObject.Find("Position").SendMessage("setbatsmantopichpos", batsman2);
                    batsman2.SendMessage("ActiveBat", batsman2control);
                    base.gameObject.SendMessage("PlaceFielder", batsman2control);
                    if (batsman2gord)
                    {
                        batsman2.SendMessage("skipGord");
                    }
                    batsman2gord = true;
                    stick.SendMessage("getbatsmantype", batsman2control);
                    stick.SetActive(false);
                }
                changeBatsmanDress();
                batsman1.name = batsman1Pos;
                batsman2.name = batsman2Pos;
            }
            changeBatsmanDress();
            batsman1.name = batsman1Pos;
            batsman2.name = batsman2Pos;
            ReadytoRun(false);
            startRun(false);
            if (nonStriker_pos_change)
            {
                if (batsman1Pos != "striker")
                {
                    if ((bool)batsman1 && (bool)batsman1.GetComponent<NonStriker>())
                    {
                        batsman1.SendMessage("changemypossition");
                    }
                }
                else if ((bool)batsman2 && (bool)batsman2.GetComponent<NonStriker>())
                {
                    batsman2.SendMessage("changemypossition");
                }
            }
        }
        catch (global::System.Exception ex)
        {
            Debug.Log(ex);
        }
    }

    /// <summary>
    /// Returns one of two fixed non-striker spots, chosen by nonStriker_pos_change; these match the
    /// spots ResetBatsman writes inline.
    /// </summary>
    public Vector3 getnonstrikerPossition()
    {
        Vector3 result;
        if (!nonStriker_pos_change)
        {
            result = new Vector3(-9.32058f, 0f, -1.84405f);
        }
        else
        {
            result = new Vector3(-8.79f, 0f, 1.84405f);
        }
        return result;
    }

    /// <summary>
    /// Returns the hand of whichever slot is on strike.
    /// </summary>
    public string getcurrentStrikerHand()
    {
        string result = string.Empty;
        if (batsman1Pos == "striker")
        {
            result = batsman1control;
        }
        else
        {
            result = batsman2control;
        }
        return result;
    }
}
