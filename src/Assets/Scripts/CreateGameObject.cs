/*
 * Runs the user's side of a cricket match from the controller object. Start loads the stadium
 * prefab named in PlayerPrefs, resets per-match counters, passes team lists to sibling components
 * and plays the ground camera intro. From there control moves mostly through SendMessage calls.
 * StartLoadGame plays the umpire entry, whose callback leads to startmyGame or to the opponent's
 * innings. LoadCutScene plays the walk-in, walk-out, fifty, hundred, partnership, over-end and
 * warm-up scenes. Cutscene and timing flags are shared with Update, which re-applies
 * canvas_active_state every frame, so the game canvas stays hidden while any of those flags is
 * set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;


/// <summary>
/// Inherited helpers are used in pairs: PlayerCurrendTeam_id is given a team name, and the
/// get...List, get...Hand and get...Style calls that follow it read that team. loadAllPlayerDetail
/// and enable_teamlist both end with the opponent selected, and Activate_for_game_play reads bowler
/// lists without selecting a team first.
/// </summary>
public class CreateGameObject : AllPlayers
{
    /// <summary>
    /// Public, but Start overwrites it with the stadium instance it loads from Resources.
    /// </summary>
    public GameObject Stadium;
    bool isstadiumRotate;
    private bool isstadiumRotChange = false;
    /// <summary>
    /// stumbs is the live stump set in play. stump_dup is a copy made by storeCurrentStump, swapped
    /// in by show_dup_stump and removed by destroy_stump.
    /// </summary>
    GameObject stumbs, stump_dup;

    bool walkchk;
    string[] fielderName;
    string[] fielderBowl;
    bool cutshotrunchk;
    string batTeam;
    /// <summary>
    /// These hold per-profile, per-mid PlayerPrefs key names, built in Start. For example, profile
    /// "p1" with mid 3 gives the key "p1stayOnPlace3".
    /// </summary>
    string stayOnPlace = string.Empty, captonmatchCount = string.Empty, dropcount = string.Empty;

    public GameObject empty, entrance1, entrance2, canvas_Obj,minimap;
    public GameObject logoprefab,logoprefab_freez, walk_in_detail_show, walk_out_detail_show, bowler_scroll_show, fifty_hundred_show;
    /// <summary>
    /// gamestart_obj is cached because GameObject.Find only sees active objects.
    /// canvas_active_state stores it just before deactivating it, so the partnership scene can
    /// reactivate it later.
    /// </summary>
    GameObject logo_freez_obj, logo_freez_obj1,gamestart_obj;
    public GameObject batsmanentryprefab;
    public GameObject batsmanwalkoutprefab;
    public GameObject umpireentryprefab, fiftyprefab, hundredprefab, overendprefab;
    public GameObject bowlerwarmup;
    public GameObject partnershipPrefab;
    /// <summary>
    /// True while the partnership scene plays. It blocks the over-end scene and keeps
    /// hideCanvasforFewSec re-sending itself.
    /// </summary>
    bool ispartnershipGenerated;
    public GameObject partnership_Show;
    public Sprite[] specialshort;
    public Image shorticon;
    GameObject overendplayer;
    public GameObject skip_btn;
    private GameObject skip_obj;
    public GameObject joystickObj,tossnavigation,show_ground;
    private GameObject cam;
    public GameObject teamlist,passedWindows,popup_player_box;
    public Text popup_player_info;
    private GameObject Sound_Obj;
    public GameObject logo_Canvas,unityAdsObj;
    public GameObject select_tut_obj, select_dialog;
    private GameObject GameDetail;
    /// <summary>
    /// Held true for 2.5 s by the bowler warm-up scene, so that Update shows the canvas on every
    /// frame of that window.
    /// </summary>
    bool Enable_ui_warmup;
    private string[] ausgroundnames = new string[] { "perth", "adelaide", "sydney", "brisbane", "sydney city", "melbourne", "melbourne city", "hobart" };
    private string[] indiangroundnames = new string[] { "chennai", "delhi", "punjab", "kolkata", "mumbai", "rajasthan", "bangalore", "hyderabad" };
    private string[] englandgroundnames = new string[] { "old_trafford_stadium", "lordsground", "trentbridge_stadium" };
    private bool isLoadSuccess;
    public GameObject Crowed_display, flash_cam;
    private GameObject uiEffect;
    public GameObject HaddlePrefab;
    GameObject HaudleObj;
    public GameObject autoSimulator;
    /// <summary>
    /// Lets only the first own-batsman entry in this scene instance write isFirstEntry = y to
    /// PlayerPrefs.
    /// </summary>
    private bool isFirstEntry = true;
    /// <summary>
    /// Starts true. It becomes false inside CountinuePlayerLoad, between fielder and batsman
    /// generation, and true again after removeAllChar. Other code reads it through checkAllRemove.
    /// </summary>
    private bool isAllRemove = true;
    /// <summary>
    /// While true, canvas_active_state treats every request as false. Update also hides the canvas
    /// and skips its remaining flag checks.
    /// </summary>
    private bool isCutsceneRun;
    private bool isCamHide;
    public GameObject selection_pannel; 
    public GameObject batSelect_select;
    /// <summary>
    /// Set by stopAutoSelect_Bat. It makes the batsmanentry scene skip the squad and batsman
    /// selection panels and go straight to startEntry_player.
    /// </summary>
    private bool isSkipAutoSelect;
    /// <summary>
    /// Timed UI-hide flag. DisableUI_2sec and DisableUI_8sec set it; EndbleUI_Fewsec and
    /// showCanvas_overend clear it.
    /// </summary>
    private bool isDisable_ui;
    public GameObject paused_btn_main, simulationPannel;
    /// <summary>
    /// isStopFindpaused limits the name lookup of the manual pause button to one attempt.
    /// isStopUpdate is toggled by isStopUpdateForGameplay and makes Update return early.
    /// </summary>
    private bool isStopFindpaused, isStopUpdate;
    private string[] opp_bowlStyle_dis;
    private string profile_id = string.Empty;
    /// <summary>
    /// Marks a pause started from the in-game button, so that resumegame re-shows the canvas only
    /// in that case.
    /// </summary>
    private bool isPhauseBtnPress;
    /// <summary>
    /// While true, Update hides the canvas. It is cleared by the destroylogofreez coroutines and by
    /// showCanvas_overend.
    /// </summary>
    private bool logo_freez;
    public GameObject pause_btn;
    /// <summary>
    /// False only during the destroylogofreez coroutines. While it is false, Update disables both
    /// the scroll detail canvas and the game canvas.
    /// </summary>
    private bool uiEnabled = true;
    float delayTime;
    /// <summary>
    /// Ball counters fed by currentBall and lastBall. ShowRunAds compares them to space ads at
    /// least six balls apart.
    /// </summary>
    int last_ball_for_ads, current_ball_for_ads;
    // Use this for initialization
    void Start()
    {
        Debug.Log(PlayerPrefs.GetString("QuickplayStadium") + " Stadium _Quick");
        // The prefab is looked up under Resources/stadiums_for_load by the QuickplayStadium name.
        // Instantiate throws if the load returns null, so that name must match a prefab in that
        // folder.
        Stadium = Instantiate(Resources.Load("stadiums_for_load/" + PlayerPrefs.GetString("QuickplayStadium"))) as GameObject;
        profile_id = PlayerPrefs.GetString("Profile_id");
        // Clears the free-hit and no-ball flags and ival, so the new match does not inherit them
        // from a previous one.
        PlayerPrefs.SetString("freehit", "false");
        PlayerPrefs.SetString("noballcontrol", "false");
        PlayerPrefs.SetInt("ival", 0);
        uiEffect = GameObject.Find("Canvas_SpecialEffect");
        // The crowd display is hidden in state matches. startFlashCam checks the same isStatematch
        // flag before running the flash camera.
        if (Crowed_display && PlayerPrefs.GetString("isStatematch") == "y") { Crowed_display.SetActive(false); }
        GameDetail = GameObject.Find("GameDetail");


        string myGround_name = string.Empty;

        if (PlayerPrefs.GetString("currentPlayStatus_ipl") == "home")
        {
            myGround_name = PlayerPrefs.GetString("myTeam");
        }
        else
        {
            myGround_name = PlayerPrefs.GetString("myOpp");
        }

        if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "div1u19wct20" ||
           PlayerPrefs.GetString(profile_id + "currentTurnament") == "div2u19wct20" ||
           PlayerPrefs.GetString(profile_id + "currentTurnament") == "div3u19wct20"
           || PlayerPrefs.GetString("currentTurnament") == "nationworldcupt20")
        {
            if (PlayerPrefs.GetInt(profile_id + "currentYear") % 1 == 0) { myGround_name = "Australia"; }
            if (PlayerPrefs.GetInt(profile_id + "currentYear") % 2 == 0) { myGround_name = "India"; }
            if (PlayerPrefs.GetInt(profile_id + "currentYear") % 3 == 0) { myGround_name = "England"; }
        }

        if (myGround_name == "Australia")
        {
            int rnd = UnityEngine.Random.Range(0, 7);
            myGround_name = ausgroundnames[rnd];
        }
        else if (myGround_name == "India")
        {
            int rnd = UnityEngine.Random.Range(0, 8);
            myGround_name = indiangroundnames[rnd];
        }
        else if (myGround_name == "England")
        {
            int rnd = UnityEngine.Random.Range(0, 2);
            myGround_name = englandgroundnames[rnd];
        }
        else if (PlayerPrefs.GetString("myCountryDress") != "nil")
        {
            myGround_name = "divisonground_genral";
        }

        PlayerPrefs.SetString(profile_id + "oppfornews", PlayerPrefs.GetString("myOpp"));

        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch" || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "Practice") { myGround_name = "divStadium"; }

        string turnament_name = string.Empty;
        if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "ipl")
        {
            turnament_name = "ipl";
        }
        else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "aus_league")
        {
            turnament_name = "ausLeague";
        }

        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "winner" && PlayerPrefs.GetString(profile_id + "winner_" + turnament_name + "_stadium") != string.Empty)
        {
            myGround_name = PlayerPrefs.GetString(profile_id + "winner_" + turnament_name + "_stadium");
        }
        else if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "final1" || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "final2")
        {
            if (PlayerPrefs.GetString(profile_id + "runner_" + turnament_name + "_stadium") != string.Empty)
            {
                myGround_name = PlayerPrefs.GetString(profile_id + "runner_" + turnament_name + "_stadium");
            }
        }

        // Hands both team names to GameDetails before loadAllPlayerDetail, which asks GameDetail
        // for batting team, bowling team and target data.
        GameDetail.GetComponent<GameDetails>().GetBatteam(PlayerPrefs.GetString("myTeam"));
        GameDetail.GetComponent<GameDetails>().GetBowlteam(PlayerPrefs.GetString("myOpp"));
        // The intro camera is kept in cam so that StartLoadGame or DestroyAnimCam can remove it.
        // groundCameraanim returns IEnumerator, so SendMessage runs it as a coroutine.
        cam = Instantiate(show_ground);
        SendMessage("groundCameraanim");
        // Restores normal game speed, because the pause paths in this class set Time.timeScale to
        // 0.
        Time.timeScale = 1;
        // The user's per-match run, ball, four and six counters start at zero for this match.
        PlayerPrefs.SetInt(profile_id + "playercurrentrun", 0);
        PlayerPrefs.SetInt(profile_id + "playercurrentballfaced", 0);
        PlayerPrefs.SetInt(profile_id + "matchfours", 0);
        PlayerPrefs.SetInt(profile_id + "matchsix", 0);
        PlayerPrefs.SetString(profile_id + "isFameCalculate", "y");
        Sound_Obj = GameObject.Find("Sound_Obj");
        Sound_Obj.GetComponent<Sound_Play>().checkoundcontroller();
        Sound_Obj.GetComponent<Sound_Play>().krishVoice("speach");
        // Because mid is part of each key, every mid value keeps its own counters.
        // loadAllPlayerDetail and startmyGame decrement them.
        stayOnPlace = profile_id + "stayOnPlace" + PlayerPrefs.GetInt("mid");
        captonmatchCount = profile_id + "captonmatchCount" + PlayerPrefs.GetInt("mid");
        dropcount = profile_id + "dropcount" + PlayerPrefs.GetInt("mid");
        gameObject.GetComponent<ChangeGameSkybox>().skyboxChange(1);
        // Must run after GameDetail is found and the key strings above are built, because
        // loadAllPlayerDetail uses both.
        loadAllPlayerDetail();
        if (flash_cam) { flash_cam.SetActive(false); }
    }

    private void loadAllPlayerDetail()
    {
        // Stores the opponent name under a key named by the current result set. For example, the
        // key final1 holds the myOpp value.
        PlayerPrefs.SetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab"), PlayerPrefs.GetString("myOpp"));
        // Outside samplematch and Practice, counts the match and pre-writes a result string for
        // the opponent. When MyInnings is 1, Range(2, 6) gives a win by 2 to 5 wickets; otherwise
        // Range(2, 40) gives a win by 2 to 39 runs.
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch"
                    && PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "Practice")
        {

            PlayerPrefs.SetInt(profile_id + "matchPlayesInSession", PlayerPrefs.GetInt(profile_id + "matchPlayesInSession") + 1);
            if (PlayerPrefs.GetInt("MyInnings") == 1)
            {
                PlayerPrefs.SetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab") + "_res", PlayerPrefs.GetString("myOpp") + " win by " + UnityEngine.Random.Range(2, 6) + " wickets");
            }
            else
            {
                PlayerPrefs.SetString(PlayerPrefs.GetString(profile_id + "currentresultsetprefab") + "_res", PlayerPrefs.GetString("myOpp") + " win by " + UnityEngine.Random.Range(2, 40) + " Runs");
            }
        }

        // isPlayerPlayMatch is reset to n and becomes y only when user_bat_id is below 10. In that
        // case the match and season counts each rise by one, and the captain and stayOnPlace
        // counters each drop by one.
        PlayerPrefs.SetString(profile_id + "isPlayerPlayMatch", "n");

        if (PlayerPrefs.GetInt("user_bat_id") < 10)
        {
            PlayerPrefs.SetString(profile_id + "isPlayerPlayMatch", "y");
            PlayerPrefs.SetInt(profile_id + "matchCount" + PlayerPrefs.GetInt("mid"), PlayerPrefs.GetInt(profile_id + "matchCount" + PlayerPrefs.GetInt("mid")) + 1);
            PlayerPrefs.SetInt(captonmatchCount, PlayerPrefs.GetInt(captonmatchCount) - 1);
            PlayerPrefs.SetInt(profile_id + "Seasonmatches", PlayerPrefs.GetInt(profile_id + "Seasonmatches") + 1);
            PlayerPrefs.SetInt(stayOnPlace, PlayerPrefs.GetInt(stayOnPlace) - 1);
        }

        // Passes this object to GameDetail; the receivers on this object are setBattingTeam,
        // setBowlingTeam and getTarget.
        GameDetail.SendMessage("setBattingTeam", gameObject);
        GameDetail.SendMessage("setBowlingTeam", gameObject);
        GameDetail.SendMessage("getTarget", gameObject);

        // With no quick-start stadium and isCapton exactly "n", the batting lineup comes from the
        // inherited lists for myTeam. Otherwise GameDetails supplies names and batting hands. An
        // unset isCapton key reads as empty, not "n", so it takes the GameDetails branch.
        if ((PlayerPrefs.GetString("QuickstartStadium_name") == string.Empty) && PlayerPrefs.GetString(profile_id + "isCapton" + PlayerPrefs.GetInt("mid")) == "n")
        {

            PlayerCurrendTeam_id(PlayerPrefs.GetString("myTeam"));
            SendMessage("getBatsmanNames", getBatsmanList());
            SendMessage("getBatsmanControl", getBatsmanHand());
        }
        else
        {

            SendMessage("getBatsmanNames", GameDetail.GetComponent<GameDetails>().getPlayerNames());
            SendMessage("getBatsmanControl", GameDetail.GetComponent<GameDetails>().getPlayerBathand());
        }
        // Leaves the opponent selected for the later bowler reads in Activate_for_game_play.
        PlayerCurrendTeam_id(PlayerPrefs.GetString("myOpp"));


    }
    /// <summary>
    /// Keeps the canvas hidden for about 5 s of the ground intro and plays a transition sound.
    /// Practice then opens the tutorial selection; any other mode shows an ad (if enabled) and the
    /// canvas. The toss animation starts in both cases.
    /// </summary>
    IEnumerator groundCameraanim()
    {

        canvas_active_state(false);
        yield return new WaitForSeconds(4.01f);
        Sound_Obj.SendMessage("PlayEffect", "menutrans");
        yield return new WaitForSeconds(1.01f);
        if(PlayerPrefs.GetString("currentresultsetprefab") == "Practice")
        {
            select_tut_obj.SetActive(true);
        }
        else
        {
            ShowAds();
            canvas_active_state(true);
        }
        tossnavigation.GetComponent<tossnavigation>().tossAnimShown();
        
    }
    /// <summary>
    /// isCamHide stops StartLoadGame from destroying the same camera a second time.
    /// </summary>
    public void DestroyAnimCam() { Destroy(cam); isCamHide = true; }
    /// <summary>
    /// Reached by SendMessage from startmyGame. It records this object as the current control,
    /// turns on the minimap, hides the canvas and hands FielderCreation the bowler names,
    /// placement, hands, all-rounder stats, styles and colors in that order. After a short wait it
    /// turns match news on, except in samplematch.
    /// </summary>
    IEnumerator Activate_for_game_play()
    {
        PlayerPrefs.SetString("currentControl", gameObject.name);
        
        minimap.SetActive(true);
        canvas_active_state(false);
        gameObject.GetComponent<FielderCreation>().setfieldername(getBowlerList());
        gameObject.GetComponent<FielderCreation>().fielderPlace();
        gameObject.GetComponent<FielderCreation>().fielderBowl_hand(getBowlerHand());
        gameObject.GetComponent<FielderCreation>().setAllRounderStats(getAllrounderList());
        gameObject.GetComponent<FielderCreation>().fielderBowl(getBowlerStyle());
        gameObject.GetComponent<FielderCreation>().fielderBowl_color(getBowlerColor());
        yield return new WaitForSeconds(0.21f);

        PlayerPrefs.SetString("newstype_change", "match");
        PlayerPrefs.SetString("isNewsOn", "y");
        if (PlayerPrefs.GetString("currentresultsetprefab") == "samplematch")
        {
            PlayerPrefs.SetString("isNewsOn", "n");
        }

    }
    /// <summary>
    /// Central switch for the game canvas. A running cutscene or a false request hides it and
    /// deactivates acc_pannal, Gamestart and Stick. An overend clone forces the canvas visible, but
    /// a sachinentry clone then forces it hidden, and that check comes last so it wins. For
    /// example, with isCutsceneRun true and an overend clone present, the Canvas is enabled. The
    /// canvas object itself is always set active; only its Canvas component is toggled.
    /// </summary>
    public void canvas_active_state(bool val)
    {
        if (isCutsceneRun || val == false)
        {
            val = false;
            if (GameObject.Find("acc_pannal")) GameObject.Find("acc_pannal").SetActive(false);
            if (GameObject.Find("Gamestart"))
            {
                // Cached before deactivation, since GameObject.Find will no longer return it once
                // it is inactive.
                gamestart_obj = GameObject.Find("Gamestart");
                GameObject.Find("Gamestart").SetActive(false);
            }
            if (GameObject.Find("Stick")) GameObject.Find("Stick").SetActive(false);
        }
        if (GameObject.Find("overend(Clone)"))
        {
            val = true;
        }
        canvas_Obj.GetComponent<Canvas>().enabled = val;
        canvas_Obj.SetActive(true);



        if (GameObject.Find("sachinentry(Clone)"))
        {
            canvas_Obj.GetComponent<Canvas>().enabled = false;
        }
    }
    public void setBowlingTeam(string val)
    {

    }
    /// <summary>
    /// Stores the batting team name and forwards it to batingteamname on this object.
    /// </summary>
    public void setBattingTeam(string val)
    {
        batTeam = val;
        SendMessage("batingteamname", batTeam);
    }


    /// <summary>
    /// Forwards the target score to battingTarget on this object.
    /// </summary>
    public void getTarget(int val)
    {
        SendMessage("battingTarget", val);
    }
    /// <summary>
    /// Begins the match proper. The logoanim_freez case in LoadCutScene is empty, so that call only
    /// runs its shared preamble that hides the canvas. The intro camera is removed if still
    /// present, and isLoadSuccess is set, which removeBatandField_cele checks. Stumps are created,
    /// then the umpire entry plays, and its callback continues in playAfterUmpireEntry.
    /// </summary>
    public void StartLoadGame()
    {
        SendMessage("LoadCutScene", "logoanim_freez");
        if (!isCamHide) Destroy(cam);
        isLoadSuccess = true;
        stumbs = Instantiate(Resources.Load("Prefabs/stump")) as GameObject;
        SendMessage("LoadCutScene", "umpireentry");
    }
    /// <summary>
    /// Starts the user's innings. Reached through playAfterhaudle1 when MyInnings is 1.
    /// </summary>
    private IEnumerator startmyGame()
    {

        // Removes the stumps made by StartLoadGame before creating a fresh set.
        if (GameObject.Find("stump(Clone)")) { Destroy(GameObject.Find("stump(Clone)")); }
        stumbs = Instantiate(Resources.Load("Prefabs/stump")) as GameObject;
        // Update returns early while currentInnings and MyInnings differ, so setting them equal
        // here enables its per-frame checks.
        PlayerPrefs.SetInt("currentInnings", PlayerPrefs.GetInt("MyInnings"));
        PlayerPrefs.SetString("IsBowlingmode", "no");
        // Career costs apply only when user_bat_id is below 10 outside samplematch and Practice.
        // The sponsor-drop count rises, energy or fitness is spent, contract pay is added to cash
        // and dropcount falls by one.
        if (PlayerPrefs.GetInt("user_bat_id") < 10 && PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch" && PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "Practice")
        {
            PlayerPrefs.SetInt(profile_id + "sponcers_drop_matcount", PlayerPrefs.GetInt(profile_id + "sponcers_drop_matcount") + 1);
            // With no match energy left, fitness pays instead. A value of 120 is first capped to
            // 100 and then becomes 70; a value of 80 becomes 50.
            if (PlayerPrefs.GetInt(profile_id + "match_energy") < 1)
            {
                if (PlayerPrefs.GetFloat(profile_id + "fitnessValue") >= 100) { PlayerPrefs.SetFloat(profile_id + "fitnessValue", 100f); }
                PlayerPrefs.SetFloat(profile_id + "fitnessValue", PlayerPrefs.GetFloat(profile_id + "fitnessValue") - 30f);
            }
            else
            {
                PlayerPrefs.SetInt(profile_id + "match_energy", PlayerPrefs.GetInt(profile_id + "match_energy") - 1);
            }
            PlayerPrefs.SetInt(profile_id + "MatchCount_ads", PlayerPrefs.GetInt(profile_id + "MatchCount_ads") + 1);
            PlayerPrefs.SetInt(profile_id + "CashInHand", PlayerPrefs.GetInt(profile_id + "CashInHand") + PlayerPrefs.GetInt(profile_id + "mycontract_amd"));
            PlayerPrefs.SetInt(dropcount, PlayerPrefs.GetInt(dropcount) - 1);
        }


        // The short waits let the user simulation start and the fielders be set up before
        // CountinuePlayerLoad generates characters.
        gameObject.SendMessage("Start_usersimulation");


        yield return new WaitForSeconds(0.05f);

        gameObject.SendMessage("Activate_for_game_play");

        yield return new WaitForSeconds(0.01f);
        CountinuePlayerLoad();

    }
    /// <summary>
    /// Its name is handed to the umpire entry object by LoadCutScene. It restores the canvas,
    /// clears the effect sound and continues in playAfterhaudle1.
    /// </summary>
    public void playAfterUmpireEntry()
    {
        canvas_active_state(true);
        Sound_Obj.SendMessage("PlayEffect", string.Empty);
        SendMessage("playAfterhaudle1");
    }
    /// <summary>
    /// When oppCountryDress is not "nil", shows the huddle prefab, dressed through
    /// changeFielderDress_umpireentry, for 5 s. Then it starts the user's innings if MyInnings is
    /// 1, or hands the opponent's innings to tossnavigation otherwise. It records the innings
    /// number for news in both cases.
    /// </summary>
    IEnumerator playAfterhaudle1()
    {

        if (PlayerPrefs.GetString("oppCountryDress") != "nil")
        {
            HaudleObj = Instantiate(HaddlePrefab);
            gameObject.SendMessage("changeFielderDress_umpireentry", HaudleObj);
            HaudleObj.transform.position = new Vector3(30, 1.1352f, 0);
            yield return new WaitForSeconds(5);
            Destroy(HaudleObj);
            HaudleObj = null;
        }
        if (PlayerPrefs.GetInt("MyInnings") == 1)
        {
            Debug.Log("start my Innings");
            gameObject.SendMessage("startmyGame");
        }
        else
        {
            Debug.Log("start opp Innings");
            tossnavigation.SendMessage("activate_autosumilation_start");
        }
        PlayerPrefs.SetInt(profile_id + "inn_for_news", PlayerPrefs.GetInt("MyInnings"));
    }
    /// <summary>
    /// Second-innings path, named as the callback of the umpireentry2 scene.
    /// </summary>
    public void playAfterUmpireEntry2()
    {
        SendMessage("playAfterhaudle2");
    }
    /// <summary>
    /// Always shows the huddle for 5 s at the same spot as playAfterhaudle1, then restores the
    /// canvas and asks tossnavigation to move on to innings two.
    /// </summary>
    IEnumerator playAfterhaudle2()
    {
        HaudleObj = Instantiate(HaddlePrefab);

        gameObject.SendMessage("changeFielderDress_umpireentry", HaudleObj);


        HaudleObj.transform.position = new Vector3(30, 1.1352f, 0);
        yield return new WaitForSeconds(5f);
        Destroy(HaudleObj);
        HaudleObj = null;
        canvas_active_state(true);
        tossnavigation.SendMessage("navigate_to_inn2");
    }
    /// <summary>
    /// Clears the opponent simulator's characters; any exception is logged so loading still
    /// continues. Umpire, fielders and batsmen are then generated in that order, with isAllRemove
    /// set to false between fielders and batsmen. Finally the main camera is re-enabled, batsmen
    /// are exchanged and FielderCreation is hard-reset.
    /// </summary>
    public void CountinuePlayerLoad()
    {
        try
        {
            autoSimulator.GetComponent<creategameobject_opp>().removeAllChar();
        }
        catch(Exception e)
        {
            Debug.Log(e);
        }
        gameObject.SendMessage("GenerateUmbire");
        gameObject.SendMessage("GenerateFielder");
        isAllRemove = false;
        gameObject.SendMessage("GenerateBatsman");
        if (GameObject.Find("Main Camera"))
        {
            GameObject.Find("Main Camera").transform.GetComponent<Camera>().enabled = true;
        }
        ExchangeAll();
        gameObject.GetComponent<FielderCreation>().hardreset_play();

    }
    /// <summary>
    /// Replaces the live stump set with a fresh prefab instance; any parked copy in stump_dup is
    /// left as it is.
    /// </summary>
    public void ResetStumbs()
    {
        if (stumbs != null) Destroy(stumbs);
        stumbs = Instantiate(Resources.Load("Prefabs/stump")) as GameObject;
    }
    void ExchangeAll()
    {
        gameObject.SendMessage("exchangeBatsman");

    }


    /// <summary>
    /// Stores the flag and passes it on to the fielding side through cutshotrun_field.
    /// </summary>
    public void cutshotrun(bool val)
    {
        cutshotrunchk = val;
        gameObject.SendMessage("cutshotrun_field", cutshotrunchk);
    }


    /// <summary>
    /// Strips fielder and batsman control scripts. Once StartLoadGame has run, it also blocks input
    /// for a short time through removeCanvas_blocker.
    /// </summary>
    public void removeBatandField_cele()
    {
        if (isLoadSuccess)
        {
            logo_Canvas.GetComponent<removeCanvas_blocker>().blockAll_fewSec();
        }
        gameObject.SendMessage("RemoveFielderScript");
        gameObject.SendMessage("RemoveBatsmanScript");
    }
    /// <summary>
    /// Only the first call has an effect, because walkchk stays true after it.
    /// </summary>
    public void startMovetowardeground(int val)
    {
        if (walkchk == false)
        {
            walkchk = true;

            removeBatandField_cele();
            gameObject.SendMessage("loadWalkScriptToBatsman", val);
        }
    }

    /// <summary>
    /// Hides the UI for 2 s, runs the empty logoanim_freez case and then the bowler warm-up scene,
    /// and stops the simulated walk-out.
    /// </summary>
    IEnumerator warmuptime()
    {
        DisableUI_Fewsec();
        gameObject.SendMessage("LoadCutScene", "logoanim_freez");
        yield return new WaitForSeconds(0f);

        gameObject.SendMessage("LoadCutScene", "bowlerwarmup");
        gameObject.SendMessage("stopsimlatewalkout", true);
    }
    /// <summary>
    /// Resets play state on this object and asks for the canvas. It stays hidden if a cutscene is
    /// still flagged.
    /// </summary>
    public void continuegame()
    {
        gameObject.SendMessage("ResetAll");
        canvas_active_state(true);

    }

    /// <summary>
    /// After 2 s, signals endreyShownSuccess. This is used on a first match in place of the walk-in
    /// detail panel.
    /// </summary>
    IEnumerator Show_batsmanEntry()
    {
        yield return new WaitForSeconds(2f);
        gameObject.SendMessage("endreyShownSuccess");

    }
    public void show_uiEffects(string val)
    {
        uiEffect.GetComponent<Special_Effects>().start_special_anim(val);
    }
    /// <summary>
    /// show_ReplayVideo hides the special-effects canvas, and enableReplayCanvas shows it again.
    /// </summary>
    public void show_ReplayVideo() { uiEffect.GetComponent<Special_Effects>().showReplay(); uiEffect.GetComponent<Canvas>().enabled = false; }
    public void enableReplayCanvas() { uiEffect.GetComponent<Canvas>().enabled = true; }
    public void startRecord() { uiEffect.GetComponent<Special_Effects>().startRecord(); }
    public void stopRecord() { uiEffect.GetComponent<Special_Effects>().stopRecord(); }

    /// <summary>
    /// Hides every scroll panel, then shows one by key. samplematch skips walk_in and
    /// batsman_detail; Practice skips walk_in only.
    /// </summary>
    public void show_Scroll_detail(string val)
    {
        hide_all_scroll();
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch")
        {
            if (val == "walk_in" || val == "batsman_detail") { return; }
        }
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "Practice" || val != "walk_in")
        {
            switch (val)
            {
                case "walk_in":

                    if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch")
                    {

                        // In a first match, the walk-in shows a tutorial popup and the timed entry
                        // signal instead of the detail panel, and batsmanentryprefab is cleared.
                        if (PlayerPrefs.GetString(profile_id + "isfirstmatch") == "y")
                        {
                            batsmanentryprefab = null;
                            scorle_match_tut(PlayerPrefs.GetString(profile_id + "tutname") + " get ready its your turn to go into bat, I am sure you are going to rock it. Time to find out");
                            SendMessage("Show_batsmanEntry");

                        }
                        else
                        {
                            // For user_bat_id 0 or 1, both openers' ids must be below 2: ids 0 and
                            // 1 show the panel, ids 0 and 3 do not. For other ids, the user id
                            // must equal the striker count.
                            if (PlayerPrefs.GetInt("user_bat_id") < 2)
                            {
                                int cnt = gameObject.GetComponent<BatsmanCreation>().getBatsman1id();
                                int nonstr = gameObject.GetComponent<BatsmanCreation>().getBatsman2id();

                                if (cnt < 2 && nonstr < 2) { walk_in_detail_show.SetActive(true); }

                            }
                            else
                            {
                                if (PlayerPrefs.GetInt("user_bat_id") == gameObject.GetComponent<BatsmanCreation>().getStrikercount()) { walk_in_detail_show.SetActive(true); }

                            }

                        }
                    }

                    break;

                case "walk_out":
                    walk_out_detail_show.SetActive(true);
                    walk_out_detail_show.SendMessage("Start_update");
                    break;

                case "bowl_detail":
                    bowler_scroll_show.SetActive(true);
                    SendMessage("setDetailtobowlscroll", bowler_scroll_show);
                    break;

                case "batsman_detail":

                    if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch")
                    {
                        fifty_hundred_show.SetActive(true);
                        if (fifty_hundred_show.GetComponent<fiftyandhundredscroll>())
                        {
                            // Gives the scroll the shared skip button when it has the
                            // fiftyandhundredscroll component.
                            fifty_hundred_show.GetComponent<fiftyandhundredscroll>().skip_Btn = skip_btn;
                        }
                        // The panel's Image is enabled 1 s later by waititmefordetailload.
                        SendMessage("waititmefordetailload", fifty_hundred_show);
                        fifty_hundred_show.SendMessage("Update_detail");
                    }
                    break;

            }
        }
    }


    /// <summary>
    /// Covers four panels; fifty_hundred_show is not among them and stays as it was.
    /// </summary>
    public void hide_all_scroll()
    {
        walk_in_detail_show.SetActive(false);
        walk_out_detail_show.SetActive(false);
        bowler_scroll_show.SetActive(false);
        partnership_Show.SetActive(false);
    }

    /// <summary>
    /// Runs only when a crowd display exists outside state matches, and turns the flash camera on
    /// for 5 s.
    /// </summary>
    IEnumerator startFlashCam()
    {
        if (Crowed_display && PlayerPrefs.GetString("isStatematch") != "y")
        {
            if (flash_cam) { flash_cam.SetActive(true); }
            yield return new WaitForSeconds(5f);
            if (flash_cam) { flash_cam.SetActive(false); }
        }
    }

    public void stopAutoSelect_Bat() { isSkipAutoSelect = true; }

    /// <summary>
    /// Reached by SendMessage, so it runs as a coroutine. Every call first hides Gamestart,
    /// acc_pannal, the canvas and the minimap camera, then plays the named scene. Most scenes store
    /// their prefab instance in skip_obj and, after a short wait, link it with skip_btn in both
    /// directions.
    /// </summary>
    IEnumerator LoadCutScene(string val)
    {
        if (GameObject.Find("Gamestart"))
        {

            GameObject.Find("Gamestart").SetActive(false);
        }
        if (GameObject.Find("acc_pannal")) GameObject.Find("acc_pannal").SetActive(false);
        canvas_active_state(false);
        if (GameObject.Find("miniMapCam")) GameObject.Find("miniMapCam").GetComponent<Camera>().enabled = false;
        switch (val)
        {
            case "umpireentry2":


                Sound_Obj.SendMessage("enableclaforumpentry");
                canvas_active_state(false);
                logo_Canvas.GetComponent<removeCanvas_blocker>().blockAll_fewSec();
                SendMessage("startFlashCam");
                // The wait gives the new entry object time to start before it receives
                // returnFunction with the name of the method to run next.
                skip_obj = Instantiate(umpireentryprefab);
                yield return new WaitForSeconds(0.1f);
                skip_obj.SendMessage("returnFunction", "playAfterUmpireEntry2");
                Sound_Obj.SendMessage("PlayEffect", "croud_entry");
                break;

            case "umpireentry":
                stadiumRotateOnCutScene();
                Sound_Obj.SendMessage("enableclaforumpentry");
                canvas_active_state(false);
                logo_Canvas.GetComponent<removeCanvas_blocker>().blockAll_fewSec();
                SendMessage("startFlashCam");
                skip_obj = Instantiate(umpireentryprefab);
                if (GameObject.Find("miniMapCam")) GameObject.Find("miniMapCam").GetComponent<Camera>().enabled = false;
                yield return new WaitForSeconds(0.2f);
                skip_obj.SendMessage("returnFunction", "playAfterUmpireEntry");
                Sound_Obj.SendMessage("PlayEffect", "croud_entry");
                break;

            case "logoanim_canvas":
                break;

            case "logoanim":
                break;

            case "logoanim_freez":
                break;
            // Switches to the next camera. In quick-start or captain mode, the squad and batsman
            // selection panels open unless stopAutoSelect_Bat was called; otherwise the entry goes
            // straight to startEntry_player.
            case "batsmanentry":
                Debug.Log("come from");
                GameObject.Find("CameraMover").GetComponent<camtransing>().ActivateCam("Camera");
                GameObject.Find("CameraMover").GetComponent<camtransing>().ActivateNextCam();

                if ((PlayerPrefs.GetString("QuickstartStadium_name") != string.Empty)|| PlayerPrefs.GetString(profile_id + "isCapton" + PlayerPrefs.GetInt("mid")) == "y")
                {
                    if (!isSkipAutoSelect)
                    {
                        selection_pannel.SetActive(true);
                        batSelect_select.SetActive(true);
                    }
                    else
                    {
                        gameObject.SendMessage("startEntry_player");
                    }
                }
                else
                {
                    gameObject.SendMessage("startEntry_player");
                }
                break;

            case "walkout":
                // Skipped while a batsman_out clone is present. Fielders are hidden and their
                // scripts removed, and the walk-out prefab receives the fielders and keeper before
                // it generates its batsman.
                if (!GameObject.Find("batsman_out(Clone)"))
                {
                    cutsceneRuneState(true);
                    gameObject.GetComponent<UmbireCreation_new_mod>().umbireAnimStart();
                    SendMessage("startFlashCam");
                    canvas_active_state(false);
                    SendMessage("DisableUI_2sec");
                    gameObject.GetComponent<FielderCreation>().RemoveFielderScript();
                    gameObject.SendMessage("hideAllFielders");
                    skip_btn.SetActive(true);
                    skip_obj = Instantiate(batsmanwalkoutprefab);
                    skip_obj.GetComponent<walkoutForIngameChar>().setFielders(gameObject.GetComponent<FielderCreation>().setAllFielders());
                    skip_obj.GetComponent<walkoutForIngameChar>().setKeeper(gameObject.GetComponent<FielderCreation>().setKeeper_cutscene());
                    skip_obj.GetComponent<walkoutForIngameChar>().generateBatsman();
                    yield return new WaitForSeconds(0.1f);
                    // Gamestart and acc_pannal are hidden again after the wait in case they were
                    // re-shown meanwhile.
                    if (GameObject.Find("Gamestart")) GameObject.Find("Gamestart").SetActive(false);
                    if (GameObject.Find("acc_pannal")) GameObject.Find("acc_pannal").SetActive(false);
                    yield return new WaitForSeconds(0.1f);
                    skip_btn.SetActive(true);
                    skip_btn.SendMessage("skipObj", skip_obj);
                    skip_obj.SendMessage("skipbtn", skip_btn);
                    Sound_Obj.SendMessage("PlayEffect", "croud_entry");
                    show_Scroll_detail("walk_out");
                    if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch" && PlayerPrefs.GetString(profile_id + "isCapton" + PlayerPrefs.GetInt("mid")) != "y")
                    {
                        batsmanwalkoutprefab = null;
                    }

                }


                break;
            // Lower divisions, Practice and samplematch play the player celebration sound; every
            // other stand plays the 50&100 sound. The hundred scene uses the same rule.
            case "50":

                cutsceneRuneState(true);
                gameObject.GetComponent<UmbireCreation_new_mod>().umbireAnimStart();
                SendMessage("startFlashCam");
                if (PlayerPrefs.GetString(profile_id + "myCurrentStand") == "3rdDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "2ndDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "1stDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "Practice" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "samplematch")
                {
                    Sound_Obj.SendMessage("PlayEffect", "Player celebration");
                }
                else
                {
                    Sound_Obj.SendMessage("PlayEffect", "50&100");
                }
                canvas_active_state(false);
                skip_obj = Instantiate(fiftyprefab);
                yield return new WaitForSeconds(0.1f);
                // Linking the skip button is wrapped so that a failure is only logged and the
                // batsman detail scroll still appears.
                try
                {
                    skip_btn.SetActive(true);
                    skip_btn.SendMessage("skipObj", skip_obj);
                    skip_obj.SendMessage("skipbtn", skip_btn);
                }
                catch (Exception e)
                {
                    Debug.Log(e);
                }
                if (GameObject.Find("Canvas_scroll_detail")) GameObject.Find("Canvas_scroll_detail").GetComponent<Canvas>().enabled = true;
                skip_btn.SetActive(true);
                show_Scroll_detail("batsman_detail");
                break;


            case "100":
                cutsceneRuneState(true);
                gameObject.GetComponent<UmbireCreation_new_mod>().umbireAnimStart();
                SendMessage("startFlashCam");
                if (PlayerPrefs.GetString(profile_id + "myCurrentStand") == "3rdDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "2ndDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "1stDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "Practice" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "samplematch")
                { Sound_Obj.SendMessage("PlayEffect", "Player celebration"); }
                else
                {
                    Sound_Obj.SendMessage("PlayEffect", "50&100");
                }
                canvas_active_state(false);
                canvas_active_state(false);
                skip_obj = Instantiate(hundredprefab);
                yield return new WaitForSeconds(0.1f);
                skip_btn.SetActive(true);
                skip_btn.SendMessage("skipObj", skip_obj);
                skip_obj.SendMessage("skipbtn", skip_btn);
                if (GameObject.Find("Canvas_scroll_detail")) GameObject.Find("Canvas_scroll_detail").GetComponent<Canvas>().enabled = true;
                skip_btn.SetActive(true);
                show_Scroll_detail("batsman_detail");
                break;

            // Runs only when no partnership scene is already playing. It sets the flag, which
            // keeps hideCanvasforFewSec hiding the canvas, pauses auto-simulation and shows the
            // panel and prefab for 3.01 s. It then undoes each of these steps and reactivates
            // Gamestart from the cached reference.
            case "partnership":
                if (ispartnershipGenerated == false)
                {
                    cutsceneRuneState(true);
                    SendMessage("startFlashCam");
                    gameObject.GetComponent<UmbireCreation_new_mod>().umbireAnimStart();
                    DisableUI_Fewsec();
                    gameObject.SendMessage("autoSimulateController", false);
                    ispartnershipGenerated = true;
                    gameObject.SendMessage("hideCanvasforFewSec");
                    partnership_Show.SetActive(true);
                    gameObject.SendMessage("waititmefordetailload", partnership_Show);
                    skip_btn.SetActive(false);
                    skip_obj = Instantiate(partnershipPrefab);
                    if (PlayerPrefs.GetString(profile_id + "myCurrentStand") == "3rdDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "2ndDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "1stDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "Practice" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "samplematch")
                    {
                        Sound_Obj.SendMessage("PlayEffect", "Player celebration");
                    }
                    else
                    {
                        Sound_Obj.SendMessage("PlayEffect", "croud_entry");
                    }
                    yield return new WaitForSeconds(3.01f);
                    Destroy(skip_obj);
                    ispartnershipGenerated = false;
                    cutsceneRuneState(false);
                    canvas_active_state(true);
                    gamestart_obj.SetActive(true);
                    partnership_Show.GetComponent<Image>().enabled = false;
                    partnership_Show.SetActive(false);
                    if (GameObject.Find("miniMapCam")) GameObject.Find("miniMapCam").GetComponent<Camera>().enabled = true;
                    gameObject.SendMessage("autoSimulateController", true);
                    partnership_Show.SetActive(false);
                    if (GameObject.Find("Partnership(Clone)"))
                    {
                        Destroy(GameObject.Find("Partnership(Clone)"));
                    }
                    // After the batsmen are reset, fielders are hard-reset every 0.1 s until the
                    // striker's x position reaches 5 or more. The loop runs only if a striker
                    // exists when it starts.
                    gameObject.GetComponent<BatsmanCreation>().preResetBatsman();
                    if (GameObject.Find("striker"))
                    {
                        do
                        {
                            gameObject.GetComponent<FielderCreation>().hardreset_play();
                            yield return new WaitForSeconds(0.1f);
                        }
                        while (GameObject.Find("striker").transform.position.x < 5);
                    }
                }
                break;

            case "overend":
                // Skipped during a partnership or when an overend clone already exists.
                if (ispartnershipGenerated == false && (!GameObject.Find("overend(Clone)")))
                {
                    cutsceneRuneState(true);
                    StadiumRotationChk();
                    SendMessage("startFlashCam");
                    gameObject.GetComponent<UmbireCreation_new_mod>().umbireAnimStart();
                    Sound_Obj.SendMessage("PlayEffect", "wave");
                    canvas_active_state(true);
                    overendplayer = Instantiate(overendprefab);

                    yield return new WaitForSeconds(0.01f);
                    // Runs after the overend clone exists, so canvas_active_state forces the
                    // canvas visible even though isCutsceneRun is true.
                    canvas_active_state(true);
                    // samplematch shows an ad directly, regardless of the isAdsShow setting
                    // checked in ShowAds.
                    if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch") { unityAdsObj.GetComponent<unityAdsScript>().ShowAd(); }
                }

                break;

            case "bowlerwarmup":
                gameObject.GetComponent<UmbireCreation_new_mod>().umbireAnimStart();
                canvas_active_state(false);
                yield return new WaitForSeconds(0f);
                skip_btn.SetActive(true);
                skip_obj = Instantiate(bowlerwarmup);
                skip_btn.SendMessage("skipObj", skip_obj);
                skip_obj.SendMessage("skipbtn", skip_btn);
                yield return new WaitForSeconds(0f);
                Sound_Obj.SendMessage("PlayEffect", "croud_entry");
                bowlerwarmup = null;
                // Update shows the canvas while this flag is held, for 2.5 s.
                Enable_ui_warmup = true;
                yield return new WaitForSeconds(2.5f);
                Enable_ui_warmup = false;
                break;

        }
    }

    /// <summary>
    /// Decides whether the user's own entry scene plays, using the same id rule as walk_in in
    /// show_Scroll_detail; samplematch always plays it. Selection panels are closed first. The
    /// entry then plays with the UI hidden for 8 s, or, when it does not apply, the walk script is
    /// unloaded from the batsman.
    /// </summary>
    IEnumerator startEntry_player()
    {
        bool batsmanWalk_new_career = false;
                if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch")
                {
                    if (PlayerPrefs.GetInt("user_bat_id") < 2)
                    {
                        int cnt = gameObject.GetComponent<BatsmanCreation>().getBatsman1id();
                        int nonstr = gameObject.GetComponent<BatsmanCreation>().getBatsman2id();

                        if (cnt < 2 && nonstr < 2)
                        {

                            batsmanWalk_new_career = true;
                        }

                    }
                    else
                    {
                        if (PlayerPrefs.GetInt("user_bat_id") == gameObject.GetComponent<BatsmanCreation>().getStrikercount())
                        {
                            batsmanWalk_new_career = true;
                        }

                    }

                }
                else
                {
                    batsmanWalk_new_career = true;
                }

        // Find matches only active objects, so each panel is deactivated only if it is currently
        // shown.
        if (GameObject.Find("squad selection panel"))
        {
            selection_pannel.SetActive(false);

        }
        if (GameObject.Find("batsmanSelect"))
        {
            batSelect_select.SetActive(false);
            
            
        }
        

        if (batsmanWalk_new_career)
        {
            if (isFirstEntry)
            {
                PlayerPrefs.SetString(profile_id + "isFirstEntry", "y");
                isFirstEntry = false;
            }
            cutsceneRuneState(true);
            hide_all_scroll();
            stadiumRotateOnCutScene();
            gameObject.GetComponent<UmbireCreation_new_mod>().umbireAnimStart();
            Sound_Obj.SendMessage("enableclaforumpentry");
            SendMessage("startFlashCam");
            canvas_active_state(false);
            gameObject.SendMessage("DisableUI_8sec");
            Sound_Obj.SendMessage("PlayEffect", "croud_entry");
            Sound_Obj.GetComponent<Sound_Play>().DebuSoundPlay();
            
            gameObject.SendMessage("stopsimlatewalkout",true);
            skip_obj = Instantiate(batsmanentryprefab);
            // The wait lets the entry prefab start before the skip button is linked and the
            // walk-in detail is shown.
            yield return new WaitForSeconds(0.2f);
            skip_btn.SetActive(true);
            skip_btn.SendMessage("skipObj", skip_obj);
            skip_obj.SendMessage("skipbtn", skip_btn);
            show_Scroll_detail("walk_in");
        }
        else
        {
           gameObject.SendMessage("unloadWalkScriptToBatsman");
        }
    }
    public void stadiumRotateOnCutScene()
    {
    }

    public void StadiumRotationChk()
    {
    }

    /// <summary>
    /// Re-sends itself every 0.005 s while a partnership is running, hiding the canvas each time.
    /// It stops once the partnership scene clears the flag.
    /// </summary>
    IEnumerator hideCanvasforFewSec()
    {

        if (ispartnershipGenerated)
        {
            canvas_active_state(false);
            yield return new WaitForSeconds(0.005f);

            SendMessage("hideCanvasforFewSec");
        }
    }
    /// <summary>
    /// Shows the canvas only while uiEnabled is true; canvas_active_state may still refuse during a
    /// cutscene.
    /// </summary>
    public void tryToEnableUI()
    {
        if (uiEnabled)
        {
            canvas_active_state(true);
        }

    }
    /// <summary>
    /// Update and canvas_active_state both read this flag, so the canvas stays hidden until it is
    /// set false again.
    /// </summary>
    public void cutsceneRuneState(bool val)
    {
        isCutsceneRun = val;

    }
    // Update is called once per frame
    void Update()
    {
        if (paused_btn_main)
        {
            paused_btn_main.SetActive(false);
        }
        else
        {
            // Only one lookup is made, so if the button is absent on the first frame it is never
            // found later.
            if (!isStopFindpaused) { paused_btn_main = GameObject.Find("phaused_manual"); isStopFindpaused = true; }
        }
        if (GameObject.Find("sachinentry(Clone)"))
        {
            canvas_active_state(false);
        }
        if (gameObject.GetComponent<FielderCreation>().isStopUpdate == true || PlayerPrefs.GetInt("currentInnings") != PlayerPrefs.GetInt("MyInnings")
            || isStopUpdate == true || GameObject.Find("Partnership(Clone)")
            || GameObject.Find("hawkeyeCam_front") || GameObject.Find("hawkeyeCam")
            || GameObject.Find("wagoneyeCam")
            || GameObject.Find("batsman_100cele(Clone)")
            || GameObject.Find("batsman_50cele(Clone)") || GameObject.Find("overend(Clone)")
            || GameObject.Find("batsman_out(Clone)")
            || GameObject.Find("sachinentry(Clone)")
            )
        {
            return;
        }
        // Gamestart is re-cached whenever the reference is lost and the object is active.
        if (!gamestart_obj) { gamestart_obj = GameObject.Find("Gamestart"); }
        // Because this runs every live frame, scroll panels stay visible only while one of the
        // early-return conditions above holds.
        hide_all_scroll();

        if (GameObject.Find("fielder_sa_wkCele(Clone)")) Destroy(GameObject.Find("fielder_sa_wkCele(Clone)"));

        // A running cutscene hides the canvas and skips the remaining checks, including the
        // warm-up re-show.
        if (isCutsceneRun == true)
        {
            canvas_active_state(false);
            return;
        }
        if (!uiEnabled)
        {
            GameObject.Find("Canvas_scroll_detail").GetComponent<Canvas>().enabled = false;
            canvas_active_state(false);
        }
        if (logo_freez || isDisable_ui)
        {
            canvas_active_state(false);
        }
        // Checked last, so during warm-up the canvas is shown even if uiEnabled, logo_freez or
        // isDisable_ui hid it earlier in the same frame.
        if (Enable_ui_warmup == true)
        {

            canvas_active_state(true);
        }
    }
    /// <summary>
    /// Clears every UI-hide flag and shows the canvas. Gamestart and acc_pannal are deactivated
    /// first, and canvas_active_state(true) does not reactivate them.
    /// </summary>
    public void showCanvas_overend()
    {
        uiEnabled = true;
        logo_freez = false;
        isDisable_ui = false;
        if (GameObject.Find("Gamestart")) GameObject.Find("Gamestart").SetActive(false);
        if (GameObject.Find("acc_pannal")) GameObject.Find("acc_pannal").SetActive(false);
        canvas_active_state(true);
    }
    /// <summary>
    /// Overlapping runs share one flag. A 2 s hide started during an 8 s hide clears the flag after
    /// 2 s, and the 8 s run clears it again later.
    /// </summary>
    IEnumerator DisableUI_8sec()
    {
        isDisable_ui = true;
        yield return new WaitForSeconds(8f);
        isDisable_ui = false;
    }

    IEnumerator DisableUI_2sec()
    {
        isDisable_ui = true;
        yield return new WaitForSeconds(2f);
        isDisable_ui = false;
    }

    public void DisableUI_Fewsec()
    {
        SendMessage("DisableUI_2sec");
    }

    /// <summary>
    /// Clears only the flag; any DisableUI coroutine still running will set it false again when it
    /// ends.
    /// </summary>
    public void EndbleUI_Fewsec()
    {
        isDisable_ui = false;
        canvas_active_state(true);
    }
    /// <summary>
    /// Holds uiEnabled false for about 0.8 s, destroying the stored logo object at 0.6 s. It then
    /// re-enables the scroll detail canvas and clears logo_freez.
    /// </summary>
    IEnumerator destroylogofreez()
    {
        uiEnabled = false;
        yield return new WaitForSeconds(0.6f);
        Destroy(logo_freez_obj);

        yield return new WaitForSeconds(0.2f);

        GameObject.Find("Canvas_scroll_detail").GetComponent<Canvas>().enabled = true;
        logo_freez = false;
        uiEnabled = true;
    }
    /// <summary>
    /// Same timing as destroylogofreez, but it hides the game canvas at once and destroys the
    /// second logo object.
    /// </summary>
    IEnumerator destroylogofreez1()
    {
        uiEnabled = false;
        canvas_active_state(false);
        yield return new WaitForSeconds(0.6f);
        Destroy(logo_freez_obj1);

        yield return new WaitForSeconds(0.2f);

        GameObject.Find("Canvas_scroll_detail").GetComponent<Canvas>().enabled = true;
        logo_freez = false;
        uiEnabled = true;
    }
    /// <summary>
    /// Clears the effect sound only when the stored over-end instance exists, destroys it, and then
    /// destroys any overend clone found by name.
    /// </summary>
    public void removeOverendCutScene()
    {
        if (overendplayer)
        {
            Sound_Obj.SendMessage("PlayEffect", string.Empty);
            Destroy(overendplayer);
        }
        for (int i = 0; i < 3; i++)
        {
            if (GameObject.Find("overend(Clone)"))
            {
                Destroy(GameObject.Find("overend(Clone)"));
            }
        }
    }

    IEnumerator warmup_time()
    {
        yield return new WaitForSeconds(1.05f);
    }
    /// <summary>
    /// Passes the ball object on to the joystick.
    /// </summary>
    public void sendBalltojoystick(GameObject val)
    {
        joystickObj.SendMessage("setballtojoystick", val);
    }
    /// <summary>
    /// Fills the team list panel. The batting side comes from the inherited myTeam lists or from
    /// GameDetails, using the same rule as loadAllPlayerDetail, and the bowling side from myOpp. It
    /// caches the opponent's bowling-style labels for bowlingStyle_Display and hides the panel
    /// after 2.05 s.
    /// </summary>
    public void enable_teamlist()
    {
        teamlist.SetActive(true);
        if ((PlayerPrefs.GetString("QuickstartStadium_name") == string.Empty) && PlayerPrefs.GetString(profile_id + "isCapton" + PlayerPrefs.GetInt("mid")) == "n")
        {
            PlayerCurrendTeam_id(PlayerPrefs.GetString("myTeam"));
            teamlist.SendMessage("setBattingTeam", getBatsmanList());
            teamlist.SendMessage("setBattingType_bat", getBowlerStyle());
        }
        else
        {
            teamlist.SendMessage("setBattingTeam", GameDetail.GetComponent<GameDetails>().getPlayerNames());
            teamlist.SendMessage("setBattingType_bat", GameDetail.GetComponent<GameDetails>().getPlayerBowlstyle());
        }

        PlayerCurrendTeam_id(PlayerPrefs.GetString("myOpp"));
        teamlist.SendMessage("setBowlingTeam", getBowlerList());
        teamlist.SendMessage("setBattingType_bowl", getBowlerStyle());
        opp_bowlStyle_dis = getBowlingStyle_selectionList();
        SendMessage("remove_teamlist");

    }
    /// <summary>
    /// Reads the labels cached by enable_teamlist, so that method must run first and val must be
    /// inside the array.
    /// </summary>
    public string bowlingStyle_Display(int val)
    {
        return opp_bowlStyle_dis[val];
    }
    IEnumerator remove_teamlist()
    {
        yield return new WaitForSeconds(2.05f);
        teamlist.SetActive(false);
    }

    IEnumerator enableCanvas()
    {
        yield return new WaitForSeconds(0.25f);
        // Looks up a canvas named Canvas by name after 0.25 s; the object must be active to be
        // found.
        GameObject.Find("Canvas").GetComponent<Canvas>().enabled = true;
    }
    /// <summary>
    /// Manual pause: shows the pause window, hides the canvas, mutes the audio listener and freezes
    /// time.
    /// </summary>
    public void applicationpausebyuser()
    {
        passedWindows.SetActive(true);
        canvas_active_state(false);
        Sound_Obj.GetComponent<AudioListener>().enabled = false;
        isPhauseBtnPress = true;
        Time.timeScale = 0;
    }
    /// <summary>
    /// Unity passes true when the application pauses and false when it resumes. On resume, with no
    /// specialshort object and no active Gamestart, it opens the pause window, freezes time and
    /// mutes audio. The logo canvas is disabled on every call.
    /// </summary>
    public void OnApplicationPause(bool Passed)
    {
        if (!GameObject.Find("specialshort") && !Passed)
        {
            GameObject.Find("buttonBlocker").GetComponent<Canvas>().enabled = false;
            if (!GameObject.Find("Gamestart"))
            {
                passedWindows.SetActive(true);
                Time.timeScale = 0;

                Sound_Obj.GetComponent<AudioListener>().enabled = false;

            }
        }
        logo_Canvas.GetComponent<Canvas>().enabled = false;
    }
    /// <summary>
    /// Restores time and audio. The canvas is re-shown only when the pause came from
    /// applicationpausebyuser.
    /// </summary>
    public void resumegame()
    {
        Time.timeScale = 1;
        pause_btn.SetActive(true);
        if (isPhauseBtnPress)
        {
            canvas_active_state(true);
            isPhauseBtnPress = false;
        }
        Sound_Obj.GetComponent<AudioListener>().enabled = true;
    }
    public void SetDelay(float val)
    {
        delayTime = val;
        delayTime = 0.25f;
    }
    /// <summary>
    /// Hides the icon, then for each list entry equal to unlockShort shows the sprite at the same
    /// index. hcptr appears at indices 0 and 6, so it ends on specialshort[6]. The array needs at
    /// least seven sprites.
    /// </summary>
    public void unlockSpecialStart()
    {
        string[] short_list = new string[] { "hcptr", "padleswpair", "padleswpgrnd", "dllscop", "rvswp", "Uppercut", "hcptr" };

        shorticon.gameObject.SetActive(false);
        for (int i = 0; i < short_list.Length; i++)
        {
            if (short_list[i] == PlayerPrefs.GetString("unlockShort"))
            {
                shorticon.gameObject.SetActive(true);
                shorticon.sprite = specialshort[i];
                shorticon.SendMessage("showTutoriel",delayTime);

            }
        }
    }
    /// <summary>
    /// The popup appears only in a first match that is not a samplematch.
    /// </summary>
    public void scorle_match_tut(string val)
    {
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch" && PlayerPrefs.GetString(profile_id + "isfirstmatch") == "y")
        {
            popup_player_info.text = val;
            popup_player_box.SendMessage("Start_popup");
        }
    }
    /// <summary>
    /// Enables the panel's Image after 1 s, so the panel becomes visible once its details have had
    /// time to load. The partnership scene disables that Image again when it ends.
    /// </summary>
    IEnumerator waititmefordetailload(GameObject val)
    {
        yield return new WaitForSeconds(1f);
        val.GetComponent<Image>().enabled = true;

    }
    IEnumerator loaduitime()
    {
        yield return new WaitForSeconds(3f);
    }
    /// <summary>
    /// Starts logset by name, so it runs as a coroutine.
    /// </summary>
    public void loadcustset()
    {
        gameObject.SendMessage("logset");

    }
    /// <summary>
    /// After 1.7 s, asks the object named GameController to run canvas_active_state(true).
    /// </summary>
    IEnumerator logset()
    {
        yield return new WaitForSeconds(1.7f);

        GameObject.Find("GameController").SendMessage("canvas_active_state", true);

    }
    /// <summary>
    /// Ads are shown only when isAdsShow is "y" for this profile.
    /// </summary>
    public void ShowAds()
    {
        if (PlayerPrefs.GetString(profile_id + "isAdsShow") == "y")
        {
            unityAdsObj.SendMessage("ShowAd");
        }
        
    }
    public void currentBall(int val)
    {
        current_ball_for_ads = val;
    }
    public void lastBall(int val)
    {
        last_ball_for_ads = val;
    }
    /// <summary>
    /// Shows an ad only after at least six balls since the last one. With last 12 and current 18,
    /// 12 &lt;= 12 passes, the ad shows and last becomes 18; with current 17 nothing happens.
    /// </summary>
    public void ShowRunAds()
    {
        
            if (PlayerPrefs.GetString(profile_id + "isAdsShow") == "y" && last_ball_for_ads <= current_ball_for_ads - 6)
            {
                unityAdsObj.SendMessage("ShowAd");
            last_ball_for_ads = current_ball_for_ads;
            }
        
    }
    /// <summary>
    /// Copies the live stumps and parks the copy at (1000,1000,1000), out of view. Any earlier copy
    /// is destroyed first.
    /// </summary>
    public void storeCurrentStump()
    {
        if (stump_dup != null) Destroy(stump_dup);
        stump_dup = Instantiate(stumbs);
        stump_dup.transform.position = new Vector3(1000, 1000, 1000);
    }
    /// <summary>
    /// Swaps the two sets: the copy moves to the origin and the live set is parked.
    /// storeCurrentStump must have run first, or stump_dup is null.
    /// </summary>
    public void show_dup_stump()
    {
        stump_dup.transform.position = new Vector3(0,0,0);
        stumbs.transform.position = new Vector3(1000, 1000, 1000);
    }
    /// <summary>
    /// Returns the live stumps to the origin and drops the copy. If the live set was destroyed, the
    /// MissingReferenceException is printed and the copy remains; other exception types are not
    /// caught.
    /// </summary>
    public void destroy_stump()
    {
        try
        {
            stumbs.transform.position = new Vector3(0, 0, 0);
            Destroy(stump_dup);
            stump_dup = null;
        }
        catch (MissingReferenceException e)
        {
            print(e);
        }
      
    }
    /// <summary>
    /// Opens the own-game tutorial only when the dialog has ForSelectionMatchStart.
    /// </summary>
    public void playOwngametut()
    {
        if(select_dialog.GetComponent<ForSelectionMatchStart>())
        {
            select_tut_obj.SetActive(true);
            select_dialog.GetComponent<ForSelectionMatchStart>().changeTut("owngame");
        }
    }

    /// <summary>
    /// Quitting while a quick-play stadium name is stored takes 1 from CashInHand and sets
    /// QuickplayCashAdded to -1.
    /// </summary>
    private void OnApplicationQuit()
    {
        if (PlayerPrefs.GetString("QuickplayStadium") != string.Empty)
        {
            PlayerPrefs.SetInt(profile_id + "CashInHand", PlayerPrefs.GetInt(profile_id + "CashInHand") - 1);
            PlayerPrefs.SetInt(profile_id + "QuickplayCashAdded", -1);
        }
    }
    public bool checkAllRemove()
    {
        return isAllRemove;
    }
    /// <summary>
    /// Does nothing when MyInnings is 2. Otherwise it destroys both stump sets, has the fielder,
    /// batsman and umpire components clear their characters, and sets isAllRemove.
    /// </summary>
    public void removeAllChar()
    {
        if(PlayerPrefs.GetInt("MyInnings") == 2)
        {
            return;
        }
        if (stumbs) Destroy(stumbs);
        if (stump_dup) Destroy(stump_dup);
        stump_dup = null;
        stumbs = null;
        gameObject.GetComponent<FielderCreation>().removeAllChar();
        gameObject.GetComponent<BatsmanCreation>().removeAllChar();
        gameObject.GetComponent<UmbireCreation_new_mod>().removeAllChar();
        isAllRemove = true;
    }
    /// <summary>
    /// While val is true, Update returns before touching any UI.
    /// </summary>
    public void isStopUpdateForGameplay(bool val)
    {
        if (val)
        {
            isStopUpdate = true;
        }
        else
        {
            isStopUpdate = false;
        }
    }
    /// <summary>
    /// Builds a fixed 13-slot array: slots 0-9 hold the first ten fielders, 10 the keeper, 11 the
    /// striker and 12 the non-striker. setAllFielders must return at least ten entries. Find
    /// returns null for a batsman that is missing or inactive.
    /// </summary>
    public GameObject[] getAllCharacters()
    {
        GameObject[] CharSet = new GameObject[13];
        GameObject[] fieldset = gameObject.GetComponent<FielderCreation>().setAllFielders();
        for (int i = 0; i < 10; i++)
        {
            CharSet[i] = fieldset[i];
        }
        CharSet[10] = gameObject.GetComponent<FielderCreation>().setKeeper_cutscene();
        CharSet[11] = GameObject.Find("striker");
        CharSet[12] = GameObject.Find("nonstriker");
        return CharSet;
    }

    public GameObject getStumps()
    {
        return stumbs;
    }
    /// <summary>
    /// Strips control and bowling scripts from ten fielders, the keeper's animation script and both
    /// batsmen's movement and batting scripts, leaving the characters in place. Ten fielders, the
    /// keeper, striker and nonstriker must all exist and be active, because their components are
    /// read directly.
    /// </summary>
    public void removeAllScripts()
    {
        GameObject[] CharSet = gameObject.GetComponent<FielderCreation>().setAllFielders();
        for (int i = 0; i < 10; i++)
        {
            if (CharSet[i].GetComponent<FielderControlScript>()) Destroy(CharSet[i].GetComponent<FielderControlScript>());
            if (CharSet[i].GetComponent<Spinbowlrmove>()) Destroy(CharSet[i].GetComponent<Spinbowlrmove>());
            if (CharSet[i].GetComponent<bowlrmove>()) Destroy(CharSet[i].GetComponent<bowlrmove>());
            if (CharSet[i].GetComponent<bowler_spin>()) Destroy(CharSet[i].GetComponent<bowler_spin>());
        }
        if (gameObject.GetComponent<FielderCreation>().setKeeper_cutscene().GetComponent<keeperanim>()) Destroy(gameObject.GetComponent<FielderCreation>().setKeeper_cutscene().GetComponent<keeperanim>());

        GameObject[] batSet = new GameObject[2];
        batSet[0] = GameObject.Find("striker");
        batSet[1] = GameObject.Find("nonstriker");

        for (int i = 0; i < 2; i++)
        {
            if (batSet[i].GetComponent<MovementControl>()) Destroy(batSet[i].GetComponent<MovementControl>());
            if (batSet[i].GetComponent<Batinganimation>()) Destroy(batSet[i].GetComponent<Batinganimation>());
            if (batSet[i].GetComponent<NonStriker>()) Destroy(batSet[i].GetComponent<NonStriker>());
        }



    }
}
