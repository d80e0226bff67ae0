// The wicket-keeper (keeperanim), the keeper's part of J35, through FielderCreation and Ballscript; the slip fielders (FielderControlScript).
using System.Reflection;
using UnityEngine;
using Xunit;

// Takes the catch credit and the extras the ball and the keeper hand to the match director, as the scripts beside FielderCreation on it would.
public class KeeperCredit : MonoBehaviour
{
    /// <summary>
    /// The fields take the names of the messages; SendMessage reaches these private methods by
    /// name.
    /// </summary>
    public string catcher, wicket, extra;
    void FielderNames_collectBall(string val) { catcher = val; }
    void setWicketType(string val) { wicket = val; }
    void ExtraCall(string val) { extra = val; }
}

public class KeeperTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test starts from a fresh scene.
    /// </summary>
    public KeeperTests() { Scene.Fresh(); }

    static GameObject Go(string name) { return new GameObject(name); }

    // The match director with what its reset before a ball looks up; FielderCreation spawns the fielders and the keeper
    // (whose prefab carries an Animator and the glove collider "KeeperHand"), then the reset puts keeperanim on the keeper.
    static GameObject Field()
    {
        PlayerPrefs.SetString("currentControl", "GameController");
        var director = Go("GameController");
        director.AddComponent<UserSimulation>().simulationpannel = Go("simulationpannel");
        director.AddComponent<HawkEye>();
        director.AddComponent<wagonwheelStorage>()._parent = Go("wagonwheel");
        director.AddComponent<BatsmanCreation>().enabled = false;
        var create = director.AddComponent<CreateGameObject>();
        create.enabled = false;
        // The component is disabled and its Start never runs, so the private uiEffect it would
        // look up is set here.
        typeof(CreateGameObject).GetField("uiEffect", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(create, Scene.Add<Canvas>("Canvas_SpecialEffect").gameObject); // as its Start finds it
        var field = director.AddComponent<FielderCreation>();
        field.replayObj = Scene.Add<RecordGamePlay>("replay").gameObject;
        field.minimap = Go("minimap");
        foreach (var n in new[] { "runnercam", "Main Camera" }) Scene.Add<Camera>(n);
        // These objects exist only so that lookups by name find them.
        foreach (var n in new[] { "Sound_Obj", "Position", "gamezoomcam", "Cam_backfour", "Cam_Straightdrive" }) Go(n);
        Go("CameraMover").AddComponent<camtransing>();
        field.GenerateFielder();
        var keeper = field.setKeeper_cutscene();
        keeper.AddComponent<Animator>();
        // The glove collider is a child named "KeeperHand", the child the tests reach with
        // transform.Find.
        Scene.Child<BoxCollider>(keeper.transform, "KeeperHand");
        // The eleventh name, "Dhoni", is the keeper's.
        field.setfieldername(new[] { "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "F10", "Dhoni" });
        field.fielderPlace();
        // The reset comes last, after the places are set; it is what puts keeperanim on the
        // keeper.
        field.SendMessage("ResetAll");
        return keeper;
    }

    // The ball as the bowler lets it go: Ballscript on a clone of "Spheres", told its batsman, bowler and keeper.
    static Ballscript Ball(GameObject keeper)
    {
        var ball = new GameObject("Spheres(Clone)", typeof(SphereCollider), typeof(MeshRenderer), typeof(Rigidbody), typeof(TrailRenderer));
        var b = ball.AddComponent<Ballscript>();
        b.SendMessage("getBatsman", Go("striker"));
        b.SendMessage("getBowler", Go("Bowl").AddComponent<bowlrmove>().gameObject);
        b.SendMessage("setKeeper", keeper);
        Engine.Frame();
        return b;
    }

    // The fielder FielderCreation puts at first slip is a slip from the first ball: he takes a ball off the pitch that reaches him.
    [Fact]
    public void FirstBall_TheFielderAtSlipTakesTheBallOffThePitch()
    {
        var prefab = Scene.Add<Animator>("fielder_sa");
        prefab.gameObject.AddComponent<Rigidbody>(); prefab.gameObject.AddComponent<BoxCollider>();
        Scene.Child<MeshRenderer>(prefab, "Fielder_ball");
        // The fielder template has to be registered before Field spawns the fielders.
        Resources.SetTemplate("Prefabs/fielder_sa", prefab.gameObject);
        Field();
        Engine.Wait(0.1f); // the reset puts the fielders in their places
        var slip = GameObject.Find("GameController").GetComponent<FielderCreation>().setAllFielders()[0];
        Assert.Equal("Fast_slip1st_Option1_A", slip.name);
        slip.SendMessage("triggertochangeanim", "slip_middle"); // what his catch zone sends
        Assert.True(slip.GetComponent<Animator>().GetBool("isSlipCollect"));
    }

    [Fact]
    public void Delivery_TheSpawnedKeeperKeepsToTheLineAndTakesTheBall()
    {
        var keeper = Field();
        Assert.Equal("Wicket Keeper", keeper.name);
        Assert.Equal("Dhoni", keeper.GetComponent<keeperanim>().getKeepername());
        Assert.Equal(new Vector3(18.52822f, 0f, 0.4140089f), keeper.transform.position); // standing back for the medium pacer

        var ball = Ball(keeper);
        var anim = keeper.GetComponent<Animator>();
        Assert.True(anim.GetBool("Readytocollect"));

        ball.transform.position = new Vector3(6f, 0f, -0.5f);
        Engine.Touch(ball.gameObject, Scene.Add<BoxCollider>("pitch").gameObject);
        Engine.Run(10);
        // With the ball at z -0.5, the keeper moves across to between -0.5 and 0 and keeps his x.
        Assert.InRange(keeper.transform.position.z, -0.5f, 0f); // across to the line of the ball
        Assert.Equal(18.52822f, keeper.transform.position.x, 3);

        Engine.Touch(ball.gameObject, keeper.transform.Find("KeeperHand").gameObject);
        Assert.True(anim.GetBool("reply")); // taken cleanly, no catch
        Engine.Wait(0.1f);
        // A destroyed Unity object compares as false.
        Assert.False(ball); // and the ball is over
    }

    [Fact]
    public void Wide_TheKeepersTakeGivesTheExtra()
    {
        var keeper = Field();
        var credit = GameObject.Find("GameController").AddComponent<KeeperCredit>();
        var ball = Ball(keeper);
        keeper.SendMessage("wide_start"); // the wide check as the ball passes the batsman
        Engine.Touch(ball.gameObject, keeper.transform.Find("KeeperHand").gameObject);
        // WideCall reports the extra 2.8 s after the take.
        Engine.Wait(3f); // past Ballscript.WideCall's 2.8 s
        Assert.Equal("wd", credit.extra);
    }

    [Fact]
    public void NoBall_TheKeepersTakeGivesTheExtra()
    {
        // A no-ball needs both prefs in place before the field is built.
        PlayerPrefs.SetString("IsBowlingmode", "yes");
        PlayerPrefs.SetString("noballcontrol", "true");
        var keeper = Field();
        var credit = GameObject.Find("GameController").AddComponent<KeeperCredit>();
        var ball = Ball(keeper);
        Engine.Touch(ball.gameObject, keeper.transform.Find("KeeperHand").gameObject);
        Engine.Wait(0.1f);
        Assert.Equal("nb", credit.extra);
    }

    [Fact]
    public void Edge_TheKeepersTakeIsACatchCreditedToHim()
    {
        var keeper = Field();
        var credit = GameObject.Find("GameController").AddComponent<KeeperCredit>();
        var ball = Ball(keeper);

        // Off the bat first, the keeper's take counts as a catch rather than a clean take.
        ball.SendMessage("BallHitBat");
        Engine.Touch(ball.gameObject, keeper.transform.Find("KeeperHand").gameObject);

        Assert.True(keeper.GetComponent<Animator>().GetBool("keeperCatchCel_1"));
        Assert.Equal("Dhoni", credit.catcher);
        Assert.Equal("catch", credit.wicket);
        Engine.Wait(0.1f);
        // Still there, unlike the clean take at 543.
        Assert.True(ball); // held for the umpire, not ended as a clean take
    }
}
