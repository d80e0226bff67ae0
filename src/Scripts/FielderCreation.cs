/*
 * Builds and runs the fielding side of a cricket match. It creates a keeper and ten fielders,
 * tracks which fielder bowls, and keeps each bowler's balls, runs and wickets. It also picks a
 * field layout for every over. Callers set names, styles and hands first, then GenerateFielder
 * creates the characters, and ResetAll runs as a coroutine between deliveries to count the over,
 * swap the bowler, re-place everyone and re-attach role behaviours. The shared core is
 * fielderType, which maps each slot to a role name that getPossition turns into coordinates, plus
 * currentBowlerID, the slot holding 'Bowl'. After a shot, ActiveField_ballmove, BatnotHit or
 * ActivateFielder decide which fielders chase the ball, mostly through SendMessage calls named by
 * string.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Derives from ChangeTexture, whose getTexture overloads and team-id lookups supply the kit
/// textures used by the dress methods near the end of the class.
/// </summary>
public class FielderCreation : ChangeTexture
{
    /// <summary>
    /// ResetAll turns both colliders off, then turns on Collider_fast for fast bowling or
    /// Collider_medium for medium bowling. Spin styles leave both off.
    /// </summary>
    public GameObject Collider_fast;
    public GameObject Collider_medium;
    /// <summary>
    /// Ten outfield characters, one per slot 0-9, where slot k plays the role fielderType[k]. Many
    /// methods index these without null checks, so they expect GenerateFielder to have run and
    /// removeAllChar not to have run.
    /// </summary>
    private GameObject[] fielders;
    /// <summary>
    /// Records the position each fielder ends up at after ResetAll places it, per slot.
    /// </summary>
    private Vector3[] fielders_pos;
    private GameObject wicketKeeper;
    /// <summary>
    /// The live keeper instance. wicketKeeper only holds the prefab it was cloned from.
    /// </summary>
    private GameObject Keeper;
    private GameObject Fild;
    private GameObject Bowl;
    public GameObject nonstrikerPlace;
    public GameObject strikerPlace;
    public Texture[] fielderFace;
    /// <summary>
    /// ResetAll sets this true before each delivery and stopCollectBall sets it false. When it is
    /// false, BatnotHit stops every fielder.
    /// </summary>
    private bool ballCollect;
    /// <summary>
    /// Holds 11 role names: slots 0-9 are the fielders and slot 10 is the keeper's 'WK'. The slot
    /// whose entry is 'Bowl' is the bowler. getPossition turns these names into coordinates, and
    /// PlaceFielder rewrites every entry that is neither Bowl nor WK.
    /// </summary>
    private string[] fielderType;
    /// <summary>
    /// Indexed the same way as fielderType. ResetAll reads index 10 as the keeper's name.
    /// </summary>
    private string[] fielderName;
    /// <summary>
    /// Bowling style per slot. 'no' marks a non-bowler; any other value, such as fast, medium, spin
    /// or legspin, becomes bowl_type when that slot bowls.
    /// </summary>
    private string[] fielderBowlStatus;
    private string[] fielderStatus;
    /// <summary>
    /// Style of the current bowler. It drives the run-up spot, the animator choice, the keeper's
    /// distance and the camera setup.
    /// </summary>
    private string bowl_type = "medium";
    private string[] bowlerNames;
    private string[] bowlerHand;
    private string[] bowlerColor;
    /// <summary>
    /// Preference per fielder slot. BowlerAutoSelect favours entries equal to 'bowler', compared in
    /// any case.
    /// </summary>
    private string[] bowler_Bowle_pref;
    /// <summary>
    /// Starts at 10, the keeper's slot, until fielderBowl finds the slot typed 'Bowl'. After that
    /// it indexes fielderName, bowlerHand and fielderBowlStatus for the current bowler.
    /// </summary>
    private int currentBowlerID = 10;
    private int[] bowlerBallCount;
    private int[] bowlerWicketCount;
    /// <summary>
    /// The per-bowler arrays (bowlerNames and the ball, wicket and run counts) are indexed by
    /// bowler slot, not fielder slot. bowlerIndex converts a bowler slot to its fielder slot.
    /// </summary>
    private int[] bowlerIndex;
    private int[] bowlerRunCount;
    /// <summary>
    /// Number of fielders allowed to bowl. It is also the length of every per-bowler array.
    /// </summary>
    private int oldBowlerID;
    private int bowlercount;
    /// <summary>
    /// Maximum overs per bowler. BowlerAutoSelect recomputes it from the OverCount preference
    /// before each pick, and a value of 0 means no limit.
    /// </summary>
    private int overLimit = 2;
    private string BatsmanType = string.Empty;
    /// <summary>
    /// Number of overs that count as powerplay for field layouts. PlaceFielder recomputes it from
    /// OverCount.
    /// </summary>
    private int powerplaylimit = 6;
    public RuntimeAnimatorController FielderControl;
    private RuntimeAnimatorController Anim;
    public RuntimeAnimatorController KeeperAnimControl;
    public RuntimeAnimatorController KeeperAnimControl_spin;
    public RuntimeAnimatorController FastBowlAnimControl;
    public RuntimeAnimatorController SpinBowlAnimControl;
    public RuntimeAnimatorController FastBowlAnimControl_left;
    public RuntimeAnimatorController SpinBowlAnimControl_left;
    public RuntimeAnimatorController LegSpinAnimControl;
    public RuntimeAnimatorController LegSpinAnimControl_left;
    public RuntimeAnimatorController fielder_warm_up;
    public RuntimeAnimatorController All_idle_anim;
    private Animator control;
    /// <summary>
    /// Completed overs. BallCount holds the balls bowled in the current over, and swapBowler rolls
    /// both over.
    /// </summary>
    private int Over;
    public int BallCount;
    private string B_anim_type = string.Empty;
    private string wicketType = string.Empty;
    private GameObject ball;
    private string fielder_name_ballCollect = string.Empty;
    private bool cutshotrunchk;
    /// <summary>
    /// Makes AddBall count a delivery only once. ResetAll clears it before the next ball.
    /// </summary>
    private bool AddBall_chk;
    /// <summary>
    /// True once ActivateBowlerToField has turned the bowler into a fielder for this delivery.
    /// PlaceFielder and notoutreaction clear it.
    /// </summary>
    private bool bowlerReadytoField;
    private bool cut_sceane_run;
    private bool isStumpChance;
    public GameObject minimap;
    private string wicketkeepername = string.Empty;
    private bool isUmbireAnimRun;
    private bool isFirst;
    public GameObject startbtnObj;
    public GameObject stick;
    private bool isStopGamePlay;
    public GameObject tossObj;
    private bool ballinbowlerplace;
    public GameObject gamescore_ui;
    /// <summary>
    /// getPossition sets these when it places a slip or leg-slip position, and ResetAll clears
    /// them. unlockSpecialshort reads both.
    /// </summary>
    private bool isSlipEnable;
    private bool isLegSlipEnable;
    private int bowl_blend;
    public GameObject fielderCollider;
    public bool isBallinKeeperHand;
    private int ballcount_for_me;
    public bool isStopUpdate;
    private bool isBowlerCele;
    private bool isScriptRemove;
    /// <summary>
    /// Re-entry guard for ResetAll. While it is set, a second ResetAll stops the recording and
    /// returns.
    /// </summary>
    private bool isResetStart;
    private bool isReplay;
    public GameObject replayObj;
    private bool isreplaystart;
    private bool isFirstunlock;
    private string profile_id = string.Empty;
    public GameObject alort_specialshort;
    /// <summary>
    /// Counts fielders activated by ActivateFielder. ActivateNearFielder only acts while this is
    /// still 0.
    /// </summary>
    private int playerActCount;
    private string animType = string.Empty;
    /// <summary>
    /// Layout chosen at the start of the current over. PlaceFielder reuses it for the later balls
    /// of that over.
    /// </summary>
    private string[] old_fielderplace = new string[11];

    /// <summary>
    /// Caches the profile id, which is used as a prefix on per-profile PlayerPrefs keys such as the
    /// tournament, stand and result-set keys.
    /// </summary>
    private void Awake()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
    }

    /// <summary>
    /// Whatever val is, overLimit ends as 4 here. BowlerAutoSelect replaces it again from OverCount
    /// before it is used.
    /// </summary>
    public void SetOverLimit(int val)
    {
        overLimit = val;
        overLimit = 4;
    }

    /// <summary>
    /// Stores the names and sends the same array to every component on this object that handles
    /// getBowlerList_fn.
    /// </summary>
    public void setfieldername(string[] val)
    {
        fielderName = val;
        gameObject.SendMessage("getBowlerList_fn", fielderName);
    }

    /// <summary>
    /// Only stores the styles. Unlike fielderBowl, it does not rebuild the bowler arrays or pick a
    /// bowler.
    /// </summary>
    public void getfielderBowl(string[] val)
    {
        fielderBowlStatus = val;
    }

    /// <summary>
    /// Fills fielderType with the default 11-role layout on the first call only; later calls leave
    /// it alone. The bowler starts in slot 9 and the keeper in slot 10. fielderBowl reads this
    /// array, so it must run first.
    /// </summary>
    public void fielderPlace()
    {
        if (!isFirst)
        {
            fielderType = new string[11]
            {
            "Fast_slip1st_Option1_A",
            "Gully",
            "Mid_off",
            "Mid_on",
            "TM_square",
            "Point",
            "FL_Deep",
            "SL_Forward",
            "Cover",
            "Bowl",
            "WK"
            };
        }
        isFirst = true;
    }

    public void fielderBowl_hand(string[] val)
    {
        bowlerHand = val;
    }

    public void fielderBowl_color(string[] val)
    {
        bowlerColor = val;
    }

    public void setAllRounderStats(string[] val)
    {
        bowler_Bowle_pref = val;
    }

    /// <summary>
    /// Builds the bowler list from the style of each slot. Only slots 0-9 are examined, so the
    /// keeper's slot never bowls. Any exception, including a null fielderType when fielderPlace has
    /// not run, is only logged, and no bowler is then selected.
    /// </summary>
    public void fielderBowl(string[] val)
    {
        try
        {
            fielderBowlStatus = val;
            bowlercount = 0;
            for (int i = 0; i < 10; i++)
            {
                if (fielderBowlStatus[i] != "no")
                {
                    bowlercount++;
                }
                // Records which slot holds the 'Bowl' role, so BowlerAutoSelect leaves that bowler
                // out of the next pick.
                if (fielderType[i] == "Bowl")
                {
                    currentBowlerID = i;
                }
            }
            // With fewer than six bowlers, a single inner pass turns every 'no' slot whose name
            // differs from the player_Name preference into 'spin', defaulting its hand to right.
            // The count can therefore pass six: with 3 bowlers and 6 eligible others, one pass
            // gives 9.
            while (bowlercount < 6)
            {
                for (int j = 0; j < 10; j++)
                {
                    if (fielderBowlStatus[j] == "no" && fielderName[j] != PlayerPrefs.GetString("player_Name"))
                    {
                        fielderBowlStatus[j] = "spin";
                        if (bowlerHand[j] == "no" || bowlerHand[j] == string.Empty)
                        {
                            bowlerHand[j] = "right";
                        }
                        bowlercount++;
                    }
                }
            }
            // Each array is sized to the final count. Bowler slots follow ascending fielder slots,
            // so styles of no, fast, no and spin in slots 0-3 start bowlerIndex as {1, 3}.
            bowlerBallCount = new int[bowlercount];
            bowlerWicketCount = new int[bowlercount];
            bowlerIndex = new int[bowlercount];
            bowlerNames = new string[bowlercount];
            bowlerRunCount = new int[bowlercount];
            int num = 0;
            for (int k = 0; k < 10; k++)
            {
                if (fielderBowlStatus[k] != "no")
                {
                    bowlerBallCount[num] = 0;
                    bowlerWicketCount[num] = 0;
                    bowlerIndex[num] = k;
                    bowlerNames[num] = fielderName[k];
                    num++;
                }
            }
            // Sends the possibly changed styles to sibling components before the first bowler is
            // chosen.
            gameObject.SendMessage("getBowlerStatus_fn", fielderBowlStatus);
            BowlerAutoSelect();
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex);
        }
    }

    /// <summary>
    /// Picks the next bowler and swaps roles. It resets the free-hit and no-ball preferences, then
    /// collects candidates other than the current bowler who are still under the over limit.
    /// Bowlers whose preference is 'bowler' are kept in a second list.
    /// </summary>
    private void BowlerAutoSelect()
    {
        Debug.Log("chk 1");
        PlayerPrefs.SetString("freehit", "false");
        PlayerPrefs.SetString("noballcontrol", "false");
        PlayerPrefs.SetInt("ival", 0);
        int[] array = new int[11];
        int num = 0;
        bool flag = false;
        // Integer maths: 20 overs gives (20+4)/5 = 4 overs (24 balls) per bowler, and 5 overs
        // gives 9/5 = 1. An OverCount of 0 gives 0, and the overLimit == 0 test then accepts
        // everyone.
        overLimit = (PlayerPrefs.GetInt("OverCount") + 4) / 5;
        int[] array2 = new int[11];
        int num2 = 0;
        Debug.Log("chk 2 " + num + " : " + bowlerIndex.Length + " : " + array.Length);
        if (num == 0)
        {
            for (int i = 0; i < bowlerIndex.Length; i++)
            {
                // With overLimit 4, a bowler who has bowled 24 balls is left out and one with 23
                // is still eligible.
                if (bowlerIndex[i] != currentBowlerID && (bowlerBallCount[i] < overLimit * 6 || overLimit == 0))
                {
                    array[num] = bowlerIndex[i];
                    num++;
                    try
                    {
                        // A missing or null preference entry throws here. The exception is only
                        // logged, and the candidate stays in the general list.
                        if (bowler_Bowle_pref[bowlerIndex[i]].ToLower() == "bowler")
                        {
                            array2[num2] = bowlerIndex[i];
                            num2++;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        Debug.Log(ex);
                    }
                }
            }
        }
        int num3 = Random.Range(0, num);
        // Random.Range(0,10) gives 0-9, so when any preferred bowler exists there is an 8-in-10
        // chance of drawing from array2. The drawn id is then mapped back to its index in array,
        // so both branches leave num3 indexing array.
        if (num2 > 0 && Random.Range(0, 10) < 8)
        {
            num3 = Random.Range(0, num2);
            for (int j = 0; j < num; j++)
            {
                if (array[j] == array2[num3])
                {
                    num3 = j;
                    break;
                }
            }
        }
        else
        {
            num3 = Random.Range(0, num);
        }
        // Swaps roles: the outgoing bowler takes the new bowler's old position, with 'Bowl'
        // replaced by Mid_off, and the new bowler's slot becomes 'Bowl'. Example: if slot 3 at
        // Cover replaces the bowler in slot 9, slot 9 becomes Cover and slot 3 becomes Bowl.
        for (int k = 0; k < bowlerIndex.Length; k++)
        {
            if (bowlerIndex[k] == array[num3])
            {
                flag = true;
                oldBowlerID = currentBowlerID;
                currentBowlerID = bowlerIndex[k];
                string text = fielderType[currentBowlerID];
                if (text == "Bowl")
                {
                    text = "Mid_off";
                }
                fielderType[oldBowlerID] = text;
                fielderType[currentBowlerID] = "Bowl";
                break;
            }
        }
        // Announces the new bowler to sibling components and loads that bowler's style. bowl_blend
        // becomes 0 or 1 and feeds the medium run-up animator in ResetAll.
        gameObject.SendMessage("getcurrentBowlerName", fielderName[currentBowlerID]);
        gameObject.SendMessage("getCurrentBowlerforSimulation", fielderName[currentBowlerID]);
        bowl_type = fielderBowlStatus[currentBowlerID];
        bowl_blend = Random.Range(0, 10) % 2;
        // If the drawn id matched no bowler slot, the whole selection runs again with fresh random
        // draws.
        if (!flag)
        {
            BowlerAutoSelect();
        }
    }

    /// <summary>
    /// Finds the current bowler's slot through bowlerIndex. It returns 0 when the current fielder
    /// slot is not in the bowler list; getBowlerRuns below works the same way.
    /// </summary>
    private int getBowlerWicket()
    {
        int result = 0;
        for (int i = 0; i < bowlercount; i++)
        {
            if (currentBowlerID == bowlerIndex[i])
            {
                result = bowlerWicketCount[i];
            }
        }
        return result;
    }

    private int getBowlerRuns()
    {
        int result = 0;
        for (int i = 0; i < bowlercount; i++)
        {
            if (currentBowlerID == bowlerIndex[i])
            {
                result = bowlerRunCount[i];
            }
        }
        return result;
    }

    /// <summary>
    /// Adds a wicket to the current bowler's tally and switches CameraMover to its wicket camera.
    /// RemoveWicketToBowler undoes the count but not the camera flag.
    /// </summary>
    public void AddWicketToBowler()
    {
        for (int i = 0; i < bowlercount; i++)
        {
            if (currentBowlerID == bowlerIndex[i])
            {
                bowlerWicketCount[i]++;
            }
        }
        GameObject.Find("CameraMover").GetComponent<camtransing>().isWicketCam = true;
    }

    public void RemoveWicketToBowler()
    {
        for (int i = 0; i < bowlercount; i++)
        {
            if (currentBowlerID == bowlerIndex[i])
            {
                bowlerWicketCount[i]--;
            }
        }
    }

    /// <summary>
    /// Adds run to the current bowler's conceded runs; a negative value subtracts.
    /// </summary>
    public void bowlerRunCount_Fn(int run)
    {
        for (int i = 0; i < bowlercount; i++)
        {
            if (currentBowlerID == bowlerIndex[i])
            {
                bowlerRunCount[i] += run;
            }
        }
    }

    /// <summary>
    /// Called from AddBall. BowlerAutoSelect compares this per-bowler count against overLimit*6.
    /// </summary>
    private void AddBallToBowler()
    {
        for (int i = 0; i < bowlercount; i++)
        {
            if (currentBowlerID == bowlerIndex[i])
            {
                bowlerBallCount[i]++;
            }
        }
    }

    private void RemoveBallToBowler()
    {
        for (int i = 0; i < bowlercount; i++)
        {
            if (currentBowlerID == bowlerIndex[i])
            {
                bowlerBallCount[i]--;
            }
        }
    }

    /// <summary>
    /// Creates the keeper and ten fielders from Resources prefabs and dresses each through
    /// changeFielderDress. The fielders are parked at (-18,0,0) until ResetAll or PlaceFielder
    /// moves them.
    /// </summary>
    public void GenerateFielder()
    {
        wicketKeeper = (Resources.Load("Prefabs/Keeper_sa") as GameObject);
        Keeper = Object.Instantiate(wicketKeeper) as GameObject;
        changeFielderDress(Keeper);
        fielders = new GameObject[10];
        fielders_pos = new Vector3[10];
        Fild = (Resources.Load("Prefabs/fielder_sa") as GameObject);
        for (int i = 0; i < 10; i++)
        {
            fielders[i] = (Object.Instantiate(Fild) as GameObject);
            changeFielderDress(fielders[i]);
            fielders[i].transform.position = new Vector3(-18f, 0f, 0f);
        }
    }

    /// <summary>
    /// Strips the run-up, fielding and bowler-to-keeper behaviours from every existing fielder, so
    /// ResetAll can add back only what each slot needs. isScriptRemove is false during the loop and
    /// true afterwards. Destroy itself only takes effect at the end of the frame.
    /// </summary>
    public void RemoveFielderScript()
    {
        isScriptRemove = false;
        for (int i = 0; i < 10; i++)
        {
            if ((bool)fielders[i])
            {
                bowlrmove[] components = fielders[i].GetComponents<bowlrmove>();
                for (int j = 0; j < components.Length; j++)
                {
                    Object.Destroy(components[j]);
                    components[j] = null;
                }
                Spinbowlrmove[] components2 = fielders[i].GetComponents<Spinbowlrmove>();
                for (int k = 0; k < components2.Length; k++)
                {
                    Object.Destroy(components2[k]);
                    components2[k] = null;
                }
                FielderControlScript[] components3 = fielders[i].GetComponents<FielderControlScript>();
                for (int l = 0; l < components3.Length; l++)
                {
                    Object.Destroy(components3[l]);
                    components3[l] = null;
                }
                bowlertoWK[] components4 = fielders[i].GetComponents<bowlertoWK>();
                for (int m = 0; m < components4.Length; m++)
                {
                    Object.Destroy(components4[m]);
                    components4[m] = null;
                }
            }
        }
        isScriptRemove = true;
    }

    /// <summary>
    /// While isStopGamePlay is set, ResetAll skips its main reset block. startAllActivity or
    /// hardreset_play clears it.
    /// </summary>
    public void stopAllActivity()
    {
        isStopGamePlay = true;
    }

    public void startAllActivity()
    {
        isStopGamePlay = false;
    }

    /// <summary>
    /// Turns off both umpire cameras; ResetAll triggers this by name through SendMessage.
    /// </summary>
    private IEnumerator Umpirecamerareset_field()
    {
        GameObject.Find("umpireCamera").GetComponent<Camera>().enabled = false;
        GameObject.Find("secondumpireCamera").GetComponent<Camera>().enabled = false;
        yield return new WaitForSeconds(0.2f);
    }

    public void batsmanEntry_success()
    {
    }

    /// <summary>
    /// While set, ResetAll skips the whole reset, including the UI cleanup that follows it.
    /// </summary>
    public void BowerCeleberationRunState(bool val)
    {
        isBowlerCele = val;
    }

    /// <summary>
    /// Starts recording the delivery. It gathers both batsmen's bats and every character from
    /// CreateGameObject and passes them, with the stumps, to RecordGamePlay. Clearing isReplay
    /// means the next ResetAll does a normal reset unless PlayActionReplay sets it again.
    /// </summary>
    public void ActivateActionReplay()
    {
        isReplay = false;
        GameObject[] batbats = new GameObject[2]
        {
            GameObject.Find("striker").GetComponent<Batinganimation>().getBatsmanBat(),GameObject.Find("nonstriker").GetComponent<NonStriker>().getBatsmanBat()
        };
        GameObject[] characters = gameObject.GetComponent<CreateGameObject>().getAllCharacters();
        replayObj.GetComponent<RecordGamePlay>().startRecordGame(characters, null, gameObject, gameObject.GetComponent<CreateGameObject>().getStumps(), batbats);
    }

    /// <summary>
    /// Marks that the next ResetAll should play the recording instead of resetting. Setting
    /// isreplaystart to false lets ResetAll start that playback exactly once.
    /// </summary>
    public void PlayActionReplay()
    {
        isReplay = true;
        isreplaystart = false;
        stopRecordActionReplay();
    }

    public void stopRecordActionReplay()
    {
        replayObj.GetComponent<RecordGamePlay>().stopRecord();
    }

    public void setBallOnActionReplay(GameObject Obj)
    {
        replayObj.GetComponent<RecordGamePlay>().setBall(Obj);
    }

    /// <summary>
    /// Called when a replay finishes. With isReplay cleared, ResetAll takes the normal reset path.
    /// </summary>
    public void endReplaySystem()
    {
        isReplay = false;
        StartCoroutine(ResetAll());
    }

    /// <summary>
    /// Coroutine run between deliveries. In replay mode it only resets the cameras and starts
    /// playback once. Otherwise it stops recording and waits for any out animation to finish. If
    /// nothing blocks it, it then counts the over, re-places the keeper, bowler and fielders with
    /// fresh behaviours, refreshes cameras and UI, and clears isStopUpdate. isResetStart stops
    /// overlapping calls from running the body twice.
    /// </summary>
    private IEnumerator ResetAll()
    {
        if (isReplay)
        {
            if (!isreplaystart)
            {
                isreplaystart = true;
                // Scripts are removed and the main camera restored before startReplay, so playback
                // begins from a reset scene.
                GetComponent<CreateGameObject>().removeAllScripts();
                GameObject cameraMover = GameObject.Find("CameraMover");
                if ((bool)cameraMover)
                {
                    cameraMover.GetComponent<camtransing>().CamMoverRestFn();
                    cameraMover.SendMessage("ActivateCam", "Main Camera");
                    cameraMover.SendMessage("ActivateNextCam");
                    cameraMover.SendMessage("maincammoverrest");
                    cameraMover.SendMessage("Adjustmaincamera", bowl_type);
                }
                // WaitForSeconds(0) still yields until a later frame, so the camera messages above
                // are handled before playback starts.
                yield return new WaitForSeconds(0f);
                replayObj.GetComponent<RecordGamePlay>().startReplay("end");
            }
            yield break;
        }
        replayObj.GetComponent<RecordGamePlay>().stopRecord();
        if (isResetStart)
        {
            yield break;
        }
        isreplaystart = false;
        isResetStart = true;
        // When hawk-eye is to be shown, gameplay is stopped and fielders are hidden. Because
        // isStopGamePlay is now true, the main placement block below is skipped.
        if (GetComponent<BatsmanCreation>().getHawkShowState())
        {
            GetComponent<HawkEye>().showSingleHawkFewSec();
            isStopGamePlay = true;
            DeactivateField(string.Empty);
            SendMessage("hideAllFielders");
        }
        GameObject.Find("runnercam").GetComponent<Camera>().enabled = false;
        GameObject.Find("Sound_Obj").SendMessage("Resetrunvoice");
        GetComponent<CreateGameObject>().enableReplayCanvas();
        isBallinKeeperHand = false;
        if ((bool)GameObject.Find("chearball"))
        {
            GameObject.Find("chearball").transform.position = new Vector3(10000f, 10000f, 10000f);
        }
        // Polls every 0.1 s while a batsman_out object exists, keeping the UI disabled, so players
        // are not moved during the dismissal sequence.
        while ((bool)GameObject.Find("batsman_out(Clone)"))
        {
            GetComponent<CreateGameObject>().DisableUI_Fewsec();
            yield return new WaitForSeconds(0.1f);
        }
        if (!isBowlerCele && !GameObject.Find("tourwin"))
        {
            isSlipEnable = false;
            isLegSlipEnable = false;
            minimap.SetActive(true);
            if ((bool)GameObject.Find("miniMapCam"))
            {
                GameObject.Find("miniMapCam").GetComponent<Camera>().enabled = true;
            }
            // The main reset runs only when play is not stopped and no umpire animation is
            // running. Otherwise only the camera and UI cleanup after this block happens.
            if (!isStopGamePlay && !isUmbireAnimRun)
            {
                GameObject cameraMover2 = GameObject.Find("CameraMover");
                isStopUpdate = true;
                if ((bool)cameraMover2)
                {
                    cameraMover2.SendMessage("ActivateCam", "Main Camera");
                    cameraMover2.SendMessage("ActivateNextCam");
                    cameraMover2.SendMessage("maincammoverrest");
                    cameraMover2.SendMessage("Adjustmaincamera", bowl_type);
                }
                GetComponent<CreateGameObject>().cutsceneRuneState(false);
                GameObject.Find("Sound_Obj").SendMessage("PlayEffect", string.Empty);
                GameObject.Find("Sound_Obj").SendMessage("changeSound", string.Empty);
                SendMessage("Umpirecamerareset_field");
                isUmbireAnimRun = false;
                // Resets per-delivery flags: ballCollect lets fielders collect again, and clearing
                // AddBall_chk lets AddBall count the next ball.
                ballCollect = true;
                AddBall_chk = false;
                // swapBowler runs before any placement, so a finished over updates bowl_type and
                // fielderType before the keeper, bowler and fielders are set up below.
                swapBowler();
                if ((bool)GameObject.Find("Spheres(Clone)"))
                {
                    Object.Destroy(GameObject.Find("Spheres(Clone)"));
                }
                if ((bool)Keeper)
                {
                    // Old keeperanim behaviours are destroyed and a new one added, so keeper state
                    // does not carry over between deliveries.
                    if ((bool)Keeper.GetComponent<keeperanim>())
                    {
                        keeperanim[] components2 = Keeper.GetComponents<keeperanim>();
                        for (int l = 0; l < components2.Length; l++)
                        {
                            Object.Destroy(components2[l]);
                            components2[l] = null;
                        }
                    }
                    control = Keeper.GetComponent<Animator>();
                    control.runtimeAnimatorController = All_idle_anim;
                    // Fast and medium both use KeeperAnimControl. Every other style, including
                    // spin and legspin, uses the spin keeper controller.
                    if (bowl_type.ToLower() == "fast")
                    {
                        control.runtimeAnimatorController = KeeperAnimControl;
                    }
                    else if (bowl_type.ToLower() == "medium")
                    {
                        control.runtimeAnimatorController = KeeperAnimControl;
                    }
                    else
                    {
                        control.runtimeAnimatorController = KeeperAnimControl_spin;
                    }
                    // Slot 10 of fielderName is the keeper. The name is kept for stumping text in
                    // CurrentWicketDetail and also sent to the keeper.
                    wicketkeepername = fielderName[10];
                    Keeper.AddComponent<keeperanim>();
                    Keeper.name = "Wicket Keeper";
                    Keeper.SendMessage("SetKeeperName", wicketkeepername);
                    Keeper.SendMessage("bowling_type", bowl_type);
                    PlayerPrefs.SetString("bltye", bowl_type);
                    // This first KeeperPosReset uses the striker hand from before ResetBatsman. It
                    // is called again further down, after BatsmanType is refreshed.
                    KeeperPosReset();
                    RemoveFielderScript();
                    // Every fielder is zeroed and moved to its role position here. The loop below
                    // then sets each slot up for its role.
                    for (int j = 0; j < 10; j++)
                    {
                        if ((bool)fielders[j])
                        {
                            fielders[j].transform.position = new Vector3(0f, 0f, 0f);
                            fielders[j].transform.eulerAngles = new Vector3(0f, 0f, 0f);
                            fielders[j].transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
                            fielders[j].transform.position = getPossition(fielderType[j]);
                        }
                    }
                    GetComponent<BatsmanCreation>().preResetBatsman();
                    if ((bool)GameObject.Find("Gamestart"))
                    {
                        GameObject.Find("Gamestart").SetActive(false);
                    }
                    if ((bool)GameObject.Find("acc_pannal"))
                    {
                        GameObject.Find("acc_pannal").SetActive(false);
                    }
                    while (!isScriptRemove)
                    {
                    }
                    SendMessage("ResetBatsman");
                    // Destroy takes effect at the end of the frame. After this wait, the
                    // behaviours removed by RemoveFielderScript are gone, so the GetComponent
                    // checks below add fresh ones.
                    yield return new WaitForSeconds(0.01f);
                    BatsmanType = GetComponent<BatsmanCreation>().getcurrentStrikerHand();
                    // A leftover cloned stump is removed only when no dismissal object is showing.
                    if ((bool)GameObject.Find("stump(Clone)(Clone)") && !GameObject.Find("batsman_out(Clone)"))
                    {
                        Object.Destroy(GameObject.Find("stump(Clone)(Clone)"));
                    }
                    // Second pass: the bowler slot gets a run-up animator and movement behaviour
                    // chosen by bowl_type and hand. Every other slot gets the fielding controller
                    // and FielderControlScript.
                    for (int k = 0; k < 10; k++)
                    {
                        if (fielderType[k] == "Bowl" && (bool)fielders[k])
                        {
                            fielders[k].transform.position = new Vector3(-10f, 0f, 0f);
                            fielders[k].transform.eulerAngles = new Vector3(0f, 0f, 0f);
                            fielders[k].transform.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
                            Collider_fast.SetActive(false);
                            Collider_medium.SetActive(false);
                            control = fielders[k].GetComponent<Animator>();
                            // This branch handles every style except spin, legspin and medium. It
                            // uses the fast controllers and bowlrmove, and enables Collider_fast.
                            if (bowl_type != "spin" && bowl_type != "legspin" && bowl_type.ToLower() != "medium")
                            {
                                control.runtimeAnimatorController = All_idle_anim;
                                if (bowlerHand[currentBowlerID].ToLower() == "right")
                                {
                                    control.runtimeAnimatorController = FastBowlAnimControl;
                                }
                                else
                                {
                                    control.runtimeAnimatorController = FastBowlAnimControl_left;
                                }
                                if (!fielders[k].GetComponent<bowlrmove>())
                                {
                                    fielders[k].AddComponent<bowlrmove>();
                                }
                                Collider_fast.SetActive(true);
                            }
                            else if (bowl_type.ToLower() == "medium")
                            {
                                // Medium uses the same fast controllers and bowlrmove, but also
                                // sets the bowl_blend animator float (0 or 1) and enables
                                // Collider_medium.
                                PlayerPrefs.SetString("tmphandtype", "legspinright");
                                control.runtimeAnimatorController = All_idle_anim;
                                if (bowlerHand[currentBowlerID].ToLower() == "right")
                                {
                                    control.runtimeAnimatorController = FastBowlAnimControl;
                                }
                                else
                                {
                                    control.runtimeAnimatorController = FastBowlAnimControl_left;
                                }
                                if (!fielders[k].GetComponent<bowlrmove>())
                                {
                                    fielders[k].AddComponent<bowlrmove>();
                                }
                                fielders[k].GetComponent<Animator>().SetFloat("bowl_blend", bowl_blend);
                                Collider_medium.SetActive(true);
                            }
                            else
                            {
                                control.runtimeAnimatorController = All_idle_anim;
                                // 'spin' gets the off-spin controllers and any other style gets
                                // the leg-spin ones, with the hand choosing left or right. The
                                // spinarmtypeset and tmphandtype preferences record the choice for
                                // other components.
                                if (bowl_type.ToLower() == "spin")
                                {
                                    if (bowlerHand[currentBowlerID].ToLower() == "right")
                                    {
                                        control.runtimeAnimatorController = SpinBowlAnimControl;
                                        PlayerPrefs.SetString("spinarmtypeset", "rightoff");
                                        PlayerPrefs.SetString("tmphandtype", "legspinright");
                                    }
                                    else
                                    {
                                        control.runtimeAnimatorController = SpinBowlAnimControl_left;
                                        PlayerPrefs.SetString("spinarmtypeset", "leftoff");
                                        PlayerPrefs.SetString("tmphandtype", "legspinright");
                                    }
                                }
                                else if (bowlerHand[currentBowlerID].ToLower() == "right")
                                {
                                    control.runtimeAnimatorController = LegSpinAnimControl;
                                    PlayerPrefs.SetString("spinarmtypeset", "rightleg");
                                    PlayerPrefs.SetString("tmphandtype", "legspinright");
                                }
                                else
                                {
                                    PlayerPrefs.SetString("spinarmtypeset", "leftleg");
                                    control.runtimeAnimatorController = LegSpinAnimControl_left;
                                    PlayerPrefs.SetString("tmphandtype", "legspinleft");
                                }
                                if (!fielders[k].GetComponent<Spinbowlrmove>())
                                {
                                    fielders[k].AddComponent<Spinbowlrmove>();
                                }
                            }
                            fielders[k].SendMessage("setBowlerName", fielderName[currentBowlerID]);
                            fielders[k].SendMessage("Setkeeper", Keeper);
                            // The bowler's start spot comes from getPossition(bowl_type). A
                            // left-handed leg spinner uses the legspin_left entry, which has the
                            // same coordinates.
                            fielders[k].transform.localPosition = getPossition(bowl_type);
                            if (bowlerHand[currentBowlerID].ToLower() != "right" && bowl_type.ToLower() == "legspin")
                            {
                                fielders[k].transform.localPosition = getPossition("legspin_left");
                            }
                            SendMessage("setBowler", fielders[k]);
                            // For a right-handed bowler, both crease markers are moved to negative
                            // z. For a left-hander, the bowler's own z is negated and both markers
                            // go to positive z. changeNonStrikerPos is told which case applies.
                            if (bowlerHand[currentBowlerID].ToLower() == "right")
                            {
                                if (nonstrikerPlace.transform.localPosition.z > 0f)
                                {
                                    nonstrikerPlace.transform.localPosition = new Vector3(nonstrikerPlace.transform.localPosition.x, nonstrikerPlace.transform.localPosition.y, nonstrikerPlace.transform.localPosition.z * -1f);
                                }
                                if (strikerPlace.transform.position.z > 0f)
                                {
                                    strikerPlace.transform.localPosition = new Vector3(strikerPlace.transform.localPosition.x, strikerPlace.transform.localPosition.y, strikerPlace.transform.localPosition.z * -1f);
                                }
                                SendMessage("changeNonStrikerPos", false);
                            }
                            else
                            {
                                Vector3 position = fielders[currentBowlerID].transform.position;
                                fielders[currentBowlerID].transform.position = new Vector3(position.x, position.y, position.z * -1f);
                                if (nonstrikerPlace.transform.localPosition.z < 0f)
                                {
                                    nonstrikerPlace.transform.localPosition = new Vector3(nonstrikerPlace.transform.localPosition.x, nonstrikerPlace.transform.localPosition.y, nonstrikerPlace.transform.localPosition.z * -1f);
                                }
                                if (strikerPlace.transform.localPosition.z < 0f)
                                {
                                    strikerPlace.transform.localPosition = new Vector3(strikerPlace.transform.localPosition.x, strikerPlace.transform.localPosition.y, strikerPlace.transform.localPosition.z * -1f);
                                }
                                SendMessage("changeNonStrikerPos", true);
                            }
                        }
                        else if ((bool)fielders[k])
                        {
                            // Non-bowling slots end up with FielderControl and
                            // FielderControlScript, and receive their name and role before being
                            // placed.
                            control = fielders[k].GetComponent<Animator>();
                            control.runtimeAnimatorController = SpinBowlAnimControl;
                            control.runtimeAnimatorController = FielderControl;
                            if (!fielders[k].GetComponent<FielderControlScript>())
                            {
                                fielders[k].AddComponent<FielderControlScript>();
                            }
                            fielders[k].SendMessage("setFielderName", fielderName[k]);
                            fielders[k].SendMessage("setFielderPos", fielderType[k]);
                            fielders[k].SendMessage("getFielderType", fielderType[k]);
                            fielders[k].transform.position = new Vector3(0f, 0f, 0f);
                            fielders[k].transform.eulerAngles = new Vector3(0f, 0f, 0f);
                            fielders[k].transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
                            fielders[k].transform.position = getPossition(fielderType[k]);
                            // change_idle_Animation receives the number of completed overs.
                            fielders[k].SendMessage("change_idle_Animation", Over);
                            control.SetBool("Reset", false);
                        }
                        // Every fielder object is renamed to its player's name, so checks
                        // elsewhere against an object's name compare with player names, not role
                        // names.
                        if ((bool)fielders[k])
                        {
                            fielders[k].name = fielderName[k];
                            fielders_pos[k] = fielders[k].transform.position;
                        }
                    }
                    // Read again after ResetBatsman, so the second KeeperPosReset below places the
                    // keeper for the current striker's hand.
                    BatsmanType = GetComponent<BatsmanCreation>().getcurrentStrikerHand();
                    SendMessage("exchangeBatsman");
                    DeactivateField("Bowl");
                    GameObject cameraMover = GameObject.Find("CameraMover");
                    if ((bool)cameraMover)
                    {
                        cameraMover.SendMessage("ActivateCam", "Main Camera");
                        cameraMover.SendMessage("ActivateNextCam");
                        cameraMover.SendMessage("maincammoverrest");
                        cameraMover.SendMessage("Adjustmaincamera", bowl_type);
                    }
                    // Pushes the bowler and scorecard arrays to sibling components. These arrays
                    // are passed by reference.
                    SendMessage("updateBowler_simulationscreen", fielderName[currentBowlerID]);
                    SendMessage("AllfielderNames", fielderName);
                    SendMessage("Allbowlerballbowl", bowlerBallCount);
                    SendMessage("Allbowlerrun", bowlerRunCount);
                    SendMessage("Allbowlerwicketcount", bowlerWicketCount);
                    // The stick object is enabled just long enough to receive the bowler type,
                    // then disabled again.
                    stick.SetActive(true);
                    stick.SendMessage("getBowlerType", bowl_type);
                    fielder_name_ballCollect = string.Empty;
                    stick.SetActive(false);
                    minimap.SendMessage("getFielder", fielders);
                    if (Keeper != null)
                    {
                        KeeperPosReset();
                        minimap.SendMessage("getwicketkeeper", Keeper);
                    }
                    SendMessage("resetumpirearray");
                    // At BallCount 0 the over display is reset. If BallCount is above five, the
                    // start button is deactivated.
                    if (BallCount == 0 && (bool)GameObject.Find("GameScoreui"))
                    {
                        gamescore_ui.SendMessage("resetOver");
                    }
                    if (BallCount > 5)
                    {
                        startbtnObj.SendMessage("Active_startbtn", false);
                    }
                    gamescore_ui.GetComponent<gameScoreui>().Scoreui_visiblity();
                    if ((bool)GameObject.Find("GameController"))
                    {
                        SendMessage("CheckAutoSimulate");
                    }
                }
                // Reached whenever no celebration or win screen blocked the reset. It releases the
                // gameplay update lock.
                GetComponent<CreateGameObject>().isStopUpdateForGameplay(false);
                isStopUpdate = false;
                // When MyInnings is 1 and Over has reached OverCount, the toss object is asked to
                // start auto simulation.
                if (PlayerPrefs.GetInt("MyInnings") == 1 && Over >= PlayerPrefs.GetInt("OverCount"))
                {
                    tossObj.SendMessage("activate_autosumilation");
                }
                GameObject.Find("reactioncam").GetComponent<Camera>().enabled = false;
                GameObject.Find("reactionendcam").GetComponent<Camera>().enabled = false;
                SendMessage("offreactioncam");
            }
            // The cleanup from here on runs even when the main placement block was skipped, as
            // long as there was no celebration or win screen.
            if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch")
            {
                SendMessage("canvas_active_state", true);
            }
            GameObject.Find("Position").GetComponent<ChangePos>().Resetall();
            GameObject.Find("gamezoomcam").GetComponent<camzoomgame>().target = null;
            GameObject.Find("gamezoomcam").GetComponent<Camera>().enabled = false;
            if ((bool)GameObject.Find("inniningsEnd") && PlayerPrefs.GetInt("currentInnings") == 2)
            {
                GameObject.Find("inniningsEnd").SetActive(false);
            }
            if ((bool)GameObject.Find("Gamestart_opp"))
            {
                GameObject.Find("Gamestart_opp").SetActive(false);
            }
            // The hawk-eye and wagon-wheel cameras are hidden unless the over-end panel is
            // showing.
            if (!GameObject.Find("Overend_Panel"))
            {
                if ((bool)GameObject.Find("hawkeyeCam"))
                {
                    GameObject.Find("hawkeyeCam").SetActive(false);
                }
                if ((bool)GameObject.Find("wagoneyeCam"))
                {
                    GameObject.Find("wagoneyeCam").SetActive(false);
                }
                if ((bool)GameObject.Find("hawkeyeCam_front"))
                {
                    GameObject.Find("hawkeyeCam_front").SetActive(false);
                }
            }
            if ((bool)GameObject.Find("TossPannel") && (bool)GameObject.Find("acc_pannal"))
            {
                GameObject.Find("acc_pannal").SetActive(false);
            }
        }
        // Clearing the guard lets the next ResetAll run. The early exits above return before the
        // guard is set.
        isResetStart = false;
    }

    /// <summary>
    /// Chooses a special shot to unlock along with a delay. array names the shots and array2 holds
    /// the delay at the same index. Sample matches skip this entirely.
    /// </summary>
    public void unlockSpecialshort()
    {
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch")
        {
            return;
        }
        if (isFirstunlock)
        {
            alort_specialshort.SetActive(true);
        }
        string[] array = new string[7]
        {
            "hcptr",
            "padleswpair",
            "padleswpgrnd",
            "dllscop",
            "rvswp",
            "Uppercut",
            "switchit"
        };
        float[] array2 = new float[7]
        {
            0.25f,
            0.05f,
            0.05f,
            0.05f,
            0.11f,
            0.25f,
            0.05f
        };
        int[] array3 = new int[4]
        {
            0,
            3,
            4,
            0
        };
        int[] array4 = new int[4]
        {
            1,
            2,
            6,
            1
        };
        int num = 0;
        // Random.Range with int bounds excludes the maximum, so Length-1 draws only from the first
        // three entries. Fast or medium gives index 0, 3 or 4; other styles give 1, 2 or 6.
        num = ((bowl_type == "medium" || bowl_type == "fast") ? array3[Random.Range(0, array3.Length - 1)] : array4[Random.Range(0, array4.Length - 1)]);
        // A non-right-handed bowler rules out Uppercut and switchit. Placed slips rule out rvswp,
        // switchit and dllscop, and a leg slip rules out the two padleswp entries. Each of these
        // falls back to index 0.
        if (bowlerHand[currentBowlerID].ToLower() != "right" && (array[num] == "Uppercut" || array[num] == "switchit"))
        {
            num = 0;
        }
        if (isSlipEnable && (array[num] == "rvswp" || array[num] == "switchit" || array[num] == "dllscop"))
        {
            num = 0;
        }
        if (isLegSlipEnable && (array[num] == "padleswpair" || array[num] == "padleswpgrnd"))
        {
            num = 0;
        }
        num = 0;
        base.gameObject.SendMessage("SetDelay", array2[num]);
        PlayerPrefs.SetString("unlockShort", array[num]);
    }

    /// <summary>
    /// Turns the reaction cameras off again one second later. ResetAll already disables them
    /// straight away.
    /// </summary>
    private IEnumerator offreactioncam()
    {
        yield return new WaitForSeconds(1f);
        GameObject.Find("reactioncam").GetComponent<Camera>().enabled = false;
        GameObject.Find("reactionendcam").GetComponent<Camera>().enabled = false;
    }

    /// <summary>
    /// Moves every fielder and the keeper to (1000,1000,1000) when checkAllRemove is false, no out
    /// animation is showing and the keeper exists; all ten fielders must exist. After 0.25 s it
    /// checks fielder 8 and reruns itself by name if that fielder was moved back.
    /// </summary>
    private IEnumerator hideAllFielders()
    {
        if (!GetComponent<CreateGameObject>().checkAllRemove() && !GameObject.Find("batsman_out(Clone)") && Keeper != null)
        {
            for (int i = 0; i < 10; i++)
            {
                fielders[i].transform.position = new Vector3(1000f, 1000f, 1000f);
            }
            Keeper.transform.position = new Vector3(1000f, 1000f, 1000f);
            for (int j = 0; j < 10; j++)
            {
                fielders[j].transform.position = new Vector3(1000f, 1000f, 1000f);
            }
            Keeper.transform.position = new Vector3(1000f, 1000f, 1000f);
            yield return new WaitForSeconds(0.25f);
            if (fielders[8].transform.position.x != 1000f)
            {
                SendMessage("hideAllFielders");
            }
        }
    }

    /// <summary>
    /// Uses the same parking spot as hideAllFielders, but skips missing characters and does not
    /// retry.
    /// </summary>
    public void AllFieldertohide()
    {
        if (!GetComponent<CreateGameObject>().checkAllRemove() && !GameObject.Find("batsman_out(Clone)"))
        {
            for (int i = 0; i < 10; i++)
            {
                if (fielders[i] != null)
                {
                    fielders[i].transform.position = new Vector3(1000f, 1000f, 1000f);
                }
            }
            if (Keeper != null)
            {
                Keeper.transform.position = new Vector3(1000f, 1000f, 1000f);
            }
        }
    }

    /// <summary>
    /// Stops every fielder's activity when the ball reaches the boundary.
    /// </summary>
    public void ballhitboundryDeactivate(bool val)
    {
        DeactivateField(string.Empty);
    }

    /// <summary>
    /// Sends moveToCatch, with the fielder's own role, to every non-bowler slot that has
    /// FielderControlScript.
    /// </summary>
    public void alertSlip()
    {
        for (int i = 0; i < 10; i++)
        {
            if (fielderType[i] != "Bowl" && (bool)fielders[i].GetComponent<FielderControlScript>())
            {
                fielders[i].SendMessage("moveToCatch", fielderType[i]);
            }
        }
    }

    /// <summary>
    /// The stored value ends as 6. PlaceFielder recomputes it from OverCount before using it.
    /// </summary>
    public void PowerPlayLimit(int val)
    {
        powerplaylimit = val;
        powerplaylimit = 6;
    }

    /// <summary>
    /// Re-applies the field for the striker hand last stored in BatsmanType.
    /// </summary>
    public void reloadplayers_overEnd()
    {
        PlaceFielder(BatsmanType);
    }

    /// <summary>
    /// Sets the field. At the start of an over (BallCount &lt;= 0) it draws a layout for bowl_type
    /// using num2 in 0-29; later in the over it reuses old_fielderplace. It writes the layout into
    /// fielderType and moves each non-bowler there, facing a fixed point. It also clears
    /// bowlerReadytoField.
    /// </summary>
    public void PlaceFielder(string batingType)
    {
        bowlerReadytoField = false;
        BatsmanType = batingType;
        int num = 0;
        int num2 = Random.Range(0, 30);
        // Integer maths: 20 overs gives 120/20 = 6 powerplay overs, 10 gives 3, and 3 gives 0, so
        // no powerplay layouts are used.
        powerplaylimit = PlayerPrefs.GetInt("OverCount") * 6 / 20;
        if (BallCount <= 0)
        {
            string[] array;
            if (Over < powerplaylimit)
            {
                // Powerplay layouts. For pace, num2 below 10, below 20 and from 20 to 29 each
                // choose one of three layouts. spin and legspin split at 15 into two layouts.
                array = ((!(bowl_type == "spin")) ? ((!(bowl_type == "legspin")) ? ((num2 < 10) ? new string[11]
                {
                "TM_square",
                "Gully",
                "Mid_off",
                "Mid_on",
                "Midwicket",
                "Point",
                "FL_Deep",
                "SL",
                "Cover",
                "Bowl",
                "WK"
                } : ((num2 < 20) ? new string[11]
                {
                "Fast_slip1st_Option1_A",
                "TM_square",
                "Point",
                "Cover",
                "MOF_Deep",
                "MO_Deep",
                "Gully",
                "SL",
                "FL_Deep",
                "Bowl",
                "Wk"
                } : new string[11]
                {
                "Fast_slip1st_Option1_A",
                "Gully",
                "TM_square",
                "Point",
                "Cover",
                "Mid_on",
                "Mid_off",
                "SL_DeepForward",
                "FL_Short",
                "Bowl",
                "Wk"
                })) : ((num2 < 15) ? new string[11]
                {
                "TM_square",
                "Gully",
                "Mid_off",
                "Mid_on",
                "Midwicket",
                "Point",
                "FL_Deep",
                "SL1",
                "Cover",
                "Bowl",
                "WK"
                } : new string[11]
                {
                "spin_slip1st",
                "TM_short",
                "Point",
                "Cover",
                "LOF_Wide",
                "MO_Deep",
                "SL_DeepForward",
                "Gully",
                "SL",
                "Bowl",
                "WK"
                })) : ((num2 < 15) ? new string[11]
                {
                "TM_square",
                "Gully",
                "Mid_off",
                "Mid_on",
                "Midwicket",
                "Point",
                "FL_Deep",
                "SL",
                "Cover",
                "Bowl",
                "WK"
                } : new string[11]
                {
                "spin_slip1st",
                "TM_short",
                "Point",
                "Cover",
                "LOF_straight",
                "MO_Deep",
                "Midwicket",
                "SL_Deepbackward",
                "FL_Short",
                "Bowl",
                "WK"
                }));
            }
            else
            {
                // After the powerplay, every style has three layouts, again split at num2 values
                // 10 and 20.
                if (bowl_type == "spin")
                {
                    array = ((num2 < 10) ? new string[11]
                    {
                    "TM_square",
                    "Gully",
                    "Long_off",
                    "MO_Deep",
                    "Midwicket",
                    "Point",
                    "FL_Deep",
                    "SL",
                    "Point_DeepCover",
                    "Bowl",
                    "WK"
                    } : ((num2 < 20) ? new string[11]
                    {
                    "spin_slip1st",
                    "TM_square",
                    "Point",
                    "Cover",
                    "Long_off",
                    "Long_On",
                    "Midwicket",
                    "Extra_cover",
                    "FL_Deep",
                    "Bowl",
                    "WK"
                    } : new string[11]
                    {
                    "SL",
                    "TM_square",
                    "Point",
                    "Cover",
                    "LOF_straight",
                    "Long_On",
                    "Midwicket",
                    "Extra_cover",
                    "FL_Deep",
                    "Bowl",
                    "WK"
                    }));
                }
                else if (bowl_type == "legspin")
                {
                    array = ((num2 < 10) ? new string[11]
                    {
                    "TM_square",
                    "Gully",
                    "Long_off",
                    "MO_Deep",
                    "Midwicket",
                    "Point",
                    "FL_Deep",
                    "SL",
                    "Point_DeepCover",
                    "Bowl",
                    "WK"
                    } : ((num2 < 20) ? new string[11]
                    {
                    "spin_slip1st",
                    "TM_short",
                    "Point_Deep",
                    "Cover",
                    "LO_wide",
                    "LOF_straight",
                    "MW_DeepSweeper",
                    "Backward_Point",
                    "SL",
                    "Bowl",
                    "WK"
                    } : new string[11]
                    {
                    "spin_slip1st",
                    "TM_square",
                    "Point_Deep",
                    "Cover",
                    "MO_Deep",
                    "LOF_straight",
                    "Midwicket",
                    "Backward_Point",
                    "SL_Deepbackward",
                    "Bowl",
                    "WK"
                    }));
                }
                else
                {
                    array = ((num2 < 10) ? new string[11]
                    {
                    "TM_square",
                    "Gully",
                    "Long_off",
                    "MO_Deep",
                    "Midwicket",
                    "Point",
                    "FL_Deep",
                    "SL",
                    "Point_DeepCover",
                    "Bowl",
                    "WK"
                    } : ((num2 < 20) ? new string[11]
                    {
                    "TM_short",
                    "Point",
                    "Deep_cover",
                    "Extra_cover",
                    "SL_DeepForward",
                    "FL_longleg",
                    "Long_off",
                    "Long_On",
                    "short_midwicket",
                    "Bowl",
                    "WK"
                    } : new string[11]
                    {
                    "TM_Deep",
                    "Point_forward",
                    "Cover",
                    "Backward_Point",
                    "SL_DeepForward",
                    "FL_Short",
                    "LOF_straight",
                    "MO_Deep",
                    "MW_DeepForward",
                    "Bowl",
                    "WK"
                    }));
                }
            }
            // Kept so the remaining balls of the over use the same field.
            old_fielderplace = array;
        }
        num = 0;
        // Fills slots in order: the nine slots other than the bowler and keeper take layout
        // entries 0-8, so the trailing Bowl and WK entries are never copied. Example: with the
        // bowler in slot 3, slot 4 takes layout entry 3.
        for (int i = 0; i < 11; i++)
        {
            if (fielderType[i] != "Bowl" && fielderType[i] != "WK")
            {
                fielderType[i] = old_fielderplace[num];
                num++;
            }
        }
        num = 0;
        // The bowler is left where it is. Every other slot 0-9 is zeroed, moved to its
        // getPossition spot and turned to face (10.04, 0, -0.75).
        for (; num < 10; num++)
        {
            if (!(fielderType[num] != "Bowl"))
            {
                continue;
            }
            Vector3 possition = getPossition(fielderType[num]);
            if ((bool)fielders[num])
            {
                fielders[num].transform.position = new Vector3(0f, 0f, 0f);
                fielders[num].transform.eulerAngles = new Vector3(0f, 0f, 0f);
                fielders[num].transform.transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
                // When batingType is left in any case, the z coordinate from getPossition is
                // negated at this point.
                if (batingType.ToLower() != "left")
                {
                    fielders[num].transform.localPosition = possition;
                }
                else
                {
                    fielders[num].transform.localPosition = new Vector3(possition.x, possition.y, -1f * possition.z);
                }
                fielders[num].transform.LookAt(new Vector3(10.04088f, 0f, -0.7501526f));
            }
        }
        base.gameObject.SendMessage("getCurrentOver", Over);
    }

    /// <summary>
    /// Unless a cut scene is running, starts the run-up of the bowler slot that carries bowlrmove
    /// or Spinbowlrmove, giving it the slot's hand and the striker. It then sets the striker's
    /// latecutcall float to 0 for spin and legspin and to 1 otherwise. Failures such as a missing
    /// Animator are logged.
    /// </summary>
    public void sendBatsmanToBowler(GameObject val)
    {
        if (cut_sceane_run)
        {
            return;
        }
        for (int i = 0; i < 10; i++)
        {
            if (fielderType[i] == "Bowl" && ((bool)fielders[i].GetComponent<Spinbowlrmove>() || (bool)fielders[i].GetComponent<bowlrmove>()))
            {
                fielders[i].SendMessage("myHand", bowlerHand[i]);
                fielders[i].SendMessage("Start_init_bowl");
                fielders[i].SendMessage("SetStriker", val);
            }
        }
        try
        {
            Animator component = val.GetComponent<Animator>();
            if (bowl_type == "spin" || bowl_type == "legspin")
            {
                component.SetFloat("latecutcall", 0f);
            }
            else
            {
                component.SetFloat("latecutcall", 1f);
            }
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex);
        }
    }

    /// <summary>
    /// Maps a role or run-up name to ground coordinates, with y always 0. Slip and leg-slip names
    /// also set isSlipEnable or isLegSlipEnable. Unknown names fall back to the TM_square spot.
    /// Every call refreshes BatsmanType from the current striker.
    /// </summary>
    private Vector3 getPossition(string val)
    {
        float x = 0f;
        float z = 0f;
        switch (val)
        {
            // Run-up keys: medium, spin and legspin are exempt from the mirroring at the end,
            // while fast and legspin_left are mirrored like field positions.
            case "medium":
                if (bowlerHand[currentBowlerID].ToLower() == "right")
                {
                    x = -30.94f;
                    z = 0.9277869f;
                }
                else
                {
                    x = -30.94f;
                    z = 0.9277869f;
                }
                break;
            case "fast":
                x = -40.17176f;
                z = 0.9277869f;
                break;
            case "spin":
                x = -18.87176f;
                z = 1.29f;
                break;
            case "legspin":
                x = -17.8f;
                z = 2.3f;
                break;
            case "legspin_left":
                x = -17.8f;
                z = 2.3f;
                break;
            case "FL":
                x = 49.25342f;
                z = -36.92796f;
                break;
            case "ThirdMan":
                x = 57.55312f;
                z = 23.61738f;
                break;
            case "Gully":
                x = 17.68647f;
                z = 18.08108f;
                break;
            case "Fast_slip1st_Option1_A":
                x = 23.47125f;
                z = 3.362899f;
                isSlipEnable = true;
                break;
            case "Fast_slip2nd":
                x = 22.56339f;
                z = 5.406694f;
                isSlipEnable = true;
                break;
            case "Fast_slip3rd":
                x = 21.57463f;
                z = 7.146439f;
                isSlipEnable = true;
                break;
            case "Fast_slip4th":
                x = 20.67722f;
                z = 8.365609f;
                isSlipEnable = true;
                break;
            case "Fast_slip5th":
                x = 19.99961f;
                z = 9.919542f;
                isSlipEnable = true;
                break;
            case "Fast_slip6th":
                x = 19.48748f;
                z = 11.24123f;
                isSlipEnable = true;
                break;
            case "Fast_slip7th":
                x = 18.51737f;
                z = 12.67813f;
                isSlipEnable = true;
                break;
            case "Fast_slip8th":
                x = 17.0731f;
                z = 14.11742f;
                isSlipEnable = true;
                break;
            case "Fast_slip9th":
                x = 15.86234f;
                z = 15.04262f;
                isSlipEnable = true;
                break;
            case "Fast_LegSlip":
                x = 22.36248f;
                z = -7.511813f;
                isLegSlipEnable = true;
                break;
            case "spin_slip1st":
                x = 15.29407f;
                z = 2.27003f;
                isSlipEnable = true;
                break;
            case "spin_slip2nd":
                x = 12.61679f;
                z = 4.88604f;
                isSlipEnable = true;
                break;
            case "spin_slip3nd":
                x = 11.70152f;
                z = 6.014732f;
                isSlipEnable = true;
                break;
            case "spin_legSlip1":
                x = 13.68921f;
                z = -3.988944f;
                isLegSlipEnable = true;
                break;
            case "spin_legSlip2":
                x = 11.51162f;
                z = -6.751398f;
                isLegSlipEnable = true;
                break;
            case "Cover":
                x = -7.95f;
                z = 31.18f;
                break;
            case "FL_Deep":
                x = 56.36994f;
                z = -48.54613f;
                break;
            case "FL_Straight":
                x = 57.57676f;
                z = -16.19122f;
                break;
            case "FL_square":
                x = 40.80499f;
                z = -53.35558f;
                break;
            case "Extra_cover":
                x = -22.71535f;
                z = 25.10735f;
                break;
            case "Deep_cover":
                x = -24.75059f;
                z = 68.56978f;
                break;
            case "Point":
                x = 8.72f;
                z = 31.55f;
                break;
            case "MO_Deep":
                x = -30.5f;
                z = -11.78f;
                break;
            case "Long_On":
                x = -66.03874f;
                z = -25.93625f;
                break;
            case "Point_Deep":
                x = 13.20934f;
                z = 72.36339f;
                break;
            case "MOF_Deep":
                x = -30.41f;
                z = 11.87f;
                break;
            case "SL_Forward":
                x = 0.3826276f;
                z = -33.59444f;
                break;
            case "Mid_off":
                x = -21.21928f;
                z = 10.48693f;
                break;
            case "Mid_on":
                x = -21.75148f;
                z = -8.711318f;
                break;
            case "Long_off":
                x = -64.88905f;
                z = 28.49921f;
                break;
            case "TM_square":
                x = 51.70166f;
                z = 41.01392f;
                break;
            case "MO_Silly":
                x = 1.832019f;
                z = -4.416328f;
                break;
            case "FL_Short":
                x = 26.25f;
                z = -19.49f;
                break;
            case "FL_longleg":
                x = 70.01451f;
                z = -27.94315f;
                break;
            case "long_stop":
                x = 74.53756f;
                z = 0.41f;
                break;
            case "MO_short":
                x = -9.003396f;
                z = -6.335192f;
                break;
            case "Midwicket":
                x = -15.5133f;
                z = -29.95189f;
                break;
            case "MW_DeepForward":
                x = -48.39172f;
                z = -53.18721f;
                break;
            case "MW_DeepSweeper":
                x = -30.37898f;
                z = -65.66338f;
                break;
            case "SL":
                x = 8.33f;
                z = -31.46f;
                break;
            case "Short_Leg":
                x = 8.241549f;
                z = -5.537593f;
                break;
            case "short_midwicket":
                x = -2.440616f;
                z = -12.27243f;
                break;
            case "SillyPoint":
                x = 7.993407f;
                z = 3.884557f;
                break;
            case "SL_Deep":
                x = 6.985579f;
                z = -73.14711f;
                break;
            case "SL_DeepForward":
                x = -12.94564f;
                z = -72.17407f;
                break;
            case "Point_coverPoint":
                x = -0.5f;
                z = 32.66f;
                break;
            case "short_Cover":
                x = -1.987918f;
                z = 12.38196f;
                break;
            case "SL_backward":
                x = 15.51564f;
                z = -29.91587f;
                break;
            case "SL_Deepbackward":
                x = 32.66403f;
                z = -66.49f;
                break;
            case "Backward_Point":
                x = 17.90779f;
                z = 28.62805f;
                break;
            case "Point_Deep_backward":
                x = 36.21538f;
                z = 63.10326f;
                break;
            case "Point_forward":
                x = 5.96f;
                z = 32.25f;
                break;
            case "Point_DeepCover":
                x = -4.872488f;
                z = 72.36339f;
                break;
            case "TM_Fine":
                x = 72.65752f;
                z = 16.93595f;
                break;
            case "TM_Deep":
                x = 67.95861f;
                z = 31.65532f;
                break;
            case "TM_short":
                x = 28.76f;
                z = 14.31f;
                break;
            case "SL1":
                x = 8.6393f;
                z = -27.98211f;
                break;
            case "leg_gully":
                x = 15.45673f;
                z = -14.70558f;
                break;
            case "MOF_Silly":
                x = 2.225891f;
                z = 3.316079f;
                break;
            case "MOF_short":
                x = -9.003396f;
                z = 6.727631f;
                break;
            case "Backward_shortLeg":
                x = 23.00956f;
                z = -18.0235f;
                break;
            case "Cover_Deep_Extra_cover":
                x = -46.90027f;
                z = 55.18906f;
                break;
            case "Extra_covershort":
                x = -9.7f;
                z = 21.8f;
                break;
            case "LO_straight":
                x = -69.36296f;
                z = -12.37076f;
                break;
            case "LOF_straight":
                x = -69.09007f;
                z = 13.05379f;
                break;
            case "LO_wide":
                x = -59.58551f;
                z = -39.91056f;
                break;
            case "LOF_Wide":
                x = -58.17316f;
                z = 39.69895f;
                break;
            case "Spin_wicket_keeper":
                x = 11.25f;
                z = 0.39f;
                break;
            case "Straight_hit":
                x = -70.62775f;
                z = 0.0500646f;
                break;
            default:
                x = 51.70166f;
                z = 41.01392f;
                break;
        }
        BatsmanType = base.gameObject.GetComponent<BatsmanCreation>().getcurrentStrikerHand();
        // For a striker hand other than exactly 'right', z is negated. For example, Cover at
        // (-7.95, 31.18) becomes (-7.95, 0, -31.18).
        if (base.gameObject.GetComponent<BatsmanCreation>().getcurrentStrikerHand() != "right" && val != "medium" && val != "spin" && val != "legspin")
        {
            z *= -1f;
        }
        return new Vector3(x, 0f, z);
    }

    public void setBallObject(GameObject val)
    {
        ball = val;
    }

    /// <summary>
    /// When obj is within 0.25 units of a fielder, whichever of the two is farther from the ball is
    /// told to slow, and the loop stops at the first such fielder. Example: with obj 6 from the
    /// ball and the fielder 4 from it, obj slows; on equal distances the fielder slows.
    /// </summary>
    public void fielderCollictionChk(GameObject obj)
    {
        for (int i = 0; i < fielders.Length; i++)
        {
            float num = Vector3.Distance(obj.transform.position, fielders[i].transform.position);
            if (num < 0.25f)
            {
                float num2 = Vector3.Distance(ball.transform.position, obj.transform.position);
                float num3 = Vector3.Distance(ball.transform.position, fielders[i].transform.position);
                if (num2 > num3)
                {
                    obj.SendMessage("moveSlow");
                    break;
                }
                fielders[i].SendMessage("moveSlow");
                break;
            }
        }
    }

    /// <summary>
    /// Turns the bowler into a fielder once per delivery. It keeps the current position, swaps in
    /// FielderControl, removes the run-up behaviours and adds FielderControlScript with name and
    /// role. The ball object, if present, is asked to recompute its route. The keeper is told to
    /// come forward on every call.
    /// </summary>
    public void ActivateBowlerToField()
    {
        if (!bowlerReadytoField)
        {
            for (int i = 0; i < fielders.Length; i++)
            {
                if (fielderType[i] == "Bowl")
                {
                    Vector3 position = fielders[i].transform.position;
                    control = fielders[i].GetComponent<Animator>();
                    control.runtimeAnimatorController = FielderControl;
                    fielders[i].transform.position = position;
                    if ((bool)fielders[i].GetComponent<bowlrmove>())
                    {
                        Object.Destroy(fielders[i].GetComponent<bowlrmove>());
                    }
                    if ((bool)fielders[i].GetComponent<Spinbowlrmove>())
                    {
                        Object.Destroy(fielders[i].GetComponent<Spinbowlrmove>());
                    }
                    // Added unconditionally. ResetAll strips it through RemoveFielderScript before
                    // the next delivery.
                    fielders[i].AddComponent<FielderControlScript>();
                    fielders[i].SendMessage("setFielderName", fielderName[i]);
                    fielders[i].SendMessage("setFielderPos", fielderType[i]);
                    fielders[i].SendMessage("getFielderType", fielderType[i]);
                    fielders[i].SendMessage("changeAnim", "starttofield");
                }
            }
            bowlerReadytoField = true;
            if ((bool)GameObject.Find("Spheres(Clone)"))
            {
                GameObject.Find("Spheres(Clone)").GetComponent<Ballscript>().routevalue();
            }
        }
        Keeper.GetComponent<keeperanim>().ActivateKeeperToComeForward();
    }

    public void stopCollectBall()
    {
        ballCollect = false;
    }

    private IEnumerator ActiveField()
    {
        yield return new WaitForSeconds(0.02f);
    }

    public void BattingAnimType(string val)
    {
        B_anim_type = val;
    }

    public void BatHitStatus(bool val)
    {
    }

    /// <summary>
    /// Waits one second, finds the keeper again by its 'Wicket Keeper' name if the reference is
    /// empty, then lets it move if it has keeperanim.
    /// </summary>
    private IEnumerator KeeperMoveStart()
    {
        yield return new WaitForSeconds(1f);
        if (!Keeper)
        {
            Keeper = GameObject.Find("Wicket Keeper");
        }
        if ((bool)Keeper.GetComponent<keeperanim>())
        {
            Keeper.SendMessage("MoveKeeper", true);
        }
    }

    /// <summary>
    /// Chooses which fielders chase a hit ball. A ball at x 8.8-12 with |z| &lt; 2.5 goes to the
    /// keeper, while x between -10 and 10.8 in the same z band lets a fielder named Bowl join. The
    /// role list comes from animType; matching fielders get the ball and are activated, the rest
    /// deactivated. If nobody was activated, the object named Bowl is activated once the bowler has
    /// become a fielder.
    /// </summary>
    private void BathitToBall()
    {
        base.gameObject.SendMessage("KeeperMoveStart");
        // Once the keeper holds the ball, nothing beyond the keeper's move is triggered.
        if (isBallinKeeperHand)
        {
            return;
        }
        bool flag = false;
        bool flag2 = false;
        GameObject gameObject = GameObject.Find("Bowl");
        if (ball.transform.position.x > 8.8f && ball.transform.position.x < 12f && ball.transform.position.z < 2.5f && ball.transform.position.z > -2.5f)
        {
            flag = true;
            Keeper.SendMessage("CollectBall", true);
        }
        if (ball.transform.position.x < 10.8f && ball.transform.position.x > -10f && ball.transform.position.z < 2.5f && ball.transform.position.z > -2.5f && !flag)
        {
            flag2 = true;
        }
        // If animType matches no case, this array stays all null, no role matches it, and every
        // fielding character is deactivated.
        string[] array = new string[15];
        switch (animType)
        {
            // Role lists for each shot type. Repeated entries make no difference because matching
            // stops at the first hit.
            case "pull":
                array = new string[13]
                {
                "SL",
                "Mid_on",
                "Midwicket",
                "MO_Deep",
                "MO_short",
                "MO_Silly",
                "MW_DeepForward",
                "MW_DeepSweeper",
                "Point_DeepCover",
                "SL_DeepForward",
                "FL_Deep",
                "SL_DeepForward",
                "short_midwicket"
                };
                break;
            case "ondrive":
                array = new string[11]
                {
                "Backward_Point",
                "Mid_on",
                "Midwicket",
                "MO_Deep",
                "MO_short",
                "MO_Silly",
                "Long_On",
                "SL_DeepForward",
                "SL",
                "SL",
                "short_midwicket"
                };
                break;
            case "strightdrive":
                array = new string[8]
                {
                "LOF_Wide",
                "Mid_off",
                "Mid_on",
                "LOF_straight",
                "Long_On",
                "MOF_Deep",
                "MO_Deep",
                "Long_off"
                };
                break;
            case "coverdrive":
                array = new string[13]
                {
                "Long_off",
                "Mid_off",
                "LOF_Wide",
                "Point_coverPoint",
                "Point_forward",
                "Point_DeepCover",
                "short_Cover",
                "Cover",
                "Cover_Deep_Extra_cover",
                "Deep_cover",
                "Extra_cover",
                "Extra_covershort",
                "Point"
                };
                break;
            case "squaredrive":
                array = new string[16]
                {
                "Mid_on",
                "Backward_Point",
                "Point",
                "Point_coverPoint",
                "Point_Deep",
                "Point_Deep_backward",
                "Point_DeepCover",
                "Point_forward",
                "ThirdMan",
                "TM_Deep",
                "SL",
                "TM_square",
                "TM_short",
                "Gully",
                "Cover",
                "Extra_cover"
                };
                break;
            case "latecut":
                array = new string[14]
                {
                "ThirdMan",
                "TM_Deep",
                "TM_Fine",
                "TM_short",
                "TM_square",
                "Gully",
                "Fast_slip1st_Option1_A",
                "Fast_LegSlip",
                "Fast_slip2nd",
                "Fast_slip3rd",
                "Fast_slip4th",
                "spin_legSlip2",
                "spin_slip1st",
                "spin_slip2nd"
                };
                break;
            case "flick":
                array = new string[18]
                {
                "FL_Short",
                "FL_Deep",
                "Gully",
                "SL",
                "SL1",
                "SL_backward",
                "SL_Deep",
                "SL_Deepbackward",
                "SL_DeepForward",
                "SL_Forward",
                "Fast_slip1st_Option1_A",
                "Fast_LegSlip",
                "Fast_slip2nd",
                "Fast_slip3rd",
                "Fast_slip4th",
                "spin_legSlip2",
                "spin_slip1st",
                "spin_slip2nd"
                };
                break;
            case "hook":
                array = new string[11]
                {
                "FL_Short",
                "FL_Deep",
                "SL",
                "SL1",
                "SL_backward",
                "SL_Deep",
                "SL_Deepbackward",
                "SL_DeepForward",
                "SL_Forward",
                "Point_DeepCover",
                "Gully"
                };
                break;
            case "backSide":
                array = new string[24]
                {
                "FL_Short",
                "FL_Deep",
                "Gully",
                "SL",
                "SL1",
                "SL_backward",
                "SL_Deep",
                "SL_Deepbackward",
                "SL_DeepForward",
                "SL_Forward",
                "ThirdMan",
                "TM_Deep",
                "TM_Fine",
                "TM_short",
                "TM_square",
                "Gully",
                "Fast_slip1st_Option1_A",
                "Fast_LegSlip",
                "Fast_slip2nd",
                "Fast_slip3rd",
                "Fast_slip4th",
                "spin_legSlip2",
                "spin_slip1st",
                "spin_slip2nd"
                };
                break;
        }
        int num = 0;
        bool flag3 = true;
        for (int i = 0; i < fielders.Length; i++)
        {
            if ((bool)fielders[i].GetComponent<FielderControlScript>())
            {
                bool flag4 = false;
                for (int j = 0; j < array.Length; j++)
                {
                    if (fielderType[i] == array[j])
                    {
                        flag4 = true;
                        break;
                    }
                }
                if (flag4)
                {
                    num++;
                    fielders[i].SendMessage("SetBallObject", ball);
                    fielders[i].SendMessage("SetFielderActive", true);
                    flag3 = false;
                }
                else
                {
                    fielders[i].SendMessage("SetFielderActive", false);
                }
                if (flag2 && fielders[i].name == "Bowl")
                {
                    flag3 = false;
                    fielders[i].SendMessage("SetFielderActive", true);
                }
            }
        }
        if (flag3 && (bool)gameObject && bowlerReadytoField && (bool)gameObject.GetComponent<FielderControlScript>())
        {
            gameObject.SendMessage("SetFielderActive", true);
        }
        if ((bool)Keeper)
        {
            Keeper.GetComponent<keeperanim>().ActivateKeeperToComeForward();
        }
    }

    /// <summary>
    /// Sorts the ball's direction in degrees into a shot type in B_anim_type, then runs
    /// BathitToBall. For a right-hander: ±150-180 is straight, -150 to -110 on drive, -110 to -85
    /// pull, -85 to -55 hook and -55 to -10 flick. 100-150 is cover, 60-100 square and 0.1-60 late
    /// cut; anything else, about -10 to 0.1, is back side. A value on a shared bound goes to the
    /// earlier test.
    /// </summary>
    public void ActiveField_ballmove(float Angle)
    {
        ballcount_for_me++;
        BatsmanType = base.gameObject.GetComponent<BatsmanCreation>().getcurrentStrikerHand();
        if (BatsmanType.ToLower() == "right")
        {
            if ((Angle >= -180f && Angle <= -150f) || (Angle >= 150f && Angle <= 180f))
            {
                B_anim_type = "strightdrive";
            }
            else if (Angle >= -150f && Angle <= -110f)
            {
                B_anim_type = "ondrive";
            }
            else if (Angle >= -110f && Angle <= -85f)
            {
                B_anim_type = "pull";
            }
            else if (Angle >= -85f && Angle <= -55f)
            {
                B_anim_type = "hook";
            }
            else if (Angle >= -55f && Angle <= -10f)
            {
                B_anim_type = "flick";
            }
            else if (Angle >= 100f && Angle <= 150f)
            {
                B_anim_type = "coverdrive";
            }
            else if (Angle >= 60f && Angle <= 100f)
            {
                B_anim_type = "squaredrive";
            }
            else if (Angle >= 0.1f && Angle <= 60f)
            {
                B_anim_type = "latecut";
            }
            else
            {
                B_anim_type = "backSide";
            }
        }
        else if ((Angle >= -180f && Angle <= -140f) || (Angle >= 140f && Angle <= 180f))
        {
            // Left-hand bands mirror the right-hand ones, but straight begins at ±140. Because
            // straight is tested first, on drive covers 110 to under 140 and cover drive -140 to
            // -100. Example: 145 is straight for a left-hander but cover drive for a right-hander.
            B_anim_type = "strightdrive";
        }
        else if (Angle <= 150f && Angle >= 110f)
        {
            B_anim_type = "ondrive";
        }
        else if (Angle <= 110f && Angle >= 85f)
        {
            B_anim_type = "pull";
        }
        else if (Angle <= 85f && Angle >= 55f)
        {
            B_anim_type = "hook";
        }
        else if (Angle <= 55f && Angle >= 10f)
        {
            B_anim_type = "flick";
        }
        else if (Angle <= -100f && Angle >= -150f)
        {
            B_anim_type = "coverdrive";
        }
        else if (Angle <= -60f && Angle >= -100f)
        {
            B_anim_type = "squaredrive";
        }
        else if (Angle <= -0.1f && Angle >= -60f)
        {
            B_anim_type = "latecut";
        }
        else
        {
            B_anim_type = "backSide";
        }
        BathitToBall();
    }

    /// <summary>
    /// When the bat misses, activates the slots returned by getNearestFielder and deactivates every
    /// other character with FielderControlScript. A fielder named Bowl is also activated while
    /// ballinbowlerplace is set. If stopCollectBall has cleared ballCollect, all fielders are
    /// stopped.
    /// </summary>
    public void BatnotHit()
    {
        // Each call repeats the full scan. When the ball is in the keeper's box, all three return
        // -1 and no slot matches.
        int nearestFielder = getNearestFielder(1);
        int nearestFielder2 = getNearestFielder(2);
        int nearestFielder3 = getNearestFielder(3);
        for (int i = 0; i < fielders.Length; i++)
        {
            if ((bool)fielders[i].GetComponent<FielderControlScript>())
            {
                if (i == nearestFielder || i == nearestFielder2 || i == nearestFielder3)
                {
                    fielders[i].SendMessage("SetBallObject", ball);
                    fielders[i].SendMessage("SetFielderActive", true);
                }
                else
                {
                    fielders[i].SendMessage("SetFielderActive", false);
                }
                if (ballinbowlerplace && fielders[i].name == "Bowl")
                {
                    fielders[i].SendMessage("SetFielderActive", true);
                }
            }
        }
        if (!ballCollect)
        {
            DeactivateField(string.Empty);
        }
        try
        {
            Keeper.GetComponent<keeperanim>().ActivateKeeperToComeForward();
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex);
        }
    }

    /// <summary>
    /// Scans slots in order, skipping the one typed Bowl, and keeps a running minimum of ground
    /// distance. When a slot beats or ties it, earlier picks shift down: 1 gives the final nearest,
    /// 2 the previous running best, 3 the one before. Distances 10, 30, 5 in slot order give 2, 0,
    /// 0. Inside x 9.5-12 with |z| &lt; 1.5 it tells the keeper to collect and returns -1.
    /// </summary>
    private int getNearestFielder(int val)
    {
        Debug.Log("Activation stategy come from chk");
        float num = 0f;
        float num2 = 500f;
        int num3 = 0;
        int num4 = 0;
        int num5 = 0;
        bool flag = false;
        if (ball.transform.position.x > 9.5f && ball.transform.position.x < 12f && ball.transform.position.z < 1.5f && ball.transform.position.z > -1.5f)
        {
            flag = true;
        }
        if (!flag)
        {
            try
            {
                if ((bool)Keeper.GetComponent<keeperanim>())
                {
                    Keeper.SendMessage("CollectBall", false);
                }
            }
            catch (System.Exception ex)
            {
                Debug.Log(ex);
            }
            // Outside the keeper's box, a ball between x -10 and 10.8 with |z| < 2.5 sets
            // ballinbowlerplace, which BatnotHit reads.
            if (ball.transform.position.x < 10.8f && ball.transform.position.x > -10f && ball.transform.position.z < 2.5f && ball.transform.position.z > -2.5f)
            {
                ballinbowlerplace = true;
            }
            for (int i = 0; i < fielders.Length; i++)
            {
                num = Mathf.Sqrt(Mathf.Pow(fielders[i].transform.position.x - ball.transform.position.x, 2f) + Mathf.Pow(fielders[i].transform.position.z - ball.transform.position.z, 2f));
                if (num < 0f)
                {
                    num *= -1f;
                }
                if (fielderType[i] != "Bowl" && (bool)ball && (num <= num2 || num2 == 500f))
                {
                    num2 = num;
                    num5 = num4;
                    num4 = num3;
                    num3 = i;
                }
            }
            switch (val)
            {
                case 1:
                    return num3;
                case 2:
                    return num4;
                default:
                    return num5;
            }
        }
        try
        {
            Keeper.SendMessage("CollectBall", true);
        }
        catch (System.Exception ex2)
        {
            Debug.Log(ex2);
        }
        return -1;
    }

    /// <summary>
    /// With an empty name, every fielder with FielderControlScript stops all activity. With a name,
    /// every such fielder except the object with that name is deactivated. The loop ends at the
    /// first missing slot, so later slots are skipped.
    /// </summary>
    public void DeactivateField(string name)
    {
        for (int i = 0; i < fielders.Length; i++)
        {
            if (!fielders[i])
            {
                break;
            }
            if ((bool)fielders[i].GetComponent<FielderControlScript>() && name != fielders[i].name)
            {
                if (name == string.Empty)
                {
                    fielders[i].GetComponent<FielderControlScript>().fielderstopallactivity();
                }
                else
                {
                    fielders[i].GetComponent<FielderControlScript>().SetFielderActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Clears the catch state and deactivates every fielder that has FielderControlScript.
    /// </summary>
    public void hidecatchState()
    {
        for (int i = 0; i < fielders.Length; i++)
        {
            if ((bool)fielders[i].GetComponent<FielderControlScript>())
            {
                fielders[i].GetComponent<FielderControlScript>().BallcatchStatus(false);
                fielders[i].GetComponent<FielderControlScript>().SetFielderActive(false);
            }
        }
    }

    /// <summary>
    /// Sends the stop message to every fielding character except the object named name. All ten
    /// slots must exist.
    /// </summary>
    public void fielderStopAllActivity(string name)
    {
        for (int i = 0; i < fielders.Length; i++)
        {
            if ((bool)fielders[i].GetComponent<FielderControlScript>() && name != fielders[i].name)
            {
                fielders[i].SendMessage("fielderstopallactivity", true);
            }
        }
    }

    /// <summary>
    /// Puts the keeper back for the current style: x 18.53 for fast or medium and x 12.6 otherwise,
    /// both facing 270 degrees. For a left-handed BatsmanType, z is negated, so spin gives (12.6,
    /// 0, -0.39).
    /// </summary>
    private void KeeperPosReset()
    {
        if (!Keeper)
        {
            return;
        }
        Keeper.transform.localPosition = new Vector3(0f, 0f, 0f);
        Keeper.transform.eulerAngles = new Vector3(0f, 0f, 0f);
        Vector3 localPosition;
        Vector3 eulerAngles;
        if (bowl_type == "fast" || bowl_type == "medium")
        {
            control = Keeper.GetComponent<Animator>();
            control.runtimeAnimatorController = FastBowlAnimControl;
            control.runtimeAnimatorController = KeeperAnimControl;
            localPosition = new Vector3(18.52822f, 0f, 0.4140089f);
            eulerAngles = new Vector3(0f, 270f, 0f);
        }
        else
        {
            control = Keeper.GetComponent<Animator>();
            control.runtimeAnimatorController = FastBowlAnimControl;
            control.runtimeAnimatorController = KeeperAnimControl_spin;
            localPosition = new Vector3(12.6f, 0f, 0.39f);
            eulerAngles = new Vector3(0f, 270f, 0f);
        }
        if (BatsmanType.ToLower() == "left")
        {
            localPosition = new Vector3(localPosition.x, localPosition.y, -1f * localPosition.z);
        }
        Keeper.transform.localPosition = localPosition;
        Keeper.transform.eulerAngles = eulerAngles;
    }

    /// <summary>
    /// Stores the flag and passes it on to the bowler slot's run-up behaviour, if that slot has
    /// one. Errors are logged.
    /// </summary>
    public void cutshotrun_field(bool val)
    {
        cutshotrunchk = val;
        for (int i = 0; i < fielders.Length; i++)
        {
            if (fielderType[i] == "Bowl")
            {
                try
                {
                    if ((bool)fielders[i].GetComponent<Spinbowlrmove>() || (bool)fielders[i].GetComponent<bowlrmove>())
                    {
                        fielders[i].SendMessage("othercutshot_chk", cutshotrunchk);
                    }
                }
                catch (System.Exception ex)
                {
                    Debug.Log(ex);
                }
            }
        }
    }

    /// <summary>
    /// Ends an over when BallCount is a positive multiple of 6. It advances Over, zeroes BallCount,
    /// picks a new bowler, tells the keeper the style, redraws the field (BallCount 0 forces a new
    /// layout) and swaps strike. Either way it reports total balls as Over*6+BallCount, so Over 3
    /// with 2 balls gives 20.
    /// </summary>
    private void swapBowler()
    {
        if (BallCount % 6 == 0 && BallCount > 0)
        {
            Over++;
            base.gameObject.SendMessage("overEndAnimationStart");
            BallCount = 0;
            BowlerAutoSelect();
            if (bowl_type != string.Empty && Keeper != null && (bool)Keeper.GetComponent<keeperanim>())
            {
                Keeper.SendMessage("bowling_type", bowl_type);
            }
            PlaceFielder(BatsmanType);
            base.gameObject.SendMessage("SwapBowler_changeStrike");
        }
        base.gameObject.SendMessage("setTotalBalls", Over * 6 + BallCount);
    }

    /// <summary>
    /// Counts one ball for the current bowler, the batsman and the over. It counts at most once per
    /// delivery, because AddBall_chk stays set until ResetAll clears it.
    /// </summary>
    public void AddBall()
    {
        if (!AddBall_chk)
        {
            AddBall_chk = true;
            AddBallToBowler();
            base.gameObject.SendMessage("CountBatsmanBall", 1);
            BallCount++;
        }
    }

    /// <summary>
    /// Takes back one counted ball from the over, the current bowler and the batsman. Each call
    /// subtracts one.
    /// </summary>
    public void RemoveBall()
    {
        BallCount--;
        RemoveBallToBowler();
        base.gameObject.SendMessage("CountBatsmanBall", -1);
    }

    /// <summary>
    /// Loads the All_idle controller from Resources and applies it to every fielder and the keeper.
    /// All of them must exist.
    /// </summary>
    public void allfilderGotoidle()
    {
        RuntimeAnimatorController runtimeAnimatorController = Resources.Load("Controllers/All_idle") as RuntimeAnimatorController;
        for (int i = 0; i < fielders.Length; i++)
        {
            fielders[i].GetComponent<Animator>().runtimeAnimatorController = runtimeAnimatorController;
        }
        Keeper.GetComponent<Animator>().runtimeAnimatorController = runtimeAnimatorController;
    }

    /// <summary>
    /// Forwards val to every fielder not named Bowl that has FielderControlScript.
    /// </summary>
    public void playerMoveAnim(string val)
    {
        for (int i = 0; i < 10; i++)
        {
            if (fielders[i].name != "Bowl" && (bool)fielders[i].GetComponent<FielderControlScript>())
            {
                fielders[i].SendMessage("playerMoveAnim", val);
            }
        }
    }

    /// <summary>
    /// Fielders not named Bowl always receive the catch state. A fielder named Bowl receives it
    /// only after bowlerReadytoField is set.
    /// </summary>
    public void BallcatchStatus(bool val)
    {
        for (int i = 0; i < 10; i++)
        {
            if (fielders[i].name != "Bowl" && (bool)fielders[i].GetComponent<FielderControlScript>())
            {
                fielders[i].SendMessage("BallcatchStatus", val);
            }
            else if (bowlerReadytoField && (bool)fielders[i].GetComponent<FielderControlScript>())
            {
                fielders[i].SendMessage("BallcatchStatus", val);
            }
        }
    }

    public void noballsendmessage(bool val2)
    {
        for (int i = 0; i < 10; i++)
        {
            if ((bool)fielders[i] && (bool)fielders[i].GetComponent<FielderControlScript>())
            {
                fielders[i].SendMessage("fielderNoballreceiver", val2);
            }
        }
    }

    /// <summary>
    /// Warm-up arrangement: the keeper stands at (14.44,0,0) and each fielder at its role spot, all
    /// facing the origin and using the warm-up controller. The anim float is the slot index, so
    /// each fielder gets a different value, and the bowler gets 0.
    /// </summary>
    private void resetFieldertoPos()
    {
        Keeper.transform.rotation = Quaternion.Euler(0f, 0f, 0f);
        Keeper.transform.position = new Vector3(0f, 0f, 0f);
        Keeper.transform.position = new Vector3(14.44f, 0f, 0f);
        Keeper.transform.LookAt(new Vector3(0f, 0f, 0f));
        Keeper.GetComponent<Animator>().runtimeAnimatorController = fielder_warm_up;
        Keeper.GetComponent<Animator>().SetFloat("anim", 1f);
        for (int i = 0; i < 10; i++)
        {
            fielders[i].transform.position = new Vector3(0f, 0f, 0f);
            fielders[i].transform.rotation = Quaternion.Euler(0f, 0f, 0f);
            fielders[i].transform.position = getPossition(fielderType[i]);
            fielders[i].GetComponent<Animator>().runtimeAnimatorController = fielder_warm_up;
            fielders[i].GetComponent<Animator>().SetFloat("anim", (float)i);
            fielders[i].transform.LookAt(new Vector3(0f, 0f, 0f));
            if (fielderType[i] == "Bowl")
            {
                fielders[i].GetComponent<Animator>().SetFloat("anim", 0f);
            }
        }
    }

    public void FielderNames_collectBall(string val)
    {
        fielder_name_ballCollect = val;
    }

    /// <summary>
    /// Stores the dismissal kind for CurrentWicketDetail. A 'bold' wicket also clears isReplay, so
    /// ResetAll takes the normal path.
    /// </summary>
    public void setWicketType(string val)
    {
        wicketType = val;
        if (wicketType == "bold")
        {
            isReplay = false;
        }
    }

    /// <summary>
    /// Replies to val with the keeper name stored during ResetAll.
    /// </summary>
    public void GetKeeperName(GameObject val)
    {
        val.SendMessage("SetKeeperName", wicketkeepername);
    }

    /// <summary>
    /// Builds the dismissal text from wicketType, with name as the bowler. A catch by someone else
    /// reads 'c A b B', while an empty or matching collector gives 'c &amp; b B'. A stumping names
    /// the stored keeper. Other kinds give ' b ' plus the name, with a leading space.
    /// </summary>
    public void CurrentWicketDetail(string name)
    {
        base.gameObject.GetComponent<CreateGameObject>().storeCurrentStump();
        string text = string.Empty;
        switch (wicketType)
        {
            case "lbw":
                text = "(lbw) " + name;
                break;
            case "catch":
                text = ((!(fielder_name_ballCollect == string.Empty) && !(fielder_name_ballCollect == name)) ? ("c " + fielder_name_ballCollect + " b " + name) : ("c & b " + name));
                break;
            case "stump":
                text = "st " + wicketkeepername + " b " + name;
                break;
            // A run-out reported while a stump chance is flagged is written as a stumping.
            // Otherwise, if no collector was recorded, a random name from slots 0-5 is used (the
            // int maximum is exclusive), and the current bowler's wicket count is decremented.
            case "runout":
                if (isStumpChance)
                {
                    text = "st " + wicketkeepername + " b " + name;
                    break;
                }
                if (fielder_name_ballCollect == string.Empty)
                {
                    fielder_name_ballCollect = fielderName[Random.Range(0, 6)];
                }
                text = "(runout) " + fielder_name_ballCollect;
                RemoveWicketToBowler();
                break;
            default:
                text = " b " + name;
                break;
        }
        // The stump-chance flag is cleared after every dismissal text.
        isStumpChance = false;
        base.gameObject.SendMessage("setwicketdetailtobatsman", text);
    }

    public void chkStumpChance(bool val)
    {
        isStumpChance = val;
    }

    /// <summary>
    /// Sets kit textures on the child meshes named keeperBody, keeper and bowler. A state match
    /// uses the default getTexture. Otherwise, any oppCountryDress value other than 'nil' picks a
    /// texture by that name. Failing both, a numeric team id for the opponent is used.
    /// </summary>
    private void changeFielderDress(GameObject obj_field)
    {
        Transform[] componentsInChildren = obj_field.GetComponentsInChildren<Transform>();
        if (PlayerPrefs.GetString("isStatematch") == "y")
        {
            for (int i = 0; i < componentsInChildren.Length; i++)
            {
                if (componentsInChildren[i].name == "keeperBody")
                {
                    componentsInChildren[i].GetComponent<Renderer>().material.mainTexture = getTexture();
                }
                if (componentsInChildren[i].name.ToLower() == "keeper")
                {
                    componentsInChildren[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture();
                }
                if (componentsInChildren[i].name == "bowler")
                {
                    componentsInChildren[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture();
                }
            }
            return;
        }
        if (PlayerPrefs.GetString("oppCountryDress") != "nil")
        {
            for (int j = 0; j < componentsInChildren.Length; j++)
            {
                if (componentsInChildren[j].name == "keeperBody")
                {
                    componentsInChildren[j].GetComponent<Renderer>().material.mainTexture = getTexture(PlayerPrefs.GetString("oppCountryDress"));
                }
                if (componentsInChildren[j].name.ToLower() == "keeper")
                {
                    componentsInChildren[j].GetComponent<Renderer>().materials[0].mainTexture = getTexture(PlayerPrefs.GetString("oppCountryDress"));
                }
                if (componentsInChildren[j].name == "bowler")
                {
                    componentsInChildren[j].GetComponent<Renderer>().materials[0].mainTexture = getTexture(PlayerPrefs.GetString("oppCountryDress"));
                }
            }
            return;
        }
        // The stand sets a base id, then a matching tournament key replaces it with its own lookup
        // (+30, +40, +5 or no offset), and sample or practice matches finally force 10. Example: a
        // 'div' stand whose lookup gives 35 becomes 1, unless a tournament key then replaces it.
        int num = 0;
        if (PlayerPrefs.GetString(profile_id + "playerCurrendStand") == "div")
        {
            num = divTeamId(PlayerPrefs.GetString("myOpp"));
            if (num > 29)
            {
                num = 1;
            }
        }
        else if (PlayerPrefs.GetString(profile_id + "playerCurrendStand") == "tutoriel")
        {
            num = 10;
        }
        else if (PlayerPrefs.GetString(profile_id + "playerCurrendStand") == "ipl")
        {
            num = iplteam_id(PlayerPrefs.GetString("myOpp")) + 30;
        }
        if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "ipl")
        {
            num = iplteam_id(PlayerPrefs.GetString("myOpp")) + 30;
        }
        else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "aus_league")
        {
            num = aus_league_team_id(PlayerPrefs.GetString("myOpp")) + 40;
        }
        else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "pak_league")
        {
            num = pak_league_team_id(PlayerPrefs.GetString("myOpp"));
        }
        else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "ban_league")
        {
            num = ban_league_team_id(PlayerPrefs.GetString("myOpp")) + 5;
        }
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch" || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "Practice")
        {
            num = 10;
        }
        for (int k = 0; k < componentsInChildren.Length; k++)
        {
            if (componentsInChildren[k].name == "keeperBody")
            {
                componentsInChildren[k].GetComponent<Renderer>().material.mainTexture = getTexture(num);
            }
            if (componentsInChildren[k].name.ToLower() == "keeper")
            {
                componentsInChildren[k].GetComponent<Renderer>().materials[0].mainTexture = getTexture(num);
            }
            if (componentsInChildren[k].name.ToLower() == "bowler")
            {
                componentsInChildren[k].GetComponent<Renderer>().materials[0].mainTexture = getTexture(num);
            }
        }
    }

    /// <summary>
    /// Fills val with the current bowler's name and style, then schedules trytohideDetail. The
    /// panel is left visible only when BallCount is 0; otherwise it is hidden.
    /// </summary>
    public void setDetailtobowlscroll(GameObject val)
    {
        if (currentBowlerID < fielderName.Length)
        {
            val.SendMessage("BowlerName", fielderName[currentBowlerID]);
            val.SendMessage("BowlerBowlDetail", base.gameObject.GetComponent<CreateGameObject>().bowlingStyle_Display(currentBowlerID));
            base.gameObject.SendMessage("trytohideDetail");
        }
        if (BallCount != 0)
        {
            val.SetActive(false);
        }
    }

    /// <summary>
    /// Hides the scroll panels two seconds after they were filled.
    /// </summary>
    private IEnumerator trytohideDetail()
    {
        yield return new WaitForSeconds(2f);
        SendMessage("hide_all_scroll");
    }

    public void getBowlertype(GameObject val)
    {
        val.SendMessage("getBowlertype", bowl_type);
    }

    /// <summary>
    /// Uses the same texture priority as changeFielderDress, but the team depends on MyInnings.
    /// When it is 1, the opponent's dress or team is used; otherwise the player's own is used.
    /// </summary>
    public void changeFielderDress_umpireentry(GameObject obj_field)
    {
        Transform[] componentsInChildren = obj_field.GetComponentsInChildren<Transform>();
        string text = string.Empty;
        if (PlayerPrefs.GetString("isStatematch") == "y")
        {
            for (int i = 0; i < componentsInChildren.Length; i++)
            {
                if (componentsInChildren[i].name == "keeperBody")
                {
                    componentsInChildren[i].GetComponent<Renderer>().material.mainTexture = getTexture();
                }
                if (componentsInChildren[i].name.ToLower() == "keeper")
                {
                    componentsInChildren[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture();
                }
                if (componentsInChildren[i].name == "bowler")
                {
                    componentsInChildren[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture();
                }
            }
            return;
        }
        if (PlayerPrefs.GetString("oppCountryDress") != "nil")
        {
            text = ((PlayerPrefs.GetInt("MyInnings") == 1) ? PlayerPrefs.GetString("oppCountryDress") : PlayerPrefs.GetString("myCountryDress"));
            for (int j = 0; j < componentsInChildren.Length; j++)
            {
                if (componentsInChildren[j].name == "keeperBody")
                {
                    componentsInChildren[j].GetComponent<Renderer>().material.mainTexture = getTexture(text);
                }
                if (componentsInChildren[j].name.ToLower() == "keeper")
                {
                    componentsInChildren[j].GetComponent<Renderer>().materials[0].mainTexture = getTexture(text);
                }
                if (componentsInChildren[j].name == "bowler")
                {
                    componentsInChildren[j].GetComponent<Renderer>().materials[0].mainTexture = getTexture(text);
                }
            }
            return;
        }
        text = ((PlayerPrefs.GetInt("MyInnings") == 1) ? PlayerPrefs.GetString("myOpp") : PlayerPrefs.GetString("myTeam"));
        int num = 0;
        if (PlayerPrefs.GetString(profile_id + "playerCurrendStand") == "div")
        {
            num = divTeamId(text);
            if (num > 29)
            {
                num = 1;
            }
        }
        else if (PlayerPrefs.GetString(profile_id + "playerCurrendStand") == "tutoriel")
        {
            num = 10;
        }
        if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "ipl")
        {
            num = iplteam_id(text) + 30;
        }
        else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "aus_league")
        {
            num = aus_league_team_id(text) + 40;
        }
        else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "pak_league")
        {
            num = pak_league_team_id(PlayerPrefs.GetString("myOpp"));
        }
        else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "ban_league")
        {
            num = ban_league_team_id(PlayerPrefs.GetString("myOpp")) + 5;
        }
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch" || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "Practice")
        {
            num = 10;
        }
        for (int k = 0; k < componentsInChildren.Length; k++)
        {
            if (componentsInChildren[k].name == "keeperBody")
            {
                componentsInChildren[k].GetComponent<Renderer>().material.mainTexture = getTexture(num);
            }
            if (componentsInChildren[k].name == "keeper")
            {
                componentsInChildren[k].GetComponent<Renderer>().materials[0].mainTexture = getTexture(num);
            }
            if (componentsInChildren[k].name.ToLower() == "bowler")
            {
                componentsInChildren[k].GetComponent<Renderer>().materials[0].mainTexture = getTexture(num);
            }
        }
    }

    /// <summary>
    /// Dresses the captain for the toss from teamName_cap, using the same priority rules. In sample
    /// or practice matches, one specific team name maps to texture 4 and every other name to 10.
    /// </summary>
    public void changeDressForToss_capton(string teamName_cap, GameObject Obj)
    {
        Transform[] componentsInChildren = Obj.GetComponentsInChildren<Transform>();
        string text = teamName_cap;
        if (PlayerPrefs.GetString("isStatematch") == "y")
        {
            for (int i = 0; i < componentsInChildren.Length; i++)
            {
                if (componentsInChildren[i].name == "keeperBody")
                {
                    componentsInChildren[i].GetComponent<Renderer>().material.mainTexture = getTexture();
                }
                if (componentsInChildren[i].name.ToLower() == "keeper")
                {
                    componentsInChildren[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture();
                }
                if (componentsInChildren[i].name == "bowler")
                {
                    componentsInChildren[i].GetComponent<Renderer>().materials[0].mainTexture = getTexture();
                }
            }
            return;
        }
        if (PlayerPrefs.GetString("oppCountryDress") != "nil")
        {
            for (int j = 0; j < componentsInChildren.Length; j++)
            {
                if (componentsInChildren[j].name == "keeperBody")
                {
                    componentsInChildren[j].GetComponent<Renderer>().material.mainTexture = getTexture(text);
                }
                if (componentsInChildren[j].name.ToLower() == "keeper")
                {
                    componentsInChildren[j].GetComponent<Renderer>().materials[0].mainTexture = getTexture(text);
                }
                if (componentsInChildren[j].name == "bowler")
                {
                    componentsInChildren[j].GetComponent<Renderer>().materials[0].mainTexture = getTexture(text);
                }
            }
            return;
        }
        int num = 0;
        if (PlayerPrefs.GetString(profile_id + "playerCurrendStand") == "div")
        {
            num = divTeamId(text);
            if (num > 29)
            {
                num = 1;
            }
        }
        else if (PlayerPrefs.GetString(profile_id + "playerCurrendStand") == "tutoriel")
        {
            num = 10;
        }
        if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "ipl")
        {
            num = iplteam_id(text) + 30;
        }
        else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "aus_league")
        {
            num = aus_league_team_id(text) + 40;
        }
        else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "pak_league")
        {
            num = pak_league_team_id(PlayerPrefs.GetString("myOpp"));
        }
        else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "ban_league")
        {
            num = ban_league_team_id(PlayerPrefs.GetString("myOpp"));
        }
        if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch" || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "Practice")
        {
            if (text != "Vijay XI")
            {
                num = 10;
            }
            else
            {
                num = 4;
            }
        }
        for (int k = 0; k < componentsInChildren.Length; k++)
        {
            if (componentsInChildren[k].name == "keeperBody")
            {
                componentsInChildren[k].GetComponent<Renderer>().material.mainTexture = getTexture(num);
            }
            if (componentsInChildren[k].name == "keeper")
            {
                componentsInChildren[k].GetComponent<Renderer>().materials[0].mainTexture = getTexture(num);
            }
            if (componentsInChildren[k].name.ToLower() == "bowler")
            {
                componentsInChildren[k].GetComponent<Renderer>().materials[0].mainTexture = getTexture(num);
            }
        }
    }

    /// <summary>
    /// Four seconds after the not-out reaction, hardreset_play clears the blocking flags and runs
    /// ResetAll.
    /// </summary>
    private IEnumerator EndOfNotOut()
    {
        yield return new WaitForSeconds(4f);
        hardreset_play();
    }

    /// <summary>
    /// Clears the stop, celebration and umpire flags first, so ResetAll's main reset block is not
    /// skipped.
    /// </summary>
    public void hardreset_play()
    {
        isStopGamePlay = false;
        isBowlerCele = false;
        isUmbireAnimRun = false;
        SendMessage("ResetAll");
    }

    /// <summary>
    /// Plays the not-out reaction on the object named Bowl. It removes that object's fielding and
    /// run-up behaviours, stands it at x -4 facing (-28,0,0), and shows the notout UI effect. It
    /// then swaps in the reaction controller from Resources and schedules EndOfNotOut.
    /// </summary>
    public void notoutreaction()
    {
        bowlerReadytoField = false;
        if ((bool)GameObject.Find("Bowl"))
        {
            GameObject gameObject = GameObject.Find("Bowl");
            if ((bool)gameObject.GetComponent<FielderControlScript>())
            {
                Object.Destroy(gameObject.GetComponent<FielderControlScript>());
            }
            if ((bool)gameObject.GetComponent<bowlrmove>())
            {
                Object.Destroy(gameObject.GetComponent<bowlrmove>());
            }
            if ((bool)gameObject.GetComponent<Spinbowlrmove>())
            {
                Object.Destroy(gameObject.GetComponent<Spinbowlrmove>());
            }
            gameObject.transform.position = new Vector3(-4f, 0f, 0f);
            gameObject.transform.LookAt(new Vector3(-28f, 0f, 0f));
            base.gameObject.GetComponent<CreateGameObject>().show_uiEffects("notout");
            gameObject.GetComponent<Animator>().runtimeAnimatorController = Resources.Load("Controllers/Bowler/notoutreaction") as RuntimeAnimatorController;
            SendMessage("EndOfNotOut");
        }
    }

    /// <summary>
    /// Deactivates every fielder that has FielderControlScript.
    /// </summary>
    public void DeActivateFielder_Selected(string[] val)
    {
        for (int i = 0; i < fielders.Length; i++)
        {
            if ((bool)fielders[i].GetComponent<FielderControlScript>())
            {
                fielders[i].GetComponent<FielderControlScript>().SetFielderActive(false);
            }
        }
    }

    /// <summary>
    /// Activates the fielders whose role is in val and hands them the ball. Others are deactivated
    /// only when more than 15 units from the ball object, so nearby fielders keep their state. It
    /// does nothing while the keeper holds the ball. Each activation increments playerActCount, and
    /// the keeper is then released to move and come forward.
    /// </summary>
    public void ActivateFielder(string[] val)
    {
        if (isBallinKeeperHand)
        {
            return;
        }
        string[] array = val;
        for (int i = 0; i < fielders.Length; i++)
        {
            if ((bool)fielders[i].GetComponent<FielderControlScript>())
            {
                bool flag2 = false;
                for (int j = 0; j < array.Length; j++)
                {
                    if (fielderType[i] == array[j])
                    {
                        flag2 = true;
                        break;
                    }
                }
                if (flag2)
                {
                    playerActCount++;
                    fielders[i].SendMessage("SetBallObject", ball);
                    fielders[i].SendMessage("SetFielderActive", true);
                }
                else if ((bool)GameObject.Find("Spheres(Clone)") && Vector3.Distance(fielders[i].transform.position, GameObject.Find("Spheres(Clone)").transform.position) > 15f)
                {
                    fielders[i].SendMessage("SetFielderActive", false);
                }
            }
        }
        Keeper.GetComponent<keeperanim>().MoveKeeper(true);
        Keeper.GetComponent<keeperanim>().stopLookandRun();
        Keeper.GetComponent<keeperanim>().ActivateKeeperToComeForward();
    }

    public void showColliders(bool val)
    {
    }

    /// <summary>
    /// Fallback after one second: if the ball object exists and ActivateFielder activated nobody,
    /// the nearest slot from getNearestFielder is activated. The range check drops the -1 keeper
    /// result.
    /// </summary>
    private IEnumerator ActivateNearFielder()
    {
        yield return new WaitForSeconds(1f);
        if ((bool)GameObject.Find("Spheres(Clone)") && playerActCount == 0)
        {
            int nearestFielder = getNearestFielder(1);
            if ((nearestFielder < 10) & (nearestFielder >= 0) && (bool)fielders[nearestFielder].GetComponent<FielderControlScript>())
            {
                fielders[nearestFielder].SendMessage("SetFielderActive", true);
            }
        }
    }

    public void isBallinKeeperHandchk(bool rec)
    {
        isBallinKeeperHand = rec;
    }

    /// <summary>
    /// Destroys the keeper and every fielder and nulls the references, so the null checks elsewhere
    /// treat them as gone. It then forces a garbage collection.
    /// </summary>
    public void removeAllChar()
    {
        Object.Destroy(Keeper);
        Keeper = null;
        for (int i = 0; i < fielders.Length; i++)
        {
            if (fielders[i] != null)
            {
                Object.Destroy(fielders[i]);
                fielders[i] = null;
            }
        }
        System.GC.Collect();
    }

    /// <summary>
    /// Returns the fielders array itself, so callers see later changes to its entries.
    /// </summary>
    public GameObject[] setAllFielders()
    {
        return fielders;
    }

    public GameObject setKeeper_cutscene()
    {
        return Keeper;
    }

    /// <summary>
    /// Stores the shot type that BathitToBall uses to choose which roles chase the ball.
    /// </summary>
    public void setcurrentAnimType(string val)
    {
        animType = val;
    }
}
