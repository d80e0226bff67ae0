/*
 * Drives a fast bowler's delivery: the run-up, the release of a ball, and the reset for the next
 * ball. Before a delivery, callers set the name, hand, keeper and striker, then call
 * Start_init_bowl. Boolsetter or resetFielders then starts the run-up through bowlerReadytoBowl.
 * Update moves the bowler along its local x axis, OnTriggerEnter on named marker objects switches
 * the Animator bools and the speed, and Update watches the animator states to release a cloned
 * ball and to hand over to fielding once the bowler is idle again. Most contact with the
 * controller, striker, keeper, camera and sound objects goes through SendMessage by method name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

public class bowlrmove : MonoBehaviour {

    /// <summary>
    /// Forward speed in units per second used by Update's Translate; each run-up phase sets it,
    /// from 1 when getting ready up to 6.9 in the run, and 0 when the bowler stops.
    /// </summary>
    public float speed;
    private Animator anim;
    private Vector3 bowlerpos;
    /// <summary>
    /// Delivery phase: 0 before a ball is bowled, 1 after the bowlend marker is reached, which lets
    /// resetFielders do a reset instead of starting a new run-up.
    /// </summary>
    private int i;
    private bool BallThrow;
    private bool MessageOne;
    public bool messagesendtoend;
    private Collider bat;
    private GameObject ballObj;
    private GameObject striker;
    private GameObject keeper;
    /// <summary>
    /// Gate for resetFielders: cleared when a run-up starts and set again at the bowlend marker.
    /// </summary>
    private bool keyboardSpace = true;
    private bool isStart;
    private GameObject Fielder_Ball;
    private bool othercutshot;
    /// <summary>
    /// Set once the bowler is idle after the jump; after that, marker triggers and animation
    /// changes are ignored.
    /// </summary>
    private bool bowl_end_chk;
    private bool movestart;
    private bool resetChk = true;
    private bool fnCalled;
    private bool enablenoball;
    private int onelogo;
    private bool isapple_animStart;
    private string hand = string.Empty;
    private bool isbowlerstartmove;
    private bool time2;
    private GameObject Controller;
    private bool isLong_idle;
    private string Bowler_name = string.Empty;
    private GameObject bowlcamera;
    private bool isInternational;
    string profile_id = string.Empty;
    string Bowlingmodechk;
    public bool isnonstrikerposchk;
    bool isDirectionOn = false, isacc, ispull;
    private bool isActBowltoField = true;


    // Use this for initialization
    void Start () {
        profile_id = PlayerPrefs.GetString("Profile_id");
        Bowlingmodechk = PlayerPrefs.GetString("IsBowlingmode");
        // The controller object's name is read from a stored preference, so the object has to
        // exist in the scene when Start runs.
        Controller = GameObject.Find(PlayerPrefs.GetString("currentControl"));
        Controller.SendMessage("bolwertype", "fast");
        this.gameObject.transform.rotation = Quaternion.Euler(0, 0, 0);
        if (GameObject.Find("SkipButton") != null)
        {
            GameObject.Find("SkipButton").SetActive(false);
        }

        // SendMessage on a method that returns IEnumerator runs it as a coroutine; the same holds
        // for the other coroutine methods here that are reached by name.
        this.gameObject.SendMessage("trytoshowcanvas");
        if (PlayerPrefs.GetString("myCountryDress") != "nil")
        {  
        }


    }
    IEnumerator trytoshowcanvas()
    {
        // After three seconds Update may re-enable the controller's canvas whenever the bowler is
        // idle.
        yield return new WaitForSeconds(3f);
        isLong_idle = true;

    }


    public void setBowlerName(string val) {
        Bowler_name = val;
    }
    public void myHand(string val)
    {
        hand = val;
    }

    /// <summary>
    /// Precondition: myHand must have been called with "right" or "left", because the hand decides
    /// which child ball becomes Fielder_Ball, and that ball is shown at the end.
    /// </summary>
    public void Start_init_bowl() {
        GameObject.Find("Position").SendMessage("setBowlertype", "fast");
        GameObject.Find("Position").SendMessage("randomPos");
        anim = this.GetComponent<Animator>();
        isStart = true;
        Transform[] transformComponents = this.gameObject.GetComponentsInChildren<Transform>();
        // Hides all of the listed child renderers, both hand balls included, and then shows only
        // the ball for the bowler's hand, which the throw later hides again.
        for (int u = 0; u < transformComponents.Length; u++)
        {
            if (transformComponents[u].gameObject.name == "Fielder_ball")
            {
                transformComponents[u].gameObject.GetComponent<Renderer>().enabled = false;
            }
            if (transformComponents[u].gameObject.name == "Fielder_ball_l")
            {
                transformComponents[u].gameObject.GetComponent<Renderer>().enabled = false;
            }
            if (transformComponents[u].gameObject.name == "Fielder_ball" && hand.ToLower() == "right")
            {
                Fielder_Ball = transformComponents[u].gameObject;
            }
            if (transformComponents[u].gameObject.name == "Fielder_ball_l" && hand.ToLower() == "left")
            {
                Fielder_Ball = transformComponents[u].gameObject;
            }
            if (transformComponents[u].gameObject.name == "fieldtimeball")
            {
                transformComponents[u].gameObject.GetComponent<Renderer>().enabled = false;
            }
            if (transformComponents[u].gameObject.name == "Cap")
            {
                transformComponents[u].gameObject.GetComponent<Renderer>().enabled = false;
            }
        }

        Fielder_Ball.GetComponent<Renderer>().enabled = true;

        this.gameObject.SendMessage("showStartButton");
        GameObject.Find("CameraMover").SendMessage("CamStopMoverFn");
    }
   
    IEnumerator showStartButton() {
        yield return new WaitForSeconds(0.5f);
        // The start UI is offered only if the run-up has not begun and the bowler stands low,
        // below y 5, with no entry cut-scene clone present.
        if (!isbowlerstartmove)
        {
            if (this.gameObject.transform.position.y < 5f && GameObject.Find("sachinentry(Clone)") == null)
            {
                Controller.SendMessage("tryToEnableUI");
            }
        }

    }
    public void Boolsetter()
    {
        // Makes the bowler's box collider a trigger for the run-up so that the marker objects
        // reach OnTriggerEnter; BowlerToField sets it back 1.3 seconds after the delivery ends.
        this.GetComponent<Rigidbody>().GetComponent<BoxCollider>().isTrigger = true;
        this.gameObject.SendMessage("bowlerReadytoBowl");
        GameObject.Find("nonstriker").SendMessage("Fastbowleridle");
        GameObject.Find("CameraMover").GetComponent<camtransing>().isActiveMainCam(true);
        GameObject.Find("CameraMover").GetComponent<camtransing>().movementSpeed(0.13f);
        Controller.SendMessage("isStopUpdateForGameplay", true);
        bowl_end_chk = false;
        isapple_animStart = false;
        othercutshot = false;
        isStart = true;
    }

    IEnumerator bowlerReadytoBowl() {

        // Per-profile tutorial hints, shown only when all three preference checks pass. Each
        // delivery moves batdir_count on by one: 0 gives a cover-drive hint, 1 gives the cover
        // drive with the short-ball flag, 2 gives the pull. Once the count reaches 3, the next
        // call turns hints off for the profile.
        if (PlayerPrefs.GetString(profile_id + "isShowDirection") == "y" && PlayerPrefs.GetString(profile_id + "isfirstmatch") == "y" && PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "samplematch")
        {
            if (PlayerPrefs.GetInt(profile_id + "batdir_count") == 0)
            {
                GameObject.Find("Position").SendMessage("movetoCoverDrive");
                PlayerPrefs.SetInt(profile_id + "batdir_count", 1);
                isDirectionOn = true;
            }
            else if (PlayerPrefs.GetInt(profile_id + "batdir_count") == 1)
            {
                GameObject.Find("Position").SendMessage("movetoCoverDrive");
                PlayerPrefs.SetInt(profile_id + "batdir_count", 2);
                isacc = true;
            }
            else if (PlayerPrefs.GetInt(profile_id + "batdir_count") == 2)
            {
                GameObject.Find("Position").SendMessage("movetoPull");
                PlayerPrefs.SetInt(profile_id + "batdir_count", 3);
                ispull = true;
            }
            else
            {
                PlayerPrefs.SetString(profile_id + "isShowDirection", "n");
            }
        }
		Controller.SendMessage("show_Scroll_detail","bowl_detail");

        GameObject.Find("CameraMover").SendMessage("fastenabler");
        
        if (striker == null){
            striker = GameObject.Find("striker");
        }
        striker.SendMessage("AnimType", "getready");
        // The striker gets ready first, and the keeper, fielders and bowler's ready animation
        // follow one second later; keeper must already have been set through Setkeeper.
        yield return new WaitForSeconds(1f);
        keeper.SendMessage("KeeperAnimation", "movetoready");
        Controller.SendMessage("playerMoveAnim", "comein");
        Controller.SendMessage("playerMoveAnim", "starttofield");
        restart_animations_bowl("ready");
        GameObject.Find("CameraMover").SendMessage("CamStartMoveFn");
        // These assignments mirror StartPower, so setting MessageOne here also stops a later
        // StartPower from restarting the run-up.
        speed = 1f;
        MessageOne = true;
        keyboardSpace = false;
        keeper.SendMessage("KeeperActive", true);
        isbowlerstartmove = true;
        time2 = true;
        // The run-up sound is skipped in the listed divisions, in practice and in the tutorial.
        if (PlayerPrefs.GetString(profile_id + "myCurrentStand") == "3rdDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "2ndDivition" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "1stDivition" || PlayerPrefs.GetString(profile_id + "currentresultsetprefab")=="Practice" || PlayerPrefs.GetString(profile_id + "playtutchck") == "tut")
        {  

        }
        else
        {
            GameObject.Find("Sound_Obj").SendMessage("changeSound", "Bowler run up 2");
        }
    }

    /// <summary>
    /// Does one of two things, and only when the gate is open and no other cut shot is active. With
    /// i at 0 it starts a delivery. With i at 1, and if resetChk allows it, it clears the last
    /// ball, resets the other players and sets i back to 0 for the next ball.
    /// </summary>
    public void resetFielders() {
        if (keyboardSpace == true && isStart == true && othercutshot == false) {
            if (i == 0){
                keyboardSpace = false;
                this.gameObject.SendMessage("bowlerReadytoBowl");
                GameObject.Find("nonstriker").SendMessage("start_bowl", "startbowl_fast");
            }
            else if (i == 1 && resetChk) {
                if (ballObj != null) {
                    Destroy(ballObj);
                    ballObj = null;
                }
                bowlerrest();
                restart_animations_bowl("reply");
                GameObject.Find("CameraMover").SendMessage("ActivateCam","Main Camera");
                i = 0;
            }
        }
    }


    // Update is called once per frame
    void Update() {
        // While any overlay, replay camera or milestone celebration object exists, the bowler
        // logic pauses for the frame.
        if ((bool)GameObject.Find("Partnership(Clone)") || (bool)GameObject.Find("hawkeyeCam_front") || (bool)GameObject.Find("hawkeyeCam") || (bool)GameObject.Find("wagoneyeCam") || (bool)GameObject.Find("batsman_100cele(Clone)") || (bool)GameObject.Find("batsman_50cele(Clone)"))
        {
            return;
        }
        // While the bowler is low and the non-striker still sits above y 10, placement is asked
        // for again every frame; once the non-striker is at or below 10, the check stops for good.
        if (this.gameObject.transform.position.y < 1 && isnonstrikerposchk == false && (bool)GameObject.Find("nonstriker"))
        {
            if (GameObject.Find("nonstriker").transform.position.y > 10)
            {
                if (!GameObject.Find("nonstriker").GetComponent<NonStriker>())
                {
                    GameObject.Find("nonstriker").AddComponent<NonStriker>();
                }
                GameObject.Find("nonstriker").GetComponent<NonStriker>().startPlacement();
            }
            else
            {
                isnonstrikerposchk = true;
            }
        }

        // Without an Animator none of the state checks below can run, so the frame is skipped.
        if (!this.anim) {
            this.anim = this.gameObject.GetComponent<Animator>();
            if (!anim)
            {
                return;
            }
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("idle"))
        {
            if (isLong_idle)
            {

                // The controller is looked up again every idle frame before the canvas is shown.
                Controller = GameObject.Find(PlayerPrefs.GetString("currentControl"));
                Controller.SendMessage("canvas_active_state", true);
            }
        }
        if (!isbowlerstartmove)
        {
            if (time2)
            {
                if ((bool)GameObject.Find("CameraMover"))
                {
                        GameObject.Find("CameraMover").SendMessage("ActivateCam", "Main Camera");
                        GameObject.Find("CameraMover").SendMessage("ActivateNextCam");
                }
                time2 = false;
            }
        }
        if (!isapple_animStart)
        {

            // Everything below is skipped once the appeal animation has taken over the Animator.
            this.gameObject.name = "Bowl";
            if (bowl_end_chk == false && isStart == true && othercutshot == false)
            {
                // Movement happens only outside warm-up and idle. With speed 6.9 and a 60 fps
                // frame (deltaTime about 0.0167), the bowler moves about 0.115 units along its
                // local x axis that frame.
                if (!anim.GetCurrentAnimatorStateInfo(0).IsName("bowler_warmup"))
                {
                    if (!anim.GetCurrentAnimatorStateInfo(0).IsName("idle"))
                    {
                        this.transform.Translate(Vector3.right * Time.deltaTime * speed);
                    }
                }


                

                if (anim.GetCurrentAnimatorStateInfo(0).IsName("jump"))
                {
                    GameObject.Find("Position").GetComponent<Renderer>().enabled = true;
                    movestart = true;
                    // The ball is released near the end of the jump clip, at normalized time 0.98
                    // or more; BallThrow stops a second release on later frames.
                    if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.979999f && BallThrow == false)
                    {
                        startThrow_ball();
                    }
                }

                if (anim.GetCurrentAnimatorStateInfo(0).IsName("run"))
                {

                    if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.41f && !isInternational)
                    {
                        GameObject.Find("Position").SendMessage("RendEnable");
                    }

                }
                // If the jump ended before the release point was reached, the ball is thrown as
                // soon as the bowlends state plays.
                if (anim.GetCurrentAnimatorStateInfo(0).IsName("bowlends"))
                {
                    if (BallThrow)
                    {
                        if (enablenoball)
                        {
                            enablenoball = false;
                        }

                    }
                    else
                    {
                        startThrow_ball();
                    }
                }

                // Idle after a jump means the delivery has finished: bowl_end_chk locks out
                // further triggers and animation changes, and the hand-over to fielding is
                // scheduled.
                if (anim.GetCurrentAnimatorStateInfo(0).IsName("idle") && movestart == true)
                {
                    bowl_end_chk = true;
                    this.gameObject.SendMessage("BowlerToField");
                }
                if (anim.GetCurrentAnimatorStateInfo(0).IsName("bowlercelebforout"))
                {
                    // The out cut-scene is loaded once, a third of the way into the celebration;
                    // onelogo stops it from loading on every later frame.
                    if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.33f && onelogo == 0)
                    {
                        Controller.SendMessage("ResetAll");
                        Controller.SendMessage("LoadCutScene", "logoanim");
                        onelogo++;
                    }
                }
            }
        }
    }


    /// <summary>
    /// Replaces any previous ball with a fresh clone of the "Spheres" template. The clone's name
    /// ends in "(Clone)", which is how other methods find it. The clone is given a Ballscript
    /// linked to the hand ball, striker, keeper and bowler, and is then handed to the controller
    /// and the camera.
    /// </summary>
    private void startThrow_ball() {
        GameObject.Find("Sound_Obj").SendMessage("PlayEffect", "spin");
        Fielder_Ball.transform.GetComponent<Renderer>().enabled = false;
        if (GameObject.Find("Spheres(Clone)"))
        {
            Destroy(GameObject.Find("Spheres(Clone)"));
        }
        if (ballObj != null)
        {
            Destroy(ballObj);
            ballObj = null;
        }
        while (ballObj == null)
        {
            {
                ballObj = (GameObject)Instantiate(GameObject.Find("Spheres"));
                Fielder_Ball.GetComponent<Renderer>().enabled = false;
            }
        }

        Controller.SendMessage("setBallObject", ballObj);
        ballObj.AddComponent<Ballscript>();
        ballObj.GetComponent<Ballscript>().assignBowlerBall(Fielder_Ball);
        ballObj.GetComponent<Ballscript>().getBatsman(striker);
        ballObj.GetComponent<Ballscript>().setKeeper(keeper);
        ballObj.GetComponent<Ballscript>().setBowler("fast");


        // Tutorial flags from bowlerReadytoBowl choose which direction hint is shown after the
        // release.
        if (isDirectionOn)
        {
            this.gameObject.SendMessage("showSweepDirection");
        }
        if (isacc)
        {
            this.gameObject.SendMessage("showAccShort");
        }
        if (ispull)
        {
            this.gameObject.SendMessage("showPullDirection");
        }

        // Left-arm deliveries switch the ball's swing.
        if (hand.ToLower() == "left") {
            ballObj.SendMessage("changeSwing");
        }
        Controller.SendMessage("sendBalltoBat", ballObj);
        // Set before StartThrow is sent, so the jump and bowlends checks in Update do not throw
        // again.
        BallThrow = true;
        ballObj.SendMessage("StartThrow");
        ballObj.SendMessage("getBowler", this.gameObject);
        ballObj.GetComponent<Ballscript>().setBowlerName(Bowler_name);
        GameObject.Find("CameraMover").GetComponent<camtransing>().movementSpeed(0.15f);
        GameObject.Find("CameraMover").SendMessage("BallInstance", ballObj);
        if (GameObject.Find("Stick"))
        {
            GameObject.Find("Stick").GetComponent<RunController>().hideAllDirections();
        }
    }
    IEnumerator showSweepDirection() {
        yield return new WaitForSeconds(0.3f);
        Controller.SendMessage("showSweepDirection");
    }

    IEnumerator showAccShort() {
        Controller.SendMessage("showAccShort");
        yield return new WaitForSeconds(0.3f);

    }
    IEnumerator showPullDirection() {
        yield return new WaitForSeconds(0.3f);
        Controller.SendMessage("showPullDirection");
    }

    /// <summary>
    /// Faces the origin and swaps in the appeal Animator controller. isapple_animStart then stops
    /// Update's delivery logic, the live ball's appeal time is locked, and the canvas is hidden.
    /// </summary>
    public void BowlerAppleAnim() {
        this.gameObject.transform.LookAt(new Vector3(0,0,0));
        RuntimeAnimatorController ani = Resources.Load("Controllers/Bowler/appleControl") as RuntimeAnimatorController;
        this.gameObject.GetComponent<Animator>().runtimeAnimatorController = ani;
        isapple_animStart = true;
        if (GameObject.Find("Spheres(Clone)") != null)
        {
            GameObject.Find("Spheres(Clone)").SendMessage("Lockappealtime");
        }
        GameObject.Find("Canvas").GetComponent<Canvas>().enabled = false;
    }

    /// <summary>
    /// Clears the flag that BowlerToField checks, so the controller is not asked to send the bowler
    /// to field.
    /// </summary>
    public void DontGoBacktostump() {
        isActBowltoField = false;
    }
    
    IEnumerator BowlerToField() {
      
        // After 1.3 seconds the collider stops being a trigger. The hand-over happens only if the
        // bowler is still idle and DontGoBacktostump has not been called.
        yield return new WaitForSeconds(1.3f);
        this.GetComponent<Rigidbody>().GetComponent<BoxCollider>().isTrigger = false;
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("idle") && isActBowltoField)
        {
            Controller.SendMessage("ActivateBowlerToField");
        }

    }


    private void OnTriggerEnter(Collider other)
    {
        // Markers in run-up order: run1 starts the run at 6.9, jump starts the leap at 3.2, bowl
        // start starts the bowlend animation at 3, and bowlend stops the bowler and opens the
        // reset gate.
        if (bowl_end_chk == false)
        {
            if (other.gameObject.name == "run1")
            {
                restart_animations_bowl("run");
                speed = 6.9f;
            }
            else if (other.gameObject.name == "jump")
            {
                // In bowling mode, the target position's collider and the direction markers are
                // switched off at the jump.
                if(Bowlingmodechk=="yes"){
                GameObject.Find("Position").SendMessage("DisableCollider");
                GameObject.Find("ball direction").SendMessage("Disbleall");
            }
                // Cleared for each delivery; bathitcheck sets it again.
                messagesendtoend = false;
                restart_animations_bowl("jump");
                speed = 3.2f;
                GameObject.Find("CameraMover").SendMessage("CamStopMoverFn");
                striker.SendMessage("EnableKeyboardEvent");
            }
            else if (other.gameObject.name == "bowl start")
            {
                restart_animations_bowl("bowlend");
				speed = 3f;
            }
            else if (other.gameObject.name == "bowlend")
            {
                speed = 0f;
                i = 1;
                restart_animations_bowl("reply");
                keyboardSpace = true;
            }
        }

    }


    /// <summary>
    /// Sends resets to the controller, striker and keeper, stops the bowler, hides the target and
    /// the live ball, and shows the hand ball again. Clearing MessageOne lets StartPower start the
    /// next run-up.
    /// </summary>
    private void bowlerrest() {
        Controller.SendMessage("resetumpirearray");
        Controller.SendMessage("ResetAll");

        striker.SendMessage("resetChkFn");
        striker.SendMessage("DisableKeyboardEvent");
        keeper.SendMessage("Resetall");
        keeper.SendMessage("KeeperAnimation", "reply");
        speed = 0;
        GameObject.Find("Position").SendMessage("RendDisable");
        GameObject.Find("CameraMover").SendMessage("CamMoverRestFn");
        GameObject.Find("CameraMover").SendMessage("ActivateCam", "Main Camera");
        Fielder_Ball.transform.GetComponent<Renderer>().enabled = true;
        if (GameObject.Find("Spheres(Clone)") != null)
        {
            GameObject.Find("Spheres(Clone)").transform.GetComponent<Renderer>().enabled = false;
        }
        MessageOne = false;
    }

    /// <summary>
    /// All five run-up bools are cleared before the one asked for is set, so only one transition
    /// condition is true at a time. After the delivery ends, calls are ignored.
    /// </summary>
    private void restart_animations_bowl(string animname) {
        if (bowl_end_chk == false)
        {            
            anim = this.GetComponent<Animator>();
            anim.SetBool("run", false);
            anim.SetBool("jump", false);
            anim.SetBool("ready", false);
            anim.SetBool("bowlend", false);
            anim.SetBool("reply", false);
            anim.SetBool(animname, true);
        }
    }
    /// <summary>
    /// Private, but reachable by SendMessage; it acts only before a delivery (i at 0) and when no
    /// run-up has been started yet.
    /// </summary>
    private void StartPower() {
        if (i == 0 && MessageOne == false) {
            restart_animations_bowl("ready");
            GameObject.Find("CameraMover").SendMessage("CamStartMoveFn");
            speed = 1f;
            MessageOne = true;
            keyboardSpace = false;
            keeper.SendMessage("KeeperActive", true);
            striker.SendMessage("AnimType", "baser");
        }
    }
    /// <summary>
    /// Only the first call tells the controller whether to get ready to run, with the opposite of
    /// the value given; later calls only update the flag that resetFielders checks.
    /// </summary>
    public void ResetChk(bool val) {
        resetChk = val;
        if (!fnCalled)
        {
            fnCalled = true;
            if (resetChk)
            {
                Controller.SendMessage("ReadytoRun", false);
            }
            else
            {
                Controller.SendMessage("ReadytoRun", true);
            }
        }
    }


    public void Setkeeper(GameObject val) {
        keeper = val;
    }
    public void SetStriker(GameObject val) {
        striker = val;
        // setBowlerType is sent only to a striker that has a Batinganimation; any exception here
        // is logged rather than passed on.
        try
        {
            if ((bool)striker.GetComponent<Batinganimation>())
            { 
                striker.SendMessage("setBowlerType", "fast");
            }
        }
        catch (Exception e)
        {
            Debug.Log(e);
        }
    }
    public void othercutshot_chk(bool val) {
        othercutshot = val;
    }
    void enablenoball_fn(){
        enablenoball = true;
    }
    /// <summary>
    /// Clearing movestart keeps Update's idle check from scheduling BowlerToField during the
    /// not-out reaction. The celebration state is turned off before ResetAll, which follows after a
    /// further short wait.
    /// </summary>
    IEnumerator loosingenergy()
    {
        movestart = false;

        anim.SetBool("notoutceleb", true);
        Controller.SendMessage("BowerCeleberationRunState", true);
        Controller.SendMessage("notoutreaction");
        GameObject.Find("CameraMover").SendMessage("ActivateCam", "Main Camera");
        GameObject.Find("CameraMover").SendMessage("ActivateNextCam");
        yield return new WaitForSeconds(2f);
        Controller.SendMessage("startAllActivity");
        Controller.SendMessage("BowerCeleberationRunState", false);
        yield return new WaitForSeconds(0.01f);
        Controller.SendMessage("ResetAll");
    }
    /// <summary>
    /// Same order as loosingenergy, with a 1.7-second appeal celebration and no camera change.
    /// </summary>
    IEnumerator gainenergys()
    {
        movestart = false;
        Controller.SendMessage("BowerCeleberationRunState", true);
        anim.SetBool("bowlerappealceleb", true);
        yield return new WaitForSeconds(1.7f);
        Controller.SendMessage("BowerCeleberationRunState", false);
        yield return new WaitForSeconds(0.01f);
        Controller.SendMessage("ResetAll");
    }
    /// <summary>
    /// Marks that the bat has hit the ball; the jump marker clears it again on the next delivery.
    /// </summary>
    void bathitcheck(){

        messagesendtoend = true;

    }
}
