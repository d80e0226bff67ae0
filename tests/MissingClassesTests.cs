// The classes that were missing, in the jobs that wait on them: the toss (J29), the after-match relationships (J39),
// the effects canvas and the over's Hawk-Eye (J40), the milestone panel and the skip button (J41).
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MissingClassesTests
{
    /// <summary>
    /// Creates a named GameObject, switched off when active is false, so a test can later check
    /// that a script opened it.
    /// </summary>
    static GameObject Go(string name, bool active = true)
    {
        var go = new GameObject(name);
        go.SetActive(active);
        return go;
    }

    static Text Txt(string name) { return Go(name).AddComponent<Text>(); }

    // Sound_Obj as the boot scene left it (its Start long run): the effects it plays are only flags here.
    static GameObject SoundObj()
    {
        var sound = Scene.Add<Sound_Play>("Sound_Obj");
        // Disabled so Sound_Play's Start never runs; loudsound and an empty Effects_clip array are
        // set in its place.
        sound.enabled = false;
        sound.loudsound = Go("loudsound");
        sound.Effects_clip = new GameObject[0];
        return sound.gameObject;
    }

    [Fact]
    public void TossGoesFromTheCoinToTheChoiceOfInnings()
    {
        Scene.Fresh();
        PlayerPrefs.SetString("myTeam", "Chennai");
        PlayerPrefs.SetString("myOpp", "Delhi");
        SoundObj();
        var director = Scene.Add<CreateGameObject>("GameController");
        director.enabled = false;   // the match director: the toss only asks it to drop the ground camera
        // Animator and tossAnimation are added to the loaded prefab itself, so the toss(Clone) the
        // navigation spawns carries them.
        var prefab = Resources.Load<GameObject>("Prefabs/toss");
        prefab.AddComponent<Animator>();
        prefab.AddComponent<tossAnimation>();
        var nav = Scene.Add<tossnavigation>("TossPannel");
        nav.gamecontroller = director.gameObject;
        nav.tossAnimPrefab = prefab;
        nav.mainCanvas = Go("Canvas").AddComponent<Canvas>();
        nav.desc = Txt("desc");
        nav.desc_selectbat = Txt("desc_selectbat");
        // Reflection sets the head, tail, selectbat and selectbowl fields, each to an object with
        // an Animator and an Image.
        foreach (var f in new[] { "head", "tail", "selectbat", "selectbowl" })
        {
            var coin = Go(f);
            coin.AddComponent<Animator>();
            coin.AddComponent<Image>();
            typeof(tossnavigation).GetField(f).SetValue(nav, coin);
        }
        nav.chooseToss = Go("chooseToss");
        // The bat-or-bowl panel starts hidden, so finding it active shows the toss reached the
        // innings choice.
        nav.selectbat_bowl = Go("selectbat_bowl", false);
        nav.selecttoss_conti_btn = Go("selecttoss_conti_btn");
        nav.batbowl_conti_btn = Go("batbowl_conti_btn");
        Engine.Frame();

        // Showing the toss and changing the description, then waiting three seconds, is expected
        // to set the Animator's toss bool and show the continue button.
        nav.tossAnimShown();
        nav.changeDesc();
        Engine.Wait(3f);
        var toss = GameObject.Find("toss(Clone)").GetComponent<Animator>();
        Assert.True(toss.GetBool("toss"));
        Assert.True(nav.selecttoss_conti_btn.activeSelf);

        // Choosing the option runs the rest: five seconds later tossend is set and the bat-or-bowl
        // panel and its continue button are shown.
        nav.selectOption();
        Engine.Wait(5f);

        Assert.True(toss.GetBool("tossend"));
        Assert.True(nav.selectbat_bowl.activeSelf);
        Assert.True(nav.batbowl_conti_btn.activeSelf);
        string choice = nav.desc_selectbat.text;
        Assert.Contains(choice, new[] { "Chennai chose to bat", "Delhi chose to field", "Chennai chose to field", "Delhi chose to bat" });
        // Chennai is myTeam, so MyInnings is 1 when Chennai bats first ("Chennai chose to bat" or
        // "Delhi chose to field") and 2 in the other two cases.
        Assert.Equal(choice == "Chennai chose to bat" || choice == "Delhi chose to field" ? 1 : 2, PlayerPrefs.GetInt("MyInnings"));
        Assert.Empty(Scene.Errors);
    }

    [Fact]
    public void WonMatchRaisesTheRelationships()
    {
        Scene.Fresh();
        PlayerPrefs.SetString("myTeam", "Chennai");
        PlayerPrefs.SetString("myOpp", "Delhi");
        PlayerPrefs.SetString("currentresultsetprefab", "Div3Tur1_3");
        PlayerPrefs.SetInt("MyInnings", 1);
        // All five relationships start at 50, then fans is raised to 100.
        foreach (var r in new[] { "family", "fans", "coach", "teams", "endors" }) PlayerPrefs.SetInt("relaction_" + r, 50);
        PlayerPrefs.SetInt("relaction_fans", 100);
        var achievements = SoundObj().AddComponent<sendValuestoGamecenter>();
        achievements.gameObject.AddComponent<FBScript>();
        var scores = Scene.Add<storeScore>("GameDetail");
        Engine.Frame();
        // With MyInnings 1 and the totals 182/4 and 151/9, the test expects Chennai as the winner,
        // stored under the key that currentresultsetprefab names.
        scores.setTotalrunsOpp("182/4");
        var panel = Go("inn1_summary", false);
        var summary = panel.AddComponent<ShowText>();
        summary.CurrInn = 1;
        summary.rootObj = Go("Result_Canvas").AddComponent<Canvas>();
        summary.generateResult = scores.gameObject;
        summary.achievementObj = achievements.gameObject;
        summary.BestBatsmanList = Enumerable.Range(0, 4).Select(i => Txt("bat" + i)).ToArray();
        summary.BestBatsmanList_score = Enumerable.Range(0, 4).Select(i => Txt("batscore" + i)).ToArray();
        summary.BestBowlerList = Enumerable.Range(0, 4).Select(i => Txt("bowl" + i)).ToArray();
        summary.BestBowl = Enumerable.Range(0, 4).Select(i => Txt("bowlwk" + i)).ToArray();
        summary.score = Txt("score");
        summary.score_other = Txt("score_other");
        summary.score_other.text = "151/9";
        summary.mom = Txt("mom");
        summary.tourname = Txt("tourname");
        panel.SetActive(true);

        summary.showSummary();
        Engine.Wait(0.5f);

        Assert.Equal("Chennai", PlayerPrefs.GetString("Div3Tur1_3"));
        Assert.Equal(51, PlayerPrefs.GetInt("relaction_family"));
        Assert.Equal(51, PlayerPrefs.GetInt("relaction_coach"));
        Assert.Equal(51, PlayerPrefs.GetInt("relaction_teams"));
        Assert.Equal(51, PlayerPrefs.GetInt("relaction_endors"));
        // Fans starts at 100 and is expected to stay there, while the other four go from 50 to 51.
        Assert.Equal(100, PlayerPrefs.GetInt("relaction_fans"));
        Assert.Empty(Scene.Errors);
    }

    [Fact]
    public void EffectsCanvasShowsOneEffectAtATimeForTwoSeconds()
    {
        Scene.Fresh();
        var canvas = Scene.Add<Canvas>("Canvas_SpecialEffect");
        canvas.gameObject.AddComponent<Special_Effects>();
        var four = Scene.Child<Image>(canvas, "four").gameObject;
        var six = Scene.Child<Image>(canvas, "six").gameObject;
        four.SetActive(false);
        six.SetActive(false);
        var director = Scene.Add<creategameobject_opp>("autosimulator");
        Engine.Frame();

        // show_uiEffects is called directly first and through SendMessage later; both calls are
        // expected to reach the effects canvas.
        director.show_uiEffects("four");
        Assert.True(four.activeSelf);
        Engine.Wait(1f);
        // At one second a six arrives while the four is still up: the four is hidden at once and
        // the six shown.
        director.SendMessage("show_uiEffects", "six");
        Assert.False(four.activeSelf);
        Assert.True(six.activeSelf);
        // The six's two seconds run from its own start: still shown after 1.5 s, gone after 2.1 s,
        // though 3.1 s have passed since the four.
        Engine.Wait(1.5f);
        Assert.True(six.activeSelf);
        Engine.Wait(0.6f);
        Assert.False(six.activeSelf);
        Assert.Empty(Scene.Errors);
    }

    // J40: the over's Hawk-Eye, opened from the over-end panel, draws the tracked ball and five seconds on removes its drawing.
    [Fact]
    public void HawkEyeOfTheOverRemovesItsDrawingWhenItCloses()
    {
        Scene.Fresh();
        var hawk = Scene.Held(Scene.Add<HawkEye>("GameController"));
        Go("striker"); Go("nonstriker");
        var ball = Go("Spheres(Clone)");
        hawk.startHawk(ball);
        // Four positions, x from 0 to 3, sampled 0.05 s apart.
        for (int i = 0; i < 4; i++) { ball.transform.position = new Vector3(i, 1f, 0f); Engine.Wait(0.05f); }
        hawk.endHawk();
        hawk.showHawkFewSec();
        Engine.Wait(1f);
        Assert.Contains(hawk._parent.GetComponentsInChildren<Transform>(), t => t.name == "HawkEye_child");
        Engine.Wait(5f);
        // The search includes inactive children, so the drawing has to be gone, not merely hidden.
        Assert.DoesNotContain(hawk._parent.GetComponentsInChildren<Transform>(true), t => t.name == "HawkEye_child");
    }

    // The ball stopped before the stumps (its last two positions the same): the Hawk-Eye still draws its path.
    [Fact]
    public void HawkEyeOfABallThatStoppedIsDrawn()
    {
        Scene.Fresh();
        var hawk = Scene.Held(Scene.Add<HawkEye>("GameController"));
        Go("striker"); Go("nonstriker");
        var ball = Go("Spheres(Clone)");
        hawk.startHawk(ball);
        foreach (float x in new[] { 0f, 1f, 2f, 2f }) { ball.transform.position = new Vector3(x, 1f, 0f); Engine.Wait(0.05f); }
        // The drawing runs on a worker task with a five-second limit, so a ball whose last two
        // positions match fails the test instead of hanging it.
        var drawn = Task.Run(() => { hawk.endHawk(); hawk.showHawkFewSec(); Engine.Wait(1f); });
        Assert.True(drawn.Wait(5000));
        Assert.Contains(hawk._parent.GetComponentsInChildren<Transform>(), t => t.name == "HawkEye_child");
    }

    [Fact]
    public void MilestonePanelShowsTheInningsAndClosesWithTheSkippedCutScene()
    {
        Scene.Fresh();
        // currentControl names the autosimulator object, the one holding the director.
        PlayerPrefs.SetString("currentControl", "autosimulator");
        PlayerPrefs.SetString("player_Name", "R Kumar");
        // 52 off 40 balls with 6 fours and 1 six; the detail line is expected to read "52 (40)
        // 4s: 6  6s: 1".
        PlayerPrefs.SetInt("playercurrentrun", 52);
        PlayerPrefs.SetInt("playercurrentballfaced", 40);
        PlayerPrefs.SetInt("matchfours", 6);
        PlayerPrefs.SetInt("matchsix", 1);
        SoundObj();
        Go("Canvas").AddComponent<Canvas>();
        Go("umpireCamera").AddComponent<Camera>();
        Go("striker").AddComponent<Animator>();
        var fifty = Resources.Load<GameObject>("Prefabs/batsman_50cele");
        // The prefab is marked as the fifty celebration; its clone, batsman_50cele(Clone), has to
        // be gone after the skip.
        fifty.AddComponent<fiftyandhundredcelebtime>().isFifty = true;
        var skip = Go("skipbtn", false).AddComponent<removeCutScene>();
        skip.isWalkIn = false;
        skip.fn_name = "skipAnimation";
        var panel = Go("fifty_hundred_show", false);
        // The panel is inactive and its Image disabled, so the assert needs both switched on.
        panel.AddComponent<Image>().enabled = false;
        var scroll = panel.AddComponent<fiftyandhundredscroll>();
        scroll.playername = Txt("playername");
        scroll.detail = Txt("detail");
        var director = Scene.Add<creategameobject_opp>("autosimulator");
        director.gameObject.AddComponent<UmbireCreation_new_mod>();
        director.walk_in_detail_show = Go("walk_in_detail_show");
        director.walk_out_detail_show = Go("walk_out_detail_show");
        director.bowler_scroll_show = Go("bowler_scroll_show");
        director.canvas_Obj = Go("Canvas_main").AddComponent<Canvas>().gameObject;
        director.fifty_hundred_show = panel;
        director.skip_btn = skip.gameObject;
        director.fiftyprefab = fifty;
        Engine.Frame();

        // LoadCutScene with "50" plays the fifty cut-scene and show_Scroll_detail asks for the
        // batsman's line; after 1.1 s the panel and its Image are on.
        director.SendMessage("LoadCutScene", "50");
        director.SendMessage("show_Scroll_detail", "batsman_detail");
        Engine.Wait(1.1f);
        Assert.True(panel.activeSelf && panel.GetComponent<Image>().enabled);
        Assert.Equal("R Kumar", scroll.playername.text);
        Assert.Equal("52 (40)  4s: 6  6s: 1", scroll.detail.text);

        // Skipping is expected to remove the clone, hide the skip button and close the panel.
        skip.SendMessage("skipAnimation");
        Engine.Run(2);

        // Unity's bool conversion of a GameObject is false when Find returns null.
        Assert.False(GameObject.Find("batsman_50cele(Clone)"));
        Assert.False(skip.gameObject.activeSelf);
        Assert.False(panel.activeSelf);
        // the batsmen's script that takes the batsman back after a cut-scene (Batsmancontrol_opp) is left out of this scene
        Assert.All(Scene.Errors, e => Assert.StartsWith("SendMessage unloadWalkScriptToBatsman has no receiver", e));
    }

    // J41: the partnership cut-scene while the player bowls takes the start button away and gives it back.
    [Fact]
    public void PartnershipCutSceneWhileBowlingGivesTheStartButtonBack()
    {
        Scene.Fresh();
        SoundObj();
        var start = Go("Gamestart_opp");
        var director = Scene.Add<creategameobject_opp>("autosimulator");
        director.gameObject.AddComponent<UmbireCreation_new_mod>().enabled = false;
        director.partnership_Show = Scene.Add<Image>("partnership_Show").gameObject;
        director.canvas_Obj = Scene.Add<Canvas>("Canvas_main").gameObject;
        Scene.Held(director);
        Scene.Held(director.logo_Canvas.AddComponent<removeCanvas_blocker>());
        Engine.Frame();

        // The partnership cut-scene hides Gamestart_opp at once; 3.1 s later the start button is
        // expected back.
        director.SendMessage("LoadCutScene", "partnership");
        Assert.False(start.activeSelf);
        Engine.Wait(3.1f);

        Assert.True(start.activeSelf);
        Assert.Null(Engine.LastException);
    }
}
