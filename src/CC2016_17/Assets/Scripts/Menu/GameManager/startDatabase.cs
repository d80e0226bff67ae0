/*
 * Saves and loads a player's career record in a Firebase Realtime Database under a Facebook-linked
 * Firebase sign-in, and reports each outcome in a shared alert panel. The Facebook login callbacks
 * lead into firebaseAuth, whose continuation picks the save path (datasaveSuccess) or the load
 * path (retriveData) from the issave flag. saveData and getdata set that flag and go straight to
 * those paths. Both paths address the node CC2016/users/<user_id>/savedData, with user_id read
 * from the FBScript component on the Sound_Obj scene object. Every async continuation runs on the
 * Unity main thread, so it can touch the alert panel and its text directly.
 */
using System.Collections.Generic;
using Firebase.Extensions;
using UnityEngine;

public class startDatabase : MonoBehaviour
{
    /// <summary>
    /// Scene object found by name in Start; its FBScript component supplies the user name and the
    /// user_id that keys every saved record.
    /// </summary>
    GameObject Sound_Obj;

    /// <summary>
    /// Root reference set once in Start; every save and load builds its path from here, so no
    /// database call is valid before Start has run.
    /// </summary>
    Firebase.Database.DatabaseReference reference;
    Firebase.FirebaseApp app;
    Firebase.Auth.FirebaseAuth auth;

    /// <summary>
    /// Alert panel made visible for every save or load outcome, success or failure, with
    /// Desc_saveandLoad holding the message.
    /// </summary>
    public GameObject saveAndLoadAlort;
    public UnityEngine.UI.Text Desc_saveandLoad;
    Firebase.DependencyStatus dependencyStatus = Firebase.DependencyStatus.UnavailableOther;

    /// <summary>
    /// Career record in memory: the save path replaces it with a fresh instance, while the load
    /// path writes the fetched values into the existing instance field by field.
    /// </summary>
    User user = new User();

    /// <summary>
    /// Chooses which path the auth continuation takes and which failure text is shown; true after
    /// saveData, false after getdata, and it keeps that value until one of them is called again.
    /// </summary>
    bool issave;
    /// <summary>
    /// Setup runs in this order so the database URL is set on the default app before the default
    /// database instance hands out the root reference.
    /// </summary>
    void Start()
    {
        Sound_Obj = GameObject.Find("Sound_Obj");
        app = Firebase.FirebaseApp.DefaultInstance;

        // Sets the database URL for the default app when running in the Unity editor.
        Firebase.Unity.Editor.FirebaseEditorExtensions.SetEditorDatabaseUrl(app, "https://game-save-db.example/");

        // Every stored key lives under the CC2016 child, so records from other roots in the same
        // database are never read or overwritten.
        reference = Firebase.Database.FirebaseDatabase.DefaultInstance.GetReference("CC2016");
    }

    /// <summary>
    /// Facebook initialisation callback: it goes straight to Firebase sign-in if a Facebook access
    /// token already exists; otherwise it asks for a login and lets HandleResult continue.
    /// </summary>
    private void OnInitComplete()
    {
        string logMessage = string.Format(
          "OnInitCompleteCalled IsLoggedIn='{0}' IsInitialized='{1}'",
          Facebook.Unity.FB.IsLoggedIn,
          Facebook.Unity.FB.IsInitialized);

        if (Facebook.Unity.AccessToken.CurrentAccessToken != null)
        {
            firebaseAuth();
        }
        else
        {
            // Requests the public profile, email and friends read permissions; HandleResult runs
            // when the login dialog closes, whatever its outcome.
            Facebook.Unity.FB.LogInWithReadPermissions(new List<string> { "public_profile", "email", "user_friends" }, HandleResult);
        }
    }

    /// <summary>
    /// Login callback: it checks for a token rather than inspecting the result object, so a
    /// cancelled or failed login both end on the failure message.
    /// </summary>
    protected void HandleResult(Facebook.Unity.IResult result)
    {
        if (Facebook.Unity.AccessToken.CurrentAccessToken == null)
        {
            saveAndLoadAlort.SetActive(true);
            // The failure text follows issave, so the message names the operation the user
            // started.
            Desc_saveandLoad.text = issave ? "Fail to save your Career." : "Fail to Load your Career.";
            return;
        }
        Debug.Log(Facebook.Unity.AccessToken.CurrentAccessToken.ToString());
        firebaseAuth();
    }
    private void OnHideUnity(bool isGameShown)
    {
    }

    /// <summary>
    /// Exchanges the current Facebook access token for a Firebase credential and signs in, then
    /// continues into the save or load path. Callers reach this only after a token exists, because
    /// TokenString is read from CurrentAccessToken without a check.
    /// </summary>
    public void firebaseAuth()
    {
        auth = Firebase.Auth.FirebaseAuth.DefaultInstance;

        Firebase.Auth.Credential credential = Firebase.Auth.FacebookAuthProvider.GetCredential(Facebook.Unity.AccessToken.CurrentAccessToken.TokenString);
        // ContinueWithOnMainThread keeps the lambda on Unity's main thread, which the alert panel
        // and Text updates need.
        auth.SignInWithCredentialAsync(credential).ContinueWithOnMainThread(task =>
        {
            // Cancellation and fault each show the alert with the issave-specific failure text and
            // return before either data path runs.
            if (task.IsCanceled)
            {
                Debug.LogError("SignInWithCredentialAsync was canceled.");
                saveAndLoadAlort.SetActive(true);
                if (issave)
                {
                    Desc_saveandLoad.text = "Fail to save your Career.";
                }
                else
                {
                    Desc_saveandLoad.text = "Fail to Load your Career.";
                }
                return;
            }
            if (task.IsFaulted)
            {
                Debug.LogError("SignInWithCredentialAsync encountered an error: " + task.Exception);
                saveAndLoadAlort.SetActive(true);
                if (issave)
                {
                    Desc_saveandLoad.text = "Fail to save your Career.";
                }
                else
                {
                    Desc_saveandLoad.text = "Fail to Load your Career.";
                }
                return;
            }

            // Reading task.Result is safe only here, after the cancelled and faulted cases have
            // already returned.
            Firebase.Auth.FirebaseUser newUser = task.Result;
            Debug.LogFormat("User signed in successfully: {0} ({1})",
                newUser.DisplayName, newUser.UserId);

            Firebase.Auth.FirebaseUser user = auth.CurrentUser;
            if (user != null)
            {
                string name = user.DisplayName;
                string email = user.Email;
                System.Uri photo_url = user.PhotoUrl;
                string uid = user.UserId;
            }

            // The same flag that chose the failure text now chooses the operation, so saveData or
            // getdata must set it before any login that leads here.
            if (issave)
            {
                datasaveSuccess();
            }
            else
            {
                retriveData();
            }
            return;
        });
    }

    /// <summary>
    /// Builds a fresh record from the current game state and writes it as raw JSON to savedData; it
    /// shows "Try Again." instead of writing when the record lacks a player name or a current
    /// stand.
    /// </summary>
    public void datasaveSuccess()
    {
        // A new User instance means no field from an earlier load carries into the saved JSON
        // unless collect_User_data sets it again.
        user = new User();
        user.fbuser = Sound_Obj.GetComponent<FBScript>().userName;
        user.collect_User_data();

        // JsonUtility serialises the record's serialisable fields, so the database node mirrors
        // the User field names that retriveData later reads back as keys.
        string json = JsonUtility.ToJson(user);
        // Both fields must be non-empty before writing; a record collected without them would
        // overwrite good saved data with an empty career.
        if (user.player_Name != string.Empty && user.myCurrentStand != string.Empty)
        {
            // SetRawJsonValueAsync replaces the whole savedData node with this JSON, so any key
            // missing from it is removed from the stored record.
            reference.Child("users").Child(Sound_Obj.GetComponent<FBScript>().user_id).Child("savedData").SetRawJsonValueAsync(json).ContinueWithOnMainThread(saveTask =>
            {
                // The alert is shown first so that both outcomes below only need to set its text.
                saveAndLoadAlort.SetActive(true);
                if (saveTask.IsFaulted || saveTask.IsCanceled)
                {
                    Debug.LogError("save error " + saveTask.Exception);
                    Desc_saveandLoad.text = "Fail to save your Career.";
                }
                else
                {
                    Desc_saveandLoad.text = "Successfully save your Career.";
                }
            });
        }
        else
        {
            saveAndLoadAlort.SetActive(true);
            Desc_saveandLoad.text = "Try Again.";
        }
    }
    /// <summary>
    /// Public save entry: it marks the operation as a save and writes at once, with no sign-in step
    /// on this route.
    /// </summary>
    public void saveData()
    {
        issave = true;
        datasaveSuccess();
    }

    /// <summary>
    /// Public load entry: it marks the operation as a load and reads at once, with no sign-in step
    /// on this route.
    /// </summary>
    public void getdata()
    {
        issave = false;
        retriveData();
    }
    /// <summary>
    /// Fetches savedData for the current user_id and copies each stored value into the in-memory
    /// record, then calls resetAllUserData and reports success. A missing node shows the load
    /// failure message and leaves the record untouched.
    /// </summary>
    public void retriveData()
    {
        Debug.Log(Sound_Obj.GetComponent<FBScript>().user_id + " : " + Sound_Obj.GetComponent<FBScript>().userName + " for retrive data");
        reference.Child("users").Child(Sound_Obj.GetComponent<FBScript>().user_id).Child("savedData").GetValueAsync().ContinueWithOnMainThread(task =>
        {
            Debug.Log("task compleated " + task.Result);
            if (task.IsFaulted)
            {
                Debug.Log("error load " + Sound_Obj.GetComponent<FBScript>().user_id);
            }
            else if (task.IsCompleted)
            {
                Firebase.Database.DataSnapshot snapshot = task.Result;
                // A user with no saved career gets a snapshot whose Value is null, so this is the
                // normal case for a first-time player, not only an error.
                if (snapshot == null || snapshot.Value == null)
                {
                    saveAndLoadAlort.SetActive(true);
                    Desc_saveandLoad.text = "Fail to Load your Career.";
                    return;
                }
                // The Firebase SDK returns a JSON object as a string-keyed dictionary, so this
                // cast needs savedData to hold an object, which datasaveSuccess always writes.
                // Every key read below must exist in it, because the dictionary indexer throws on
                // a missing key.
                Dictionary<string, object> N_val = (Dictionary<string, object>)snapshot.Value;
                // Firebase returns whole numbers as long and decimals as double, so each numeric
                // value is turned into text and then passed to the User conversion helpers. A
                // stored 250, for example, arrives as a long and is passed on as "250".
                Debug.Log(user.stringtoint(N_val["batdir_count"].ToString()) + " to chk for receive");

                #region reterive data

                user.batdir_count = user.stringtoint(N_val["batdir_count"].ToString());
                // Fields the record keeps as strings are copied as the text form of the stored
                // value, with no conversion.
                user.isYearUpdate = N_val["isYearUpdate"].ToString();
                user.isFirstOffer = N_val["isFirstOffer"].ToString();
                user.pointstype = user.stringtoint(N_val["pointstype"].ToString());
                user.pointscount = user.stringtoint(N_val["pointscount"].ToString());
                user.isPracticematchEnd = N_val["isPracticematchEnd"].ToString();
                user.isStatematch = N_val["isStatematch"].ToString();
                user.playerCurrendStand_for_flag = N_val["playerCurrendStand_for_flag"].ToString();
                user.playerCurrendStand_for_team = N_val["playerCurrendStand_for_team"].ToString();
                user.Rate_CC2016 = N_val["Rate_CC2016"].ToString();
                user.FconnectBonus = user.stringtoint(N_val["FconnectBonus"].ToString());
                user.stayOnPlace = user.stringtoint(N_val["stayOnPlace"].ToString());
                user.stayOnPlace_ausLeague = user.stringtoint(N_val["stayOnPlace_ausLeague"].ToString());
                user.oppScore_for_news = user.stringtoint(N_val["oppScore_for_news"].ToString());
                user.islevelupshown = N_val["islevelupshown"].ToString();
                user.popawardcount = user.stringtoint(N_val["popawardcount"].ToString());
                user.inn_for_news = user.stringtoint(N_val["inn_for_news"].ToString());
                user.teamOrder_ipl_arr = N_val["teamOrder_ipl_arr"].ToString();
                user.teamOrder_ausLeague_arr = N_val["teamOrder_ausLeague_arr"].ToString();
                user.unlockShowCount_arr = N_val["unlockShowCount_arr"].ToString();
                user.isPlayMatch = N_val["isPlayMatch"].ToString();
                user.isShowDirection = N_val["isShowDirection"].ToString();
                user.myTeamListIPL_arr = N_val["myTeamListIPL_arr"].ToString();
                user.myTeamListBPL_arr = N_val["myTeamListBPL_arr"].ToString();
                user.endro_amd = user.stringtoint(N_val["endro_amd"].ToString());
                user.salary_amd = user.stringtoint(N_val["salary_amd"].ToString());
                user.isfirstmatch = N_val["isfirstmatch"].ToString();
                user.specialshortcount = user.stringtoint(N_val["specialshortcount"].ToString());
                user.unlockrun = user.stringtoint(N_val["unlockrun"].ToString());
                user.unlockShort = N_val["unlockShort"].ToString();
                user.achicount_arr = N_val["achicount_arr"].ToString();
                user.captonmatchCount = user.stringtoint(N_val["captonmatchCount"].ToString());
                user.captonmatchCount_ausLeague = user.stringtoint(N_val["captonmatchCount_ausLeague"].ToString());
                user.mom_conti_count = user.stringtoint(N_val["mom_conti_count"].ToString());
                user.counti_four_count = user.stringtoint(N_val["counti_four_count"].ToString());
                user.counti_six_count = user.stringtoint(N_val["counti_six_count"].ToString());
                user.matchfours = user.stringtoint(N_val["matchfours"].ToString());
                user.matchsix = user.stringtoint(N_val["matchsix"].ToString());
                user.isCapton = N_val["isCapton"].ToString();
                user.isCapton_ausLeague = N_val["isCapton_ausLeague"].ToString();
                user.myplayingplace = user.stringtoint(N_val["myplayingplace"].ToString());
                user.myplayingplace_ausLeague = user.stringtoint(N_val["myplayingplace_ausLeague"].ToString());
                user.myPrevPlayingplace = user.stringtoint(N_val["myPrevPlayingplace"].ToString());
                user.myPrevPlayingplace_ausLeague = user.stringtoint(N_val["myPrevPlayingplace_ausLeague"].ToString());
                user.dropcount = user.stringtoint(N_val["dropcount"].ToString());
                user.dropcount_ausLeague = user.stringtoint(N_val["dropcount_ausLeague"].ToString());
                user.Player_run_tut = user.stringtoint(N_val["Player_run_tut"].ToString());
                user.myCurrentStand = N_val["myCurrentStand"].ToString();
                user.currentTurnament = N_val["currentTurnament"].ToString();
                user.offers_team = N_val["offers_team"].ToString();
                user.prev_offers_team = N_val["prev_offers_team"].ToString();
                user.winner = N_val["winner"].ToString();
                user.matchPlayesInSession = user.stringtoint(N_val["matchPlayesInSession"].ToString());
                user.CashInHand = user.stringtoint(N_val["CashInHand"].ToString());
                user.myStarLevel = user.stringtoint(N_val["myStarLevel"].ToString());
                user.myStarLevel_unlock_shown = user.stringtoint(N_val["myStarLevel_unlock_shown"].ToString());
                user.happinessValue = user.stringtoint(N_val["happinessValue"].ToString());
                user.staminaValue = user.stringtoint(N_val["staminaValue"].ToString());
                user.myFameLevel = user.stringtoint(N_val["myFameLevel"].ToString());
                user.currentYear = user.stringtoint(N_val["currentYear"].ToString());
                user.score_store_player = user.stringtoint(N_val["score_store_player"].ToString());
                user.score_store_player_ausLeague = user.stringtoint(N_val["score_store_player_ausLeague"].ToString());
                user.matchCountPower = user.stringtoint(N_val["matchCountPower"].ToString());
                user.currentkitPower = user.stringtoint(N_val["currentkitPower"].ToString());
                // The two float fields go through stringtofloat instead of stringtoint; a stored
                // 0.75 arrives as a double and is passed on as "0.75".
                user.fitnessValue = user.stringtofloat(N_val["fitnessValue"].ToString());
                user.relationValue = user.stringtofloat(N_val["relationValue"].ToString());
                // The _arr fields are copied as single strings, in the same text form in which the
                // save path wrote them.
                user.score_store_player_arr = N_val["score_store_player_arr"].ToString();
                user.myplayingplace_arr = N_val["myplayingplace_arr"].ToString();
                user.prevplayingplace_arr = N_val["prevplayingplace_arr"].ToString();
                user.isCapton_arr = N_val["isCapton_arr"].ToString();
                user.stayOnPlace_arr = N_val["stayOnPlace_arr"].ToString();
                user.captonmatchCount_arr = N_val["captonmatchCount_arr"].ToString();
                user.dropcount_arr = N_val["dropcount_arr"].ToString();
                user.myscore__arr = N_val["myscore__arr"].ToString();
                user.isdropShown_arr = N_val["isdropShown_arr"].ToString();
                user.alort_capton_y_arr = N_val["alort_capton_y_arr"].ToString();
                user.alort_capton_n_arr = N_val["alort_capton_n_arr"].ToString();
                user.kids_arr = N_val["kids_arr"].ToString();
                user.lifestyle_arr = N_val["lifestyle_arr"].ToString();
                user.ucan_arr = N_val["ucan_arr"].ToString();
                user.property_arr = N_val["property_arr"].ToString();
                user.endo_arr = N_val["endo_arr"].ToString();
                user.currentkit = N_val["currentkit"].ToString();
                user.isFirstReset = user.stringtoint(N_val["isFirstReset"].ToString());
                user.currentEntro_id = user.stringtoint(N_val["currentEntro_id"].ToString());
                user.matchCount_arr = N_val["matchCount_arr"].ToString();
                user.innsCount_arr = N_val["innsCount_arr"].ToString();
                user.notout_arr = N_val["notout_arr"].ToString();
                user.runscount_arr = N_val["runscount_arr"].ToString();
                user.highestrun_arr = N_val["highestrun_arr"].ToString();
                user.highestrun_state_arr = N_val["highestrun_state_arr"].ToString();
                user.ballfaced_arr = N_val["ballfaced_arr"].ToString();
                user.arr_100s = N_val["arr_100s"].ToString();
                user.arr_50s = N_val["arr_50s"].ToString();
                user.arr_30s = N_val["arr_30s"].ToString();
                user.arr_4s = N_val["arr_4s"].ToString();
                user.arr_6s = N_val["arr_6s"].ToString();
                user.ball_bowled_arr = N_val["ball_bowled_arr"].ToString();
                user.wicket_count_arr = N_val["wicket_count_arr"].ToString();
                user.tempScore_arr = N_val["tempScore_arr"].ToString();
                user.tempBalls_arr = N_val["tempBalls_arr"].ToString();
                user.playerOutState_arr = N_val["playerOutState_arr"].ToString();
                user.myscore_arr = N_val["myscore_arr"].ToString();
                user.myscore_ausLeague_arr = N_val["myscore_ausLeague_arr"].ToString();
                user.notout_ipl_arr = N_val["notout_ipl_arr"].ToString();
                user.notout_ausLeague_arr = N_val["notout_ausLeague_arr"].ToString();
                user.mom_count_arr = N_val["mom_count_arr"].ToString();
                user.iplteam_arr = N_val["iplteam_arr"].ToString();
                user.iplteam_win_arr = N_val["iplteam_win_arr"].ToString();
                user.iplteam_tie_arr = N_val["iplteam_tie_arr"].ToString();
                user.iplteam_loss_arr = N_val["iplteam_loss_arr"].ToString();
                user.iplteam_mcount_arr = N_val["iplteam_mcount_arr"].ToString();
                user.fixture_t1__arr = N_val["fixture_t1__arr"].ToString();
                user.fixture_t2__arr = N_val["fixture_t2__arr"].ToString();
                user.fixture_team1_arr = N_val["fixture_team1_arr"].ToString();
                user.fixture_team2_arr = N_val["fixture_team2_arr"].ToString();
                user.fixture_date_arr = N_val["fixture_date_arr"].ToString();
                user.currentresultsetprefab = N_val["currentresultsetprefab"].ToString();
                user.user_bat_id = user.stringtoint(N_val["user_bat_id"].ToString());
                user.upgradeMatchCount = user.stringtoint(N_val["upgradeMatchCount"].ToString());
                user.player_batting_style = N_val["player_batting_style"].ToString();
                user.iscarrerStart = N_val["iscarrerStart"].ToString();
                user.player_Country = N_val["player_Country"].ToString();
                user.player_State = N_val["player_State"].ToString();
                user.myTeam = N_val["myTeam"].ToString();
                user.isTutoriel = N_val["isTutoriel"].ToString();
                user.tut_id = user.stringtoint(N_val["tut_id"].ToString());
                user.player_Name = N_val["player_Name"].ToString();
                user.myAge = user.stringtoint(N_val["myAge"].ToString());
                user.relaction_family = user.stringtoint(N_val["relaction_family"].ToString());
                user.relaction_fans = user.stringtoint(N_val["relaction_fans"].ToString());
                user.relaction_teams = user.stringtoint(N_val["relaction_teams"].ToString());
                user.relaction_coach = user.stringtoint(N_val["relaction_coach"].ToString());
                user.relaction_endors = user.stringtoint(N_val["relaction_endors"].ToString());
                user.relaction_activity = user.stringtoint(N_val["relaction_activity"].ToString());
                user.mom_name = N_val["mom_name"].ToString();
                user.mycontract_amd = user.stringtoint(N_val["mycontract_amd"].ToString());
                user.myMom_amd = user.stringtoint(N_val["myMom_amd"].ToString());
                user.newstype_change = N_val["newstype_change"].ToString();
                user.isNewsOn = N_val["isNewsOn"].ToString();
                user.resultfornews = N_val["resultfornews"].ToString();
                user.SeasonScore = user.stringtoint(N_val["SeasonScore"].ToString());
                user.Seasonnotout = user.stringtoint(N_val["Seasonnotout"].ToString());
                user.Seasonballfaced = user.stringtoint(N_val["Seasonballfaced"].ToString());
                user.SeasonHS = user.stringtoint(N_val["SeasonHS"].ToString());
                user.SeasonHS_out_state = N_val["SeasonHS_out_state"].ToString();
                user.Seasonfifty = user.stringtoint(N_val["Seasonfifty"].ToString());
                user.Seasonhundreds = user.stringtoint(N_val["Seasonhundreds"].ToString());
                user.Seasonfours = user.stringtoint(N_val["Seasonfours"].ToString());
                user.SeasonSix = user.stringtoint(N_val["SeasonSix"].ToString());
                user.SeasonInns = user.stringtoint(N_val["SeasonInns"].ToString());
                user.Seasonmatches = user.stringtoint(N_val["Seasonmatches"].ToString());
                user.winner_ipl_stadium = N_val["winner_ipl_stadium"].ToString();
                user.runner_ipl_stadium = N_val["runner_ipl_stadium"].ToString();
                user.winner_ausLeague_stadium = N_val["winner_ausLeague_stadium"].ToString();
                user.runner_ausLeague_stadium = N_val["runner_ausLeague_stadium"].ToString();
                user.firstCol = N_val["firstCol"].ToString();
                user.SecondCol = N_val["SecondCol"].ToString();
                user.thirdcol = N_val["thirdcol"].ToString();
                user.isPlayerPlayMatch = N_val["isPlayerPlayMatch"].ToString();
                user.ActivityForFamily = user.stringtoint(N_val["ActivityForFamily"].ToString());
                user.ActivityForFans = user.stringtoint(N_val["ActivityForFans"].ToString());
                user.ActivityForEndo = user.stringtoint(N_val["ActivityForEndo"].ToString());
                user.ActivityForcoach = user.stringtoint(N_val["ActivityForcoach"].ToString());
                user.ActivityForTeam = user.stringtoint(N_val["ActivityForTeam"].ToString());
                user.ActivityForFamily_arr = N_val["ActivityForFamily_arr"].ToString();
                user.ActivityForFans_arr = N_val["ActivityForFans_arr"].ToString();
                user.ActivityForEndo_arr = N_val["ActivityForEndo_arr"].ToString();
                user.ActivityForcoach_arr = N_val["ActivityForcoach_arr"].ToString();
                user.ActivityForTeam_arr = N_val["ActivityForTeam_arr"].ToString();
                user.player_high_level = user.stringtoint(N_val["player_high_level"].ToString());
                user.int_div_chance = user.stringtoint(N_val["int_div_chance"].ToString());
                user.state_div_chance = user.stringtoint(N_val["state_div_chance"].ToString());
                user.int_state_chance = user.stringtoint(N_val["int_state_chance"].ToString());
                user.state_drop_count = user.stringtoint(N_val["state_drop_count"].ToString());
                user.intr_drop_count = user.stringtoint(N_val["intr_drop_count"].ToString());
                user.sponcers_drop_matcount = user.stringtoint(N_val["sponcers_drop_matcount"].ToString());
                user.skybox = N_val["skybox"].ToString();
                user.isAdsShow = N_val["isAdsShow"].ToString();
                user.isstadium_all = N_val["isstadium_all"].ToString();
                user.MatchCount_ads = user.stringtoint(N_val["MatchCount_ads"].ToString());
                user.isFconnectAdd = N_val["isFconnectAdd"].ToString();
                user.turPlayed = N_val["turPlayed"].ToString();
                user.isShadowOn = N_val["isShadowOn"].ToString();
                user.totalRunForLeaderboard = user.stringtoint(N_val["totalRunForLeaderboard"].ToString());
                user.unselectTxt = N_val["unselectTxt"].ToString();
                user.is10overQuickunlock = N_val["is10overQuickunlock"].ToString();
                user.is20overQuickunlock = N_val["is20overQuickunlock"].ToString();
                user.match_energy = user.stringtoint(N_val["match_energy"].ToString());
                user.debu_tur_arr = N_val["debu_tur_arr"].ToString();
                user.isFirstEntry = N_val["isFirstEntry"].ToString();
                user.QuickplayCashAdded = user.stringtoint(N_val["QuickplayCashAdded"].ToString());
                user.current_scene_name = N_val["current_scene_name"].ToString();
                user.QuickstartStadium_name = N_val["QuickstartStadium_name"].ToString();
                user.isretir = N_val["isretir"].ToString();
                user.myBowlingHand = N_val["myBowlingHand"].ToString();
                user.myBowlingStyle = N_val["myBowlingStyle"].ToString();
                user.div1ipl_arr = N_val["div1ipl_arr"].ToString();
                user.div1tur1_arr = N_val["div1tur1_arr"].ToString();
                user.div2u19wc_arr = N_val["div2u19wc_arr"].ToString();
                user.ui9state_arr = N_val["ui9state_arr"].ToString();
                user.div2tur1_arr = N_val["div2tur1_arr"].ToString();
                user.div3tur1_arr = N_val["div3tur1_arr"].ToString();
                user.nation1and1_arr = N_val["nation1and1_arr"].ToString();
                user.nationtriserius_arr = N_val["nationtriserius_arr"].ToString();
                user.leaugematch_arr = N_val["leaugematch_arr"].ToString();
                user.final1 = N_val["final1"].ToString();
                user.final2 = N_val["final2"].ToString();
                user.semifinal1 = N_val["semifinal1"].ToString();
                user.semifinal2 = N_val["semifinal2"].ToString();
                user.semifinal3 = N_val["semifinal3"].ToString();
                user.semifinal4 = N_val["semifinal4"].ToString();
                // Called only after every field has been assigned, so whatever it does works on
                // the values just loaded.
                user.resetAllUserData();
                #endregion
                // The success message appears only when every key was read without an exception.
                saveAndLoadAlort.SetActive(true);
                Desc_saveandLoad.text = "Successfully Retrive your Career.";
            }

        });
    }
}
