/*
 * Runs the cutscenes and controls the in-game canvas while the current innings is not the player's
 * own, and keeps the live stumps and a parked duplicate of them for replays. LoadCutScene picks a
 * cutscene by its string key. It spawns the prefab, links it to the skip button, and sets flags
 * that Update and canvas_active_state read each frame to decide whether the main canvas shows.
 * Those flags are isCutsceneRun, uiEnabled, logo_freez, isDisable_ui, Enable_ui_warmup,
 * isFieldSetupStart and ispartnershipGenerated. Many steps reach sibling components through
 * SendMessage, and timed coroutines turn flags on and off. Per-profile settings come from
 * PlayerPrefs keys that start with profile_id.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class creategameobject_opp : MonoBehaviour
{
    /// <summary>
    /// The live stumps object, made by ResetStumbs and destroyed by removeAllChar; stump_dup holds
    /// a copy of it for replays.
    /// </summary>
    GameObject stumbs;
    public GameObject batsmanentryprefab;

    public GameObject walk_in_detail_show;

    public GameObject walk_out_detail_show;

    public GameObject bowler_scroll_show;

    public GameObject fifty_hundred_show;

    public Text popup_player_info;

    public GameObject popup_player_box;
    /// <summary>
    /// Looked up by name in Start; every sound effect in this class is sent to it as a PlayEffect
    /// message.
    /// </summary>
    GameObject Sound_Obj;

    public GameObject logo_Canvas;
    /// <summary>
    /// The cutscene instance spawned most recently; the skip button and the destroy steps act on
    /// this reference.
    /// </summary>
    GameObject skip_obj;

    /// <summary>
    /// While true, Update keeps the canvas hidden; only the destroylogofreez coroutines and
    /// showCanvas_overend clear it.
    /// </summary>
    bool logo_freez;

    public GameObject umpireentryprefab;   
    /// <summary>
    /// Only the first batsman entry in this component's lifetime writes the isFirstEntry pref.
    /// </summary>
    bool isFirstEntry = true;

    GameObject logo_freez_obj;

    GameObject logo_freez_obj1;
    public GameObject skip_btn;

    public GameObject batsmanwalkoutprefab;
    public GameObject logoprefab_freez;
    public GameObject hundredprefab;
    public GameObject overendprefab;

    public GameObject bowlerwarmup;

    public GameObject partnershipPrefab;
    /// <summary>
    /// True for as long as a partnership cutscene runs; it blocks a second partnership, the overend
    /// branch and the warm-up canvas re-enable.
    /// </summary>
    bool ispartnershipGenerated;
    public GameObject fiftyprefab;

    public GameObject partnership_Show;
    GameObject overendplayer;

    public GameObject unityAdsObj;

    /// <summary>
    /// Set for 2.5 seconds after a bowler warm-up starts, so that Update keeps re-enabling the
    /// canvas in that window.
    /// </summary>
    bool Enable_ui_warmup;

    public GameObject canvas_Obj;

    public GameObject Stadium;

    bool isstadiumRotChange;

    bool isstadiumRotate;

    public GameObject select_dialog;
    public GameObject select_tut_obj;

    bool isDisable_ui;
    public GameObject paused_btn_main;
    /// <summary>
    /// When false, Update hides both the scroll-detail canvas and the main canvas on every frame.
    /// </summary>
    bool uiEnabled = true;
    bool cutshotrunchk;
    GameObject uiEffect;

    public GameObject skipoverui;
    bool isCutsceneRun;

    /// <summary>
    /// Cached reference to Gamestart_opp, taken while it is still active, because GameObject.Find
    /// does not return inactive objects and the partnership branch must reactivate it later.
    /// </summary>
    GameObject gamestart_obj;

    string profile_id = string.Empty;

    GameObject sideChange_btn;
    bool isFieldSetupStart;
    /// <summary>
    /// Clears the free-hit and no-ball flags and the ival counter at scene start, and caches
    /// profile_id, which prefixes every per-profile key read here.
    /// </summary>
    void Start()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
        uiEffect = GameObject.Find("Canvas_SpecialEffect");
        Sound_Obj = GameObject.Find("Sound_Obj");
        PlayerPrefs.SetString("freehit", "false");
        PlayerPrefs.SetString("noballcontrol", "false");
        PlayerPrefs.SetInt("ival", 0);



    }
    /// <summary>
    /// Destroys any previous stumps before loading a new copy, so only one instance made here
    /// exists at a time.
    /// </summary>
    public void ResetStumbs()
    {
        if (stumbs != null)
        {
            Destroy(stumbs);
        }
        stumbs = Instantiate(Resources.Load("Prefabs/stump")) as GameObject;
    }
    /// <summary>
    /// Hides the walk-in, walk-out and bowler panels first, then shows the one that val names. A
    /// sample match never shows walk_in or batsman_detail, and a practice match never shows
    /// walk_in.
    /// </summary>
    public void show_Scroll_detail(string val)
    {
        hide_all_scroll();
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch")
        {
            if (val == "walk_in"|| val == "batsman_detail")
            {
                return;
            }
        }      
        if(PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "Practice")
        {
            if(val == "walk_in")
            {
                return;
            }
        }
        if (val == "walk_in") 
        {    
            if(PlayerPrefs.GetString(profile_id+"currentresultsetprefab") != "samplematch")
            {
                    // On the first match, the walk-in panel is replaced by a tutorial popup.
                    // batsmanentryprefab is set to null, and Show_batsmanEntry is sent in place of
                    // the panel.
                    if(PlayerPrefs.GetString("isfirstmatch") == "y")
                    {
                        batsmanentryprefab = null;
                        scorle_match_tut(PlayerPrefs.GetString(profile_id + "tutname")+" get ready its your turn to go into bat, I am sure you are going to rock it. Time to find out");
                        gameObject.SendMessage("Show_batsmanEntry");
                    }
                    else
                    {
                        walk_in_detail_show.SetActive(true);
                    }
            }
        }
        if (val == "walk_out")
        {
            walk_out_detail_show.SetActive(true);
            walk_out_detail_show.SendMessage("Start_update");
        }
        if (val == "bowl_detail")
        {
            bowler_scroll_show.SetActive(true);
            // The bowler panel is passed to the handler by message, so that handler fills in the
            // bowler details.
            gameObject.SendMessage("setDetailtobowlscroll", bowler_scroll_show);
        }
        if (val == "batsman_detail")
        {
            if(PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch")
            {
                fifty_hundred_show.SetActive(true);
                // The skip button is given to the fifty/hundred scroll only when that component is
                // present on the panel.
                if (fifty_hundred_show.GetComponent<fiftyandhundredscroll>())
                {
                    fifty_hundred_show.GetComponent<fiftyandhundredscroll>().skip_Btn = skip_btn;
                }
                // waititmefordetailload turns on the panel's Image one second later, while
                // Update_detail fills the content at once.
                gameObject.SendMessage("waititmefordetailload", fifty_hundred_show);
                fifty_hundred_show.SendMessage("Update_detail");
            }
        }
    }

    public void cutsceneRuneState(bool val)
    {
        isCutsceneRun = val;
    }
    public void checkingForFieldSetup(bool val)
    {
        isFieldSetupStart = val;
    }
    /// <summary>
    /// Runs each frame to enforce the canvas flags. It does nothing while the player's own innings
    /// is on, while gameplay updates are stopped, or while any object in the listed overlay, camera
    /// or celebration set exists. During field setup it only keeps canvas_Obj deactivated.
    /// </summary>
    void Update()
    {
        if (!isFieldSetupStart)
        {
            if (PlayerPrefs.GetInt("currentInnings") == PlayerPrefs.GetInt("MyInnings") || isStopUpdate == true || GameObject.Find("Partnership(Clone)") || GameObject.Find("hawkeyeCam_front") || GameObject.Find("hawkeyeCam") || GameObject.Find("wagoneyeCam") || GameObject.Find("batsman_100cele(Clone)") || GameObject.Find("batsman_50cele(Clone)") || GameObject.Find("overend(Clone)") || gameObject.GetComponent<Fieldercreation_opp>().isStopUpdate == true)
            {
                return;
            }

            // The side-change button and the start panel are cached the first time they can be
            // found, because both may later be deactivated and then can no longer be found by
            // name.
            if (!sideChange_btn)
            {
                 sideChange_btn = GameObject.Find("sideChange");
            }
            if (!gamestart_obj) { gamestart_obj = GameObject.Find("Gamestart_opp"); }
            if (isCutsceneRun == true)
            {
                canvas_active_state(false);
                return;
            }
            if (uiEnabled == false)
            {
                GameObject.Find("Canvas_scroll_detail").GetComponent<Canvas>().enabled = false;
                canvas_active_state(false);
            }
            // These checks run in order, so the warm-up re-enable below wins over a logo freeze or
            // a disabled UI in the same frame, unless a partnership is running.
            if (logo_freez == true || isDisable_ui == true)
            {
                canvas_active_state(false);
            }
            if (Enable_ui_warmup == true && ispartnershipGenerated == false)
            {
                canvas_active_state(true);
            }
        }
        else
        {
            canvas_Obj.SetActive(false);
        }
    }

    /// <summary>
    /// Keeps isDisable_ui set for two seconds, and Update hides the canvas during that time.
    /// </summary>
    IEnumerator DisableUI_2sec()
    {
        isDisable_ui = true;
        yield return new WaitForSeconds(2);
        isDisable_ui = false;
    }

    /// <summary>
    /// Starts DisableUI_2sec through SendMessage, so the timer runs as a coroutine on this object.
    /// </summary>
    public void DisableUI_Fewsec()
    {
        gameObject.SendMessage("DisableUI_2sec");
    }
    public void hide_all_scroll()
    {
        walk_in_detail_show.SetActive(false);
        walk_out_detail_show.SetActive(false);
        bowler_scroll_show.SetActive(false);
    }

    /// <summary>
    /// The tutorial popup appears only on a player's first match and never in a sample match; in
    /// every other case the text is dropped.
    /// </summary>
    public void scorle_match_tut(string val)
    {
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch" && PlayerPrefs.GetString("isfirstmatch") == "y")
        {

            popup_player_info.text = val;
            popup_player_box.SendMessage("Start_popup");
        }
    }
    /// <summary>
    /// Plays the cutscene named by val. Before any branch runs, it hides the start panels and the
    /// accessory panel, turns off the canvas and turns off the minimap camera. The branches run one
    /// after another, so only the branch whose key matches val does anything.
    /// </summary>
    IEnumerator LoadCutScene(string val)
    {

        // Each object is looked up and then deactivated while it is still active, since a later
        // GameObject.Find would miss it.
        if (GameObject.Find("Gamestart"))
        {
            GameObject.Find("Gamestart").SetActive(false);
        }
        if (GameObject.Find("Gamestart_opp"))
        {
            gamestart_obj = GameObject.Find("Gamestart_opp");
            GameObject.Find("Gamestart_opp").SetActive(false);
        }
        if (GameObject.Find("acc_pannal"))
        {
            GameObject.Find("acc_pannal").SetActive(false);
        }
        canvas_active_state(false);
        if (GameObject.Find("miniMapCam"))
        {
            GameObject.Find("miniMapCam").GetComponent<Camera>().enabled = false;
        }
        // The umpireentry2 branch matches umpireentry below, except that it does not rotate the
        // stadium and it passes a different callback name to the spawned prefab.
        if (val == "umpireentry2")
        {
            Sound_Obj.SendMessage("enableclaforumpentry");
            canvas_active_state(false);
            logo_Canvas.GetComponent<removeCanvas_blocker>().blockAll_fewSec();

            gameObject.SendMessage("startFlashCam");
            skip_obj = Instantiate(umpireentryprefab);
            // The yield lets the new instance run for at least one frame before it receives the
            // returnFunction message.
            yield return new WaitForSeconds(0.01f);
            skip_obj.SendMessage("returnFunction", "playAfterUmpireEntry2");
            Sound_Obj.SendMessage("PlayEffect", "croud_entry");

        }
        if (val == "umpireentry")
        {
            stadiumRotateOnCutScene();
            Sound_Obj.SendMessage("enableclaforumpentry");
            canvas_active_state(false);
            logo_Canvas.GetComponent<removeCanvas_blocker>().blockAll_fewSec();

            gameObject.SendMessage("startFlashCam");
            skip_obj = Instantiate(umpireentryprefab);
            yield return new WaitForSeconds(0.01f);
            skip_obj.SendMessage("returnFunction", "playAfterUmpireEntry");
            Sound_Obj.SendMessage("PlayEffect", "croud_entry");

        }
        if (val == "batsmanentry")
        {
            Debug.Log("entry");
         try
            {
                // In this branch a null reference anywhere in the setup ends the coroutine. In
                // that case no skip button and no entry prefab are created.
                if (isFirstEntry == true)
            {
                PlayerPrefs.SetString("isFirstEntry", "y");
                isFirstEntry = false;
            }
                hide_all_scroll();
                cutsceneRuneState(true);
                stadiumRotateOnCutScene();
           gameObject.GetComponent<UmbireCreation_new_mod>().umbireAnimStart();
                Sound_Obj.SendMessage("enableclaforumpentry");
            canvas_active_state(false);
            Sound_Obj.SendMessage("PlayEffect", "croud_entry");
                Sound_Obj.GetComponent<Sound_Play>().DebuSoundPlay();
            }
         catch(System.NullReferenceException e)
            {
                    Debug.Log(e);
                    yield break;
            }
            // The skip button and the cutscene object each receive the other, so that either one
            // can end the cutscene.
            skip_btn.SetActive(true);
            skip_obj = Instantiate(batsmanentryprefab);
            skip_btn.SendMessage("skipObj", skip_obj);
            skip_obj.SendMessage("skipbtn", skip_btn);

            yield return new WaitForSeconds(0.002f);
            
        }
        if (val == "walkout")
        {
            print("from");
            // isWalkoutCalled blocks overlapping walk-outs for the whole 3.5 second run. It is
            // cleared only after the celebration object has been destroyed.
            if (isWalkoutCalled == false)
            {
                isWalkoutCalled = true;
                gameObject.GetComponent<UmbireCreation_new_mod>().umbireAnimStart();
                gameObject.SendMessage("startFlashCam");
                canvas_active_state(false);
                cutsceneRuneState(true);
                Sound_Obj.SendMessage("PlayEffect", "croud_entry");
                skip_obj = Instantiate(Resources.Load("Prefabs/fielder_sa_wkCele") as GameObject);
                // The spawned celebration object is passed to changeFielderDress so that its
                // outfit can be changed before it plays.
                gameObject.SendMessage("changeFielderDress", skip_obj);

                if (GameObject.Find("Gamestart"))
                {
                    GameObject.Find("Gamestart").SetActive(false);
                }
                if (GameObject.Find("Gamestart_opp"))
                {
                    GameObject.Find("Gamestart_opp").SetActive(false);
                }
                if (GameObject.Find("acc_pannal"))
                {
                    GameObject.Find("acc_pannal").SetActive(false);
                }
                yield return new WaitForSeconds(3.5f);
                gameObject.SendMessage("unloadWalkScriptToBatsman");
                Destroy(skip_obj);
                isWalkoutCalled = false;
            }
        }
        if (val == "50")
        {
            cutsceneRuneState(true);
          gameObject.GetComponent<UmbireCreation_new_mod>().umbireAnimStart();
                gameObject.SendMessage("startFlashCam");
            // The five stands listed here play the Player celebration sound, and every other stand
            // plays the 50&100 effect; the hundred and partnership branches use the same list.
            if (PlayerPrefs.GetString(profile_id+"myCurrentStand") == "3rdDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "2ndDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "1stDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "Practice" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "samplematch")
            {
                Sound_Obj.SendMessage("PlayEffect", "Player celebration");
            }
            else
            {
                Sound_Obj.SendMessage("PlayEffect", "50&100");
            }
            canvas_active_state(false);
            skip_btn.SetActive(true);
            skip_obj = Instantiate(fiftyprefab);
            yield return new WaitForSeconds(0.002f);
            skip_btn.SendMessage("skipObj", skip_obj);
            skip_obj.SendMessage("skipbtn", skip_btn);
           // The scroll-detail canvas is enabled again here, after the cutscene object and skip
           // button have been linked.
           if(GameObject.Find("Canvas_scroll_detail"))
            {
                GameObject.Find("Canvas_scroll_detail").GetComponent<Canvas>().enabled = true;
            }
            skip_btn.SetActive(true);
        }
        if (val == "100")
        {
            cutsceneRuneState(true);
            gameObject.GetComponent<UmbireCreation_new_mod>().umbireAnimStart();
                gameObject.SendMessage("startFlashCam");
            if (PlayerPrefs.GetString(profile_id+"myCurrentStand") == "3rdDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "2ndDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "1stDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "Practice" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "samplematch")
            {
                Sound_Obj.SendMessage("PlayEffect", "Player celebration");
            }
            else
            {
                Sound_Obj.SendMessage("PlayEffect", "50&100");
            }
            canvas_active_state(false);
            skip_btn.SetActive(true);
            canvas_active_state(false);
            skip_obj = Instantiate(hundredprefab);
            
            yield return new WaitForSeconds(0.002f);
            skip_btn.SendMessage("skipObj", skip_obj);
            skip_obj.SendMessage("skipbtn", skip_btn);
            if (GameObject.Find("Canvas_scroll_detail"))
            {
                GameObject.Find("Canvas_scroll_detail").GetComponent<Canvas>().enabled = true;
            }
            skip_btn.SetActive(true);
        }
        if (val == "partnership")
        {
            // A partnership plays only when none is running and no over-end cutscene exists. In
            // that case it runs for about three seconds with autosimulation off, and then restores
            // the canvas, the start panel, the minimap camera and autosimulation.
            if (ispartnershipGenerated == false)
            {
                if (GameObject.Find("overend(Clone)") == false)
                {
                    cutsceneRuneState(true);
                    gameObject.SendMessage("startFlashCam");
                    gameObject.GetComponent<UmbireCreation_new_mod>().umbireAnimStart();
                    logo_Canvas.GetComponent<removeCanvas_blocker>().removeCanvas();
                    DisableUI_Fewsec();
                    gameObject.SendMessage("autoSimulateController", false);
                    ispartnershipGenerated = true;
                    // hideCanvasforFewSec keeps calling itself while ispartnershipGenerated is
                    // true, so the canvas stays hidden for the whole partnership.
                    gameObject.SendMessage("hideCanvasforFewSec");
                    partnership_Show.SetActive(true);
                    gameObject.SendMessage("waititmefordetailload", partnership_Show);
                    skip_btn.SetActive(false);
                    skip_obj = Instantiate(partnershipPrefab);
                    // The pref value nil selects otherTextures; any other value applies the
                    // country texture to the spawned object.
                    if (PlayerPrefs.GetString("myCountryDress") != "nil")
                    {
                        gameObject.SendMessage("changeCountryTexture", skip_obj);
                    }
                    else
                    {
                        gameObject.SendMessage("otherTextures", skip_obj);
                    }
                    yield return new WaitForSeconds(0);

                    if (PlayerPrefs.GetString(profile_id+"myCurrentStand") == "3rdDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "2ndDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "1stDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "Practice" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "samplematch")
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
                    logo_Canvas.GetComponent<removeCanvas_blocker>().removeCanvas();
                    cutsceneRuneState(false);
                    canvas_active_state(true);
                    // This uses the cached gamestart_obj, since the panel is inactive by now and
                    // GameObject.Find would not return it.
                    gamestart_obj.SetActive(true);
                    partnership_Show.GetComponent<Image>().enabled = false;
                    partnership_Show.SetActive(false);
                    if (GameObject.Find("miniMapCam"))
                    {
                        GameObject.Find("miniMapCam").GetComponent<Camera>().enabled = true;
                    }
                    gameObject.SendMessage("autoSimulateController", true);
                }
            }
        }
        if (val == "overend")
        {
            // The over-end branch does nothing while a partnership is running. Its first
            // canvas_active_state(true) is forced to false by the cutscene flag, and the call
            // after the yield is forced to true once an object named overend(Clone) exists.
            if (ispartnershipGenerated == false)
            {
                cutsceneRuneState(true);
                logo_Canvas.GetComponent<removeCanvas_blocker>().blockAll_fewSec();
                // StadiumRotationChk turns the stadium and toggles isstadiumRotate at every over
                // end.
                StadiumRotationChk();
                gameObject.SendMessage("startFlashCam");
                gameObject.GetComponent<UmbireCreation_new_mod>().umbireAnimStart();
                Sound_Obj.SendMessage("PlayEffect", "wave");
                canvas_active_state(true);

                overendplayer = Instantiate(overendprefab);
            yield return new WaitForSeconds(0.01f);
            canvas_active_state(true);
                // In bowling mode the skip-over UI is shown, and in a sample match an ad is shown
                // at every over end.
                if (PlayerPrefs.GetString("IsBowlingmode") == "yes")
                {
                    skipoverui.SetActive(true);
                }
                if(PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch")
                {
                    unityAdsObj.GetComponent<unityAdsScript>().ShowAd();
                }
            }
        }
        if (val == "bowlerwarmup")
        {
            gameObject.GetComponent<UmbireCreation_new_mod>().umbireAnimStart();
            logo_Canvas.GetComponent<removeCanvas_blocker>().blockAll_fewSec();
            canvas_active_state(false);
            yield return new WaitForSeconds(0);
            skip_btn.SetActive(true);
            skip_obj = Instantiate(bowlerwarmup);
            skip_btn.SendMessage("skipObj", skip_obj);
            skip_obj.SendMessage("skipbtn", skip_btn);
            yield return new WaitForSeconds(0f);
            Sound_Obj.SendMessage("PlayEffect", "croud_entry");
            // The prefab field is cleared after it is spawned. For 2.5 seconds Enable_ui_warmup
            // then makes Update turn the canvas back on on every frame.
            bowlerwarmup = null;
            Enable_ui_warmup = true;
            yield return new WaitForSeconds(2.50f);
            Enable_ui_warmup = false;
        }

    }

    /// <summary>
    /// Hides the UI through uiEnabled for 0.8 seconds. The logo-freeze object is destroyed at 0.6
    /// seconds, and at 0.8 seconds the scroll canvas is restored and both flags are cleared.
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
    /// Works like destroylogofreez, except that it acts on the second logo-freeze object and hides
    /// the canvas at once.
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
    /// Sets whether the main canvas is enabled, and always keeps its GameObject active; during
    /// field setup it does nothing. A running cutscene forces val to false and hides the start,
    /// accessory and joystick panels, but an existing overend(Clone) then forces val back to true.
    /// </summary>
    public void canvas_active_state(bool val)
    {
        if (!isFieldSetupStart)
        {
            if (isCutsceneRun)
            {
                val = false;
                if (GameObject.Find("acc_pannal"))
                {
                    GameObject.Find("acc_pannal").SetActive(false);
                }
                if (GameObject.Find("Gamestart_opp"))
                {
                    // The start panel is cached just before it is deactivated, so the end of a
                    // partnership can reactivate it.
                    gamestart_obj = GameObject.Find("Gamestart_opp");
                    GameObject.Find("Gamestart_opp").SetActive(false);
                }
                if (GameObject.Find("Stick"))
                {
                    GameObject.Find("Stick").SetActive(false);
                }
            }
            if (GameObject.Find("overend(Clone)"))
            {
                val = true;
            }
            canvas_Obj.GetComponent<Canvas>().enabled = val;
            canvas_Obj.SetActive(true);
        }
    }

    /// <summary>
    /// Turns the stadium by 180 degrees for a cutscene and records that in isstadiumRotChange, so
    /// the next call turns it back and clears the flag. Starting from both flags false, nothing
    /// turns until StadiumRotationChk has set isstadiumRotate.
    /// </summary>
    public void stadiumRotateOnCutScene()
    {
        if(Stadium)
        {
            if(isstadiumRotChange == true)
            {
                Stadium.transform.Rotate(0, 180, 0);
                isstadiumRotChange = false;
            }
            else if(isstadiumRotate == true)
            {
                Stadium.transform.Rotate(0, 180, 0);
                isstadiumRotChange = true;
            }
        }
    }
    /// <summary>
    /// Always turns the stadium 180 degrees and flips isstadiumRotate. If a cutscene turn is still
    /// pending (both flags true), it first adds an extra 180 degrees, which makes 360 in total.
    /// </summary>
    public void StadiumRotationChk()
    {
        if (Stadium)
        {
            if(isstadiumRotChange == true && isstadiumRotate == true)
            {
                Stadium.transform.Rotate(0, 180, 0);
            }
            Stadium.transform.Rotate(0, 180, 0);
            if (isstadiumRotate == true)
            {

                isstadiumRotate = false;
            }
            else
            {

                isstadiumRotate = true;
            }
        }
    }

    /// <summary>
    /// The own-game tutorial opens only when the selection dialog has its ForSelectionMatchStart
    /// component.
    /// </summary>
    public void playOwngametut()
    {
        if (select_dialog.GetComponent<ForSelectionMatchStart>())
        {
            select_tut_obj.SetActive(true);
            select_dialog.GetComponent<ForSelectionMatchStart>().changeTut("owngame");
        }
    }
    /// <summary>
    /// Sends itself again every 0.005 seconds, and each round hides the canvas, until
    /// ispartnershipGenerated is cleared at the end of the partnership.
    /// </summary>
    IEnumerator hideCanvasforFewSec()
    {
        if (ispartnershipGenerated == true)
        {
            canvas_active_state(false);
            yield return new WaitForSeconds(0.005f);
            gameObject.SendMessage("hideCanvasforFewSec");
        }
    }
    /// <summary>
    /// Clears all three UI-blocking flags, turns the canvas on, and then deactivates the start and
    /// accessory panels.
    /// </summary>
    public void showCanvas_overend()
    {
        uiEnabled = true;
        logo_freez = false;
        isDisable_ui = false;
        canvas_active_state(true);
        if (GameObject.Find("Gamestart"))
        {
            GameObject.Find("Gamestart").SetActive(false);
        }
        if (GameObject.Find("acc_pannal"))
        {
            GameObject.Find("acc_pannal").SetActive(false);
        }
    }

    /// <summary>
    /// Turns the canvas on only when uiEnabled is set; canvas_active_state may still force it off.
    /// </summary>
    public void tryToEnableUI()
    {
        if(uiEnabled == true)
        {
            canvas_active_state(true);
        }
    }

    /// <summary>
    /// Stores the flag and passes the same value to the fielding side's cutshotrun_field handler.
    /// </summary>
    public void cutshotrun(bool val)
    {
        cutshotrunchk = val;
        gameObject.SendMessage("cutshotrun_field", cutshotrunchk);
    }

    public void unlockSpecialStart()
    {
    }

    public void show_uiEffects(string val)
    {
        uiEffect.GetComponent<Special_Effects>().start_special_anim(val);
    }

    /// <summary>
    /// The special-effects canvas is hidden while the replay plays; enableReplayCanvas turns it
    /// back on.
    /// </summary>
    public void show_ReplayVideo()
    {
        uiEffect.GetComponent<Special_Effects>().showReplay();
        uiEffect.GetComponent<Canvas>().enabled = false;
    }
    public void enableReplayCanvas()
    {
        uiEffect.GetComponent<Canvas>().enabled = true;
    }
    public void startRecord()
    {
        uiEffect.GetComponent<Special_Effects>().startRecord();
    }

    public void stopRecord()
    {
        uiEffect.GetComponent<Special_Effects>().stopRecord();
    }
    GameObject stump_dup;
    /// <summary>
    /// Copies the current stumps and parks the copy far off at (1000,1000,1000). This must be
    /// called before show_dup_stump, which moves the copy in.
    /// </summary>
    public void storeCurrentStump()
    {
        if (stump_dup != null)
        {
            Destroy(stump_dup);
        }
        stump_dup = Instantiate(stumbs);
        stump_dup.transform.position = new Vector3(1000, 1000, 1000);
    }
    /// <summary>
    /// Swaps the two sets of stumps: the copy moves to the origin and the live stumps move to the
    /// far parking spot.
    /// </summary>
    public void show_dup_stump()
    {
        stump_dup.transform.position = new Vector3(0, 0, 0);
        stumbs.transform.position = new Vector3(1000, 1000, 1000);
    }

    /// <summary>
    /// Like DisableUI_2sec, but keeps the UI hidden for eight seconds.
    /// </summary>
    IEnumerator DisableUI_8sec()
    {
        isDisable_ui = true;
        yield return new WaitForSeconds(8);
        isDisable_ui = false;
    }
    float delayTime;
    public void SetDelay(float val)
    {
        delayTime = val;
        delayTime = 0.25f;
    }

    /// <summary>
    /// Moves the live stumps back to the origin and drops the copy; any exception, such as missing
    /// stumps, is logged and not rethrown.
    /// </summary>
    public void destroy_stump()
    {
        try
        {
            stumbs.transform.position = new Vector3(0, 0, 0);
            Destroy(stump_dup);
            stump_dup = null;
        }
        catch (System.Exception e)
        {
            Debug.Log(e);
        }
    }

    /// <summary>
    /// Blocks the canvas briefly and asks the fielding and batting components to remove their
    /// scripts.
    /// </summary>
    public void removeBatandField_cele()
    {
        logo_Canvas.GetComponent<removeCanvas_blocker>().blockAll_fewSec();
        gameObject.SendMessage("RemoveFielderScript");
        gameObject.SendMessage("RemoveBatsmanScript");
    }

    IEnumerator enableCanvas()
    {
        yield return new WaitForSeconds(0.25f);
        GameObject.Find("Canvas").GetComponent<Canvas>().enabled = true;
    }

    public void EndbleUI_Fewsec()
    {
        isDisable_ui = false;
        canvas_active_state(true);
    }

    public void startFlashCam()
    {
    }

    public void loadcustset()
    {
        gameObject.SendMessage("logset");
    }

    /// <summary>
    /// After 1.7 seconds, sends canvas_active_state(true) to the object named GameController;
    /// loadcustset starts this coroutine by message.
    /// </summary>
    IEnumerator logset()
    {
        yield return new WaitForSeconds(1.70f);
        GameObject.Find("GameController").SendMessage("canvas_active_state", true);
    }

    /// <summary>
    /// Destroys the tracked over-end instance and then up to three more objects found by that name,
    /// one per loop pass.
    /// </summary>
    public void removeOverendCutScene()
    {
        if (overendplayer)
        {
            Sound_Obj.SendMessage("PlayEffect", "");
            Destroy(overendplayer);
        }
        for (int c = 0; c < 3; c++)
        {
            if (GameObject.Find("overend(Clone)"))
            {
                Destroy(GameObject.Find("overend(Clone)"));
            }
        }
    }
    /// <summary>
    /// Destroys both stumps objects, sets their references to null, and then has the fielder,
    /// batsman and umpire components remove their own characters.
    /// </summary>
    public void removeAllChar()
    {
        if (stumbs)
        {
            Destroy(stumbs);
        }
        if (stump_dup)
        {
            Destroy(stump_dup);
        }
        stump_dup = null;
        stumbs = null;
        gameObject.GetComponent<Fieldercreation_opp>().removeAllChar();
        gameObject.GetComponent<Batsmancontrol_opp>().removeAllChar();
        gameObject.GetComponent<UmbireCreation_new_mod>().removeAllChar();
    }

    IEnumerator waititmefordetailload(GameObject val)
    {
        yield return new WaitForSeconds(1);
        val.GetComponent<Image>().enabled = true;
    }

    IEnumerator loaduitime()
    {
        yield return new WaitForSeconds(3f);
    }

    int last_ball_for_ads;
    int current_ball_for_ads;
    public void currentBall(int val)
    {
        current_ball_for_ads = val;
    }

    public void lastBall(int val)
    {
        last_ball_for_ads = val;
    }
    
    /// <summary>
    /// Shows an ad when ads are enabled for the profile and at least six balls have passed since
    /// the last one. For example, with last 10 and current 16, 10 &lt;= 10 passes, so the ad shows
    /// and last becomes 16; with current 15 it does not.
    /// </summary>
    public void ShowRunAds()
    {
        if(PlayerPrefs.GetString(profile_id+"isAdsShow") == "y")
        {
            if(last_ball_for_ads <= current_ball_for_ads-6)
            {
                unityAdsObj.SendMessage("ShowAd");
                last_ball_for_ads = current_ball_for_ads;
            }
        }
    }
    bool isStopUpdate;
    /// <summary>
    /// Stores the stop flag for Update and passes the same value to the umpire component, so both
    /// pause or resume together.
    /// </summary>
    public void isStopUpdateForGameplay(bool val)
    {
        if(val == true)
        {
            isStopUpdate = true;
            gameObject.GetComponent<UmbireCreation_new_mod>().isStopUmbireUpdate(true);
        }
        else
        {
            isStopUpdate = false;
            gameObject.GetComponent<UmbireCreation_new_mod>().isStopUmbireUpdate(false);
        }
    }

    public void enableSideChangeBtn(bool val)
    {
        if(sideChange_btn)
        {
            sideChange_btn.SetActive(val);
        }
    }
    bool isWalkoutCalled;

    /// <summary>
    /// Returns 13 slots: indices 0 to 9 hold the first ten fielders, 10 holds the keeper, 11 holds
    /// the striker and 12 holds the non-striker. The fielder array must hold at least ten entries.
    /// </summary>
    public GameObject[] getAllCharacters()
    {
        GameObject[] list = new GameObject[13];
        GameObject[] fielders = gameObject.GetComponent<Fieldercreation_opp>().setAllFielders();
        for (int i = 0; i < 10; i++)
        {
            list[i] = fielders[i];
        }
        list[10] = gameObject.GetComponent<Fieldercreation_opp>().setKeeper_cutscene();
        list[11] = GameObject.Find("striker");
        list[12] = GameObject.Find("nonstriker");

        return list;
    }

    public GameObject getStumps()
    {
        return stumbs;
    }
    /// <summary>
    /// Removes the movement and bowling scripts from the first ten fielders, the keeper animation
    /// from the keeper, and the batting scripts from both batsmen. Each component is removed only
    /// where it is present.
    /// </summary>
    public void removeAllScripts()
    {
    
        GameObject[] fielders = gameObject.GetComponent<Fieldercreation_opp>().setAllFielders();
        for (int i = 0; i < 10; i++)
        {
            if(fielders[i].GetComponent<FielderControlScript>())
            {
                Destroy(fielders[i].GetComponent<FielderControlScript>());
            }
            if (fielders[i].GetComponent<Spinbowlrmove>())
            {
                Destroy(fielders[i].GetComponent<Spinbowlrmove>());
            }
            if (fielders[i].GetComponent<bowlrmove>())
            {
                Destroy(fielders[i].GetComponent<bowlrmove>());
            }
            if (fielders[i].GetComponent<bowler_spin>())
            {
                Destroy(fielders[i].GetComponent<bowler_spin>());
            }
        }
        if ((gameObject.GetComponent<Fieldercreation_opp>().setKeeper_cutscene()).GetComponent<keeperanim>())
        {
            Destroy((gameObject.GetComponent<Fieldercreation_opp>().setKeeper_cutscene()).GetComponent<keeperanim>());
        }

        GameObject[] batsmans = new GameObject[2];
        batsmans[0] = GameObject.Find("striker");
        batsmans[1] = GameObject.Find("nonstriker");

        for(int i = 0; i < 2; i++)
        {
            if(batsmans[i].GetComponent<MovementControl>())
            {
                Destroy(batsmans[i].GetComponent<MovementControl>());
            }
            if(batsmans[i].GetComponent<Batinganimation>())
            {
                Destroy(batsmans[i].GetComponent<Batinganimation>());
            }
            if (batsmans[i].GetComponent<NonStriker>())
            {
                Destroy(batsmans[i].GetComponent<NonStriker>());
            }
        }
    }

    /// <summary>
    /// Turns the pace and spin bowling scripts on or off on the object named Bowl; if that object
    /// or a script is missing, that part is skipped.
    /// </summary>
    public void hideBowlerScript(bool val)
    {
        if (GameObject.Find("Bowl"))
        {
            if (GameObject.Find("Bowl").GetComponent<bowlrmove>())
            {
                GameObject.Find("Bowl").GetComponent<bowlrmove>().enabled = val;
            }
            if (GameObject.Find("Bowl").GetComponent<Spinbowlrmove>())
            {
                GameObject.Find("Bowl").GetComponent<Spinbowlrmove>().enabled = val;
            }
        }
    }
}
