/*
 * Runs the batting side of an innings. It spawns the two batsman objects from prefabs, tracks
 * which one holds strike, and counts runs, balls faced, partnerships, wickets and the
 * fall-of-wicket totals for each batting slot. Scoring input arrives through public methods such
 * as RunCount, AddBoundary, AddUserSimulationRun, removeRun, ExtraCall and ChangeBatsman, which
 * other components reach by SendMessage. ResetBatsman then closes each delivery: it rebuilds both
 * batsmen at their ends, swaps strike on odd runs, pushes totals to the score UI and picks one
 * follow-up cutscene. Flags such as batsmanWalkStatus, wicketchk, stopRun, isRunRemoved and
 * isExtracalled make each step count once per ball. GenerateBatsman needs getBatsmanNames and
 * getBatsmanControl to have filled the name and hand arrays first.
 */
using System.Collections;
using UnityEngine.UI;
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Lives on the same GameObject as the other match components (creategameobject_opp,
/// UserSimulation, Fieldercreation_opp, UmbireCreation_new_mod, wagonwheelStorage). It talks to
/// them through GetComponent and gameObject.SendMessage, so any method named in a SendMessage
/// string must keep that exact name here and there.
/// </summary>
public class Batsmancontrol_opp : ChangeTexture
{

    //Declare Batsman Prefab
    GameObject batsmanObj, batsman2Obj;
    /// <summary>
    /// Live instances of the two batsmen. batsman1 always belongs to slot Batsman1ID and batsman2
    /// to slot Batsman2ID, whichever of them is on strike. Both are destroyed and re-instantiated
    /// on every rebuild, so other objects should not keep references to them across balls.
    /// </summary>
    GameObject batsman1, batsman2;

    public GameObject waittimecamera;
    string WicType = string.Empty;
    /// <summary>
    /// The two position strings always hold opposite values, "striker" and "nonstriker".
    /// ExchangeStrike swaps them. They also become the GameObject names during a rebuild, which is
    /// how GameObject.Find("striker") and Find("nonstriker") locate the batsmen elsewhere.
    /// </summary>
    string batsman1Pos = "striker";
    string batsman2Pos = "nonstriker";

    string batsman1name = string.Empty;
    string batsman2name = string.Empty;
    string batsman1control = string.Empty;
    string batsman2control = string.Empty;

    /// <summary>
    /// Per-slot totals indexed by batting order 0..10, sized for eleven players. GenerateBatsman
    /// replaces both arrays, and sendDetailtoUserSimulation passes them out whole.
    /// </summary>
    int[] batsmanRun = new int[11];
    int[] batsmanBallCount = new int[11];
    /// <summary>
    /// For each dismissed slot, holds the name of the bowler credited with the wicket, or whatever
    /// text setwicketdetailtobatsman later writes over it.
    /// </summary>
    string[] batsman_wk_bowl = new string[11];

    string FOW = string.Empty;
    /// <summary>
    /// Team total at each wicket, stored as text. Index wicket-1, so the first wicket goes in
    /// element 0 and the tenth in element 9.
    /// </summary>
    string[] FOW_Array = new string[10];

    int target = 100;

    public RuntimeAnimatorController StrikerControl_left, StrikerControl_right;
    public RuntimeAnimatorController StrikerControl_left_in;
    private Animator control;
    public RuntimeAnimatorController NonStriker;
    GameObject Bowler_Obj;

    /// <summary>
    /// Crossing counter for RunCount: two calls complete one run, and it returns to 0 after each
    /// counted run.
    /// </summary>
    int runEnd;
    int runCounttotal;
    int batsman1run;
    int batsman2run;
    /// <summary>
    /// Runs scored off the ball now in play. AddBoundary, AddUserSimulationRun and removeRun adjust
    /// it. ResetBatsman reads it for the strike swap and the scoreboard label, then sets it back to
    /// 0.
    /// </summary>
    int currentRun;
    int batsman1ballcount;
    int batsman2ballcount;
    int wicket;
    bool wicketchk;

    /// <summary>
    /// Once a batsman has been set up, later rebuilds send "skipGord" to that batsman object.
    /// BatsmanReadytoCut_Scane clears batsman2gord when batsman2 is removed.
    /// </summary>
    bool batsman1gord;
    bool batsman2gord;

    int totalOvers = 20;
    string currentBowlerName = string.Empty;


    /// <summary>
    /// True while a walkout or celebration cutscene has taken over the batsmen. ResetBatsman,
    /// preResetBatsman, loadWalkScriptToBatsman and batsmanwalkoutstart all skip their work while
    /// it is set. unloadWalkScriptToBatsman clears it.
    /// </summary>
    bool batsmanWalkStatus;
    /// <summary>
    /// Set by AddBoundary so that later RunCount and AddBoundary calls on the same ball add
    /// nothing. sendDetailtoUserSimulation clears it.
    /// </summary>
    bool stopRun;

    string[] BatsmanNames;
    string[] BatsmanControl;
    /// <summary>
    /// Slot of the user's own batsman. It starts at 15, outside the 0..10 slot range, so the
    /// user-only checks match no batsman while it keeps that value.
    /// </summary>
    int userbatsman_id = 15;
    int Batsman1ID;
    int Batsman2ID;

    /// <summary>
    /// Index of the most recent batsman sent in. The openers take 0 and 1, and each wicket in
    /// ChangeBatsman moves it up by one.
    /// </summary>
    int strikecount;
    bool overendShowStatus = true;

    /// <summary>
    /// setTotalBalls writes the ball count here. ResetBatsman later replaces it with M_Over*6 minus
    /// its previous value. For example, with 20 overs and 30 balls it becomes 90.
    /// </summary>
    int balsleft;
    bool isfirstball = true;

    bool isExtra;
    bool isCancelState;

    /// <summary>
    /// Balls bowled so far this innings, supplied from outside by setTotalBalls. It feeds the over
    /// display, the overs-left figure and the per-ball detail push.
    /// </summary>
    public int totalBallsIn_currentInn;
    /// <summary>
    /// Milestone flags per batsman slot holder, at 50, 100, 150, 200, 250, 300, 350 and 400. A flag
    /// set to true means the cutscene for that milestone will not play. Start sets them all to true
    /// outside the sample match, and ChangeBatsman clears the 50 and 100 flags for the incoming
    /// batsman.
    /// </summary>
    bool isfiftycele_run_1, isfiftycele_run_2, ishundredcele_run_1, ishundredcele_run_2, is150cele_run_1, is150cele_run_2,
        is200_run_1, is200_run_2, is250_run_1, is250_run_2, is300_run_1, is300_run_2,
    is350_run_1, is350_run_2, is400_run_1, is400_run_2;

    /// <summary>
    /// When true, the next ResetBatsman starts the wicket walkout cutscene and labels the ball "W"
    /// on the scoreboard.
    /// </summary>
    bool isWicket_walkout;
    int last_wk_batsman_id;


    bool isOverEnd;
    bool crass30;
    bool innings_play;
    bool isExtracalled;

    public GameObject minimap;

    /// <summary>
    /// Chooses which side of the stumps the non-striker stands on at the bowler's end. It also sets
    /// the umpire animation direction, 1 or -1, during a rebuild.
    /// </summary>
    bool nonStriker_pos_change;
    bool is_joystick_tot;
    bool isRunRemoved;
    public GameObject stick, detailObj, overendPannel, gamescoreui_obj, gamestart;

    bool isBatsmanWalktoGround;
    int prev_ballcount;

    bool fiftyStatus;
    bool hunStatus;

    int counti_four_count;
    int counti_six_count;


    bool runoutCheck;


    public string currentBowlPos = "no";


    public GameObject achievementObj;

    bool isEntryShown;

    bool firstmsg_shown;

    string profile_id = string.Empty;

    /// <summary>
    /// Partnership milestone flags. ChangeBatsman sets all of them to false when a wicket falls.
    /// overend_cele_start plays its cutscene only while at least one of them is false.
    /// </summary>
    bool is50Partnership, is100Partnership, is150Partnership, is200Partnership, is250Partnership, is300Partnership;

    public Text partnership_tot_txt, partnership_desc_txt;
    int batman1run_partnership;
    int batman2run_partnership;
    int partnershiprun;
    public GameObject minmap;
    GameObject Sound_Obj;
    /// <summary>
    /// fielderthrowstate latches true once the ball comes back near the pitch (see isNextrunStart).
    /// ResetBatsman clears it.
    /// </summary>
    bool fielderthrowstate, isoverendRun;

    bool isHigestChange;
    /// <summary>
    /// isShowAds is cleared on every ball unless the user's striker has faced a positive multiple
    /// of this many balls.
    /// </summary>
    int limit_count_for_me = 12;
    int lastunlockRun;
    bool isShowAds;
    // Use this for initialization
    void Start()
    {
        // Most PlayerPrefs keys below are prefixed with this profile id, so each profile keeps its
        // own values. Some keys are read without the prefix.
        profile_id = PlayerPrefs.GetString("Profile_id");
        Sound_Obj = GameObject.Find("Sound_Obj");


        // Outside the sample match every milestone and partnership flag starts true, so none of
        // those cutscenes play until something clears a flag.
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch")
        {
            is50Partnership = true;
            is100Partnership = true;
            is150Partnership = true;
            is200Partnership = true;
            is250Partnership = true;
            is300Partnership = true;

            isfiftycele_run_1 = true;
            isfiftycele_run_2 = true;
            ishundredcele_run_1 = true;
            ishundredcele_run_2 = true;

            is150cele_run_1 = true;
            is150cele_run_2 = true;
            is200_run_1 = true;
            is200_run_2 = true;

            is250_run_1 = true;
            is250_run_2 = true;
            is300_run_1 = true;
            is300_run_2 = true;

            is350_run_1 = true;
            is350_run_2 = true;
            is400_run_1 = true;
            is400_run_2 = true;
        }
    }

    //Skoring Begin

    //Get Batsman Name
    public void getBatsmanNames(string[] val)
    {
        // Keeps the batting order for later slot lookups, then forwards the same array to every
        // component on this object that handles getBatsmanList_fn.
        BatsmanNames = val;
        gameObject.SendMessage("getBatsmanList_fn", BatsmanNames);
    }

    public void getBatsmanControl(string[] val)
    {
        BatsmanControl = val;
    }

    //Generate both Batsman

    int oldid;
    int bat_run;
    int new_id;

    /// <summary>
    /// Creates the opening pair from slots strikecount and strikecount+1. The name and hand arrays
    /// must hold at least that many entries. Position and rotation are not set here; the
    /// ResetBatsman message at the end places both batsmen.
    /// </summary>
    public void GenerateBatsman()
    {
        // Fresh per-slot counters for the new innings. The scalar run and ball counts are not
        // touched here.
        batsmanRun = new int[11];
        batsmanBallCount = new int[11];

        batsmanObj = Resources.Load("Prefabs/Batsman_ind") as GameObject;
        batsman2Obj = Resources.Load("Prefabs/NonStriker") as GameObject;

        // The striker prefab goes to batsman1 and the non-striker prefab to batsman2, matching the
        // initial positions "striker" and "nonstriker".
        batsman1 = Instantiate(batsmanObj);
        batsman1name = BatsmanNames[strikecount];
        batsman1control = BatsmanControl[strikecount];

        batsman2 = Instantiate(batsman2Obj);

        Batsman1ID = strikecount;

        strikecount++;
        batsman2name = BatsmanNames[strikecount];
        batsman2control = BatsmanControl[strikecount];

        Batsman2ID = strikecount;

        // Stores the second opener's name and hand under the quick keys read by the
        // incoming-batsman display, the same keys ChangeBatsman writes.
        PlayerPrefs.SetString("new_batsman_quick", BatsmanNames[Batsman2ID]);
        PlayerPrefs.SetString("new_batsman_hand_quick", BatsmanControl[Batsman2ID]);

        changeBatsmanDress();
        gameObject.SendMessage("ResetBatsman");
    }

    /// <summary>
    /// Applies the texture selected by the "oppCountryDress" preference to every child whose name
    /// is in the list. Any exception is logged and the remaining children are skipped. The list
    /// also accepts "helmet", which otherTextures does not.
    /// </summary>
    public void changeCountryTexture(GameObject bat_obj)
    {
        try
        {
            Transform[] gameObjectChildren = bat_obj.GetComponentsInChildren<Transform>();
            for (int i = 0; i < gameObjectChildren.Length; i++)
            {
                if (gameObjectChildren[i].name == "BatsmanGlove" || gameObjectChildren[i].name == "sachinBody" || gameObjectChildren[i].name == "batsmanBody" || gameObjectChildren[i].name == "dress_pad" || gameObjectChildren[i].name == "Gloves" || gameObjectChildren[i].name == "helmat" || gameObjectChildren[i].name == "helmet")
                {
                    gameObjectChildren[i].GetComponent<Renderer>().material.mainTexture = getTexture(PlayerPrefs.GetString("oppCountryDress"));
                }
            }
        }
        catch (System.Exception e)
        {
            Debug.Log(e);
        }
    }

    /// <summary>
    /// Chooses a uniform index and paints the named child parts with it. State matches use the
    /// parameterless texture. Otherwise each later rule overrides the earlier ones: division team
    /// id, capped to 1 above 29, then tutorial 4, then tournament offsets, then sample or practice
    /// back to 4.
    /// </summary>
    public void otherTextures(GameObject bat_obj)
    {
        try
        {
            int uniform_id = 0;

            if (PlayerPrefs.GetString("isStatematch") == "y")
            {
                Transform[] gameObjectChildren = bat_obj.GetComponentsInChildren<Transform>();
                for (int i = 0; i < gameObjectChildren.Length; i++)
                {
                    if (gameObjectChildren[i].name == "BatsmanGlove" || gameObjectChildren[i].name == "sachinBody" || gameObjectChildren[i].name == "batsmanBody" || gameObjectChildren[i].name == "dress_pad" || gameObjectChildren[i].name == "Gloves" || gameObjectChildren[i].name == "helmat")
                    {
                        gameObjectChildren[i].GetComponent<Renderer>().material.mainTexture = getTexture();
                    }
                }
            }
            else
            {
                if (PlayerPrefs.GetString(profile_id + "playerCurrendStand") == "div")
                {
                    uniform_id = divTeamId(PlayerPrefs.GetString("myOpp"));
                    if (uniform_id > 29)
                    {
                        uniform_id = 1;
                    }
                }
                else if (PlayerPrefs.GetString(profile_id + "playerCurrendStand") == "tutoriel")
                {
                    uniform_id = 4;
                }

                if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "ipl")
                {
                    // League teams sit in their own index band. For example, a team id of 3 gives
                    // uniform 33 in "ipl" and 43 in "aus_league".
                    uniform_id = iplteam_id(PlayerPrefs.GetString("myOpp")) + 30;
                }
                else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "aus_league")
                {
                    uniform_id = aus_league_team_id(PlayerPrefs.GetString("myOpp")) + 40;
                }

                if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch" || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "Practice")
                {
                    uniform_id = 4;
                }

                // Textures are only changed when an object with this batsman's name can be found
                // in the scene.
                if (GameObject.Find(bat_obj.name))
                {
                    Transform[] gameObjectChildren = bat_obj.GetComponentsInChildren<Transform>();
                    for (int i = 0; i < gameObjectChildren.Length; i++)
                    {
                        if (gameObjectChildren[i].name == "BatsmanGlove" || gameObjectChildren[i].name == "sachinBody" || gameObjectChildren[i].name == "batsmanBody" || gameObjectChildren[i].name == "dress_pad" || gameObjectChildren[i].name == "Gloves" || gameObjectChildren[i].name == "helmat")
                        {
                            gameObjectChildren[i].GetComponent<Renderer>().material.mainTexture = getTexture(uniform_id);
                        }
                    }
                }
            }
        }
        catch (Exception e)
        {
            Debug.Log(e);
        }
    }

    //Change Batsman Dress according to mode force

    void changeBatsmanDress()
    {
        // "nil" in myCountryDress selects the team-uniform path over the country-dress path, for
        // both batsmen.
        if (PlayerPrefs.GetString(profile_id + "myCountryDress") != "nil")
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


    //Place Batsman according to on which end bowling through
    Vector3 getBatsmanPos(string name)
    {
        if (name == "striker")
        {
            return new Vector3(9.033791f, 0, -0.081f);
        }
        else
        {
            return new Vector3(-9.32058f, .15f, -1.84405f);
        }
    }

    /// <summary>
    /// A yaw of 270 and a yaw of -270 (that is, 90) point in opposite directions, so the two
    /// batsmen face each other down the pitch.
    /// </summary>
    Vector3 getBatsmanRotation(string name)
    {
        if (name == "striker")
        {
            return new Vector3(0, 270, 0);
        }
        else
        {
            return new Vector3(0, -270, 0);
        }
    }

    /// <summary>
    /// The hand is compared case-insensitively. Any value other than "left", including an empty
    /// string, gets the right-handed striker controller. Non-strikers share one controller whatever
    /// their hand.
    /// </summary>
    RuntimeAnimatorController getbatsmancontroller(string val, string control)
    {
        if (val == "striker")
        {
            if (control.ToLower() == "left")
            {
                return StrikerControl_left;
            }
            else
            {
                return StrikerControl_right;
            }

        }
        else
        {
            return NonStriker;
        }
    }

    //Exchange Batsman
    public void exchangeBatsman()
    {
        if (batsman1Pos == "striker")
        {
            gameObject.SendMessage("sendBatsmanToBowler", batsman1);
        }
        else
        {
            gameObject.SendMessage("sendBatsmanToBowler", batsman2);
        }
    }

    /// <summary>
    /// Swaps only the labels. The objects stay where they are until the next rebuild places them by
    /// the new labels.
    /// </summary>
    public void ExchangeStrike()
    {
        string temp = batsman1Pos;
        batsman1Pos = batsman2Pos;
        batsman2Pos = temp;
    }

    /// <summary>
    /// Strips the batting, movement and non-striker behaviours from both batsmen, leaving the bare
    /// models.
    /// </summary>
    public void RemoveBatsmanScript()
    {
        if (batsman1 || batsman2)
        {
            Batinganimation[] scripts;
            MovementControl[] scripts1;

            NonStriker[] scripts2;

            scripts = batsman1.GetComponents<Batinganimation>();
            for (int i = 0; i < scripts.Length; i++)
            {
                Destroy(scripts[i]);
                scripts[i] = null;
            }

            scripts1 = batsman1.GetComponents<MovementControl>();
            for (int i = 0; i < scripts1.Length; i++)
            {
                Destroy(scripts1[i]);
                scripts1[i] = null;
            }

            scripts2 = batsman1.GetComponents<NonStriker>();
            for (int i = 0; i < scripts2.Length; i++)
            {
                Destroy(scripts2[i]);
                scripts2[i] = null;
            }


            scripts = batsman2.GetComponents<Batinganimation>();
            for (int i = 0; i < scripts.Length; i++)
            {
                Destroy(scripts[i]);
                scripts[i] = null;
            }

            scripts1 = batsman2.GetComponents<MovementControl>();
            for (int i = 0; i < scripts1.Length; i++)
            {
                Destroy(scripts1[i]);
                scripts1[i] = null;
            }

            scripts2 = batsman2.GetComponents<NonStriker>();
            for (int i = 0; i < scripts2.Length; i++)
            {
                Destroy(scripts2[i]);
                scripts2[i] = null;
            }
        }
    }

    //Change Batsman Controller according to Force

    void changeControl_batsman()
    {
        control = batsman1.GetComponent<Animator>();
        control.runtimeAnimatorController = getbatsmancontroller(batsman1Pos, batsman1control);
        control = batsman2.GetComponent<Animator>();
        control.runtimeAnimatorController = getbatsmancontroller(batsman2Pos, batsman2control);
    }

    public void addDetailtoPlayer(int id)
    {
    }

    //Reset Batsman after Wicket
    public void ResetBatsman()
    {
        fielderthrowstate = false;
        // Repeats the find-and-destroy for objects named "logo_freez(Clone)" up to ten times.
        for (int i = 0; i < 10; i++)
        {
            if (GameObject.Find("logo_freez(Clone)"))
            {
                Destroy(GameObject.Find("logo_freez(Clone)"));
            }
        }
        gameObject.GetComponent<creategameobject_opp>().showCanvas_overend();
        if (GameObject.Find("CameraMover"))
        {
            GameObject.Find("CameraMover").SendMessage("ActivateCam", "Main Camera");
            GameObject.Find("CameraMover").SendMessage("ActivateNextCam");
            GameObject.Find("CameraMover").SendMessage("maincammoverrest");
        }

        // Runs off the ball go to the wagon wheel before currentRun is cleared at the end of this
        // method.
        gameObject.GetComponent<wagonwheelStorage>().DrawWagon(currentRun);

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

        // A run-out calls for one extra strike swap on top of the odd-run swap below. For example,
        // a run-out after 1 run swaps twice, so strike ends where it started.
        if (runoutCheck)
        {
            ExchangeStrike();
        }
        runoutCheck = false;

        if (isWicket_walkout)
        {
            // The scoreboard shows "W" alone for a wicket without runs, or "W" plus the runs, such
            // as "W1".
            if (currentRun > 0)
            {
                GameObject.Find("GameScoreui").SendMessage("CurrentRun", ("W" + currentRun));
            }
            else
            {
                GameObject.Find("GameScoreui").SendMessage("CurrentRun", "W");
            }
        }
        else
        {
            if (GameObject.Find("GameScoreui"))
            {
                GameObject.Find("GameScoreui").SendMessage("CurrentRun", (string.Empty + currentRun));
            }
        }

        if (GameObject.Find("CameraMover"))
        {
            GameObject.Find("CameraMover").SendMessage("ActivateCam", "Main Camera");
            GameObject.Find("CameraMover").SendMessage("ActivateNextCam");
            GameObject.Find("CameraMover").SendMessage("maincammoverrest");
        }

        if (GameObject.Find("gamezoomcam"))
        {
            GameObject.Find("gamezoomcam").SendMessage("resetallposandrot");
            GameObject.Find("gamezoomcam").GetComponent<Camera>().enabled = false;
        }

        if (GameObject.Find("miniMapCam"))
        {
            minmap.GetComponent<Camera>().enabled = true;
        }

        // An odd number of runs leaves the batsmen at opposite ends, so strike swaps. For example,
        // 3 runs gives 3 % 2 = 1 and a swap, while 4 runs gives none.
        if (currentRun % 2 > 0)
        {
            ExchangeStrike();
        }

        if (!batsmanWalkStatus)
        {
            if (batsman1 || batsman2)
            {
                // After the tenth wicket no new pair is built, so the old objects stay destroyed
                // or untouched.
                if (wicket < 10)
                {
                    Destroy(batsman1);
                    batsman1 = null;
                    Destroy(batsman2);
                    batsman2 = null;
                    //Instantiate And Load True Value
                    if (batsman1Pos == "striker")
                    {
                        batsman1 = Instantiate(batsmanObj);
                        batsman1control = BatsmanControl[Batsman1ID];
                        batsman2 = Instantiate(batsman2Obj);
                        batsman2control = BatsmanControl[Batsman2ID];
                    }
                    else
                    {
                        batsman1 = Instantiate(batsman2Obj);
                        batsman1control = BatsmanControl[Batsman1ID];
                        batsman2 = Instantiate(batsmanObj);
                        batsman2control = BatsmanControl[Batsman2ID];
                    }
                    changeControl_batsman();

                    // Both batsmen are placed and turned by position. The non-striker's position
                    // is then replaced below by the side chosen through nonStriker_pos_change.
                    batsman1.transform.localPosition = getBatsmanPos(batsman1Pos);
                    batsman2.transform.localPosition = getBatsmanPos(batsman2Pos);

                    batsman1.transform.localRotation = Quaternion.Euler(getBatsmanRotation(batsman1Pos));
                    batsman2.transform.localRotation = Quaternion.Euler(getBatsmanRotation(batsman2Pos));

                    if (batsman1Pos == "striker")
                    {
                        batsman1.AddComponent<Batinganimation>();
                        batsman1.AddComponent<MovementControl>();
                        batsman2.AddComponent<NonStriker>();
                        // The default side puts the non-striker at negative z with umpire
                        // animation direction 1. The swapped side uses positive z with direction
                        // -1.
                        if (!nonStriker_pos_change)
                        {
                            batsman2.transform.localPosition = new Vector3(-9.32058f, 0, -1.84405f);
                            gameObject.GetComponent<UmbireCreation_new_mod>().umbireStartAnimChange(1f);
                        }
                        else
                        {
                            batsman2.transform.localPosition = new Vector3(-8.79f, 0, 1.84405f);
                            gameObject.GetComponent<UmbireCreation_new_mod>().umbireStartAnimChange(-1f);
                        }
                        GameObject.Find("Position").SendMessage("setbatsmantopichpos", batsman1);
                        batsman1.SendMessage("ActiveBat", batsman1control);

                        // Every build after the first for this batsman sends skipGord. The flag is
                        // then set so that later rebuilds keep skipping.
                        if (batsman1gord)
                        {
                            batsman1.SendMessage("skipGord");
                        }

                        batsman1gord = true;

                        // The stick object is switched on only long enough to receive the
                        // striker's hand, then switched off again. The fielders are placed for
                        // that same hand.
                        stick.SetActive(true);
                        stick.SendMessage("getbatsmantype", batsman1control);
                        gameObject.SendMessage("PlaceFielder", batsman1control);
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
                            batsman1.transform.localPosition = new Vector3(-9.32058f, 0, -1.84405f);
                            gameObject.GetComponent<UmbireCreation_new_mod>().umbireStartAnimChange(1f);
                        }
                        else
                        {
                            batsman1.transform.localPosition = new Vector3(-8.79f, 0, 1.84405f);
                            gameObject.GetComponent<UmbireCreation_new_mod>().umbireStartAnimChange(-1f);
                        }

                        GameObject.Find("Position").SendMessage("setbatsmantopichpos", batsman2);
                        batsman2.SendMessage("ActiveBat", batsman2control);
                        gameObject.SendMessage("PlaceFielder", batsman2control);
                        if (batsman2gord)
                        {
                            batsman2.SendMessage("skipGord");
                        }

                        batsman2gord = true;

                        stick.SendMessage("getbatsmantype", batsman2control);
                        stick.SetActive(false);
                    }

                    changeBatsmanDress();

                    // The object names are set to the positions, which makes Find("striker") and
                    // Find("nonstriker") work in getBatsman, removeAllChar and
                    // changeBowl_nonstrikepos.
                    batsman1.name = batsman1Pos;
                    batsman2.name = batsman2Pos;

                    // The running flags are reset, the striker is handed to the bowler side, and
                    // the striker indicator is refreshed before the stumps are reset.
                    ReadytoRun(false);
                    startRun(false);
                    exchangeBatsman();
                    DisplayRun();
                    wicketchk = false;
                    gameObject.SendMessage("ResetStumbs");
                    balsleft = PlayerPrefs.GetInt("M_Over") * 6 - balsleft;

                    if (GameObject.Find("GameScoreui"))
                    {
                        // In the first innings only the ball count is shown. In the second innings
                        // the target is sent too.
                        if (PlayerPrefs.GetInt("MyInnings") == 1)
                        {
                            GameObject.Find("GameScoreui").SendMessage("OverValueFirstInns", totalBallsIn_currentInn);
                        }
                        else
                        {
                            GameObject.Find("GameScoreui").SendMessage("Targetscr", target);
                            GameObject.Find("GameScoreui").SendMessage("OverValueSecondInns", totalBallsIn_currentInn);
                        }
                    }

                    // Consumes the tutorial flag set by loadWalkScriptToBatsman: stops auto
                    // simulation and moves the tutorial to step 2.
                    if (is_joystick_tot)
                    {
                        is_joystick_tot = false;
                        if (PlayerPrefs.GetString(profile_id + "playerCurrendStand") == "tutoriel")
                        {
                            gameObject.SendMessage("autoSimulateController", false);
                            GameObject.Find("Tut_Panel").SendMessage("playTutoriel", 2);
                        }
                    }

                    detailObj.SendMessage("setCurrentRun", runCounttotal);
                    detailObj.SendMessage("setcurrentWicket", wicket);
                    // Overs left is counted in balls. For example, 20 overs with 45 balls bowled
                    // gives 120 - 45 = 75.
                    detailObj.SendMessage("overleft", (PlayerPrefs.GetInt("M_Over") * 6) - totalBallsIn_currentInn);

                    // Integer division gives completed overs: 45 balls gives over 7.
                    gameObject.SendMessage("current_over", (totalBallsIn_currentInn / 6));
                    gameObject.SendMessage("resetChk_for_innEnd", totalBallsIn_currentInn);
                }
            }
        }

        //switch camera to normal mode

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
        // With the swapped non-striker side and no manual bowling side chosen, whichever batsman
        // holds the NonStriker behaviour is told to move, and the umpire animation is flipped.
        if (nonStriker_pos_change && currentBowlPos == "no")
        {
            if (batsman1Pos != "striker")
            {
                if (batsman1)
                {
                    if (batsman1.GetComponent<NonStriker>())
                    {
                        batsman1.SendMessage("changemypossition");
                    }
                }
            }
            else
            {
                if (batsman2)
                {
                    if (batsman2.GetComponent<NonStriker>())
                    {
                        batsman2.SendMessage("changemypossition");
                    }
                }
            }

            gameObject.GetComponent<UmbireCreation_new_mod>().umbireStartAnimChange(-1f);
        }

        gameObject.SendMessage("changeBowl_nonstrikepos");

        isExtracalled = false;
        isRunRemoved = false;
        gameObject.SendMessage("autoSimulateController", true);
        // The partnership total only grows here, once per ball, by the ball's runs, plus the
        // one-run extras in ExtraCall.
        partnershiprun += currentRun;

        // Cutscene chain: only the first matching branch runs. A milestone needs its flag to be
        // false, the user's batsman or the sample match, and no "overend_pannel" object. Lower
        // milestones come first, so a batsman jumping from 45 to 101 gets the 50 scene now and the
        // 100 scene on a later reset.
        if (!gameObject.GetComponent<UserSimulation>().isSkipCutScene())
        {
            if (isWicket_walkout)
            {
                isWicket_walkout = false;
                gameObject.SendMessage("removeBatandField_cele");
                gameObject.SendMessage("batsmanwalkoutstart");
                Sound_Obj.SendMessage("krishVoice", "out");
            }
            else if (batsman1run >= 50 && !isfiftycele_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                isfiftycele_run_1 = true;

                gameObject.SendMessage("removeBatandField_cele");
                gameObject.SendMessage("fiftyceleberation_fn", Batsman1ID);
                gameObject.SendMessage("LoadCutScene", "50");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                Sound_Obj.SendMessage("krishVoice", "50");
            }
            else if (batsman2run >= 50 && !isfiftycele_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                isfiftycele_run_2 = true;

                gameObject.SendMessage("removeBatandField_cele");

                gameObject.SendMessage("fiftyceleberation_fn", Batsman2ID);
                gameObject.SendMessage("LoadCutScene", "50");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                Sound_Obj.SendMessage("krishVoice", "50");
            }
            else if (batsman1run >= 100 && !ishundredcele_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                ishundredcele_run_1 = true;
                gameObject.SendMessage("removeBatandField_cele");
                gameObject.SendMessage("hundredceleberation_fn", Batsman1ID);
                gameObject.SendMessage("LoadCutScene", "100");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                Sound_Obj.SendMessage("krishVoice", "100");
            }
            else if (batsman2run >= 100 && !ishundredcele_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                ishundredcele_run_2 = true;
                gameObject.SendMessage("removeBatandField_cele");

                gameObject.SendMessage("hundredceleberation_fn", Batsman2ID);
                gameObject.SendMessage("LoadCutScene", "100");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                Sound_Obj.SendMessage("krishVoice", "100");
            }
            else if (batsman1run >= 150 && !is150cele_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                is150cele_run_1 = true;
                // At 150, a match_energy below 1 costs 10 points of the profile's fitnessValue.
                // The 150 milestones reuse the 50 cutscene, and 200 and above reuse the 100 one.
                if (PlayerPrefs.GetInt(profile_id + "match_energy") < 1)
                {
                    PlayerPrefs.SetFloat(profile_id + "fitnessValue", PlayerPrefs.GetFloat(profile_id + "fitnessValue") - 10);
                }
                gameObject.SendMessage("removeBatandField_cele");

                gameObject.SendMessage("fiftyceleberation_fn", Batsman1ID);
                gameObject.SendMessage("LoadCutScene", "50");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                Sound_Obj.SendMessage("krishVoice", "150&200");
            }
            else if (batsman2run >= 150 && !is150cele_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                is150cele_run_2 = true;
                if (PlayerPrefs.GetInt(profile_id + "match_energy") < 1)
                {
                    PlayerPrefs.SetFloat(profile_id + "fitnessValue", PlayerPrefs.GetFloat(profile_id + "fitnessValue") - 10);
                }
                gameObject.SendMessage("removeBatandField_cele");

                gameObject.SendMessage("fiftyceleberation_fn", Batsman2ID);
                gameObject.SendMessage("LoadCutScene", "50");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                Sound_Obj.SendMessage("krishVoice", "150&200");
            }
            else if (batsman1run >= 200 && !is200_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                is200_run_1 = true;
                gameObject.SendMessage("removeBatandField_cele");

                gameObject.SendMessage("hundredceleberation_fn", Batsman1ID);
                gameObject.SendMessage("LoadCutScene", "100");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                Sound_Obj.SendMessage("krishVoice", "150&200_1");
            }
            else if (batsman2run >= 200 && !is200_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                is200_run_2 = true;
                gameObject.SendMessage("removeBatandField_cele");

                gameObject.SendMessage("hundredceleberation_fn", Batsman2ID);
                gameObject.SendMessage("LoadCutScene", "100");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                Sound_Obj.SendMessage("krishVoice", "150&200_1");
            }
            else if (batsman1run >= 250 && !is250_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                is250_run_1 = true;
                gameObject.SendMessage("removeBatandField_cele");

                gameObject.SendMessage("hundredceleberation_fn", Batsman1ID);
                gameObject.SendMessage("LoadCutScene", "100");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                Sound_Obj.SendMessage("krishVoice", "150&200_2");
            }
            else if (batsman2run >= 250 && !is250_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                is250_run_2 = true;
                gameObject.SendMessage("removeBatandField_cele");

                gameObject.SendMessage("hundredceleberation_fn", Batsman2ID);
                gameObject.SendMessage("LoadCutScene", "100");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                Sound_Obj.SendMessage("krishVoice", "150&200_2");
            }
            else if (batsman1run >= 300 && !is300_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                is300_run_1 = true;
                gameObject.SendMessage("removeBatandField_cele");

                gameObject.SendMessage("hundredceleberation_fn", Batsman1ID);
                gameObject.SendMessage("LoadCutScene", "100");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                Sound_Obj.SendMessage("krishVoice", "150&200_3");
            }
            else if (batsman2run >= 300 && !is300_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                is300_run_2 = true;
                gameObject.SendMessage("removeBatandField_cele");

                gameObject.SendMessage("hundredceleberation_fn", Batsman2ID);
                gameObject.SendMessage("LoadCutScene", "100");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                Sound_Obj.SendMessage("krishVoice", "150&200_3");
            }
            else if (batsman1run >= 350 && !is350_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                is350_run_1 = true;
                gameObject.SendMessage("removeBatandField_cele");

                gameObject.SendMessage("hundredceleberation_fn", Batsman1ID);
                gameObject.SendMessage("LoadCutScene", "100");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                Sound_Obj.SendMessage("krishVoice", "150&200");
            }
            else if (batsman2run >= 350 && !is350_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                is350_run_2 = true;
                gameObject.SendMessage("removeBatandField_cele");

                gameObject.SendMessage("hundredceleberation_fn", Batsman2ID);
                gameObject.SendMessage("LoadCutScene", "100");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                Sound_Obj.SendMessage("krishVoice", "150&200");
            }
            else if (batsman1run >= 400 && !is400_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                is400_run_1 = true;
                gameObject.SendMessage("removeBatandField_cele");

                gameObject.SendMessage("hundredceleberation_fn", Batsman1ID);
                gameObject.SendMessage("LoadCutScene", "100");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                // The 400 milestones send their own sound message in place of the voice clip used
                // by the lower milestones.
                Sound_Obj.SendMessage("Murdershot");
            }
            else if (batsman2run >= 400 && !is400_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
            {
                is400_run_2 = true;
                gameObject.SendMessage("removeBatandField_cele");

                gameObject.SendMessage("hundredceleberation_fn", Batsman2ID);
                gameObject.SendMessage("LoadCutScene", "100");
                gameObject.SendMessage("show_Scroll_detail", "batsman_detail");
                Sound_Obj.SendMessage("Murdershot");
            }
            else if (isOverEnd && overendShowStatus && isBatsmanWalktoGround && !batsmanWalkStatus)
            {
                isOverEnd = false;
                overendPannel.SetActive(true);
                gameObject.SendMessage("stopsimlatewalkout", true);
                gamestart.SetActive(false);
                GameObject.Find("GameScoreui").SendMessage("checkballs");
                gamescoreui_obj.SetActive(false);
                gameObject.SendMessage("removeBatandField_cele");
                gameObject.SendMessage("overend_cele_start");
            }
            else if (Batsman1ID == userbatsman_id || Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch")
            {
                runPartnerShip_cutscene();
            }
        }
        // Ball details are pushed once per new ball count, plus once on the very first call, so
        // repeated resets within the same ball do not resend them.
        if (prev_ballcount != totalBallsIn_currentInn || isfirstball)
        {
            isfirstball = false;
            sendDetailtoUserSimulation();
        }

        //reset
        prev_ballcount = totalBallsIn_currentInn;
        currentRun = 0;

        // The striker id is resent after currentRun is cleared so the updateScores call at the end
        // uses the right batsman.
        if (batsman1Pos == "striker")
        {
            gameObject.SendMessage("getCurrentBatsman_Id", Batsman1ID);
        }
        else
        {
            gameObject.SendMessage("getCurrentBatsman_Id", Batsman2ID);
        }



        if (Batsman1ID == userbatsman_id || Batsman2ID == userbatsman_id)
        {
            gameObject.SendMessage("Player_Inn_state", true);
        }
        else
        {
            gameObject.SendMessage("Player_Inn_state", false);
        }
        if (isEntryShown)
        {
            if (Batsman1ID == userbatsman_id || Batsman2ID == userbatsman_id)
            {
                if (!batsmanWalkStatus && !isOverEnd && isBatsmanWalktoGround)
                {
                    // The first-match message is marked as shown only once the user's batsman is
                    // at the crease with no cutscene or over end pending, in a first match that is
                    // not the sample match.
                    if (!firstmsg_shown)
                    {
                        if (PlayerPrefs.GetString("isfirstmatch") == "y")
                        {
                            if (PlayerPrefs.GetString("currentresultsetprefab") != "samplematch")
                            {
                                firstmsg_shown = true;
                            }
                        }
                    }

                }
            }
        }

        // The ads flag stays unchanged only when the user's striker has faced a positive multiple
        // of the limit. For example, with a limit of 12, 24 balls keeps it and 13 clears it.
        int ball_count_val1 = 0;

        if (userbatsman_id == Batsman2ID && batsman2Pos == "striker")
        {
            ball_count_val1 = batsman2ballcount;
        }
        else if (userbatsman_id == Batsman1ID && batsman1Pos == "striker")
        {
            ball_count_val1 = batsman1ballcount;
        }

        if (ball_count_val1 == 0 || ball_count_val1 % limit_count_for_me != 0 || limit_count_for_me <= 0)
        {
            isShowAds = false;
        }

        gameObject.GetComponent<UserSimulation>().updateScores();
    }


    public void runPartnerShip_cutscene()
    {
    }

    /// <summary>
    /// Closing the over-end panel ends the over-end run state before the partnership step.
    /// </summary>
    public void closeOverEnd()
    {
        isoverendRun = false;
        runPartnerShip_cutscene();
    }

    public void endreyShownSuccess()
    {
        isEntryShown = true;
    }

    /// <summary>
    /// Moves both batsmen far out of view, once they have walked to the ground, without destroying
    /// them.
    /// </summary>
    public void hideBatsmanforasecond()
    {
        if (isBatsmanWalktoGround)
        {
            if (batsman1)
            {
                batsman1.transform.position = new Vector3(1000f, 1000f, 1000f);
            }
            if (batsman2)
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
    /// Snapshot broadcast after each ball or extra. It sends per-slot arrays, the two current
    /// batsmen's figures, fall of wickets, dismissal credits, team total, wickets and balls to the
    /// other components and the score UI. It also clears runEnd and stopRun so the next ball counts
    /// from zero.
    /// </summary>
    public void sendDetailtoUserSimulation()
    {
        //Pass Batsman Run to UserSimulation
        gameObject.SendMessage("getBatsmanRunsFn", batsmanRun);
        gameObject.SendMessage("getBatsmanBallsFn", batsmanBallCount);

        //Send current Batsman Id for updateScores finction

        if (batsman1Pos == "striker")
        {
            gameObject.SendMessage("getCurrentBatsman_Id", Batsman1ID);
        }
        else
        {
            gameObject.SendMessage("getCurrentBatsman_Id", Batsman2ID);
        }

        gameObject.SendMessage("batsman1name", batsman1name);
        gameObject.SendMessage("batsman1runs", batsman1run);
        gameObject.SendMessage("batsman1ballfaced", batsman1ballcount);

        gameObject.SendMessage("batsman2name", batsman2name);
        gameObject.SendMessage("batsman2runs", batsman2run);
        gameObject.SendMessage("batsman2ballfaced", batsman2ballcount);

        gameObject.SendMessage("currentRunForBall", currentRun);

        gameObject.SendMessage("fall_of_wicket", FOW_Array);


        gameObject.SendMessage("getnamestobowl_wk", batsman_wk_bowl);

        gameObject.SendMessage("setCurrentTotalRun", runCounttotal);
        gameObject.SendMessage("getWicketcount", wicket);

        GameObject.Find("GameDetail").SendMessage("autoSimulatorWk", wicket);


        gameObject.SendMessage("totalBallCount", totalBallsIn_currentInn);

        gamescoreui_obj.GetComponent<gameScoreui>().Wicket1(wicket);
        gamescoreui_obj.GetComponent<gameScoreui>().Batsman1(batsman1name);
        gamescoreui_obj.GetComponent<gameScoreui>().Batsman2(batsman2name);
        gamescoreui_obj.GetComponent<gameScoreui>().BatsmanBall1(batsman1ballcount);
        gamescoreui_obj.GetComponent<gameScoreui>().BatsmanBall2(batsman2ballcount);
        gamescoreui_obj.GetComponent<gameScoreui>().BatsmanRun1(batsman1run);
        gamescoreui_obj.GetComponent<gameScoreui>().BatsmanRun2(batsman2run);
        gamescoreui_obj.GetComponent<gameScoreui>().TeamoneScore(runCounttotal);
        // The run rate is worked out by the score UI from the ball count given here.
        gamescoreui_obj.GetComponent<gameScoreui>().Get_RunRate(totalBallsIn_currentInn);

        runEnd = 0;
        stopRun = false;
    }

    public void setTotalBalls(int val)
    {
        // Sets both the balls-left field and the innings ball count to the same value;
        // ResetBatsman later recomputes balsleft.
        balsleft = val;
        totalBallsIn_currentInn = val;
    }

    /// <summary>
    /// Credits balls faced to whichever batsman holds strike, both to the scalar count and to that
    /// slot's array entry. Nothing is counted once either slot id reaches 11.
    /// </summary>
    public void CountBatsmanBall(int val)
    {
        if (Batsman1ID < 11 && Batsman2ID < 11)
        {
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
    }

    /// <summary>
    /// The delivered ball object goes only to the current striker.
    /// </summary>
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
    /// <summary>
    /// Hands the stored bowler object, set by setBowler, to the given object.
    /// </summary>
    public void sendbowlertoObject(GameObject obj)
    {
        obj.SendMessage("getBowler", Bowler_Obj);
    }

    public void setBowler(GameObject obj)
    {
        Bowler_Obj = obj;
    }

    /// <summary>
    /// Sent to both batsmen, but only when one of them carries the NonStriker behaviour. This is
    /// always the case right after a rebuild.
    /// </summary>
    public void ReadytoRun(bool val)
    {
        if (batsman1.GetComponent<NonStriker>() || batsman2.GetComponent<NonStriker>())
        {
            batsman1.SendMessage("ReadytoRun", val);
            batsman2.SendMessage("ReadytoRun", val);
        }
    }

    /// <summary>
    /// Clears the cancel state first so that a cancel can take effect again on this run.
    /// </summary>
    public void startRun(bool val)
    {
        isCancelState = false;
        batsman1.SendMessage("start_Run", val);
        batsman2.SendMessage("start_Run", val);
        ReadytoRun(val);
    }

    public void countinuesrun(bool val)
    {
    }

    /// <summary>
    /// Only the first cancel after startRun is passed on, and only when both batsmen exist.
    /// </summary>
    public void cancelRunBetweenWicket()
    {

        if (!isCancelState)
        {
            isCancelState = true;
            if (batsman1 && batsman2)
            {
                batsman1.SendMessage("cancel_run");
                batsman2.SendMessage("cancel_run");
            }
        }
    }
    /// <summary>
    /// Tells the score UI which batsman holds strike: 1 for batsman1, 2 for batsman2.
    /// </summary>
    public void DisplayRun()
    {
        if (GameObject.Find("GameScoreui"))
        {
            if (batsman1Pos == "striker")
            {
                GameObject.Find("GameScoreui").SendMessage("CurBatsman", 1);

            }
            else
            {
                GameObject.Find("GameScoreui").SendMessage("CurBatsman", 2);
            }
        }
    }

    public void runoutCalled()
    {
        // Blocks further run counting for the ball. ResetBatsman uses this flag for the extra
        // strike swap and then clears it.
        runoutCheck = true;
    }

    /// <summary>
    /// Two calls complete one run. For example, the first call sets runEnd to 1 and adds nothing,
    /// and the second sets it to 2 and scores. When cancelled, runEnd is not reset, so the next
    /// completed run comes on the fourth call. Each completed run adds to the team total, the
    /// bowler and currentRun. The striker gets it only when the ball is not an extra.
    /// </summary>
    public void RunCount()
    {
        if (!stopRun && !runoutCheck)
        {
            runEnd++;
            if (runEnd % 2 == 0)
            {
                if (!isCancelState)
                {
                    runEnd = 0;
                    runCounttotal++;
                    currentRun++;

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
                        else
                        {
                            if (Batsman2ID < 11)
                            {
                                batsman2run++;
                                batman2run_partnership++;
                                batsmanRun[Batsman2ID]++;
                            }
                        }
                    }
                    gameObject.SendMessage("bowlerRunCount_Fn", 1);
                    DisplayRun();
                }
            }
        }
    }

    /// <summary>
    /// Marks the ball as an extra so that runs go to the team and bowler but not to the batsman.
    /// </summary>
    public void ExtraChkFn(bool val)
    {
        isExtra = val;
    }

    /// <summary>
    /// A boundary replaces the runs already run on the ball. For example, 1 run taken and then 4
    /// adds 4 - 1 = 3 to the striker and the total, sends +4 and then -1 to the bowler, and sets
    /// currentRun to 4. stopRun then shuts out further running on the ball.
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
                // Four or six effect, shown only when the boundary goes to the batsman. Extras
                // change the team total but show no effect.
                if (val == 6)
                {
                    gameObject.GetComponent<creategameobject_opp>().show_uiEffects("six");
                }
                else
                {
                    gameObject.GetComponent<creategameobject_opp>().show_uiEffects("four");
                }

            }
            runCounttotal = runCounttotal + val - currentRun;
            gameObject.SendMessage("bowlerRunCount_Fn", val);
            gameObject.SendMessage("bowlerRunCount_Fn", -currentRun);
            currentRun = val;
            stopRun = true;
        }
    }

    /// <summary>
    /// Adds simulated runs in one step to the striker, the partnership, the team total and the
    /// bowler. The per-slot array is only updated for ids up to 10. It does not check stopRun or
    /// isExtra, and it sets currentRun rather than adding to it.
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
        gameObject.SendMessage("bowlerRunCount_Fn", val);
        currentRun = val;
    }

    /// <summary>
    /// Records a wicket. The val argument is the position that is out, "striker" or "nonstriker",
    /// and the batsman currently holding that position is replaced. wicketchk lets only the first
    /// call per ball count; ResetBatsman clears it. The incoming batsman takes slot strikecount
    /// after the increment, and names are only loaded while that slot is 10 or less.
    /// </summary>
    public void ChangeBatsman(string val)
    {
        if (!wicketchk)
        {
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
            gameObject.SendMessage("AddWicketToBowler");

            // Sent before the increment, so strikecount + 1 is the id of the batsman about to come
            // in.
            gameObject.SendMessage("getCurrentBatsman_Id", strikecount + 1);

            if (val == "striker")
            {
                if (batsman1Pos == "striker")
                {
                    // bat_run keeps the dismissed batsman's score for soundForOut. oldid keeps the
                    // dismissed slot for setwicketdetailtobatsman and the quick-display keys.
                    bat_run = batsman1run;

                    // Next Batsman Stat & Name Change
                    batsman1run = 0;
                    batsman1ballcount = 0;
                    oldid = Batsman1ID;

                    batsman_wk_bowl[Batsman1ID] = currentBowlerName;
                    last_wk_batsman_id = Batsman1ID;


                    strikecount++;
                    Batsman1ID = strikecount;
                    new_id = Batsman1ID;
                    isfiftycele_run_1 = false;
                    ishundredcele_run_1 = false;

                    //Limit Check
                    if (strikecount <= 10)
                    {
                        batsman1name = BatsmanNames[strikecount];
                        batsman1control = BatsmanControl[strikecount];
                    }
                }
                else
                {
                    bat_run = batsman2run;

                    // Next Batsman Stat & Name Change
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

                    //Limit Check
                    if (strikecount <= 10)
                    {
                        batsman2name = BatsmanNames[strikecount];
                        batsman2control = BatsmanControl[strikecount];
                    }
                }
            }
            else
            {
                if (batsman1Pos != "striker")
                {
                    bat_run = batsman1run;

                    // Next Batsman Stat & Name Change
                    batsman1run = 0;
                    batsman1ballcount = 0;
                    oldid = Batsman1ID;

                    batsman_wk_bowl[Batsman1ID] = currentBowlerName;


                    strikecount++;
                    last_wk_batsman_id = Batsman1ID;
                    Batsman1ID = strikecount;
                    new_id = Batsman1ID;
                    //Limit Check
                    if (strikecount <= 10)
                    {
                        batsman1name = BatsmanNames[strikecount];
                        batsman1control = BatsmanControl[strikecount];
                    }
                }
                else
                {
                    bat_run = batsman2run;

                    // Next Batsman Stat & Name Change
                    batsman2run = 0;
                    batsman2ballcount = 0;
                    oldid = Batsman2ID;

                    batsman_wk_bowl[Batsman2ID] = currentBowlerName;


                    strikecount++;
                    last_wk_batsman_id = Batsman2ID;
                    Batsman2ID = strikecount;
                    new_id = Batsman2ID;
                    //Limit Check
                    if (strikecount <= 10)
                    {
                        batsman2name = BatsmanNames[strikecount];
                        batsman2control = BatsmanControl[strikecount];
                    }
                }
            }


            // Example: a total of 87 at the third wicket gives "FOW 87-3", and FOW_Array[2] =
            // "87".
            FOW = "FOW " + runCounttotal + "-" + wicket;
            FOW_Array[wicket - 1] = runCounttotal + string.Empty;

            PlayerPrefs.SetString("fow_walkout", FOW);
           gameObject.GetComponent<Fieldercreation_opp>().CurrentWicketDetail(currentBowlerName);

            detailObj.SendMessage("setCurrentRun", runCounttotal);
            detailObj.SendMessage("setcurrentWicket", wicket);
            detailObj.SendMessage("overleft", balsleft);


            // When the user's own batsman is out, the not-out counters for this match and for the
            // season each drop by one, both out-state keys are set to "y", and the walkout is
            // queued.
            if (last_wk_batsman_id == userbatsman_id)
            {
                PlayerPrefs.SetInt(profile_id + "notout" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt(profile_id + "notout" + PlayerPrefs.GetInt("mid")) - 1);
                PlayerPrefs.SetInt(profile_id + "Seasonnotout", PlayerPrefs.GetInt(profile_id + "Seasonnotout") - 1);

                PlayerPrefs.SetString(profile_id + "playerOut_state", "y");
                PlayerPrefs.SetString(profile_id + "playerOutState" + PlayerPrefs.GetInt("mid"), "y");
                isWicket_walkout = true;
            }

        }

        // A walkout is also queued in the sample match, or when the current bowler is the user's
        // bowler. The quick keys then get the dismissed batsman's name, runs and balls, plus the
        // newcomer's name and hand if the new slot is between 1 and 10.
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch" || gameObject.GetComponent<Fieldercreation_opp>().getCurrentBowler_id() == PlayerPrefs.GetInt("user_bowl_id"))
        {
            isWicket_walkout = true;
            isBatsmanWalktoGround = false;

            PlayerPrefs.SetString("lastWk_batsman_quick", BatsmanNames[oldid]);

            PlayerPrefs.SetInt("lastWk_batsman_run", batsmanRun[oldid]);
            PlayerPrefs.SetInt("lastWk_batsman_ball", batsmanBallCount[oldid]);

            if (new_id < 11 && new_id > 0)
            {
                PlayerPrefs.SetString("new_batsman_quick", BatsmanNames[new_id]);
                PlayerPrefs.SetString("new_batsman_hand_quick", BatsmanControl[new_id]);
            }
        }
        gameObject.SendMessage("getWicketcount", wicket);
        wicketchk = true;
        // wicketchk is set only after all the writes, so a second call on the same ball skips the
        // wicket block but still repeats the walkout block and the out sound.
        gameObject.SendMessage("soundForOut");
    }

    /// <summary>
    /// Waits half a second, then picks the crowd sound. For the user's dismissed batsman in
    /// division, practice or sample modes it plays the player celebration and mutes the division
    /// ambiance and one music clip. Otherwise a home side hears "clap" after 50 or more runs and
    /// "chear" below that, and an away side hears the reverse.
    /// </summary>
    IEnumerator soundForOut()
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
            else
            {
                if (PlayerPrefs.GetString("currentPlayStatus_ipl") == "home")
                {
                    Sound_Obj.SendMessage("PlayEffect", "chear");
                }
                else
                {
                    Sound_Obj.SendMessage("PlayEffect", "clap");
                }

            }
        }
        // In the sample match a second sound follows, whoever is out: "clap" at 50 or more,
        // otherwise "chear".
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

    /// <summary>
    /// Overwrites the dismissal credit of the last dismissed slot (oldid) with the given text and
    /// stores it as the wicket type.
    /// </summary>
    public void setwicketdetailtobatsman(string val)
    {
        batsman_wk_bowl[oldid] = val;
        WicType = val;
        PlayerPrefs.SetString("myWkttype", WicType);
    }

    //Run out based on X axis on BAtsman Position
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
    /// Takes runs back off the ball once per ball, from the ball, the team total, the striker and
    /// the partnership. The value -1 means all of the ball's runs. For example, with currentRun 2,
    /// removeRun(-1) removes 2 and leaves 0. The bowler's count is not changed here.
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
            currentRun = currentRun - run;
            runCounttotal = runCounttotal - run;

            if (batsman1Pos == "striker")
            {
                batsman1run = batsman1run - run;
                batman1run_partnership = batman1run_partnership - run;
                batsmanRun[Batsman1ID] = batsmanRun[Batsman1ID] - run;
            }
            else
            {
                batsman2run = batsman2run - run;
                batman2run_partnership = batman2run_partnership - run;
                batsmanRun[Batsman2ID] = batsmanRun[Batsman2ID] - run;
            }
        }
    }

    /// <summary>
    /// Handles the ball's extra once until ResetBatsman clears the guard. Wides, "5wd" and no-balls
    /// add one run to the total and the partnership and remove the ball through the control object
    /// named in the currentControl preference. A no-ball also counts as a ball faced. Every extra
    /// type is passed on and followed by a detail push.
    /// </summary>
    public void ExtraCall(string type)
    {
        if (!isExtracalled)
        {
            isExtracalled = true;

            if (type == "wd" || type == "nb" || type == "5wd")
            {
                runCounttotal++;
                partnershiprun++;
                GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("RemoveBall");
            }

            gameObject.SendMessage("extra_Ball_type", type);
            if (type == "nb")
            {
                gameObject.SendMessage("CountBatsmanBall", 1);
            }
            sendDetailtoUserSimulation();
        }
    }

    public void getcurrentBowlerName(string val)
    {
        currentBowlerName = val;
    }

    /// <summary>
    /// Starts the wicket walkout. The batsman whose slot equals val is destroyed, and the other one
    /// is turned into a non-striker with the non-striker controller, a fixed yaw and the NonStriker
    /// behaviour. batsmanWalkStatus then blocks rebuilds until unloadWalkScriptToBatsman.
    /// </summary>
    public void BatsmanReadytoCut_Scane(int val)
    {
        gameObject.SendMessage("autoSimulateController", false);
        batsmanWalkStatus = true;
        if (Batsman1ID == val)
        {
            Destroy(batsman1);
            batsman1 = null;
            batsman2.GetComponent<Animator>().runtimeAnimatorController = NonStriker;
            batsman2.AddComponent<NonStriker>();
            batsman2.transform.eulerAngles = new Vector3(0, -284.439f, 0);
            gameObject.SendMessage("LoadCutScene", "walkout");
        }
        else
        {
            Destroy(batsman2);
            batsman2 = null;
            batsman2gord = false;
            batsman1.GetComponent<Animator>().runtimeAnimatorController = NonStriker;
            batsman1.AddComponent<NonStriker>();
            batsman1.transform.eulerAngles = new Vector3(0, -284.439f, 0);
            gameObject.SendMessage("LoadCutScene", "walkout");
        }
    }


    /// <summary>
    /// The batsman who is not slot val gets the entry-walk controller loaded from Resources and the
    /// batsman2_entry behaviour.
    /// </summary>
    void loadWalkScriptToBatsman2(int val)
    {
        gameObject.SendMessage("autoSimulateController", false);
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

    //Load Walk Script For Batsman Entry
    public void loadWalkScriptToBatsman(int val)
    {
        if (!batsmanWalkStatus)
        {
            if (PlayerPrefs.GetString(profile_id + "playerCurrendStand") == "tutoriel")
            {
                is_joystick_tot = true;
                GameObject.Find("Tut_Panel").SendMessage("playTutoriel", 100);
            }
            gameObject.SendMessage("autoSimulateController", false);
            if (Batsman1ID == val)
            {
                batsman1.AddComponent<WalkToGroundIn>();
                batsman1.SendMessage("LoadController", StrikerControl_left_in);
            }
            else
            {
                batsman2.AddComponent<WalkToGroundIn>();
                batsman2.SendMessage("LoadController", StrikerControl_left_in);
            }
            if (GameObject.Find("Wicket Keeper").GetComponent<keeperanim>())
            {
                Destroy(GameObject.Find("Wicket Keeper").GetComponent<keeperanim>());
            }

            changeBatsmanDress();
        }
    }

    /// <summary>
    /// Opening entry: batsman1 walks in through WalkToGroundIn, and batsman2, as the slot not equal
    /// to Batsman1ID, gets the entry component. batsmanWalkStatus is cleared first so the walk-in
    /// is not skipped.
    /// </summary>
    public void FirstEntry_batsman()
    {
        gameObject.SendMessage("autoSimulateController", false);
        batsmanWalkStatus = false;
        loadWalkScriptToBatsman(Batsman1ID);
        loadWalkScriptToBatsman2(Batsman1ID);
        changeBatsmanDress();
    }

    /// <summary>
    /// Ends any cutscene. It rotates the stadium, removes the cutscene stumps, blocks the canvas
    /// briefly, resumes auto simulation and clears the walkout and walk flags, then asks for
    /// ResetAll.
    /// </summary>
    public void unloadWalkScriptToBatsman()
    {
        gameObject.GetComponent<creategameobject_opp>().stadiumRotateOnCutScene();
        gameObject.GetComponent<creategameobject_opp>().destroy_stump();
        gameObject.GetComponent<creategameobject_opp>().logo_Canvas.GetComponent<removeCanvas_blocker>().blockAll_fewSec();
        overendShowStatus = true;
        gameObject.SendMessage("autoSimulateController", true);
        batsmanWalkStatus = false;
        gameObject.SendMessage("stopsimlatewalkout", false);
        isWicket_walkout = false;
        gameObject.SendMessage("ResetAll");
        Sound_Obj.SendMessage("PlayEffect", string.Empty);
    }

    /// <summary>
    /// The fifty and hundred handlers do the same thing: they pause simulation, hide the canvas and
    /// set batsmanWalkStatus so no rebuild happens during the celebration. The val argument is not
    /// read.
    /// </summary>
    public void fiftyceleberation_fn(int val)
    {
        gameObject.SendMessage("autoSimulateController", false);
        batsmanWalkStatus = true;
        gameObject.SendMessage("stopsimlatewalkout", true);
        gameObject.SendMessage("canvas_active_state", false);
    }

    public void hundredceleberation_fn(int val)
    {
        gameObject.SendMessage("autoSimulateController", false);
        batsmanWalkStatus = true;

        gameObject.SendMessage("stopsimlatewalkout", true);
        gameObject.SendMessage("canvas_active_state", false);
    }

    /// <summary>
    /// Wicket walkout: moves both batsmen away and passes Batsman1ID to BatsmanReadytoCut_Scane.
    /// batsman1 is therefore the one destroyed, and batsman2 becomes the non-striker for the scene.
    /// </summary>
    public void batsmanwalkoutstart()
    {
        if (!batsmanWalkStatus)
        {
            gameObject.GetComponent<creategameobject_opp>().show_dup_stump();

            // isHigestChange is never set in this class, so this branch runs only if something
            // outside sets it. It clears the stored highest-run state for the match.
            if (isHigestChange)
            {
                PlayerPrefs.SetString(profile_id + "highestrun_state" + PlayerPrefs.GetInt("mid"), string.Empty);
            }

            gameObject.SendMessage("canvas_active_state", false);
            gameObject.SendMessage("autoSimulateController", false);
            batsman1.transform.position = new Vector3(1000f, 1000f, 1000f);
            batsman2.transform.position = new Vector3(1000f, 1000f, 1000f);

            BatsmanReadytoCut_Scane(Batsman1ID);

            if (GameObject.Find("striker"))
            {
                GameObject.Find("striker").transform.position = new Vector3(1000f, 1000f, 1000f);
            }
            if (GameObject.Find("Wicket Keeper").GetComponent<keeperanim>())
            {
                Destroy(GameObject.Find("Wicket Keeper").GetComponent<keeperanim>());
            }
            // A user slot below 8 with no balls recorded is given one ball faced.
            if (userbatsman_id < 8 && batsmanBallCount[userbatsman_id] <= 0)
            {
                batsmanBallCount[userbatsman_id] = 1;
            }
        }
    }

    /// <summary>
    /// Marks an over end only when the user's batsman is in, or in the sample match. ResetBatsman
    /// consumes the flag.
    /// </summary>
    public void overEndAnimationStart()
    {
        if (Batsman1ID == userbatsman_id || Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch")
        {
            isOverEnd = true;
        }
    }

    /// <summary>
    /// Over-end cutscene: plays only with no other cutscene running, for the user's pair or in the
    /// sample match, and while at least one partnership flag is false. Any earlier "overend(Clone)"
    /// is destroyed before the new one is loaded.
    /// </summary>
    public void overend_cele_start()
    {

        if (!batsmanWalkStatus)
        {
            if (Batsman1ID == userbatsman_id || Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch")

            {
                if (!is50Partnership || !is100Partnership || !is150Partnership || !is200Partnership || !is250Partnership || !is300Partnership)
                {
                    isoverendRun = true;
                    if (GameObject.Find("overend(Clone)"))
                    {
                        Destroy(GameObject.Find("overend(Clone)"));

                    }
                    gameObject.SendMessage("LoadCutScene", "overend");
                }
            }
        }
    }

    /// <summary>
    /// Closing the over-end scene resumes the paused simulation time, runs the normal cutscene
    /// cleanup and removes the scene.
    /// </summary>
    public void overend_cele_end()
    {
        gameObject.SendMessage("simulatePausedTimeUpdate");
        unloadWalkScriptToBatsman();
        gameObject.SendMessage("removeOverendCutScene");
    }

    public void movebatsmantooutside()
    {
        batsman1.transform.position = new Vector3(1000f, 1000f, 1000f);
        batsman2.transform.position = new Vector3(1000f, 1000f, 1000f);
    }

    public void batsmenentrycutscene()
    {
        gameObject.SendMessage("canvas_active_state", false);
        gameObject.SendMessage("LoadCutScene", "batsmanentry");
    }

    public GameObject left_direction_arrow, right_direction_arrow, Acc_icon_hand, left_pull_arrow, right_pull_arrow;
    /// <summary>
    /// Shows the sweep arrow that matches the user batsman's hand: a left-hander gets the left
    /// arrow, any other hand the right arrow. hideDirectionarrows hides it after half a second.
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

        gameObject.SendMessage("hideDirectionarrows");
    }


    /// <summary>
    /// Pull arrows use the opposite mapping to sweep: any hand other than "left" gets the left
    /// arrow, and a left-hander gets the right arrow.
    /// </summary>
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

        gameObject.SendMessage("hideDirectionarrows");
    }

    public void showAccShort()
    {
        Acc_icon_hand.SetActive(true);
        gameObject.SendMessage("hideDirectionarrows");
    }

    /// <summary>
    /// Run through SendMessage from the show methods above. After 0.5 seconds it hides every
    /// direction and accuracy icon, whichever one was shown.
    /// </summary>
    public IEnumerator hideDirectionarrows()
    {
        yield return new WaitForSeconds(.5f);
        left_direction_arrow.SetActive(false);
        right_direction_arrow.SetActive(false);
        Acc_icon_hand.SetActive(false);
        left_pull_arrow.SetActive(false);
        right_pull_arrow.SetActive(false);
    }


    /// <summary>
    /// Swaps strike for a bowler change. The strike labels change here, but the objects stay where
    /// they are until the next rebuild.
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
    /// Looks the batsman up by the position name set during a rebuild: 1 gives the striker, and any
    /// other value the non-striker.
    /// </summary>
    public GameObject getBatsman(int val)
    {
        if (val == 1)
        {
            return GameObject.Find("striker");
        }
        else
        {
            return GameObject.Find("nonstriker");
        }
    }

    bool isHawkShow;

    public void singleHawkShow(bool val)
    {
        isHawkShow = val;
    }

    public bool getHawkShowState()
    {
        return isHawkShow;
    }

    /// <summary>
    /// Drops the stored references first, then destroys whatever scene objects carry the position
    /// names.
    /// </summary>
    public void removeAllChar()
    {
        if (batsman1 != null)
        {
            batsman1 = null;
        }
        if (batsman2 != null)
        {
            batsman2 = null;
        }
        if (GameObject.Find("striker"))
        {
            Destroy(GameObject.Find("striker"));
        }
        if (GameObject.Find("nonstriker"))
        {
            Destroy(GameObject.Find("nonstriker"));
        }
    }

    public void changeFielderthrowstate(bool val)
    {
        fielderthrowstate = val;
    }

    /// <summary>
    /// Latches to true once the object named "Spheres(Clone)" comes within 25 units of the origin.
    /// It stays true until changeFielderthrowstate or ResetBatsman clears it.
    /// </summary>
    public bool isNextrunStart()
    {
        if (!fielderthrowstate)
        {
            if (Vector3.Distance(GameObject.Find("Spheres(Clone)").transform.position, new Vector3(0, 0, 0)) < 25f)
            {
                fielderthrowstate = true;
            }
        }
        return fielderthrowstate;
    }

    /// <summary>
    /// After 1.9 seconds with no throw latched, it starts a run unless the ball lies inside the
    /// strip where x is between -13 and 5 and z is between -1 and 1.
    /// </summary>
    IEnumerator autorunstart()
    {
        yield return new WaitForSeconds(1.9f);
        if (!fielderthrowstate)
        {
            if (GameObject.Find("Spheres(Clone)"))
            {
                GameObject temp = GameObject.Find("Spheres(Clone)");
                float x = temp.transform.position.x, z = temp.transform.position.z;
                if (x < 5 && x > -13 && z < 1 && z > -1)
                {
                    yield break;
                }
                startRun(true);
            }
        }
    }

    /// <summary>
    /// Checks the same ordered conditions as ResetBatsman's cutscene chain and reports whether a
    /// walkout, milestone or over-end scene would play, without changing any state. The final
    /// partnership branch only prints and leaves the result false.
    /// </summary>
    public bool isBatsmanCutSceneRunChk()
    {
        bool res = false;
        if (isWicket_walkout)
        {
            print("isReutrn 1" + res);
            res = true;
        }
        else if (batsman1run >= 50 && !isfiftycele_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (batsman2run >= 50 && !isfiftycele_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (batsman1run >= 100 && !ishundredcele_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (batsman2run >= 100 && !ishundredcele_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (batsman1run >= 150 && !is150cele_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (batsman2run >= 150 && !is150cele_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (batsman1run >= 200 && !is200_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (batsman2run >= 200 && !is200_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (batsman1run >= 250 && !is250_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (batsman2run >= 250 && !is250_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (batsman1run >= 300 && !is300_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (batsman2run >= 300 && !is300_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (batsman1run >= 350 && !is350_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (batsman2run >= 350 && !is350_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (batsman1run >= 400 && !is400_run_1 && (Batsman1ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (batsman2run >= 400 && !is400_run_2 && (Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") && !GameObject.Find("overend_pannel"))
        {
            res = true;
        }
        else if (isOverEnd && overendShowStatus && isBatsmanWalktoGround && !batsmanWalkStatus)
        {
            res = true;
        }
        else if (Batsman1ID == userbatsman_id || Batsman2ID == userbatsman_id || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch")
        {
            print("isReutrn 2" + res);
        }
        print("isReutrn " + res);
        return res;
    }

    /// <summary>
    /// Rebuilds both batsmen the same way ResetBatsman does, but without scoring, scoreboard,
    /// camera or umpire updates. Any exception is caught and logged.
    /// </summary>
    public void preResetBatsman()
    {
        try
        {
            if (!batsmanWalkStatus)
            {
                if (batsman1 || batsman2)
                {
                    if (wicket < 10)
                    {
                        Destroy(batsman1);
                        batsman1 = null;
                        Destroy(batsman2);
                        batsman2 = null;
                        //Instantiate And Load True Value
                        if (batsman1Pos == "striker")
                        {
                            batsman1 = Instantiate(batsmanObj);
                            batsman1control = BatsmanControl[Batsman1ID];
                            batsman2 = Instantiate(batsman2Obj);
                            batsman2control = BatsmanControl[Batsman2ID];
                        }
                        else
                        {
                            batsman1 = Instantiate(batsman2Obj);
                            batsman1control = BatsmanControl[Batsman1ID];
                            batsman2 = Instantiate(batsmanObj);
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
                            if (!nonStriker_pos_change)
                            {
                                batsman2.transform.localPosition = new Vector3(-9.32058f, 0, -1.84405f);
                            }
                            else
                            {
                                batsman2.transform.localPosition = new Vector3(-8.79f, 0, 1.84405f);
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
                            gameObject.SendMessage("PlaceFielder", batsman1control);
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
                                batsman1.transform.localPosition = new Vector3(-9.32058f, 0, -1.84405f);
                            }
                            else
                            {
                                batsman1.transform.localPosition = new Vector3(-8.79f, 0, 1.84405f);
                            }

                            GameObject.Find("Position").SendMessage("setbatsmantopichpos", batsman2);
                            batsman2.SendMessage("ActiveBat", batsman2control);
                            gameObject.SendMessage("PlaceFielder", batsman2control);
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

                }
            }
            // Dress, names and running state are reapplied even when the rebuild above was
            // skipped.
            changeBatsmanDress();

            batsman1.name = batsman1Pos;
            batsman2.name = batsman2Pos;

            ReadytoRun(false);
            startRun(false);

            if (nonStriker_pos_change && currentBowlPos == "no")
            {
                if (batsman1Pos != "striker")
                {
                    if (batsman1)
                    {
                        if (batsman1.GetComponent<NonStriker>())
                        {
                            batsman1.SendMessage("changemypossition");
                        }
                    }
                }
                else
                {
                    if (batsman2)
                    {
                        if (batsman2.GetComponent<NonStriker>())
                        {
                            batsman2.SendMessage("changemypossition");
                        }
                    }
                }
            }
        }
        catch (Exception e)
        {
            Debug.Log(e);
        }
    }

    /// <summary>
    /// Returns the hand string of whichever batsman holds strike.
    /// </summary>
    public string getcurrentStrikerHand()
    {
        string control = string.Empty;

        if (batsman1Pos == "striker")
        {
            control = batsman1control;
        }
        else
        {
            control = batsman2control;
        }

        return control;
    }

    /// <summary>
    /// Cycles the bowling side. From "no", it picks "right", or "left" when the Bowl object is at
    /// negative z. After that it alternates between right and left. It then asks for the
    /// non-striker and bowler to be repositioned.
    /// </summary>
    public void currentBowlPos_manual()
    {
        if (currentBowlPos == "no")
        {
            currentBowlPos = "right";
            if (GameObject.Find("Bowl"))
            {
                if (GameObject.Find("Bowl").transform.position.z < 0)
                {
                    currentBowlPos = "left";
                }
            }
        }
        else if (currentBowlPos == "right")
        {
            currentBowlPos = "left";
        }
        else
        {
            currentBowlPos = "right";
        }


        gameObject.SendMessage("changeBowl_nonstrikepos");
    }
    /// <summary>
    /// Waits 0.01 seconds, then applies the side. "right" forces the bowler to negative z and tells
    /// the non-striker to move. "left" forces positive z and tells it to correct its position. A
    /// right-arm leg-spinner is set to a fixed z on that side: -0.4 or 1.4.
    /// </summary>
    IEnumerator changeBowl_nonstrikepos()
    {
        yield return new WaitForSeconds(.01f);
        if (currentBowlPos == "right")
        {
            if (GameObject.Find("nonstriker"))
            {
                GameObject.Find("nonstriker").SendMessage("changemypossition");
            }
            if (GameObject.Find("Bowl"))
            {
                GameObject obj = GameObject.Find("Bowl");

                Vector3 pos = obj.transform.position;
                if (pos.z > 0)
                {
                    obj.transform.position = new Vector3(pos.x, pos.y, pos.z * -1.0f);
                }

                if (gameObject.GetComponent<Fieldercreation_opp>().getbowlerHand() == "right" && gameObject.GetComponent<Fieldercreation_opp>().getbowlerStyle() == "legspin")
                {
                    obj.transform.position = new Vector3(pos.x, pos.y, -.4f);
                }
            }
            // The umpire animation direction follows the side: 0 for right and 1 for left. The
            // "no" case leaves it alone and only adjusts a right-arm leg-spinner on its current
            // side.
            gameObject.GetComponent<UmbireCreation_new_mod>().umbireStartAnimChange(0f);
        }
        else if (currentBowlPos == "left")
        {
            if (GameObject.Find("nonstriker"))
            {
                GameObject.Find("nonstriker").SendMessage("correctpossition");
            }
            if (GameObject.Find("Bowl"))
            {
                GameObject obj = GameObject.Find("Bowl");

                Vector3 pos = obj.transform.position;
                if (pos.z < 0)
                {
                    obj.transform.position = new Vector3(pos.x, pos.y, pos.z * -1.0f);
                }

                if (gameObject.GetComponent<Fieldercreation_opp>().getbowlerHand() == "right" && gameObject.GetComponent<Fieldercreation_opp>().getbowlerStyle() == "legspin")
                {
                    obj.transform.position = new Vector3(pos.x, pos.y, 1.4f);
                }
            }
            gameObject.GetComponent<UmbireCreation_new_mod>().umbireStartAnimChange(1.0f);
        }
        else
        {
            if (GameObject.Find("Bowl"))
            {
                if (gameObject.GetComponent<Fieldercreation_opp>().getbowlerHand() == "right" && gameObject.GetComponent<Fieldercreation_opp>().getbowlerStyle() == "legspin")
                {
                    GameObject obj = GameObject.Find("Bowl");
                    Vector3 pos = obj.transform.position;
                    if (pos.z < 0)
                    {
                        obj.transform.position = new Vector3(pos.x, pos.y, -.4f);
                    }
                    else
                    {
                        obj.transform.position = new Vector3(pos.x, pos.y, 1.4f);
                    }
                }
            }
        }
    }

}
