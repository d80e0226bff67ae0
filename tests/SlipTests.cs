// Plain slips and prefs read under another name or type, each run through the game's own scripts
// on the scene objects they look up, grouped by job.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Records the messages a script sends to its own object, as the scripts beside it in a scene would receive them.
public class SlipMessages : MonoBehaviour
{
    /// <summary>
    /// Keeps every setWicketType value in the order it arrives; the simulation test only counts the
    /// entries.
    /// </summary>
    public readonly List<string> wickets = new List<string>();
    /// <summary>
    /// Reached only by SendMessage, which finds it by name, so the name and the single string
    /// parameter must stay as they are.
    /// </summary>
    void setWicketType(string val) { wickets.Add(val); }
}

/// <summary>
/// Each fact gets a new instance, so the constructor runs Scene.Fresh before every test; tests that
/// cover two cases in one method call Scene.Fresh again themselves.
/// </summary>
public class SlipTests
{
    public SlipTests() { Scene.Fresh(); }

    /// <summary>
    /// Makes a bare root object; many scripts under test find their partners by name, so the names
    /// passed here matter.
    /// </summary>
    static GameObject Go(string name) { return new GameObject(name); }
    static Text Txt(string name) { return Scene.Add<Text>(name); }

    // ---- career: new career screen, cloud restore, season end, offers, stats ----

    [Fact]
    public void NewCareer_ReachesTheLastCountryAndState_AndStartsWithoutLifestyleItems()
    {
        // Set before the career starts so that the zero asserted at the end shows the new career
        // clears it.
        PlayerPrefs.SetInt("life3", 1); // a lifestyle item bought in the career before
        var submit = Scene.Add<SubmitDetail>("Submit");
        submit.fname = Txt("fname"); submit.lname = Txt("lname"); submit.countryname = Txt("country"); submit.battingstyle = Txt("style");
        submit.submit = Go("submitBtn"); submit.missname_alortbox = Go("missname"); submit.submitbox = Go("submitbox"); submit.detail = Go("GameDetail");
        var bowling = submit.gameObject.AddComponent<BowlingStyleSelection>();
        bowling.hand_select = Txt("hand"); bowling.style_select = Txt("bowlstyle");
        var pick = Scene.Add<changeCountryandState>("countrypick");
        pick.countryname = submit.countryname; pick.state = Txt("state"); pick.myhand = Txt("myhand"); pick.Bodymaterial = new Material();
        pick.SubmitBtn_script = submit.gameObject; pick.flag = Scene.Add<Image>("flag"); pick.flaglist = new Sprite[10]; pick.texture = new Texture[16];
        // Runs Start on every script added above before the buttons are pressed.
        Engine.Frame();

        for (int i = 0; i < 6; i++) pick.SendMessage("nextCountry"); // from India to the last of the list
        pick.SendMessage("prevState");
        pick.SendMessage("nextState"); // back to the last state
        submit.fname.text = "Kris"; submit.lname.text = "S";
        // SendMessage reaches every script on the submit object, BowlingStyleSelection included,
        // not only SubmitDetail.
        submit.SendMessage("gotomycarrer");

        Assert.Equal("Zimbabwe", PlayerPrefs.GetString("player_Country"));
        // The expected state comes from the picker's own list, so the test keeps passing if that
        // list is edited.
        Assert.Equal(pick.getStatesOfCurrentCountry("Zimbabwe").Last(), PlayerPrefs.GetString("player_State"));
        Assert.Equal(0, PlayerPrefs.GetInt("life3"));
    }

    [Fact]
    public void CloudRestore_BringsBackTheLifestyleItemsAndTheKitPower()
    {
        // Gives the cloud store a folder of its own for this process, in the same way Scene's
        // static constructor does for the saved prefs.
        Environment.SetEnvironmentVariable("FIREBASE_DIR", Path.Combine(Path.GetTempPath(), "cricket-tests-fb-" + Environment.ProcessId));
        var fb = Go("Sound_Obj").AddComponent<FBScript>();
        fb.user_id = "u10"; fb.userName = "Kris";
        var db = Scene.Add<startDatabase>("database");
        db.saveAndLoadAlort = Go("alort"); db.Desc_saveandLoad = Txt("desc");
        // Lets the scripts start before the career values are written, so the save below picks up
        // those values and not a later Start's.
        Engine.Frame();
        PlayerPrefs.SetString("player_Name", "Kris");
        PlayerPrefs.SetString("myCurrentStand", "3rdDivition");
        PlayerPrefs.SetInt("life2", 1); // a lifestyle item bought
        PlayerPrefs.SetFloat("currentkitPower", 35f); // the kit equipped
        db.saveData();
        // After this wipe, any value the asserts find must have come back through getdata.
        PlayerPrefs.DeleteAll();

        db.getdata();
        // The frame lets anything the restore queued run before the asserts.
        Engine.Frame();

        Assert.Equal("Successfully Retrive your Career.", db.Desc_saveandLoad.text);
        Assert.Equal(1, PlayerPrefs.GetInt("life2"));
        Assert.Equal(35f, PlayerPrefs.GetFloat("currentkitPower"));
    }

    /// <summary>
    /// The season-end screen with its panels and the "matchDecider" object it looks up; two innings
    /// are recorded so the average is runs over two: 120 gives 60, 20 gives 10.
    /// </summary>
    static winner SeasonEnd()
    {
        var w = Scene.Add<winner>("winner");
        w.progress = Go("progress"); w.upgradealert = Go("upgradealert"); w.ontext = Go("ontext"); w.AwardsScreen = Go("Awards"); w.RateUs = Go("RateUs");
        Go("matchDecider");
        PlayerPrefs.SetInt("innsCount0", 2);
        return w;
    }

    [Fact]
    public void SeasonEnd_StateLeagueMovesOn_AndAYearPassesOnce()
    {
        var w = SeasonEnd();
        PlayerPrefs.SetString("myCurrentStand", "statelevel");
        PlayerPrefs.SetString("currentTurnament", "leaugematch");
        PlayerPrefs.SetInt("runscount0", 120); // average 60
        w.SendMessage("Click_Ok");
        Assert.Equal("ipl", PlayerPrefs.GetString("currentTurnament"));
        Assert.Equal("statelevel", PlayerPrefs.GetString("myCurrentStand"));

        // Clears the first case's objects and prefs, so the second case starts from an empty save.
        Scene.Fresh();
        w = SeasonEnd();
        PlayerPrefs.SetString("myCurrentStand", "1stDivition");
        PlayerPrefs.SetString("currentTurnament", "Div1Tur1");
        PlayerPrefs.SetInt("runscount0", 20); // average 10: another year in division I
        PlayerPrefs.SetInt("currentYear", 4);
        w.SendMessage("Click_Ok");
        Assert.Equal("Div1Tur1", PlayerPrefs.GetString("currentTurnament"));
        // Year 4 becomes 5, exactly one step, so the year passed once and not on each path through
        // Click_Ok.
        Assert.Equal(5, PlayerPrefs.GetInt("currentYear"));
    }

    [Fact]
    public void Offers_AfterTheLeagueComeFromDivisionII()
    {
        PlayerPrefs.SetString("myCurrentStand", "ipl");
        // Both the stand and its swap copy read "ipl", so the offer screen sees the league
        // finished whichever key it reads.
        PlayerPrefs.SetString("myCurrentStand_swap", "ipl");
        var offer = Scene.Add<NewOfferScreen>("offers");
        offer._parent = Go("parent"); offer.tutorielpannel = Go("tut"); offer.uishowforinfo = Go("info");
        // An empty offer list, so the screen has no slots to fill.
        offer.continer_offer = new GameObject[0];
        Engine.Frame();
        Assert.Equal("2ndDivition", PlayerPrefs.GetString("myCurrentStand"));
    }

    [Fact]
    public void Stats_ShowTheHighestScoreOfTheDivisionsAndTheAverage()
    {
        // The average is 210 runs over four dismissals, 52.5; the highest score is the largest of
        // the three division values, 75.
        PlayerPrefs.SetInt("runscount0", 210);          // five matches, four innings, out in all four
        PlayerPrefs.SetInt("matchCount0", 5);
        PlayerPrefs.SetInt("innsCount0", 4);
        PlayerPrefs.SetInt("highestrun0", 40);
        PlayerPrefs.SetInt("highestrun1", 75);
        PlayerPrefs.SetInt("highestrun2", 20);
        var stats = Scene.Add<stats_show>("stats");
        // Every public Text field gets a Text named after it, so whichever of them stats_show
        // writes to exists.
        foreach (var f in typeof(stats_show).GetFields().Where(f => f.FieldType == typeof(Text))) f.SetValue(stats, Txt(f.Name));
        Engine.Frame();
        Assert.Equal("75", stats.highest.text);
        Assert.Equal("52.5", stats.avg.text);
    }

    // ---- quick play ----

    [Fact]
    public void QuickPlay_KeepsTheChosenOvers()
    {
        var unlock = Scene.Add<QuickplayUnlock>("quickplay");
        // The int is the single argument of the message; it should end up unchanged in M_Over.
        unlock.SendMessage("QuickplayOverSelection", 5);
        Assert.Equal(5, PlayerPrefs.GetInt("M_Over"));
    }

    // ---- the delivery: ball, striker, bowler, non-striker, umpire ----

    static Ballscript Delivery()
    {
        // The same name as the director object made on the next line, which the ball script is
        // expected to look up.
        PlayerPrefs.SetString("currentControl", "GameController");
        Go("GameController").AddComponent<UserSimulation>().simulationpannel = Go("simulationPannel");
        // Bare objects that exist only so that lookups by these names succeed.
        foreach (var n in new[] { "Sound_Obj", "gamezoomcam", "Cam_backfour", "Cam_Straightdrive" }) Go(n);
        // Named as a spawned ball would be, with the collider, renderer, body and trail added
        // before the script so its Start can find them.
        var ball = Go("Spheres(Clone)");
        ball.AddComponent<SphereCollider>(); ball.AddComponent<MeshRenderer>(); ball.AddComponent<Rigidbody>(); ball.AddComponent<TrailRenderer>();
        var b = ball.AddComponent<Ballscript>();
        Engine.Frame();
        return b;
    }

    static Batinganimation Striker()
    {
        // Created only when missing, because tests that use both Striker and Bowler would
        // otherwise make two objects named "Position".
        if (!GameObject.Find("Position")) Go("Position");
        Scene.Add<Camera>("umpireCamera");
        var anim = Scene.Add<Animator>("striker");
        var s = anim.gameObject.AddComponent<Batinganimation>();
        // Both bats get a renderer, a body and a box collider; the keeper and zone children below
        // only need colliders.
        foreach (var n in new[] { "bat_geo", "bat_geo1" }) { var r = Scene.Child<MeshRenderer>(s, n); r.gameObject.AddComponent<Rigidbody>(); r.gameObject.AddComponent<BoxCollider>(); }
        foreach (var n in new[] { "bat_geo_wk", "bat_geo_wk1", "bat_geo1_wk", "bat_geo1_wk1", "top1", "middle1", "bottom1", "top2", "middle2", "bottom2" }) Scene.Child<BoxCollider>(s, n);
        // Right-handed, so the right-hand bat colliders are the ones set up before the shot.
        s.SendMessage("ActiveBat", "right");
        return s;
    }

    [Fact]
    public void NoBall_TheBallStillStarts()
    {
        PlayerPrefs.SetString("noballcontrol", "true");
        var b = Delivery();
        // The ball script puts itself in the static field sp when it starts, even on a no-ball.
        Assert.Same(b, Ballscript.sp);
        Assert.Equal(0.1f, b.GetComponent<SphereCollider>().radius);
    }

    [Fact]
    public void TopEdge_LateTimingLosesPower()
    {
        var s = Striker();
        var b = Delivery();
        // The ball and the striker are each told about the other, since each one sends messages to
        // its partner.
        b.SendMessage("getBatsman", s.gameObject);
        s.SendMessage("setBalltobatsman", b.gameObject);
        // Sixty shots at one in ten should produce about six top edges; the random seed fixed by
        // Scene.Fresh makes the same ones come up on every run.
        var lift = Enumerable.Range(0, 60).Select(i =>
        {
            s.GetComponent<Animator>().Play("FrontFootSDAir"); // the ball meets the bat at the very start of the shot
            b.SendMessage("BallTouchthebat", true);
            return b.Ball_Powery; // the top edge's own lift, one ball in ten (else the full shot's: 500..900)
        }).ToList();
        Assert.InRange(lift.Min(), 1f, 199f); // 200..300 at full timing
    }

    [Fact]
    public void SwitchHit_MovesBothKeeperCollidersToTheOtherBat()
    {
        var s = Striker();
        // Lets the striker's Start run before the shot is played.
        Engine.Frame();
        s.GetComponent<Animator>().Play("SwitchHit");
        // Half a second gives the switch-hit animation time to reach the point where it moves the
        // keeper colliders.
        Engine.Wait(0.5f);
        Assert.False(s.transform.Find("bat_geo_wk1").GetComponent<Collider>().enabled);
        Assert.True(s.transform.Find("bat_geo1_wk1").GetComponent<Collider>().enabled);
    }

    /// <summary>
    /// A bowler of either script type, fast or spin, on the "Bowl" object, with the "Fielder_ball"
    /// renderer as a child and a camera mover beside it.
    /// </summary>
    static T Bowler<T>() where T : MonoBehaviour
    {
        PlayerPrefs.SetString("currentControl", "GameController");
        Go("GameController");
        if (!GameObject.Find("Position")) Go("Position");
        var bowl = Go("Bowl");
        bowl.AddComponent<Animator>(); bowl.AddComponent<Rigidbody>(); bowl.AddComponent<BoxCollider>();
        Scene.Child<MeshRenderer>(bowl.transform, "Fielder_ball");
        var b = bowl.AddComponent<T>();
        // The frame runs the bowler's Start; the camera mover is added after it, so its own Start
        // has not yet run when the two messages below are sent.
        Engine.Frame();
        var mover = Go("CameraMover").AddComponent<camtransing>();
        mover.sdCam = Go("sdCam"); mover.backCamera = Go("backCamera"); mover.gameZoomCam = Go("gamezoomcam"); mover.startbtnObj = Go("startbtn");
        // Ten cameras: "Main Camera", "reactioncam", then Range(2, 8) gives cam2 to cam9.
        mover.allcamereas = new[] { "Main Camera", "reactioncam" }.Concat(Enumerable.Range(2, 8).Select(i => "cam" + i)).Select(n => Scene.Add<Camera>(n).gameObject).ToArray();
        b.SendMessage("myHand", "right");
        // Sent after myHand, so the run-up starts with the hand already set.
        b.SendMessage("Start_init_bowl");
        return b;
    }

    [Fact]
    public void FastBowler_TellsTheStrikerItIsFast()
    {
        var s = Striker();
        var b = Bowler<bowlrmove>();
        b.SendMessage("SetStriker", s.gameObject);
        s.SendMessage("AnimType", "baser");
        Assert.Equal(1f, s.GetComponent<Animator>().GetFloat("spin"));
    }

    [Fact]
    public void BowlerReady_NonStrikerGetsThatBowlersStart()
    {
        foreach (var type in new[] { "fast", "spin" })
        {
            // Clears the previous type's objects so that lookups by name find only this round's
            // bowler and non-striker; the type passed to each assert names the failing round.
            Scene.Fresh();
            MonoBehaviour b = type == "fast" ? (MonoBehaviour)Bowler<bowlrmove>() : Bowler<Spinbowlrmove>();
            var non = Scene.Add<Animator>("nonstriker");
            non.gameObject.AddComponent<NonStriker>();
            b.SendMessage("Boolsetter");
            Assert.True(non.GetBool("startbowl_" + type), type);
            Assert.False(non.GetBool("startbowl_" + (type == "fast" ? "spin" : "fast")), type);
        }
    }

    [Fact]
    public void NotOutAppeal_ReturnsToTheMainCamera()
    {
        foreach (var type in new[] { "fast", "spin" })
        {
            Scene.Fresh();
            if (type == "fast") Bowler<bowlrmove>(); else Bowler<Spinbowlrmove>();
            GameObject.Find("Main Camera").GetComponent<Camera>().enabled = false; // the umpire's reaction is on screen
            // Sent to the object found by name, the one Bowler made, whichever script type it
            // carries.
            GameObject.Find("Bowl").SendMessage("loosingenergy");
            Assert.True(GameObject.Find("Main Camera").GetComponent<Camera>().enabled, type);
            Assert.False(GameObject.Find("reactioncam").GetComponent<Camera>().enabled, type);
        }
    }

    [Fact]
    public void NoBall_UmpireHidesTheFielders()
    {
        // The control name matches the object holding Fieldercreation_opp, and the no-ball flag is
        // what the umpire is expected to react to.
        PlayerPrefs.SetString("currentControl", "autosimulator");
        PlayerPrefs.SetString("noballcontrol", "true");
        var field = Scene.Add<Fieldercreation_opp>("autosimulator");
        field.SendMessage("GenerateFielder");
        var umpire = Scene.Add<CallUmpireAnimation>("Main Umpire");
        umpire.move_umbire_pos(Vector3.zero);
        // The spawned fielder is found by its clone name; the assert expects it moved out of view
        // to (1000, 1000, 1000).
        Assert.Equal(new Vector3(1000f, 1000f, 1000f), GameObject.Find("fielder_sa(Clone)").transform.position);
    }

    [Fact]
    public void NewOver_TheUmpiresFirstCallIsShown()
    {
        Scene.Add<Camera>("umpireCamera");
        var umpires = Scene.Add<UmbireCreation_new_mod>("GameController");
        umpires.umpireObj1 = Scene.Add<Animator>("umpire1").gameObject;
        umpires.umpireObj2 = Scene.Add<Animator>("umpire2").gameObject;
        umpires.GenerateUmbire();
        // The order matters: the over is reset first, then the call is stored, then it is played.
        umpires.SendMessage("getCurrentOver", 1); // the over's reset
        umpires.SendMessage("storeUmpireAnim", "four");
        umpires.SendMessage("callumpireAnim");
        Assert.True(GameObject.Find("Main Umpire").GetComponent<Animator>().GetBool("four"));
    }

    [Fact]
    public void Walkout_TheStayingBatsmanTurnsToNonStriker()
    {
        var gc = Scene.Add<BatsmanCreation>("GameController");
        var striker = Scene.Add<Animator>("striker");
        Scene.Add<Animator>("nonstriker");
        gc.SendMessage("resetforPartnership"); // the two batsmen at the crease (the rest of the reset needs the full match scene)
        // Cleared because the partial reset above may fail; only an exception from the next
        // message should fail the test.
        Engine.LastException = null;
        gc.SendMessage("BatsmanReadytoCut_Scane", 1); // the non-striker is out
        Assert.Null(Engine.LastException);
        // The striker now carries the NonStriker script, so it takes the place of the batsman who
        // is out.
        Assert.NotNull(striker.GetComponent<NonStriker>());
    }

    // What the match director is sent by the walking-out batsman.
    class WalkoutMessages : MonoBehaviour
    {
        /// <summary>
        /// Counts unloadWalkScriptToBatsman calls; the two texture handlers are empty and only give
        /// their messages a receiver.
        /// </summary>
        public int unloads;
        void unloadWalkScriptToBatsman() { unloads++; }
        void changeCountryTexture(GameObject batsman) { }
        void otherTextures(GameObject batsman) { }
    }

    [Fact]
    public void Walkout_AtFifty_CelebratesOnceThenEnds()
    {
        // Sixty runs is past fifty, so the walk-out should include the celebration.
        PlayerPrefs.SetInt("playercurrentrun", 60);
        var director = Scene.Add<WalkoutMessages>("GameController");
        Scene.Add<Camera>("secondumpireCamera"); Scene.Add<Camera>("umpireCamera");
        // Registers a template under the prefab's path, so that loading it from Resources gives an
        // object to clone.
        Resources.SetTemplate("Prefabs/batsman_walkout_cele", Go("batsman_walkout_cele"));
        var anim = Scene.Add<Animator>("batsman");
        foreach (var n in new[] { "bat_geo", "bat_geo1", "bat_geo11" }) Scene.Child<MeshRenderer>(anim, n);
        anim.gameObject.AddComponent<walkout_batsman>();
        Engine.Frame();
        anim.Play("walkout");
        Engine.Wait(2f);
        Assert.Equal(0, director.unloads);
        // After two seconds exactly one celebration clone exists at the root and nothing has been
        // unloaded; after five more the walk-out has ended once.
        Assert.Single(Engine.RootObjects(), o => o.name == "batsman_walkout_cele(Clone)");
        Engine.Wait(5f);
        Assert.Equal(1, director.unloads);
    }

    // The replay recorder on its scene object, recording the striker and the live ball.
    static RecordGamePlay Recording(GameObject live)
    {
        var rec = Scene.Add<RecordGamePlay>("replay");
        rec.cam_obj = Go("Main Camera"); rec.cinimachine = new GameObject[0]; rec.replay_new = Go("replay_new"); rec.replayCanvas = Go("replayCanvas");
        rec.mainUI = Scene.Add<Canvas>("ui"); rec.ball_obj_dup = Go("Spheres");
        rec.ball_obj_dup.AddComponent<Rigidbody>();
        var stump = Scene.Add<animStump>("stumpObj");
        stump.animWKStump = Enumerable.Range(0, 5).Select(i => Scene.Add<Rigidbody>("wk" + i).gameObject).ToArray();
        stump.animBowlStump = Enumerable.Range(0, 5).Select(i => Scene.Add<Rigidbody>("bowl" + i).gameObject).ToArray();
        // One striker, the live ball, the director, the stumps and one bat are handed to the
        // recorder; recording starts at once.
        rec.startRecordGame(new[] { Scene.Add<Animator>("striker").gameObject }, live, Go("GameController"), stump.gameObject, new[] { Go("bat") });
        return rec;
    }

    [Fact]
    public void Replay_RemovesTheLiveBall()
    {
        var live = Go("Spheres(Clone)");
        var rec = Recording(live);
        Engine.Frame();
        rec.stopRecord();
        rec.startReplay("end");
        Engine.Frame();
        // Unity's bool conversion is false for a destroyed object, so this checks that the replay
        // destroyed the live ball.
        Assert.False(live);
    }

    // A script beside the recorder that stops the recording in its Update, once: after the recorder's Update, before its LateUpdate.
    class StopsTheRecording : MonoBehaviour
    {
        /// <summary>
        /// Destroying itself after the call keeps the stop to a single frame.
        /// </summary>
        void Update() { GetComponent<RecordGamePlay>().stopRecord(); Destroy(this); }
    }

    [Fact]
    public void Replay_StoppedMidFrame_PlaysToItsEnd()
    {
        var rec = Recording(Go("Spheres(Clone)"));
        Engine.Frame();
        rec.gameObject.AddComponent<StopsTheRecording>();
        // Because of the stop, this frame leaves one more ball sample than camera samples, the
        // mismatch the replay has to play through.
        Engine.Frame(); // the ball recorded in this frame, the camera not
        rec.startReplay("end");
        // Three frames of replay; the test only checks that none of them throws.
        Engine.Run(3);
        Assert.Null(Engine.LastException);
    }

    // ---- the simulated innings and the score bar ----

    [Fact]
    public void OpponentsInnings_TheUserIsNotTheBatsman()
    {
        PlayerPrefs.SetInt("MyInnings", 1);
        PlayerPrefs.SetInt("currentInnings", 2);
        // In the second innings, with the user batting first, batsman 2 belongs to the opponents'
        // side.
        PlayerPrefs.SetInt("user_bat_id", 2);
        var sim = Scene.Add<UserSimulation>("GameController");
        sim.SendMessage("Start_usersimulation");
        sim.SendMessage("getCurrentBatsman_Id", 2);
        Assert.True(sim.isSimulateStart_ch); // batsman 2 is simulated, not played by the user
    }

    [Fact]
    public void Simulation_TheTailFallsFasterAfterEightWickets()
    {
        PlayerPrefs.SetInt("currentInnings", 1);
        var sim = Scene.Add<UserSimulation>("autosimulator");
        var seen = sim.gameObject.AddComponent<SlipMessages>();
        sim.scorecard_obj = Go("scorecard"); sim.simulationpannel = Go("simulationPannel");
        // Eleven fielder names, f0 to f10, for the simulator to pick from when a wicket falls.
        sim.SendMessage("AllfielderNames", Enumerable.Range(0, 11).Select(i => "f" + i).ToArray());
        sim.SendMessage("getWicketcount", 9);
        for (int i = 0; i < 300; i++) sim.SendMessage("runCalculation");
        // At one in thirteen, 300 balls would give about 23 wickets; at one in five, about 60, so
        // a floor of 40 separates the two rates.
        Assert.InRange(seen.wickets.Count, 40, 300); // after eight down a wicket falls one ball in five, not one in thirteen
    }

    [Fact]
    public void Maiden_OnlySixDotBalls()
    {
        var sound = Go("Sound_Obj").AddComponent<Sound_Play>();
        // Four maiden sound objects, all off at the start, so any active one means the maiden was
        // called.
        sound.maidensound = Enumerable.Range(0, 4).Select(i => { var g = Go("maiden" + i); g.SetActive(false); return g; }).ToArray();
        var score = Scene.Add<gameScoreui>("GameScoreui");
        var bals = Enumerable.Range(1, 6).Select(i => Txt("bal" + i)).ToArray();
        score.bal1 = bals[0]; score.bal2 = bals[1]; score.bal3 = bals[2]; score.bal4 = bals[3]; score.bal5 = bals[4]; score.bal6 = bals[5];
        // Writes one character of the string into each of the six ball texts, first ball to last.
        void Over(string runs) { for (int i = 0; i < 6; i++) bals[i].text = runs[i].ToString(); }

        // The fifth ball has a run, so this over is not a maiden.
        Over("000010");
        score.SendMessage("checkballs"); // the over ends
        Assert.DoesNotContain(sound.maidensound, g => g.activeSelf);
        Over("000000");
        score.SendMessage("checkballs");
        Assert.Contains(sound.maidensound, g => g.activeSelf);
    }

    [Fact]
    public void FourByes_TheBallIsWrittenAsByesNotAWide()
    {
        var b = Delivery();
        var director = GameObject.Find("GameController");
        // Fills the simulator's empty references; the arrays, runs_txt among them, get six
        // entries.
        var sim = Scene.Held(director.GetComponent<UserSimulation>(), 6);
        director.AddComponent<wagonwheelStorage>()._parent = Go("wagonwheel");
        Go("CameraMover").AddComponent<camtransing>();
        b.SendMessage("setKeeper", Go("keeper"));
        // The ball touches the pitch before reaching the rope, and it never touches a bat.
        Engine.Touch(b.gameObject, Scene.Add<BoxCollider>("pitch").gameObject);
        b.SendMessage("BallHitBoundry"); // off the pitch to the rope, the bat never touched
        // Long enough for the ball's reset after the boundary, before the runs are sent.
        Engine.Wait(2.5f);
        sim.SendMessage("currentRunForBall", 4); // the batsmen's script writes the ball at the reset
        Assert.Equal("5lb", sim.runs_txt[0].text);
    }

    // ---- batting nets ----

    [Fact]
    public void Nets_LateTimingLosesPower()
    {
        var bat = Scene.Add<Animator>("Batsman_ind");
        bat.gameObject.AddComponent<practiceBatting>();
        var edge = Scene.Child<BoxCollider>(bat, "bat_geo");
        Scene.Child<BoxCollider>(bat, "bat_geo1");
        // Sets where the nets' "Position" object stands before the ball script starts.
        Go("Position").transform.position = new Vector3(10f, 0f, 0f);
        var ball = Go("ball");
        var body = ball.AddComponent<Rigidbody>();
        ball.AddComponent<practiceball>();
        Engine.Frame();
        bat.Play("FrontFootDefence"); // the ball meets the bat at the very start of the shot
        Engine.Touch(ball, edge.gameObject);
        // The shot is expected to send the ball along negative x but with less than 200 units of
        // force, the limit scaled here by one physics step.
        Assert.InRange(body.velocity.x, -200f * Time.fixedDeltaTime, 0f); // -491..-391 at full timing
    }

    // ---- after the opponents' innings: the target screen ----

    [Fact]
    public void TargetSet_GoesBackToTheMatch()
    {
        // Second innings for the user, so the target screen leads back into the match.
        PlayerPrefs.SetInt("MyInnings", 2);
        Scene.Add<Camera>("scorecardcamera");
        Go("simulate_opponent"); Go("scorecard");
        var detail = Scene.Add<GameDetails>("GameDetail");
        // Without this the details object would be destroyed when the scene changes.
        UnityEngine.Object.DontDestroyOnLoad(detail); // kept across scenes since the menu
        var target = Scene.Add<MeshRenderer>("target").gameObject.AddComponent<setTarget>();
        target.SendMessage("OnMouseDown");
        // Two frames let the scene load finish before the active scene name is checked.
        Engine.Run(2);
        Assert.Equal("playgame", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
    }
}
