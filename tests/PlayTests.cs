// The player at play: bowling (direction, speed, no-ball), batting (the swipe's shot) and the batting nets,
// each through the game's own scripts on the scene objects they look up.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// What the match controller and the bowler (other jobs' scripts) are sent when the player's delivery starts.
public class DeliveryMessages : MonoBehaviour
{
    /// <summary>
    /// Unity's SendMessage reaches private methods, so these receivers stay private and only record
    /// the names they get.
    /// </summary>
    public readonly List<string> got = new List<string>();
    void Boolsetter() { got.Add("Boolsetter"); }
    void ActivateActionReplay() { got.Add("ActivateActionReplay"); }
}

// What the match director's other scripts are sent as the bowlers are chosen.
public class BowlerMessages : MonoBehaviour
{
    public readonly List<string> bowlers = new List<string>();
    void getcurrentBowlerName(string val) { bowlers.Add(val); }
    /// <summary>
    /// These empty receivers exist only so that the messages sent as bowlers are chosen have a
    /// receiver. Only the names are counted.
    /// </summary>
    void getCurrentBowlerforSimulation(string val) { }
    void getBowlerList_fn(string[] val) { }
    void getBowlerStatus_fn(string[] val) { }
}

public class PlayTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test starts from a fresh scene.
    /// </summary>
    public PlayTests() { Scene.Fresh(); }

    static GameObject Go(string name) { return new GameObject(name); }

    // J31: the arrows cycle, the first tap keeps the direction, the second stops the speed slider (here in its red end: a no-ball) and sends the bowler in.
    [Fact]
    public void Bowling_DirectionThenSpeed_StartsTheDeliveryAsANoBall()
    {
        PlayerPrefs.SetString("IsBowlingmode", "yes");
        PlayerPrefs.SetString("currentControl", "autosimulator");
        var auto = Go("autosimulator");
        // The object is inactive while components are added, so creategameobject_opp is disabled
        // before it could start and DeliveryMessages is already there to catch messages.
        auto.SetActive(false);
        auto.AddComponent<creategameobject_opp>().enabled = false;
        var control = auto.AddComponent<DeliveryMessages>();
        auto.SetActive(true);
        var bowl = Go("Bowl").AddComponent<DeliveryMessages>();
        var sides = Scene.Held(Scene.Add<skipandbowlersidechange>("bowler ui"));
        var dirObj = Go("ball direction");
        // Kept inactive until dirspt is filled, so directionui never starts without its five
        // images.
        dirObj.SetActive(false);
        var dir = dirObj.AddComponent<directionui>();
        dir.dirspt = Enumerable.Range(0, 5).Select(i => Scene.Add<Image>("dir" + i).gameObject).ToArray();
        Scene.Held(dir, 5);
        dirObj.SetActive(true);
        var slider = Scene.Held(Scene.Add<Animator>("slider inner").gameObject.AddComponent<bowlerspeedchecker>());
        var pitchSpot = Scene.Add<MeshRenderer>("Position");
        pitchSpot.gameObject.AddComponent<BoxCollider>(); pitchSpot.gameObject.AddComponent<Animator>();
        pitchSpot.gameObject.AddComponent<ChangePos>();
        var starter = Scene.Held(Scene.Add<GameStarter>("buttonScript"));
        Engine.Frame();
        Assert.True(sides.left_arrow.activeSelf); // the bowler's side shown before the ball

        pitchSpot.SendMessage("Resetall"); // what the controller sends as each ball starts
        dir.SendMessage("Startbowl");
        Engine.Wait(1.3f); // the second arrow lit
        starter.startGame();
        Assert.Equal("Tap  to select Speed", starter.val.text);
        slider.GetComponent<Animator>().Play("SliderAnimation");
        Engine.Wait(0.8f); // the slider in its last quarter
        starter.startGame();
        Engine.Wait(1f);

        Assert.Same(dir.fillcolor[1], dir.dirspt[1].GetComponent<Image>().sprite); // the chosen direction stays lit
        Assert.NotSame(dir.fillcolor[2], dir.dirspt[2].GetComponent<Image>().sprite);
        Assert.False(sides.left_arrow.activeSelf);
        // The slider stopped in its red end, so the delivery is flagged as a no-ball.
        Assert.Equal("true", PlayerPrefs.GetString("noballcontrol"));
        Assert.True(pitchSpot.enabled); // the pitch spot to drag
        // Each message is expected exactly once, to its own receiver.
        Assert.Equal(new[] { "Boolsetter" }, bowl.got);
        Assert.Equal(new[] { "ActivateActionReplay" }, control.got);
        Assert.False(starter.startbtn.activeSelf);
        Assert.Empty(Scene.Errors);
    }

    // J31, J37: the third over is the medium pacer's own, his balls read at his place in the bowlers' list (the fifth of six), not his ninth in the XI.
    [Fact]
    public void Bowling_ForcedOver_GoesToThePlayer()
    {
        PlayerPrefs.SetString("myBowlingStyle", "medium");
        PlayerPrefs.SetInt("user_bowl_id", 8);
        PlayerPrefs.SetInt("OverCount", 10);
        var field = Scene.Add<Fieldercreation_opp>("autosimulator");
        field.fielderPlace();
        field.setfieldername(Enumerable.Range(0, 11).Select(i => "F" + i).ToArray());
        // Over is private, so reflection sets it. A renamed field makes GetField return null and
        // throws here.
        typeof(Fieldercreation_opp).GetField("Over", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(field, 2); // two overs bowled
        // Entries 4 to 9 are the six bowlers. Index 8, the user_bowl_id, is the fifth of them.
        field.fielderBowl(new[] { "no", "no", "no", "no", "spin", "medium", "spin", "medium", "medium", "medium", "no" }); // the next bowler chosen
        Assert.Equal(8, field.getCurrentBowler_id());
    }

    // A seven-over match with six bowlers: each may bowl two overs, so a bowler is found for every over.
    [Fact]
    public void Bowling_SevenOvers_EveryOverGetsABowler()
    {
        PlayerPrefs.SetInt("OverCount", 7);
        var field = Scene.Add<FielderCreation>("GameController");
        var seen = field.gameObject.AddComponent<BowlerMessages>();
        field.fielderPlace();
        field.setfieldername(Enumerable.Range(0, 11).Select(i => "F" + i).ToArray());
        field.fielderBowl_hand(Enumerable.Repeat("right", 11).ToArray());
        field.fielderBowl(new[] { "no", "no", "no", "no", "medium", "medium", "spin", "fast", "medium", "spin", "no" }); // the first bowler chosen
        // One bowler is chosen above and one more at each of six over ends: 1 + 6 = 7 names
        // expected.
        for (int over = 1; over < 7; over++)
        {
            // Six legal balls make the over.
            for (int ball = 0; ball < 6; ball++) field.SendMessage("AddBallToBowler");
            field.SendMessage("BowlerAutoSelect"); // the over's end
        }
        Assert.Equal(7, seen.bowlers.Count);
    }

    // J33: with the ball on its way (pitched full), a downward swipe on the joystick plays the front-foot straight drive on the striker.
    [Fact]
    public void Batting_SwipeDown_PlaysTheStraightDrive()
    {
        PlayerPrefs.SetString("currentControl", "GameController");
        PlayerPrefs.SetString("IsBowlingmode", "no");
        var gc = Go("GameController");
        gc.SetActive(false);
        gc.AddComponent<BatsmanCreation>();
        gc.AddComponent<FielderCreation>().enabled = false;
        gc.SetActive(true);
        Scene.Add<Sound_Play>("Sound_Obj").enabled = false;
        Scene.Add<ChangePos>("Position").transform.position = new Vector3(7.7f, 0f, 0f); // a full ball
        Scene.Add<Camera>("umpireCamera");
        var anim = Scene.Add<Animator>("striker");
        var striker = anim.gameObject.AddComponent<Batinganimation>();
        anim.gameObject.AddComponent<MovementControl>();
        // The bat pieces and colliders the batting scripts find by name under the striker.
        foreach (var n in new[] { "bat_geo", "bat_geo1" }) { var r = Scene.Child<MeshRenderer>(striker, n); r.gameObject.AddComponent<Rigidbody>(); r.gameObject.AddComponent<BoxCollider>(); }
        foreach (var n in new[] { "bat_geo_wk", "bat_geo_wk1", "bat_geo1_wk", "bat_geo1_wk1", "top1", "middle1", "bottom1", "top2", "middle2", "bottom2" }) Scene.Child<BoxCollider>(striker, n);
        striker.SendMessage("ActiveBat", "right");
        var stick = Go("Stick");
        // The stick stays inactive until joystickObj is set, so JoystickScript starts with it.
        stick.SetActive(false);
        var joystick = stick.AddComponent<JoystickScript>();
        joystick.joystickObj = Go("joystick");
        stick.SetActive(true);
        Engine.Frame();

        stick.SendMessage("ActivateJoystick", true); // the ball is bowled
        // The drag runs from (400, 500) to (410, 200): 300 px down and 10 px right, which counts
        // as a straight downward swipe.
        Input.mousePosition = new Vector3(400f, 500f, 0f);
        Input.SetMouseButton(0, true);
        Engine.Frame();
        Input.mousePosition = new Vector3(410f, 200f, 0f);
        joystick.startBattingAnimation(); // the drag ends on the joystick

        Assert.True(anim.GetBool("frontfootstground")); // the pitch spot read: the front foot to a full ball
        Assert.False(anim.GetBool("backfootstdrground"));
        Assert.Empty(Scene.Errors);
    }

    // J27: in the nets the start button sends the bowler in, the release brings the joystick, a downward swipe plays
    // the straight drive, and six seconds on the nets are laid again with the ball counted; then a spin ball's swipe plays the spin shot.
    [Fact]
    public void Nets_BowlSwipeAndReset_CountsTheBall()
    {
        PlayerPrefs.SetString("player_batting_style", "Right");
        var batsman = Scene.Add<Animator>("Batsman_ind");
        Scene.Child<BoxCollider>(batsman, "bat_geo");
        Scene.Child<BoxCollider>(batsman, "bat_geo1");
        var bowlerAnim = Scene.Add<Animator>("bowler");
        bowlerAnim.gameObject.AddComponent<Rigidbody>(); bowlerAnim.gameObject.AddComponent<BoxCollider>();
        Scene.Child<MeshRenderer>(bowlerAnim, "Fielder_ball");
        var ball = Scene.Add<Rigidbody>("Spheres(Clone)");
        ball.gameObject.AddComponent<MeshRenderer>();
        // x = 7 is a full length, so the front-foot drive is expected.
        Go("Position").transform.position = new Vector3(7f, 0f, 0f); // a full ball
        var stick = Scene.Add<practiceJoystick>("joystick");
        var control = Scene.Add<PracticsControl>("controller");
        control.batsman = batsman.gameObject; control.bowler = bowlerAnim.gameObject; control.wicketkeeper = Scene.Add<Animator>("keeper").gameObject;
        control.ball = ball.gameObject; control.joystick = stick.gameObject; control.randompos = new Vector3[3];
        Scene.Held(control);
        // Two frames so every script's Start has run before the start button is pressed.
        Engine.Run(2);

        control.StartBowl(); // the start button
        // Jumping to the delivery stride skips the run-up's time.
        bowlerAnim.Play("jump"); // the run-up ends in the delivery stride
        Engine.Wait(1f);
        Assert.True(stick.gameObject.activeSelf);
        // A swipe 300 px straight down from (300, 400).
        Input.mousePosition = new Vector3(300f, 400f, 0f);
        stick.SendMessage("OnMouseDown");
        Input.mousePosition = new Vector3(300f, 100f, 0f);
        Engine.Run(6);
        Assert.True(batsman.GetBool("frontfootstground"));
        Assert.False(stick.gameObject.activeSelf);

        Engine.Wait(6f);
        // After the six-second reset one ball is counted, shown as 0.1 overs.
        Assert.Equal("0.1", control.overCount.text);

        control.isBowl_type_fast(false); // the spin button: the joystick plays the spin shots
        Engine.Run(2);
        control.StartBowl();
        bowlerAnim.Play("spinstart");
        Engine.Wait(1f);
        stick.SendMessage("OnMouseDown");
        // From (300, 100) to (500, 300), which is 200 px up and 200 px right.
        Input.mousePosition = new Vector3(500f, 300f, 0f); // up and to the right
        Engine.Run(6);
        Assert.True(batsman.GetBool("swp")); // the sweep, not the pace flick
        Assert.Empty(Scene.Errors);
    }
}
