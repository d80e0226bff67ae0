// Messages between the game's scripts: each test runs a job whose step reaches its receiver only through a join.
using GooglePlayGames;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class MessageTests
{
    /// <summary>
    /// Creates a Text as a named child of the given component's object, for the labels the scripts
    /// write into.
    /// </summary>
    static Text Label(Component owner, string name) { return Scene.Child<Text>(owner, name); }

    /// <summary>
    /// Adds a Camera under the given name with its enabled flag preset; the camera tests read that
    /// flag and the camera's position to see which camera a script switched to.
    /// </summary>
    static Camera Cam(string name, bool enabled)
    {
        var cam = Scene.Add<Camera>(name);
        cam.enabled = enabled;
        return cam;
    }

    [Fact]
    public void FinishedOneAndOneSeriesOpensTheWinnerPanel()
    {
        Scene.Fresh();
        PlayerPrefs.SetInt("matchPlayesInSession", 5);
        // Five matches in the session, keys state1and1 0 to 4, all won by the same club, so the
        // series has a single winner.
        for (int i = 0; i < 5; i++) PlayerPrefs.SetString("state1and1" + i, "DSS Club");
        var decider = Scene.Add<matchFixure>("matchDecider");
        decider.winner_pannel = Scene.Child<Transform>(decider, "winner_pannel").gameObject;
        // The winner panel starts hidden, so finding it active shows that the finished series
        // opened it.
        decider.winner_pannel.SetActive(false);

        // StartGen is called on the fixture alone; the panel sits on matchDecider, so its opening
        // shows the result crossed over to the decider.
        Scene.Add<stateoneandone>("fixture").StartGen();

        Assert.Equal("DSS Club", PlayerPrefs.GetString("winner"));
        Assert.True(decider.winner_pannel.activeSelf);
    }

    [Fact]
    public void KnockoutRoundShowsTournamentAndOpponentOnMatchDetails()
    {
        Scene.Fresh();
        // A Division III knockout for South Cricket team; the expected opponent is stored in full
        // in myOpp, while the match details label reads GEC.
        PlayerPrefs.SetString("currentTurnament", "Div3nockout");
        PlayerPrefs.SetString("offers_team", "South Cricket team");
        var details = Scene.Add<showMatchDetails>("flagdecider");
        details.turname = Label(details, "turname");
        details.oppTeamName = Label(details, "oppTeamName");

        Scene.Add<stateknock>("fixture").StartGen();

        Assert.Equal("Gold Eleven", PlayerPrefs.GetString("myOpp"));
        Assert.Equal("Division III", details.turname.text);
        Assert.Equal("GEC", details.oppTeamName.text);
    }

    [Fact]
    public void NewBallIsFollowedByTheBoundaryCamera()
    {
        Scene.Fresh();
        // currentControl names the GameController object, the one that holds UserSimulation.
        PlayerPrefs.SetString("currentControl", "GameController");
        var sim = Scene.Add<UserSimulation>("GameController");
        sim.simulationpannel = Scene.Child<Transform>(sim, "simulationpannel").gameObject;
        // Only Cam_backfour is enabled; the new ball is expected to be followed by that camera and
        // not by the disabled straight-drive one.
        Cam("gamezoomcam", false).gameObject.AddComponent<camzoomgame>();
        var backfour = Cam("Cam_backfour", true).gameObject.AddComponent<camyards>();
        Cam("Cam_Straightdrive", false).gameObject.AddComponent<camyards>();
        // Spheres(Clone) is the name Unity gives a copy instantiated from a prefab named Spheres.
        var ball = new GameObject("Spheres(Clone)", typeof(SphereCollider), typeof(MeshRenderer), typeof(Rigidbody), typeof(TrailRenderer));
        ball.transform.position = new Vector3(20f, 1f, 3f);
        ball.AddComponent<Ballscript>();

        Engine.Frame();

        Assert.Same(ball.transform, backfour.target);
        // The camera is expected at a fixed offset from the ball: (20,1,3) + (-60,4,0) =
        // (-40,5,3).
        Assert.Equal(ball.transform.position + new Vector3(-60f, 4f, 0f), backfour.transform.position);
    }

    [Fact]
    public void BallGoingStraightIsHandedToTheStraightCamera()
    {
        Scene.Fresh();
        // The umpire cameras exist but stay disabled.
        Cam("umpireCamera", false);
        Cam("secondumpireCamera", false);
        var zoom = Cam("gamezoomcam", true).gameObject.AddComponent<camzoomgame>();
        zoom.sideCam = Cam("Cam_Cover", false).gameObject;
        zoom.sideCam_other = Cam("Cam_midwicket", false).gameObject;
        zoom.stright_cam = Cam("Cam_straight", false).gameObject;
        // Each candidate camera gets camcovermidwick, so the test can see which one received the
        // ball as its target.
        foreach (var side in new[] { zoom.sideCam, zoom.sideCam_other, zoom.stright_cam }) side.AddComponent<camcovermidwick>();
        var ball = new GameObject("Spheres(Clone)", typeof(MeshRenderer));
        ball.transform.position = new Vector3(40f, 1f, 2f);

        // lookmover gets a ball at (40,1,2); the straight camera is expected to take it and be
        // enabled, while the cover camera stays off.
        zoom.SendMessage("lookmover", ball.transform);
        Engine.Frame();

        Assert.Same(ball.transform, zoom.stright_cam.GetComponent<camcovermidwick>().target);
        Assert.True(zoom.stright_cam.GetComponent<Camera>().enabled);
        Assert.False(zoom.sideCam.GetComponent<Camera>().enabled);
    }

    [Fact]
    public void NextBallPutsTheStraightDriveCameraBack()
    {
        Scene.Fresh();
        var straight = Cam("Cam_Straightdrive", true);
        straight.transform.position = new Vector3(-70f, 6f, 0f);
        straight.gameObject.AddComponent<camfollow>();
        // The frame runs while the camera rests at (-70,6,0); the reset is expected to return it
        // there, so this frame has to come before the camera is moved.
        Engine.Frame();
        straight.transform.position = new Vector3(-20f, 9f, 4f);
        Cam("Main Camera", true);
        var mover = Scene.Add<camtransing>("CameraMover");
        mover.startbtnObj = Scene.Child<Transform>(mover, "startbtn").gameObject;

        mover.CamMoverRestFn();

        Assert.Equal(new Vector3(-70f, 6f, 0f), straight.transform.position);
    }

    [Fact]
    public void MatchWinCelebrationSkipsTheRunningCutscene()
    {
        Scene.Fresh();
        PlayerPrefs.SetInt("user_bat_id", 5);
        Scene.Add<Canvas>("Canvas");
        new GameObject("GameController");
        var cutscene = Scene.Add<umpireEntryAnim>("umpireentry");
        var skip = Scene.Add<removeCutScene>("skipbtn");
        skip.fn_name = "skipAnimation";
        // skipObj hands the running umpire cut-scene to the skip button, so a later skip can
        // remove it.
        skip.SendMessage("skipObj", cutscene.gameObject);
        var celebration = Scene.Add<win_celeberation>("win_celeberation");
        celebration.canvas_Obj = Scene.Child<Canvas>(celebration, "canvas_Obj");

        // Within these frames the celebration is expected to skip the cut-scene, destroying
        // umpireentry so that Find returns null.
        Engine.Run(2);

        Assert.Null(GameObject.Find("umpireentry"));
    }

    [Fact]
    public void BatsmanWalkingInIsSkippedFromTheSkipPanel()
    {
        Scene.Fresh();
        // These objects exist by name so that the walk-in and skip scripts find them; each carries
        // only the component added here.
        Scene.Add<Animator>("Main Umpire");
        Scene.Add<Camera>("batsmanwalkoutcam");
        Scene.Add<AudioSource>("sachinvioceshotwalkin");
        Scene.Add<AudioSource>("Ground Ampience  loop everytime");
        Scene.Add<Canvas>("Canvas");
        Scene.Child<Camera>(Scene.Add<Transform>("telrelia_cam1"), "Camera");
        Scene.Child<Camera>(Scene.Add<Transform>("Cameras"), "Cam_stump");
        new GameObject("GameController");
        var panel = Scene.Add<removeCutScene>("skip_pannel");
        // With isWalkIn false and fn_name skipAll, the skip panel is expected to remove
        // WalkToGroundIn from the batsman within two seconds.
        panel.isWalkIn = false;
        panel.fn_name = "skipAll";
        var batsman = Scene.Add<Animator>("batsman");
        batsman.gameObject.AddComponent<WalkToGroundIn>();
        Engine.Frame();

        panel.SendMessage("skipAnimation");
        Engine.Wait(2f);

        Assert.Null(batsman.GetComponent<WalkToGroundIn>());
    }

    [Fact]
    public void StorePriceLabelShowsTheStorePrice()
    {
        Scene.Fresh();
        // The purchasing stub is cleared and given a single price, so the label can show $2.49
        // only if the value came through the store.
        UnityPurchasing.Reset();
        UnityPurchasing.SetPrice("zc_slugger", "$2.49");
        // The store is loaded on Sound_Obj before the price label exists.
        Scene.Add<inapppurchase_and>("Sound_Obj").load_Store_inapp();
        var text = Scene.Add<Text>("price");
        text.gameObject.AddComponent<getProductPrice>().id = "zc_slugger";

        Engine.Wait(1f);

        Assert.Equal("$2.49", text.text);
    }

    [Fact]
    public void FinishedInningsFiftyIsSubmittedAsAchievement()
    {
        Scene.Fresh();
        PlayGamesPlatform.Reset();
        PlayGamesPlatform.SetTestUser("player1", "Player");
        // 57 runs is past 50 but short of 100, so only the fifty achievement may be reported.
        PlayerPrefs.SetInt("playercurrentrun", 57);
        var achievements = Scene.Add<sendValuestoGamecenter>("achievements");
        achievements.LogIn();
        var result = new GameObject("inn1_result");
        // Components added to an inactive object wait for activation before Awake runs, so the
        // summary's start-up code runs only after all its fields are wired.
        result.SetActive(false);
        var summary = result.AddComponent<ShowText>();
        summary.CurrInn = 1;
        summary.achievementObj = achievements.gameObject;
        summary.generateResult = Scene.Child<Transform>(summary, "generateResult").gameObject;
        summary.rootObj = Scene.Child<Canvas>(summary, "rootObj");
        // Four entries in each list, every label a named child of the summary.
        summary.BestBatsmanList = new Text[4];
        summary.BestBatsmanList_score = new Text[4];
        summary.BestBowlerList = new Text[4];
        summary.BestBowl = new Text[4];
        for (int i = 0; i < 4; i++)
        {
            summary.BestBatsmanList[i] = Label(summary, "batsman" + i);
            summary.BestBatsmanList_score[i] = Label(summary, "batsmanScore" + i);
            summary.BestBowlerList[i] = Label(summary, "bowler" + i);
            summary.BestBowl[i] = Label(summary, "bowl" + i);
        }
        summary.score = Label(summary, "score");
        summary.score_other = Label(summary, "score_other");
        summary.mom = Label(summary, "mom");
        summary.tourname = Label(summary, "tourname");
        result.SetActive(true);

        summary.showSummary();
        Engine.Wait(0.5f);

        Assert.True(PlayGamesPlatform.Achievements.ContainsKey("ACHIEVEMENT_ID_50_RUNS"));
        Assert.False(PlayGamesPlatform.Achievements.ContainsKey("ACHIEVEMENT_ID_100_RUNS"));
    }
}
