/*
 * Runs a spin bowler through one delivery. It hides the held-ball meshes, plays the run-up
 * animation, spawns a live ball near the end of the spin clip, then sends the bowler to the field
 * or resets for the next ball. Nearly all coordination uses SendMessage to scene objects found by
 * name: the controller named in PlayerPrefs, Position, CameraMover, striker, keeper and
 * nonstriker. Setkeeper must be called before bowlerReadytoBowl, startBallGen or resetcall, since
 * they message keeper directly. The flags BallThrow, bowl_end_chk, MessageOne and i gate Update so
 * that each step of a delivery fires once.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class Spinbowlrmove : MonoBehaviour {
	public float speed;
	Animator anim;
	Vector3 bowlerpos;
	/// <summary>
	/// Delivery phase: 0 before release, set to 1 when the spinbowlend state is reached;
	/// resetFielders uses it to choose between starting a delivery and resetting one.
	/// </summary>
	int i;
	bool BallThrow,MessageOne;
	Collider bat;
	GameObject ballObj,striker,keeper;
	bool isStart;
    GameObject Fielder_Ball;
	bool keyboardSpace= true;
	bool othercutshot,bowl_end_chk,resetChk= true;
	string hand = string.Empty,Bowler_name= string.Empty,profile_id = string.Empty;
	bool movestart,isapple_animStart;
	int onelogo;
	bool isbowlerstartmove,bowl_sound_play_state;
	bool time1;
	GameObject Controller;
	public GameObject bal2;
	bool isLong_idle;
	GameObject bowlcamera;
	bool isInternational;
	string Bowlingmodechk;
	bool isDirectionOn,isacc,ispull;
	/// <summary>
	/// Cleared by DontGoBacktostump, which stops BowlerToField from moving the bowler out to the
	/// field.
	/// </summary>
	bool isActBowltoField= true;

	/// <summary>
	/// Becomes true once the nonstriker is found at height 10 or lower; after that, Update stops
	/// placing it.
	/// </summary>
	public bool isnonstrikerposchk;

	// Use this for initialization
	void Start () {
		profile_id = PlayerPrefs.GetString ("Profile_id");
		// The controller is found by the object name stored under currentControl, and later calls
		// dereference it without a null check.
		Controller = GameObject.Find (PlayerPrefs.GetString ("currentControl"));
		Controller.SendMessage ("bolwertype", "spin");
		if (GameObject.Find ("SkipButton") != null) {
			GameObject.Find ("SkipButton").SetActive (false);
		}
		gameObject.transform.rotation = Quaternion.Euler (0f, 0f, 0f);
		// trytoshowcanvas returns IEnumerator, and Unity's SendMessage runs such receivers as
		// coroutines; the other coroutines here are started the same way.
		gameObject.SendMessage ("trytoshowcanvas");
		if (PlayerPrefs.GetString (profile_id + "myCountryDress") != "nil") {
		}
		Bowlingmodechk = PlayerPrefs.GetString ("IsBowlingmode");
	}
	/// <summary>
	/// After 3 s, this lets Update re-enable the controller canvas whenever the bowler is in the
	/// idle_start state.
	/// </summary>
	IEnumerator trytoshowcanvas(){
		yield return new WaitForSeconds(3.0f);
		isLong_idle = true;
	}
	public void setBowlerName(string val){
		Bowler_name = val;
	}
	public void myHand(string val)
	{
		hand = val;
	}
	/// <summary>
	/// Caches the Animator and picks the held ball. Update returns early until this method has run,
	/// because anim is null before then.
	/// </summary>
	public void Start_init_bowl() {
		GameObject.Find ("Position").SendMessage ("setBowlertype", "spin");
		GameObject.Find ("Position").SendMessage ("randomPos");
		anim = GetComponent<Animator> ();
		isStart = true;
		Transform[] allChildren = gameObject.GetComponentsInChildren<Transform> ();
		foreach (Transform child in allChildren) {
			if (child.gameObject.name == "Fielder_ball") {
				child.gameObject.GetComponent<Renderer> ().enabled = false;
			}
			if (child.gameObject.name == "Fielder_ball_l") {
				child.gameObject.GetComponent<Renderer> ().enabled = false;
			}
			if (child.gameObject.name == "Fielder_ball_l") {
				bal2 = child.gameObject;
			}
			// The legspinleft hand type overrides hand and takes bal2, the Fielder_ball_l child.
			// Otherwise, hand right or left (compared case-insensitively) picks the matching
			// child.
			if (PlayerPrefs.GetString ("tmphandtype") == "legspinleft") {
				Fielder_Ball = bal2;
			} else if (child.gameObject.name == "Fielder_ball"&&hand.ToLower()=="right") {
				child.gameObject.GetComponent<Renderer> ().enabled = false;
				Fielder_Ball = (child.gameObject);
			}
            if (child.gameObject.name == "Fielder_ball_l" && hand.ToLower() == "left")
			{
				child.gameObject.GetComponent<Renderer> ().enabled = false;
                Fielder_Ball = (child.gameObject);
			}
			if (child.gameObject.name == "fieldtimeball") {
				child.gameObject.GetComponent<Renderer> ().enabled = false;
			}
			if (child.gameObject.name == "Cap") {
				child.gameObject.GetComponent<Renderer> ().enabled = false;
			}
		}
        // All candidate balls were hidden above, so only the chosen one becomes visible here; if
        // no child matched, none is shown.
        if (Fielder_Ball)
        {
			Fielder_Ball.GetComponent<Renderer> ().enabled = true;
		}
		gameObject.SendMessage ("showStartButton");
		if (GameObject.Find ("CameraMover") && GameObject.Find ("CameraMover").GetComponent<camtransing> ()) {
			GameObject.Find ("CameraMover").SendMessage ("CamStopMoverFn");
		}
	}
	/// <summary>
	/// Half a second later, asks the controller for its UI, but only if the run-up has not begun
	/// and the bowler is on the ground (y below 5).
	/// </summary>
	IEnumerator showStartButton(){
		yield return new WaitForSeconds (0.5f);
		if (!isbowlerstartmove) {
			if (this.gameObject.transform.position.y < 5)
			{
				Controller.SendMessage("tryToEnableUI");
			}
		}
	}
	/// <summary>
	/// Arms the next delivery. It clears the end, appeal and cut-shot flags, idles the nonstriker,
	/// starts bowlerReadytoBowl, and sets the camera mover moving forward at 0.045.
	/// </summary>
	public void Boolsetter (){
		GameObject. Find("nonstriker").SendMessage("Spinboweridle");
		gameObject.SendMessage ("bowlerReadytoBowl");
		GameObject. Find("CameraMover").GetComponent<camtransing> ().maincamForward = true;
		GameObject. Find("CameraMover").GetComponent<camtransing> ().movementSpeed (0.045f);
		Controller.SendMessage ("isStopUpdateForGameplay", true);
		bowl_end_chk = false;
		isapple_animStart = false;
		othercutshot = false;
		isStart = true;
	}
	IEnumerator bowlerReadytoBowl(){
		// In a first match with hints on (and not the sample match), batdir_count steps 0→1→2→3
		// over three deliveries. This arms the sweep, short-ball and pull hints in turn, and at 3
		// or above the hint preference is switched off.
		if (PlayerPrefs.GetString (profile_id + "isShowDirection") == "y" && PlayerPrefs.GetString (profile_id + "isfirstmatch") == "y" && PlayerPrefs.GetString (profile_id + "currentresultsetprefab") != "samplematch") {
			if (PlayerPrefs.GetInt (profile_id + "batdir_count") == 0) {
				GameObject.Find ("Position").SendMessage ("movetoCoverDrive");
				PlayerPrefs.SetInt (profile_id + "batdir_count", 1);
				isDirectionOn = true;
			} else if (PlayerPrefs.GetInt (profile_id + "batdir_count") == 1) {
				GameObject.Find ("Position").SendMessage ("movetoCoverDrive");
				PlayerPrefs.SetInt (profile_id + "batdir_count", 2);
				isacc = true;
			}else if (PlayerPrefs.GetInt (profile_id + "batdir_count") == 2) {
				GameObject.Find ("Position").SendMessage ("movetoPull");
				PlayerPrefs.SetInt (profile_id + "batdir_count", 3);
				ispull = true;
			}else {
				PlayerPrefs.SetString (profile_id + "isShowDirection", "n");
			}
		}
		Controller.SendMessage ("show_Scroll_detail", "bowl_detail");
		// striker is looked up by name if SetStriker has not provided it.
		if (striker == null) {
			striker = GameObject.Find ("striker");
		}
		striker.SendMessage ("AnimType", "getready");
		yield return new WaitForSeconds (1.0f);
		keeper.SendMessage ("KeeperAnimation", "movetoready");
		Controller.SendMessage ("playerMoveAnim", "comein");
		Controller.SendMessage ("playerMoveAnim", "starttofield");
		restart_animations_bowl (true);
		GameObject.Find ("CameraMover").SendMessage ("CamStartMoveFn");
		MessageOne = true;
		keeper.SendMessage ("KeeperActive", true);
		// isbowlerstartmove stops showStartButton from re-enabling the UI once the run-up has
		// begun.
		isbowlerstartmove = true;
		time1 = true;
	}
	/// <summary>
	/// Acts only while keyboardSpace, isStart and no other cut shot hold. With i 0 and no run-up,
	/// it starts the delivery; with i 1 and resetChk true, it destroys the ball, moves the bowler
	/// back to its start spot and runs the reset.
	/// </summary>
	void resetFielders () {
		if (keyboardSpace && isStart && !othercutshot) {
			
			if (i == 0 && MessageOne == false) {
				keyboardSpace = false;
				gameObject.SendMessage ("bowlerReadytoBowl");
				GameObject.Find ("nonstriker").SendMessage ("start_bowl","startbowl_spin");
			}
			if (i == 1 && resetChk == true) {
				if (ballObj != null) {
					Destroy (ballObj);
					ballObj=null;
				}
				bowlerrest ();
				GameObject.Find ("CameraMover").SendMessage ("ActivateCam", "Main Camera");
				transform.localPosition = new Vector3 (-26.17176f, 0.0f, 0.9277869f);
				striker.SendMessage ("AnimType", "back");
				i = 0;
			}
		}
	}

	void Update (){
		// While any partnership, hawkeye, wagon-wheel or milestone-celebration object exists, all
		// bowler logic pauses.
		if(GameObject.Find("Partnership(Clone)")||GameObject.Find("hawkeyeCam_front")||GameObject.Find("hawkeyeCam")||GameObject.Find("wagoneyeCam")||GameObject.Find("batsman_100cele(Clone)")||GameObject.Find("batsman_50cele(Clone)"))
		{
			return;
		}

		// When the bowler is grounded and the nonstriker is still above height 10, a NonStriker
		// component is added if missing and asked to place the nonstriker on each frame until it
		// is at or below that height.
		if (this.gameObject.transform.position.y < 1f && !isnonstrikerposchk && GameObject.Find ("nonstriker")) {
			if (GameObject.Find ("nonstriker").transform.position.y > 10) {
				if (!GameObject.Find ("nonstriker").GetComponent<NonStriker> ()) {
					GameObject.Find ("nonstriker").AddComponent<NonStriker> ();
				} 
				GameObject.Find ("nonstriker").GetComponent<NonStriker> ().startPlacement ();
			}
			else
			{
				isnonstrikerposchk = true;
			}
		} 
		if (!anim) {
			return;
		}
		if(anim.GetCurrentAnimatorStateInfo(0).IsName("idle_start") && isLong_idle){
			Controller = GameObject.Find (PlayerPrefs.GetString ("currentControl"));
			Controller.SendMessage ("canvas_active_state", true);

		}
		if (!isbowlerstartmove && time1) {
			if (GameObject.Find ("CameraMover")) {
				GameObject.Find ("CameraMover").SendMessage ("ActivateCam", "Main Camera");
				GameObject.Find ("CameraMover").SendMessage ("ActivateNextCam");
			}
			time1 = false;
		}
		// The bowling logic below runs only while the appeal animation is off, and it renames the
		// object to Bowl on every frame.
		if (!isapple_animStart) {
			gameObject.name = "Bowl";
			if (!anim) {
				return;
			}
			if (!bowl_end_chk) {
				if (isStart && !othercutshot) {
					
					// Within spinstart, normalizedTime drives three one-shot steps: from 0.8 the
					// Position marker shows, near 0.96 the spin sound plays once, and at 0.975 the
					// ball is released. BallThrow stops all three after release.
					if (anim.GetCurrentAnimatorStateInfo (0).IsName ("spinstart")) {
						movestart = true;
						restart_animations_bowl (false);
						if (isInternational == false) {
							GameObject. Find("Position").SendMessage("RendEnable"); 
						}
						if (BallThrow == false) {
							if (anim.GetCurrentAnimatorStateInfo (0).normalizedTime >= 0.959999f && bowl_sound_play_state==false) {
								GameObject. Find("Sound_Obj").SendMessage("PlayEffect","spin"); 
								bowl_sound_play_state = true;
							}
						}
						if (BallThrow == false) {
							if (anim.GetCurrentAnimatorStateInfo (0).normalizedTime >= 0.975f) {
								startBallGen ();
							}
						}
						if (BallThrow == false) {
							if (anim.GetCurrentAnimatorStateInfo (0).normalizedTime >= 0.8f) {
								GameObject.Find ("Position").GetComponent<Renderer> ().enabled = true;
								if (Bowlingmodechk == "yes") {
									GameObject.Find ("Position").SendMessage ("DisableCollider");
								}
							}
						}
					}
					// If no sampled frame of spinstart reached 0.975, reaching spinbowlend or the
					// following idle state still releases the ball.
					if (anim.GetCurrentAnimatorStateInfo (0).IsName ("spinbowlend")) {
						i = 1;
						if (BallThrow == false) {
							startBallGen ();
						}
					}
					if (anim.GetCurrentAnimatorStateInfo (0).IsName ("idle") && movestart == true) {
						if (BallThrow == false) {
							startBallGen ();
						}
						// BowlerToField sets bowl_end_chk at once, which shuts off this whole
						// block after the first call.
						gameObject.SendMessage ("BowlerToField");
					}
					if (anim.GetCurrentAnimatorStateInfo (0).IsName ("bowlercelebforout")) {
						// Past one third of the out celebration, onelogo makes the logo cut scene
						// and ResetAll fire a single time.
						if (anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.33f) {
							if (onelogo == 0) {
								
								Controller.SendMessage ("LoadCutScene", "logoanim");
								Controller.SendMessage ("ResetAll");
								onelogo = onelogo + 1;
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Releases the ball. It removes any previous live ball, clones the Spheres template, attaches
	/// a Ballscript wired to the held ball, striker, keeper, bowler type and name, and hands the
	/// ball to the controller and the camera mover.
	/// </summary>
	void startBallGen(){
		BallThrow = true;
		GameObject.Find ("CameraMover").SendMessage ("spstartfn");
		if (Fielder_Ball!= null) {
            Fielder_Ball.transform.GetComponent<Renderer> ().enabled = false;	
		}
		if (GameObject.Find ("Spheres(Clone)")) {
			Destroy (GameObject.Find ("Spheres(Clone)"));
		}
		if (ballObj != null) {
			Destroy (ballObj);
			ballObj = null;
		}
		// The copy is named Spheres(Clone), and that name is how camfollow, BowlerAppleAnim and
		// resetcall find the live ball.
		ballObj = Instantiate (GameObject.Find ("Spheres"));
		if (Bowlingmodechk == "yes") {
			GameObject.Find ("ball direction").SendMessage ("Disbleall");
		} 
		Fielder_Ball.GetComponent<Renderer> ().enabled = false;
		Controller.SendMessage ("setBallObject", ballObj);
		ballObj.AddComponent<Ballscript> ();
		ballObj.GetComponent<Ballscript> ().assignBowlerBall (Fielder_Ball);
		ballObj.GetComponent<Ballscript> ().getBatsman (striker);
		ballObj.GetComponent<Ballscript> ().setKeeper (keeper);
		ballObj.GetComponent<Ballscript> ().setBowler ("spin");
		ballObj.GetComponent<Ballscript> ().setBowlerName (Bowler_name);
		if (isDirectionOn) {
			gameObject.SendMessage ("showSweepDirection");
		}
		if (isacc) {
			gameObject.SendMessage ("showAccShort");
		}

		if (ispull) {
			gameObject.SendMessage ("showPullDirection");
		}

		if (hand.ToLower () == "left") {
			ballObj.SendMessage ("changeSwing");
		}
		Controller.SendMessage ("sendBalltoBat", ballObj);
		restart_animations_bowl (false);
		GameObject.Find ("CameraMover").SendMessage ("CamStopMoverFn");
		striker.SendMessage ("EnableKeyboardEvent");
		// The camera mover is sped up from the 0.045 set in Boolsetter to 0.070 once the ball is
		// in flight.
		GameObject.Find ("CameraMover").GetComponent<camtransing> ().movementSpeed (0.070f);
		ballObj.SendMessage ("StartThrow");
		ballObj.SendMessage ("getBowler", gameObject);
		GameObject.Find ("CameraMover").SendMessage ("BallInstance", ballObj);
		if (GameObject.Find ("Stick")) {
			GameObject.Find ("Stick").GetComponent<RunController> ().hideAllDirections ();
		}
	}
	/// <summary>
	/// Each hint coroutine waits 0.3 s after release before asking the controller to show its hint.
	/// </summary>
	IEnumerator showSweepDirection(){
		yield return new WaitForSeconds (0.3f);
		Controller.SendMessage ("showSweepDirection");
	}
	IEnumerator showAccShort(){
		yield return new WaitForSeconds (0.3f);
		Controller.SendMessage ("showAccShort");
	}
	IEnumerator showPullDirection(){
		yield return new WaitForSeconds (0.3f);
		Controller.SendMessage ("showPullDirection");
	}
	/// <summary>
	/// Loads the appeal animator from Resources and faces the origin. It sets isapple_animStart so
	/// Update skips the bowling logic, locks the live ball's appeal time, and hides the Canvas.
	/// </summary>
	public void BowlerAppleAnim () {
		gameObject.transform.LookAt (new Vector3 (0, 0, 0));
		RuntimeAnimatorController animationController = Resources.Load ("Controllers/Bowler/appleControl")as RuntimeAnimatorController;; 
		gameObject.GetComponent<Animator> ().runtimeAnimatorController = animationController;
		gameObject.transform.position = new Vector3 (-5.5f, gameObject.transform.position.y, gameObject.transform.position.z);
		isapple_animStart = true;
		if (GameObject.Find ("Spheres(Clone)") != null) {
			GameObject.Find ("Spheres(Clone)").SendMessage ("Lockappealtime");
		}
		GameObject.Find ("Canvas").GetComponent<Canvas> ().enabled = false;
	}
	public void DontGoBacktostump () {
		isActBowltoField = false;
	}
	/// <summary>
	/// bowl_end_chk is set first so that Update and restart_animations_bowl stop acting. After 0.7
	/// s, if the bowler is still idle and not held by DontGoBacktostump, it moves 10.7 units along
	/// X and the controller takes over.
	/// </summary>
	IEnumerator BowlerToField(){
		bowl_end_chk = true;
		yield return new WaitForSeconds (0.7f);
		if (anim.GetCurrentAnimatorStateInfo (0).IsName ("idle") && isActBowltoField) {
			transform.position=transform.position+new Vector3(10.7f,0,0);
			Controller.SendMessage ("ActivateBowlerToField");
		}
	}
	/// <summary>
	/// Re-fetches the Animator on each call, so this works even before Start_init_bowl has cached
	/// it; it changes nothing once the delivery has ended.
	/// </summary>
	void restart_animations_bowl(bool val){
		if (!bowl_end_chk) {
            anim = GetComponent<Animator>();
			anim.SetBool("bowlstart",val);
		}
	}
	/// <summary>
	/// idle is set true here and false in resetcall after a 0.001 s wait. That wait resumes no
	/// earlier than the next frame, so the Animator sees idle true for at least one frame.
	/// </summary>
	void bowlerrest () {
		i = 0;
		anim = GetComponent<Animator> ();
		anim.SetBool ("idle",true);
		gameObject.SendMessage ("resetcall");
		GameObject.Find ("Position").GetComponent<Renderer> ().enabled = false;
	}
	/// <summary>
	/// Returns the striker, keeper, Position marker and camera to their pre-delivery state and
	/// shows the held ball again. Clearing MessageOne and setting keyboardSpace reopens
	/// resetFielders and StartPower for the next ball.
	/// </summary>
	IEnumerator resetcall () {
		yield return new WaitForSeconds (0.001f);
		anim = GetComponent<Animator> ();
		anim.SetBool ("idle", false);
		Controller.SendMessage ("resetumpirearray");
		Controller.SendMessage ("ResetAll");
		striker.SendMessage ("resetChkFn");
		striker.SendMessage ("resetChkFn");
		striker.SendMessage ("DisableKeyboardEvent");
		keeper.SendMessage ("Resetall");
		keeper.SendMessage ("KeeperAnimation", "reply");
		speed = 0.0f;
		GameObject.Find ("Position").SendMessage ("RendDisable");
		GameObject.Find ("CameraMover").SendMessage ("CamMoverRestFn");
		GameObject.Find ("CameraMover").SendMessage ("ActivateCam", "Main Camera");
		Fielder_Ball.transform.GetComponent<Renderer> ().enabled = true;
		if (GameObject.Find ("Spheres(Clone)") != null) {
			GameObject.Find ("Spheres(Clone)").transform.GetComponent<Renderer> ().enabled = false;
		}
		MessageOne = false;
		keyboardSpace = true;
	}
	/// <summary>
	/// Alternative start path: with i 0 and no run-up yet, it begins the run-up and sets speed to
	/// 1. MessageOne and keyboardSpace then block a second start, and anim must already be cached
	/// by Start_init_bowl.
	/// </summary>
	void StartPower () {
		if (i == 0 && MessageOne == false) {
			restart_animations_bowl(true);
			GameObject.Find ("CameraMover").SendMessage ("CamStartMoveFn");
			speed = 1.0f;
			MessageOne = true;
			keyboardSpace = false;
			keeper.SendMessage ("KeeperActive",true);
			striker.SendMessage("AnimType","baser");
			anim.SetBool ("idle", false); 
		}
	}
	public void Setkeeper(GameObject val) {

		keeper = val;
	}
	public void SetStriker(GameObject val) {
		striker = val;
		// The bowler type is sent only to strikers with a Batinganimation; any exception is logged
		// and swallowed, so the striker stays assigned.
		try{
			if (striker.GetComponent<Batinganimation> ()) {
				striker.SendMessage ("setBowlerType", "spin");
			}
		}
		catch(System.Exception e){
			Debug.Log (e);
		}
	}
	bool fnCalled;
	/// <summary>
	/// fnCalled latches the first call, and later calls are ignored for the life of the component.
	/// Passing true sends ReadytoRun false to the controller, and passing false sends ReadytoRun
	/// true.
	/// </summary>
	public void ResetChk(bool val) {
		if (!fnCalled) {
			resetChk = val;
			fnCalled = true;
			if (resetChk) {
				Controller.SendMessage ("ReadytoRun",false);
			} else {
				Controller.SendMessage ("ReadytoRun",true);
			}
		}
	}
	public void othercutshot_chk(bool val) {
		othercutshot = val;
	}
	/// <summary>
	/// Not-out reaction: marks the celebration as running, plays notoutceleb, and switches the
	/// camera back to main. After 2 s it restarts activity and clears the running state.
	/// </summary>
	IEnumerator loosingenergy(){
		print ("loos energy");
		Controller.SendMessage ("BowerCeleberationRunState", true);
		anim.SetBool ("notoutceleb",true);
		Controller.SendMessage ("notoutreaction");
		GameObject.Find ("CameraMover").SendMessage ("ActivateCam", "Main Camera");
		GameObject.Find ("CameraMover").SendMessage ("ActivateNextCam");
		yield return new WaitForSeconds (2.0f);
		Controller.SendMessage ("startAllActivity");
		Controller.SendMessage ("BowerCeleberationRunState", false);
	}
	/// <summary>
	/// Appeal celebration: the running state lasts 1.7 s. ResetAll is sent after a further 0.01 s
	/// wait, so it comes after the state has been cleared.
	/// </summary>
	IEnumerator gainenergys () {
		Controller.SendMessage ("BowerCeleberationRunState", true);
		anim.SetBool ("bowlerappealceleb", true);
		yield return new WaitForSeconds (1.7f);
		Controller.SendMessage ("BowerCeleberationRunState", false);
		yield return new WaitForSeconds (0.01f);
		Controller.SendMessage ("ResetAll");
	}
}
