/*
 * Runs one delivery of the ball from release to reset: it launches the ball, tracks where it goes
 * each physics step, reacts to what it hits, and reports each outcome to the game controller.
 * Other scripts first inject the keeper, batsman, bowler and release object through the public
 * setters, and then StartThrow launches the ball toward the "Position" target with pace, bounce
 * and swing already worked out. FixedUpdate compares the ball's position with fixed pitch
 * coordinates to detect beaten, wide, well-left, keeper-reach and boundary events.
 * OnCollisionEnter handles contact by collider name: pitch, bat parts, pad, stumps and keeper. The
 * outcomes go out as SendMessage calls, and timed coroutines play the umpire signals before
 * ResetAll runs and the ball is destroyed. Most events are guarded by a bool field that lets them
 * fire only once per ball.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Ballscript : addForceForBall {

	/// <summary>
	/// Pitch-contact gate. It stays 0 until the first pitch collision applies the bounce and swing
	/// force, then becomes 1, so the force is added only once.
	/// </summary>
	private int i;

	private SphereCollider myColliders;

	/// <summary>
	/// Ball_Powerx, Ball_Powery and Ball_Powerz are never assigned in this class. BallHitBat
	/// applies them together as a single impulse after it zeroes the ball's velocity.
	/// </summary>
	public float Ball_Powerx;
	public float Ball_Powery;
	public float Ball_Powerz;

	private GameObject Bowler_Obj;

	/// <summary>
	/// Sideways (z) force added at the first bounce on the divground path. SetSwing sets it at
	/// release, and in bowling mode BowlingSwingVal replaces it.
	/// </summary>
	private float Swing;

	private SphereCollider collds;

	/// <summary>
	/// Set to this instance in Start, so it points at the ball whose Start ran most recently.
	/// </summary>
	public static Ballscript sp;

	private Vector3 shooter;

	private GameObject batsman;

	private GameObject Keeper;

	/// <summary>
	/// Batsman handedness received through Batsmentype. It is compared to "right" or "left" after
	/// ToLower; any value other than "right" takes the left-hand branches.
	/// </summary>
	private string Btype = string.Empty;

	/// <summary>
	/// Either "o" or "i", chosen by BallSwingType from the target's z. SetSwing adds a different
	/// random range for each.
	/// </summary>
	private string Ball_Swing_Type = "n";

	public float ball_speed = 1f;

	public float curveval = 3.4f;

	/// <summary>
	/// Bowling style set by setBowler. StartThrow compares it with "fast", "medium" and "spin", and
	/// anything else takes the spin speed and bounce branch.
	/// </summary>
	private string Bowler_Type = "fast";

	/// <summary>
	/// Becomes true only in BallHitBat. Many checks below use it to tell a struck shot apart from a
	/// leave, pad or edge.
	/// </summary>
	public bool bathitchk;

	private bool welleftcallchk;

	private Vector3 startPosition;

	private Vector3 bending;

	/// <summary>
	/// Upward force added at the first bounce. SetBounce computes it from the release speed, and
	/// the pitch handler may then lower it.
	/// </summary>
	private float Bounce = 120f;

	private Vector3 endPosition;

	private float timeToTravel;

	public Vector3 pitch_Area;

	/// <summary>
	/// Distance to the keeper, refreshed every physics step while ballDown_force is false. It
	/// drives the shot sounds, camera switches and crowd volume.
	/// </summary>
	private float dist;

	private bool lockit;

	private bool spearcolchk = false;

	/// <summary>
	/// Launch acceleration picked in StartThrow. SetBounce and waittie also read it, so it ties the
	/// pace, the bounce height and the batsman's animation timing together.
	/// </summary>
	private float randomSpeed;

	/// <summary>
	/// X of the target marker at release. SetBounce uses it to add extra bounce for balls pitched
	/// short of x 4.5.
	/// </summary>
	private float ballReachPossX = 0f;

	private bool resetIdle = false;

	private bool keeperrunchk;

	/// <summary>
	/// Catchable flag. It is set by bat contact (except on no-balls in BallHitBat) and cleared by
	/// any pitch contact, so a bounce ends any chance of a catch. Keeper contact then reads it to
	/// choose between a catch and a dead ball.
	/// </summary>
	private bool catchChk;

	private bool boundaryChk;

	private GameObject Fielder_Ball;

	private bool fielderActivateChk;

	/// <summary>
	/// Set at release. It is cleared by bat contact, by a pad hit, or when the ball passes through
	/// the band near the stumps; while it holds, the wide checks in FixedUpdate can fire.
	/// </summary>
	private bool isWideChance;

	private bool boldChk;

	private bool isBoldState;

	private bool throwball;

	private bool ballEndChk;

	private bool bat_success;

	/// <summary>
	/// olddist and distchkDuration together sample the keeper distance every few physics steps to
	/// detect a ball that has stopped.
	/// </summary>
	private float olddist;

	private float distchkDuration;

	private bool gameEndfornearball;

	/// <summary>
	/// When true, FixedUpdate skips all position tracking and only switches gravity on.
	/// </summary>
	private bool ballDown_force;

	/// <summary>
	/// Count of pitch collisions. The first bounce arms the wide and bowled checks, the second
	/// disarms bowled, and the third may switch to the back camera.
	/// </summary>
	public int pitchcheck;

	private bool loockall;

	public bool body_hitted;

	private bool bat_hit_check;

	private bool sdrivacamlocker = false;

	private float vl;

	private bool locksoud;

	private bool isstatic_throw;

	private bool wideconditionchecker;

	private bool widetofourtrigger = false;

	private bool noballfour = false;

	private bool byeschecker = false;

	private bool fourbyescheck = false;

	private bool noballyes = false;

	private bool lockapealer;

	/// <summary>
	/// Set when the keeper collects the ball. The next FixedUpdate then tells the "Bowl" fielder to
	/// start walking, once.
	/// </summary>
	private bool isball_state_to_bowler = false;

	private bool isLofterShort = false;

	public Transform from_rotate;

	public Vector3 to_rotate;

	private bool isRotateball;

	private Vector3 start_pos_field;

	private bool iswellleft;

	public bool keperhold;

	/// <summary>
	/// Set by BallHitBoundry. It stops all FixedUpdate tracking and all collision handling for the
	/// rest of this ball's life.
	/// </summary>
	private bool stopallActions;

	private TrailRenderer trail_rend;

	private bool isTopEdge;

	private bool isInjury = false;

	public PhysicMaterial matload;

	private bool movebool;

	public bool hitheadlock;

	private GameObject SoundObj;

	private bool throwstartedsate;

	private string bltypeprefas;

	private string handtype;

	private string conditionforspinball;

	private float Swiningnew;

	private string harmsetprefas;

	private string homecountrname;

	private GameObject GameController;

	public GameObject Mumpire;

	private float velocityval;

	private bool lockonetimezoom;

	private bool ballhitbatforsound;

	private float ypos;

	private bool beaten;

	/// <summary>
	/// True only during the ball's first stay inside the keeper box checked in FixedUpdate.
	/// resetforKeeperplace uses it to restart play when the ball is still lying there.
	/// </summary>
	private bool ball_reset_keeper;

	private bool isOnceReset = false;

	private bool ontime;

	private string profile_id = string.Empty;

	private string Bowlingmodechk;

	private string dirval;

	private GameObject joystick;

	private GameObject nonstriker;
	/// <summary>
	/// Makes sure the radius-based boundary check in FixedUpdate sends BallHitBoundry only once.
	/// </summary>
	private bool isBountryCalled;
	private bool isWideScccess;
	/// <summary>
	/// Lets the pad handler run its LBW decision only for the first pad contact.
	/// </summary>
	private bool lbw_wicketCalled;
	/// <summary>
	/// Set by the first DelayBallEnd call. A later call then only starts the exit watchdog.
	/// </summary>
	private bool delayEndChk;
	private bool isDelayEndCalled;
	/// <summary>
	/// Stops the repeating BatnotHit loop started by times.
	/// </summary>
	private bool isEndActField;
	/// <summary>
	/// Makes routevalue run its body once per ball.
	/// </summary>
	private bool isactivatesend;
	/// <summary>
	/// Counts BallHitBoundry entries so that only the first one scores and resets.
	/// </summary>
	private int inctime;
	/// <summary>
	/// Picks the bounce-force path at the first pitch: true applies Swing, false applies Swiningnew
	/// from the home-team table.
	/// </summary>
	private bool divground = true;

	void Awake ()
	{

		// Awake runs before Start has cached GameController, so the controller is looked up by the
		// name stored in the "currentControl" preference and given this ball for the action
		// replay.
		GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("setBallOnActionReplay",this.gameObject);
	
		profile_id = PlayerPrefs.GetString ("Profile_id");
		Bowlingmodechk = PlayerPrefs.GetString("IsBowlingmode");

		// In bowling mode, SendMessage on a coroutine method starts waittie. That coroutine reads
		// randomSpeed after 0.21 s, so if StartThrow has not run by then the speed is still 0 and
		// the longest (0.65 s) wait is used.
		if (Bowlingmodechk == "yes") {
			this.gameObject.SendMessage ("waittie");
		}

		Mumpire = GameObject.Find("Main Umpire");
			
		if ( PlayerPrefs.GetString (profile_id + "typeofground") == "divStadium")
		{
			divground = true;
		} else
		{
			 divground = true;
		}

		// These preference strings feed swinger's spin tables and the home-team swing table at the
		// first bounce.
		bltypeprefas = PlayerPrefs.GetString("bltye");
		harmsetprefas = PlayerPrefs.GetString("spinarmtypeset");
		handtype = PlayerPrefs.GetString("playerhandtype");
		homecountrname = PlayerPrefs.GetString("myTeam");


		// Either object may be absent. joystick is checked before use, but nonstriker is messaged
		// in StartThrow without a check.
		joystick = GameObject.Find ("Stick");

		nonstriker = GameObject.Find ("nonstriker");

	}

	public string cseValue = string.Empty;

	private string KeeperName = string.Empty;

	private bool boundaryhit = true;

	private bool bye = true;

	private int swingChange = 1;

	public float rotate_speed = 0.5f;

	private string Bowler_name = string.Empty;

	private bool isBallActive = true;

	private string shortName = string.Empty;


	void Start ()
	{
		// Cached controller that almost every later message goes through. StartThrow looks it up
		// again if it has been lost.
		GameController = GameObject.Find (PlayerPrefs.GetString ("currentControl"));
		// The "noballcontrol" preference marks this delivery as a no-ball, so the no-ball sound
		// and UI effect play as soon as the ball appears.
		if (PlayerPrefs.GetString ("noballcontrol") == "true") {
			SoundObj = GameObject.Find ("Sound_Obj");
			SoundObj.SendMessage ("changeSound", "No ball");
			GameController.SendMessage("show_uiEffects","noball");
		}

		SoundObj = GameObject.Find("Sound_Obj");
		// For spin bowling, lockheadinjury sets hitheadlock on this ball.
		if (GameController.GetComponent<UserSimulation> ().boltype == "spin") {
			gameObject.SendMessage ("lockheadinjury");
		}

		GameController.SendMessage("startRecord");

		matload = Resources.Load ("bounce_ball") as PhysicMaterial;
		GameObject.Find ("gamezoomcam").SendMessage ("shakecamera", true);
		GameObject.Find ("Cam_backfour").SendMessage ("setTarget", transform);
		sp = this;
		collds = transform.GetComponent<SphereCollider> ();
		// The collider radius changes with the ball's state: 0.1 in flight, 0.08 after the first
		// bounce, 0.045 after bat, body or a later bounce, and 0.06 once running starts.
		collds.radius = 0.1f;
		GetComponent<Renderer> ().enabled = true;
		// Gravity stays off until the first collision (or Force_Ball_Down), so the launch force
		// alone carries the ball to the pitch.
		GetComponent<Rigidbody> ().useGravity = false;
		GameObject.Find ("Cam_Straightdrive").SendMessage ("setTarget", transform);
		// Two watchdogs start here: hardreset forces ResetAll after 17 s, and resetforKeeperplace
		// restarts play after 8 s if the ball is still in the keeper box.
		gameObject.SendMessage ("hardreset");
		gameObject.SendMessage ("resetforKeeperplace");
		from_rotate = gameObject.transform;
		to_rotate = new Vector3 (6, 10, 45);
		GameController.SendMessage ("setWicketType", string.Empty);
		trail_rend = gameObject.GetComponent<TrailRenderer> ();
		// The trail stays hidden until BallHitBat turns it on, and pitch contact hides it again.
		TrainrendOn_off (false);
	}

	private void ballBounceNormal (bool val)
	{
		isLofterShort = val;
	}

	/// <summary>
	/// Safety net. After 17 s it resets the game, provided a controller with the preferred name
	/// still exists; it messages the cached reference.
	/// </summary>
	private IEnumerator hardreset ()
	{
		yield return new WaitForSeconds (17f);
		if (GameObject.Find (PlayerPrefs.GetString ("currentControl"))) {
			GameController.SendMessage ("ResetAll");
		}
	}
	/// <summary>
	/// Restarts play after 8 s only if the ball is at that moment in its first stay inside the
	/// keeper box, for example at x 7, z 0.
	/// </summary>
	private IEnumerator resetforKeeperplace ()
	{
		yield return new WaitForSeconds (8f);
		if (GameObject.Find (PlayerPrefs.GetString ("currentControl")) && ball_reset_keeper) {
			GameController.SendMessage ("hardreset_play");
		}
	}

	public void SetKeeperName (string val)
	{
		KeeperName = val;
	}

	public void assignBowlerBall (GameObject val)
	{
		Fielder_Ball = val;
	}

	public void setBowlerName (string val)
	{
		Bowler_name = val;
	}

	/// <summary>
	/// Launches the ball. It needs Fielder_Ball, Keeper and nonstriker to be set already, because
	/// it reads the release position from Fielder_Ball and messages the others without null checks.
	/// </summary>
	public void StartThrow ()
	{
		if (!(bool)GameController) {
			GameController = GameObject.Find (PlayerPrefs.GetString ("currentControl"));
		}

		GameController.SendMessage ("Reset_user_SimulationSpeed");

		GameController.SendMessage("unlockSpecialStart");
		// Starts trajectory tracking on the controller's tracking component. Bat contact, pad
		// contact or keeper contact ends it.
		GameController.GetComponent<HawkEye>().startHawk(this.gameObject);

		isWideChance = true;
		GameController.SendMessage ("BattingAnimType", string.Empty);
		GameController.SendMessage ("BatHitStatus", false);
		GameController.SendMessage ("AddBall");
		// The ball starts at the release object. Spin deliveries are raised and pushed sideways by
		// a fixed offset.
		gameObject.transform.position = Fielder_Ball.transform.position;
		if (Bowler_Type == "spin") {
			gameObject.transform.position = Fielder_Ball.transform.position + new Vector3 (0.25f, 0.83f, 0f);
		}
		gameObject.GetComponent<Rigidbody> ().isKinematic = false;
		GameObject.Find ("Position").GetComponent<Renderer> ().enabled = true;
		// Facing the target marker makes transform.forward the launch direction used by AddForce
		// below.
		gameObject.transform.LookAt (GameObject.Find ("Position").transform.position);
		ballReachPossX = GameObject.Find ("Position").transform.position.x;
		// Pace deliveries use bounciness 0.43 and spin uses 0.75. Bat contact later lowers it to
		// 0.05, and the first bounce clears the material entirely.
		gameObject.GetComponent<Rigidbody> ().GetComponent<Collider> ().material.bounciness = 0.43f;

		if (Bowler_Type == "fast") {
			Bowler_Type = "medium"; //switching
		}
		if (Bowler_Type == "fast") {
			randomSpeed = Random.Range (1400, 1300);
		} else if (Bowler_Type == "medium") {
			randomSpeed = 1500f;
			randomSpeed = Random.Range (1000, 1300);
			getspeedrandomized (randomSpeed);

		} else {
			gameObject.GetComponent<Rigidbody> ().GetComponent<Collider> ().material.bounciness = 0.75f;
			// Spin speed comes from 750–949, which is below every pace band. For example, 800
			// gives spin bounce 90 in SetBounce.
			randomSpeed = Random.Range (750, 950);
			getspeedrandomized (randomSpeed);
		}

		// When the "unlockShort" preference names one of these special shots, the speed at the
		// same index replaces the random one. For example, "Uppercut" forces 1600 and "rvswp"
		// forces 800. routevalue clears the preference afterwards.
		string[] unlockstringsets = { "hcptr", "padleswpair", "padleswpgrnd", "dllscop", "rvswp", "Uppercut", "switchit" };
		int[] speedsets = { 1400, 940, 900, 1400, 800, 1600, 850 };
		for(int i = 0; i < unlockstringsets.Length; i++)
		{
			if(PlayerPrefs.GetString("unlockShort") == unlockstringsets[i])
			{
				randomSpeed = speedsets[i];
			}
		}

		// An acceleration-mode force is applied for one physics step, so the velocity change is
		// randomSpeed times the fixed timestep. With a 0.02 s step, 1200 gives 24 units per second
		// along forward.
		GetComponent<Rigidbody> ().AddForce (transform.forward * randomSpeed, ForceMode.Acceleration);
		// The target is asked for the batsman type right before BallSwingType reads Btype.
		GameObject.Find ("Position").SendMessage ("GetBatsmenType", gameObject);
		// The order matters: BallSwingType sets Ball_Swing_Type, SetBounce needs randomSpeed and
		// ballReachPossX, and SetSwing reads Ball_Swing_Type when it builds Swing.
		BallSwingType ();
		SetBounce (randomSpeed);
		SetSwing (GameObject.Find ("Position").transform.position.z);
		if ((bool)joystick) {
			joystick.SendMessage ("ActivateJoystick", true);
		}
		nonstriker.SendMessage ("AlertNonStriker");

		GameController.SendMessage("alertSlip");


		// ActivateFielders waits 4 s and then calls routevalue, so fielding and camera logic start
		// even if nothing touches the ball.
		gameObject.SendMessage("ActivateFielders");

		// After 3.5 s isBallActive turns false, and from then on the bat-contact and bowled
		// handlers in OnCollisionEnter ignore contacts.
		gameObject.SendMessage ("ballActiveForBatAndBold");
	}


	IEnumerator ballActiveForBatAndBold()
	{
		yield return new WaitForSeconds(3.5f);
		isBallActive = false;
	}

	/// <summary>
	/// Distance on the ground plane, ignoring height. For example, (60, 5, 60) to the origin gives
	/// about 84.85.
	/// </summary>
	float getDistance2D(Vector3 val1,Vector3 val2)
	{
		
		Vector2 v1 = new Vector2 ( val1.x, val1.z );
		Vector2 v2 = new Vector2 ( val2.x, val2.z );
		float dist2d = Vector2.Distance( v1, v2 );

		if(dist2d < 0)
		{
			dist2d *= -1f;
		}
		return dist2d;
	}



	void FixedUpdate ()
	{
			

		// Boundary by radius: the ball counts as over the rope once it is more than 86.5 from the
		// origin on the ground plane. For example, x 80, z 35 gives about 87.3. The flag stops
		// this from repeating, and BallHitBoundry guards against its own repeats.
		if(!isBountryCalled && getDistance2D(gameObject.transform.position, new Vector3(0,0,0)) > 86.5f)
		{
			isBountryCalled = true;
			gameObject.SendMessage("BallHitBoundry");

			GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("hidecatchState");
			GameObject.Find("gamezoomcam").SendMessage("shakecamera",false);
			GameObject.Find("CameraMover").SendMessage("camStopYlook",false);
			GameObject.Find("Sound_Obj").SendMessage("Boundarhitsound");
		}

		// The keeper box is x 5–10.5, z −1.7–1.7. ball_reset_keeper is raised only on the first
		// entry and drops as soon as the ball leaves.
		if (gameObject.transform.position.x > 5f && gameObject.transform.position.x < 10.5f && gameObject.transform.position.z > -1.7f && gameObject.transform.position.z < 1.7f) {
			if (!isOnceReset) {
				ball_reset_keeper = true;
				isOnceReset = true;
			}
		} else {
			ball_reset_keeper = false;
		}

		if (!stopallActions) {
			if(isball_state_to_bowler && GameObject.Find("Bowl")  && GameObject.Find("Bowl").GetComponent<FielderControlScript>())
			{
				isball_state_to_bowler = false;
				GameObject.Find("Bowl").SendMessage("startWalk");
			}
				

			// After the batsmen have run (byeschecker), a ball past x 22 with no bat or body
			// contact is marked as byes for the boundary scoring.
			if (transform.position.x > 22f && byeschecker && !bat_success && !body_hitted) {
				bye = true;
			}
			// Spin visual between the first and second bounce: the ball is rotated by a fixed
			// amount each physics step.
			if (isRotateball) {
				gameObject.transform.Rotate (20, 30, 41);
			}

			/*Keeper Area check*/
			if (!beaten) {
				// Beaten check: the ball crosses the thin slice x 9.34–9.5 just off the stumps on
				// the off side of the batsman, with no contact, on a legal delivery. z 0–0.8
				// counts for a right-hander and 0 to −0.8 otherwise. The sound plays once.
				if (Btype.ToLower() == "right") {
					if (gameObject.transform.position.x > 9.34f && gameObject.transform.position.x < 9.5f && !batsman.GetComponent<Batinganimation> ().playermovedleft && PlayerPrefs.GetString ("noballcontrol") == "false") {
						if (gameObject.transform.position.z > 0.0f && gameObject.transform.position.z < 0.8f && !bat_success && !body_hitted) {
							SoundObj.SendMessage ("BeatenFn");
							beaten = true;
						}
					} 
				} else {
					if (gameObject.transform.position.x > 9.34f && gameObject.transform.position.x < 9.5f && !batsman.GetComponent<Batinganimation> ().playermovedleft && PlayerPrefs.GetString ("noballcontrol") == "false") {
						if (gameObject.transform.position.z <= 0.0f && gameObject.transform.position.z > -0.8f) {
							SoundObj.SendMessage ("BeatenFn");
							beaten = true;
						}
					}
				}
			}
			/*Keeper Area check*/

			/*wide check*/
			if (wideconditionchecker) {
				// Wide checks are armed by the first bounce. Passing x 8.9 inside the band near
				// the stumps cancels the wide chance for this ball. Otherwise, near x 10 a ball
				// outside the band triggers the keeper's wide animation and the extra, with the
				// umpire type w2 for the wide side and w1 for the other.
				if (Btype.ToLower () == "right") {
					if (gameObject.transform.position.x > 8.9f && gameObject.transform.position.z < 0.93f && gameObject.transform.position.z > -0.332f) {
						isWideChance = false;
					}
					// Example for a right-hander: a ball at x 10.2 and z 1.1 that never passed
					// inside −0.332–0.93 gives a w2 wide, and wideconditionchecker then stops any
					// second call.
					if (isWideChance && gameObject.transform.position.x > 10 && gameObject.transform.position.x < 10.5f && !batsman.GetComponent<Batinganimation> ().playermovedleft && PlayerPrefs.GetString ("noballcontrol") == "false") {
						if (gameObject.transform.position.z > 0.9f && !bat_success && !body_hitted) {
							Keeper.SendMessage ("wide_start");
							GameController.SendMessage ("extra_Ball_type", "wd");
							Mumpire.GetComponent<CallUmpireAnimation> ().checkwidetype = "w2";
							wideconditionchecker = false;
							// On a free hit in bowling mode, the integer preference "ival" is set
							// to 1 whenever a wide is called.
							if (Bowlingmodechk == "yes" && PlayerPrefs.GetString ("freehit") == "true") {
								PlayerPrefs.SetInt ("ival", 1);
							}
						}
					}
					if (isWideChance && gameObject.transform.position.x > 10 && gameObject.transform.position.x < 10.7f && !batsman.GetComponent<Batinganimation> ().playermovedleft && PlayerPrefs.GetString ("noballcontrol") == "false") {
						if (gameObject.transform.position.z < -0.332f && !bat_success && !body_hitted) {
							Keeper.SendMessage ("wide_start");
							GameController.SendMessage ("extra_Ball_type", "wd");
							Mumpire.GetComponent<CallUmpireAnimation> ().checkwidetype = "w1";
							wideconditionchecker = false;
							if (Bowlingmodechk == "yes" && PlayerPrefs.GetString ("freehit") == "true") {
								PlayerPrefs.SetInt ("ival", 1);
							}
						}
					}
				} else {
					// Mirror of the right-hander band for left-handers: −0.84 to 0.332 is inside,
					// z ≤ −0.99 gives w2 and z above 0.332 gives w1.
					if (gameObject.transform.position.x > 8.9f && gameObject.transform.position.z > -0.84f && gameObject.transform.position.z < 0.332f) {
						isWideChance = false;
					}
					if (isWideChance && gameObject.transform.position.x > 10 && gameObject.transform.position.x < 10.5f && !batsman.GetComponent<Batinganimation> ().playermovedleft && PlayerPrefs.GetString ("noballcontrol") == "false") {
						if (gameObject.transform.position.z <= -0.99f && !bat_success && !body_hitted) {
							Keeper.SendMessage ("wide_start");
							GameController.SendMessage ("extra_Ball_type", "wd");
							Mumpire.GetComponent<CallUmpireAnimation> ().checkwidetype = "w2";
							wideconditionchecker = false;
							if (Bowlingmodechk == "yes" && PlayerPrefs.GetString ("freehit") == "true") {
								PlayerPrefs.SetInt ("ival", 1);
							}
						}
					}
					if (isWideChance && gameObject.transform.position.x > 10 && gameObject.transform.position.x < 10.7f && !batsman.GetComponent<Batinganimation> ().playermovedleft && PlayerPrefs.GetString ("noballcontrol") == "false") {
						if (gameObject.transform.position.z > 0.332f && !bat_success && !body_hitted) {
							Keeper.SendMessage ("wide_start");
							GameController.SendMessage ("extra_Ball_type", "wd");
							Mumpire.GetComponent<CallUmpireAnimation> ().checkwidetype = "w1";
							wideconditionchecker = false;
							if (Bowlingmodechk == "yes" && PlayerPrefs.GetString ("freehit") == "true") {
								PlayerPrefs.SetInt ("ival", 1);
							}
						}
					}
				}
			}
			/*wide check*/
			if (!ballDown_force) {
				// If Keeper has not been assigned, the exception is only logged and dist keeps its
				// previous value.
				try {
					dist = Vector3.Distance (Keeper.transform.position, gameObject.transform.position);
				} catch (System.Exception e) {
					Debug.Log (e);
				}

				velocityval = GetComponent<Rigidbody> ().velocity.magnitude;
				// One shot sound per bat hit. It is chosen by keeper distance, ball speed, at
				// least two pitch contacts, and the animation name last received through
				// currentAnim; clearing ballhitbatforsound stops further picks.
				if (ballhitbatforsound) {
					if (dist > 10 && dist < 20 && velocityval <= 3 && pitchcheck >= 2) {
						if (shortName == "squaredrive" || shortName == "cover" || shortName == "latecut" || shortName == "hook" || shortName == "midwicket" || shortName == "ondrive" || shortName == "FrontFootDefence"|| shortName == "BackFootDefence") {
							SoundObj.SendMessage ("strokeshotFn");
							ballhitbatforsound = false;
						}
					}
					if (dist > 20 && dist < 65 && velocityval <= 15 && pitchcheck >= 2) {
						if (shortName == "squaredrive" || shortName == "cover" || shortName == "latecut" || shortName == "hook" || shortName == "midwicket" || shortName == "ondrive" || shortName == "pull"|| shortName == "BackFootSdGround" || shortName == "FrontFootSDGround") {
							SoundObj.SendMessage ("straightotfielderFn");
							ballhitbatforsound = false;
						}
					}
					if (dist > 40 && dist < 75 && velocityval <= 15 && pitchcheck >= 2) {
						if (shortName == "squarecutair" || shortName == "squaredriveair" || shortName == "squarecutair" || shortName == "coverair" || shortName == "hookair" || shortName == "pullair"|| shortName == "FrontFootSDAir"|| shortName == "BackFootSdAir") {
							SoundObj.SendMessage ("notimedairFn");
							ballhitbatforsound = false;
						}
					}
				}
				// lockonetimezoom is never set in this class, so the zoom message is sent every
				// physics step while the ball is more than 35 from the keeper.
				if (dist > 35 && !lockonetimezoom) {
					GameObject.Find ("gamezoomcam").SendMessage ("Activatezoomnow");
				}
				// After a bat hit, the zoom camera is switched in once the ball is 7–25 from the
				// keeper. For straight drives (sdrivacamlocker, set in times) the flag is left
				// set, so the straight-drive camera is re-sent every step while the ball stays in
				// that range.
				if (bat_hit_check) {
					if (dist >= 7 && dist <= 25) {
						int num = 0;
						num++;
						if (num == 1) {
							if (!sdrivacamlocker) {
								GameObject.Find ("CameraMover").SendMessage ("ActivateCam", "gamezoomcam");
								GameObject.Find ("CameraMover").SendMessage ("ActivateNextCam");
								if ((bool)GameObject.Find ("start loud")) {
									GameObject.Find ("start loud").GetComponent<AudioSource> ().Play ();
									GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0f;
								}
								num = 2;
								bat_hit_check = false;
							} else {
								GameObject.Find ("CameraMover").SendMessage ("ActivateCam", "Cam_Straightdrive");
								GameObject.Find ("CameraMover").SendMessage ("ActivateNextCam");
								GameObject.Find ("Cam_Straightdrive").SendMessage ("CamActive_State", true);
							}
						}
					}
				} else if (dist >= 7 && dist <= 25 && body_hitted && !lockapealer) {
					GameObject.Find ("CameraMover").SendMessage ("ActivateCam", "gamezoomcam");
					GameObject.Find ("CameraMover").SendMessage ("ActivateNextCam");
					GameObject.Find ("gamezoomcam").SendMessage ("bodyhitzoom");
				}

				// Crowd volume rises in steps with distance after a bat hit: 45 gives 0.30 and 85
				// gives 0.40. Distances of 50–60 and 70–80 leave the last volume unchanged.
				if (!locksoud && bathitchk && (bool)GameObject.Find ("start loud")) {
					if (dist > 10 && dist < 20) {
						GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.2f;
					}
					if (dist > 20 && dist <= 40) {
						GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.25f;
					}
					if (dist > 40 && dist <= 50) {
						GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.30f;
					}
					if (dist > 60 && dist <= 70) {
						GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.35f;
					}
					if (dist > 80) {
						GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 0.40f;
					}
				}

				/* BallRest*/
				if (transform.position.x > 9.2f && !welleftcallchk && !bat_success) {
					if ((bool)GameObject.Find ("Stick")) {
						GameObject.Find ("Stick").SendMessage ("ActivateJoystick", false);
					}
					batsman.SendMessage ("wellleftAnim", gameObject.transform.position.z);
					welleftcallchk = true;
				}

				// Once an unstruck ball passes x 12, the batsman returns to idle, extras checking
				// is enabled, and running starts. Each of these happens once.
				if (transform.position.x > 12f && !bathitchk && !resetIdle) {


					batsman.SendMessage ("resetAnimToNext", "idle");
					resetIdle = true;
					if (!fielderActivateChk) {

						GameController.SendMessage ("ExtraChkFn", true);
				
						ReadyToRunState ();
						fielderActivateChk = true;
					}

				}
				// When the ball goes 5 past the keeper's x, the camera is chosen by bat success,
				// the keeper is sent after it, fielding starts, and the crowd sound plays at full
				// volume. keeperrunchk keeps this to once per ball.
				if (transform.position.x > Keeper.transform.position.x + 5 && !keeperrunchk) {
					if (transform.position.x > Keeper.transform.position.x + 5 && !keeperrunchk) {
						if (!bat_success) {
							GameObject.Find ("CameraMover").SendMessage ("ActivateCam", "Cam_Straightdrive");
							GameObject.Find ("CameraMover").SendMessage ("ActivateNextCam");
						}
						if (bat_success) {
							GameObject.Find ("CameraMover").SendMessage ("ActivateCam", "gamezoomcam");
							GameObject.Find ("CameraMover").SendMessage ("ActivateNextCam");
						}
						keeperrunchk = true;

						Keeper.SendMessage ("MoveKeeper", true);
						routevalue ();
						GameController.SendMessage ("ActiveField");
						if ((bool)GameObject.Find ("start loud")) {
							GameObject.Find ("start loud").GetComponent<AudioSource> ().Play ();
							GameObject.Find ("start loud").GetComponent<AudioSource> ().volume = 1f;
						}
					}
				}
				/* BallRest*/

				/* nearBall fn */
				if (distchkDuration < 0 && !gameEndfornearball) {
					distchkDuration = 2;
					float boo = dist - olddist;
					if (boo < 0) {
						boo *= -1;
					}
					if (olddist != 0) {
						olddist = dist;
						if (boo < 0.002f && dist < 10 && !gameEndfornearball) {
							gameEndfornearball = true;
						}
					} else {
						olddist = dist;
					}
				} else {
					distchkDuration--;
				}

				/* nearBall fn */
				return;
			}
			// This is reached only when ballDown_force is true, because the tracking block above
			// always returns.
			GetComponent<Rigidbody> ().useGravity = true;
		}
	}

	public void changeSwing ()
	{
		// Inverts Swing at the first bounce on the divground path outside bowling mode.
		swingChange = -1;
	}

	public void Force_Ball_Down ()
	{
		ballDown_force = true;
	}

	/// <summary>
	/// After 2.8 s, a ball still marked as a wide chance has the wide signal and extra recorded.
	/// isWideScccess keeps this to once.
	/// </summary>
	private IEnumerator WideCall ()
	{
		yield return new WaitForSeconds (2.8f);
		if (isWideChance && !isWideScccess) {
			GameController.SendMessage ("storeUmpireAnim", "wide" + 2);
			GameController.SendMessage ("ExtraCall", "wd");
			SoundObj.SendMessage ("krishVoice", "wide");
			isWideScccess = true;
		}
	}

	/// <summary>
	/// Keeper must already be set, since it is messaged without a check.
	/// </summary>
	public void setBowler (string val)
	{
		Bowler_Type = val;
		Keeper.SendMessage ("bowling_type", Bowler_Type);
	}

	void OnCollisionEnter (Collision other)
	{
		if (!stopallActions) {
			// Keeper contact is handled here even after ballEndChk is set: the ball is frozen
			// kinematic without gravity, tracking ends, the keeper plays the catch, and fielding
			// is deactivated.
			if (other.gameObject.name == "KeeperHand" || other.gameObject.name == "keeper") {
				EndActivateFielder ();
				GameController.GetComponent<HawkEye> ().endHawk ();
				gameObject.GetComponent<Rigidbody> ().angularVelocity = new Vector3 (0f, 0f, 0f);
				gameObject.GetComponent<Rigidbody> ().velocity = new Vector3 (0f, 0f, 0f);
				gameObject.GetComponent<Rigidbody> ().isKinematic = true;
				gameObject.GetComponent<Rigidbody> ().useGravity = false;
				Keeper.SendMessage ("stopLookandRun");
				Keeper.SendMessage ("KeeperAnimation", "keeperCatch");
				GameObject.Find ("CameraMover").SendMessage ("camStopLook");
				if ((bool)GameObject.Find ("Stick")) {
					GameObject.Find ("Stick").SetActive (false);
				}
				GameController.SendMessage ("DeactivateField", string.Empty);
				GameController.SendMessage ("isBallinKeeperHandchk", true);
			}
			// Any bounce ends the catch chance and hides the trail.
			if (other.gameObject.name == "pitch") {
				catchChk = false;
				TrainrendOn_off (false);

				GameObject.Find ("CameraMover").GetComponent<camtransing> ().movementSpeed (0f);

			}
			if (!ballEndChk) {
				// The first collision of any kind switches gravity on, because the ball flies
				// without it after launch.
				GetComponent<Rigidbody> ().useGravity = true;
				// The striker's body touching the ball before any bat hit rules out byes, sends
				// the keeper, and starts the body-hit handling.
				if (other.gameObject.name == "striker" && !bathitchk) {
					bye = false;
					Keeper.SendMessage ("MoveKeeper", true);
					GameController.SendMessage ("BattingAnimType", string.Empty);
					routevalue ();
					gameObject.SendMessage ("setCaseValue", "frontfotdefnc");
					collds = transform.GetComponent<SphereCollider> ();
					collds.radius = 0.045f;

					gameObject.SendMessage ("ballHitBody");

				}
				if (other.gameObject.name == "pitch") {
					boundaryhit = false;
					pitchcheck++;
					// The first bounce arms the wide and bowled checks and starts the spin
					// rotation, so a ball that hits the stumps on the full is not handled as
					// bowled.
					if (pitchcheck == 1) {
						movebool = false;
						start_pos_field = transform.position;
						isRotateball = true;
						collds = transform.GetComponent<SphereCollider> ();
						collds.radius = 0.08f;
						wideconditionchecker = true;
						isBoldState = true;
						SoundObj.SendMessage ("changeSound", "ballpitch");
						GameObject.Find ("CameraMover").SendMessage ("startsmooth");
					}
					// The second bounce ends the bowled window and the spin rotation.
					if (pitchcheck == 2) {
						isRotateball = false;
						GameObject.Find ("CameraMover").SendMessage ("camStopYlook", false);
						isBoldState = false;
						boundaryhit = false;
					}
					if (pitchcheck == 3) {
						// A third bounce that is low, beyond x 25 and within z ±6 switches to the
						// back camera.
						if (transform.position.x > 25f && transform.position.y < 2f && transform.position.z > -6f && transform.position.z < 6f) {
							GameObject.Find ("CameraMover").SendMessage ("maincammoverrest");
							GameObject.Find ("CameraMover").SendMessage ("ActivateCam", "Cam_backfour");
							GameObject.Find ("CameraMover").SendMessage ("ActivateNextCam");
						}
					}
					// From the first bounce on, the collider uses the default physics material.
					// spearcolchk shrinks the radius to 0.045 from the second bounce.
					GetComponent<Collider> ().material = null;
					if (spearcolchk) {
						collds = transform.GetComponent<SphereCollider> ();
						collds.radius = 0.045f;
					}
					spearcolchk = true;

					catchChk = false;
				}
				if (other.gameObject.name == "boundary" || other.gameObject.name == "boundary_block") {
					GameObject.Find ("gamezoomcam").SendMessage ("fn_fovlock");
					gameObject.SendMessage ("BallHitBoundry");
					GameObject.Find ("Main Umpire").SendMessage ("boundaryvloumer");
				}
				// Keeper collection ends the ball unless it was bowled. Without a catch chance it
				// is a dead ball. A catch chance on a no-ball gets the celebration but the no-ball
				// path. Otherwise it is caught behind, with the keeper's name and wicket type
				// sent. A bowler object without either movement component instead gets an
				// immediate replay reset.
				if (other.gameObject.name == "KeeperHand" || other.gameObject.name == "keeper") {
					GameController.SendMessage ("DeactivateField", string.Empty);
					if ((bool)GameObject.Find ("Stick")) {
						GameObject.Find ("Stick").SetActive (false);
					}

					isball_state_to_bowler = true;
		

					if (!boldChk) {
						SoundObj.SendMessage ("changeSound", "Keeper catch 4 New");
						GameObject.Find ("CameraMover").SendMessage ("ActivateCam", "Main Camera");
						GameObject.Find ("CameraMover").SendMessage ("ActivateNextCam");
						GameObject.Find ("CameraMover").SendMessage ("camStopLook");
						GetComponent<Rigidbody> ().angularVelocity = new Vector3 (0f, 0f, 0f);
						GetComponent<Rigidbody> ().velocity = new Vector3 (0f, 0f, 0f);



						if (!catchChk) {
							ballEndChk = true;
							gameObject.GetComponent<Renderer> ().enabled = false;
							Keeper.SendMessage ("escapeAnim");

							Keeper.SendMessage ("DelayBallEnd_fn");
						} else if (noballyes) {
							ballEndChk = true;
							GameController.SendMessage ("DeactivateField", string.Empty);
							if ((bool)Bowler_Obj.GetComponent<Spinbowlrmove> () || (bool)Bowler_Obj.GetComponent<bowlrmove> ()) {
								gameObject.GetComponent<Renderer> ().enabled = false;
								Keeper.SendMessage ("KeeperAnimation", "keeperCatchCel_1");
								Bowler_Obj.SendMessage ("BowlerAppleAnim");
								gameObject.SendMessage ("boldDelaytime");
							} else {
								GameController.SendMessage ("hardreset_play");
							}
						} else {
							ballEndChk = true;
							GameController.SendMessage ("DeactivateField", string.Empty);
							if ((bool)Bowler_Obj.GetComponent<Spinbowlrmove> () || (bool)Bowler_Obj.GetComponent<bowlrmove> ()) {
								gameObject.GetComponent<Renderer> ().enabled = false;
								KeeperName = Keeper.GetComponent<keeperanim> ().getKeepername ();
								GameController.SendMessage ("FielderNames_collectBall", KeeperName);
								GameController.SendMessage ("setWicketType", "catch");
								Keeper.SendMessage ("KeeperAnimation", "keeperCatchCel_1");
								Bowler_Obj.SendMessage ("BowlerAppleAnim");

								gameObject.SendMessage ("KeeperCatch_Fn");
							} else {
								GameController.SendMessage ("hardreset_play");
							}
						}

					}
				}

				if (other.gameObject.name == "top1" || other.gameObject.name == "top2") {
					// Only the first bat part touched is reported to the striker (top, middle,
					// bottom or edge), gated by ontime.
					if (!ontime) {
						ontime = true;
						GameObject.Find ("striker").GetComponent<Batinganimation> ().batCollidername ("top");
					}
				}
				if (other.gameObject.name == "middle1" || other.gameObject.name == "middle2") {
					if (!ontime) {
						ontime = true;
						GameObject.Find ("striker").GetComponent<Batinganimation> ().batCollidername ("middle");
					}
				}
				if (other.gameObject.name == "bottom1" || other.gameObject.name == "bottom2") {
					if (!ontime) {
						ontime = true;
						GameObject.Find ("striker").GetComponent<Batinganimation> ().batCollidername ("bottom");
					}
				}
				if (other.gameObject.name == "leftedge2" || other.gameObject.name == "leftedge1" || other.gameObject.name == "rightedge2" || other.gameObject.name == "rightedge1") {
					if (!ontime) {
						ontime = true;
						GameObject.Find ("striker").GetComponent<Batinganimation> ().batCollidername ("edge");
					}
				}

				// First bat contact within the 3.5 s active window and not after a leave. It ends
				// tracking, marks bat success, rules out byes and the wide, shrinks the collider,
				// reports the hit, and deadens the bounce to 0.05. Catch status is reported only
				// on a legal ball.
				if (!throwball && !isInjury && !bathitchk && !ballEndChk) {
					if (other.gameObject.name == "bat_geo" || other.gameObject.name == "top1" || other.gameObject.name == "middle1" || other.gameObject.name == "bottom1" || other.gameObject.name == "top2" || other.gameObject.name == "middle2" || other.gameObject.name == "bottom2" || other.gameObject.name == "leftedge2" || other.gameObject.name == "leftedge1" || other.gameObject.name == "rightedge2" || other.gameObject.name == "rightedge1"  || other.gameObject.name == "bat_geo1") {
						if (!iswellleft && isBallActive) {
							GameController.GetComponent<HawkEye>().endHawk();
							SoundObj = GameObject.Find ("Sound_Obj");
							SoundObj.SendMessage ("changeSound", "ballpitch");
							start_pos_field = transform.position;
							batsman.SendMessage ("AnimationFrame");
							collds = transform.GetComponent<SphereCollider> ();
							collds.radius = 0.045f;
							bat_success = true;
							bye = false;
							isWideChance = false;
							body_hitted = false;
							GameController.SendMessage ("BatHitStatus", true);
							if (!noballyes) {
								GameController.SendMessage ("BallcatchStatus", true);
							}
							batsman.SendMessage ("hidecolliderforfewsec");

							gameObject.GetComponent<Rigidbody> ().GetComponent<Collider> ().material.bounciness = 0.05f;
						}
					}
				}

				if (!throwball && !isInjury && !bathitchk && !ballEndChk) {
					if (other.gameObject.name == "bat_geo"  || other.gameObject.name == "bat_geo1") {
						if (!iswellleft && isBallActive) {

							SoundObj.SendMessage ("changeSound", "ballpitch");
							start_pos_field = transform.position;
							batsman.SendMessage ("AnimationFrame");
							collds = transform.GetComponent<SphereCollider> ();
							collds.radius = 0.045f;
							bat_success = true;
							bye = false;
							isWideChance = false;
							body_hitted = false;
							GameController.SendMessage ("BatHitStatus", true);
							if (!noballyes) {
								GameController.SendMessage ("BallcatchStatus", true);
							}
							batsman.SendMessage ("hidecolliderforfewsec");

							gameObject.GetComponent<Rigidbody> ().GetComponent<Collider> ().material.bounciness = 0.05f;
						}
					}
				}

				// Bowled only counts between the first and second bounce, inside the active
				// window, on a visible ball that is not a throw. The stumps and bails become
				// physical and are pushed over.
				if (isBoldState && isBallActive && gameObject.GetComponent<Renderer> ().enabled && !throwball) {
					if (other.gameObject.name == "bail_3" || other.gameObject.name == "bail_4" || other.gameObject.name == "stump_4" || other.gameObject.name == "stump_5" || other.gameObject.name == "stump_6") {
						GameController.SendMessage ("DeactivateField", string.Empty);

						GameObject.Find ("CameraMover").SendMessage ("camStopLook");
						bye = false;
						ballEndChk = true;
						GetComponent<Collider> ().enabled = true;
						other.gameObject.GetComponent<Rigidbody> ().isKinematic = false;
						GameObject.Find ("stump_4").gameObject.GetComponent<Rigidbody> ().isKinematic = false;
						GameObject.Find ("stump_6").gameObject.GetComponent<Rigidbody> ().isKinematic = false;
						GameObject.Find ("bail_3").transform.GetComponent<Rigidbody> ().isKinematic = false;
						GameObject.Find ("bail_4").transform.GetComponent<Rigidbody> ().isKinematic = false;
						GameObject.Find ("stump_4").gameObject.GetComponent<Rigidbody> ().useGravity = true;
						GameObject.Find ("stump_6").gameObject.GetComponent<Rigidbody> ().useGravity = true;
						GameObject.Find ("bail_3").transform.GetComponent<Rigidbody> ().useGravity = true;
						GameObject.Find ("bail_4").transform.GetComponent<Rigidbody> ().useGravity = true;
						GameObject.Find ("bail_3").GetComponent<Rigidbody> ().AddForce (0f, 0f, 0f);
						GameObject.Find ("bail_4").GetComponent<Rigidbody> ().AddForce (0f, 0f, 0f);
						GameObject.Find ("stump_4").GetComponent<Rigidbody> ().AddForce (3f, 2f, 0f);
						GameObject.Find ("stump_6").GetComponent<Rigidbody> ().AddForce (1f, 0f, 0f);
						GetComponent<Collider> ().enabled = false;
						// Random.Range(100, 200) gives 100–199, so 49 of 100 values give +1. The
						// ball is then deflected backwards (x −100 to −199) with a random sideways
						// z of 100–199 in that direction.
						int num = Random.Range (100, 200);
						if (num > 150) {
							num = 1;
						} else {
							num = -1;
						}
						GetComponent<Rigidbody> ().angularVelocity = new Vector3 (0f, 0f, 0f);
						GetComponent<Rigidbody> ().velocity = new Vector3 (0f, 0f, 0f);
						GetComponent<Rigidbody> ().AddForce (Random.Range (-100, -200), 0f, Random.Range (100, 200) * num);
						GameObject.Find ("CameraMover").SendMessage ("Boldstart");
						// On a no-ball or a free hit the batsman is not out. boldDelaytime signals
						// the no-ball or resets, and a no-ball also records the extra.
						if (PlayerPrefs.GetString ("noballcontrol") == "true" || PlayerPrefs.GetString ("freehit") == "true") {
							gameObject.SendMessage ("boldDelaytime");
							if (PlayerPrefs.GetString ("noballcontrol") == "true") {
								GameController.SendMessage ("ExtraCall", "nb");
							}
						}
						// Legal delivery: replay, wicket sounds, striker change, wicket type
						// "bold" and the bowler credit, then BoldDelayCall resets after 1.5 s.
						if (PlayerPrefs.GetString ("noballcontrol") == "false" && PlayerPrefs.GetString ("freehit") == "false") {
							GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("PlayActionReplay");
							GetComponent<Collider> ().enabled = false;
							boldChk = true;

							GameController.SendMessage ("DeactivateField", string.Empty);
							SoundObj.SendMessage ("changeSound", "Bowled Fast");
							SoundObj.SendMessage ("krishVoice", "bold");
							SoundObj.SendMessage ("BowledFn");
							GameController.SendMessage ("ChangeBatsman", "striker");
							GameController.SendMessage ("setWicketType", "bold");
							GameController.SendMessage ("CurrentWicketDetail", Bowler_name);
							Keeper.SendMessage ("isKeeperCatch");

							gameObject.SendMessage ("BoldDelayCall");
							if ((bool)GameObject.Find ("Bowl")) {
								GameObject.Find ("Bowl").SendMessage ("DontGoBacktostump");
							}
						}
					}
				}

				if (other.gameObject.name == "pitch") {
					GameController.SendMessage ("BallcatchStatus", false);

					// Applies the bounce once, at the first pitch contact. Unless the ball is
					// flagged as lofted short, Bounce drops by 10. A ball pitching right at the
					// stumps (x above 7.9, z −0.1–0.15) gets no upward push at all.
					if (i == 0) {
						Keeper.SendMessage ("KeeperActive", true);
						Keeper.SendMessage ("StartMovement", gameObject);
						SoundObj.SendMessage ("ballval", gameObject);
						if(!isLofterShort)
						{
							Bounce = Bounce - 10f;
						}
							
						if (gameObject.transform.position.x > 7.9f && gameObject.transform.position.z > -0.1f && gameObject.transform.position.z < 0.15f) {
							Bounce = 0f;
						}
						if (divground) {
							if (handtype == "right") {
								if (Bowler_Type == "fast" || Bowler_Type == "medium") {
									Swiningnew = Random.Range (-20, 20);
								} else {
									Swiningnew = Random.Range (-5, -5);
									int num = Random.Range (0, 3);
									if (num == 0) {
										conditionforspinball = "normal";
									}
									if (num == 1 || num == 2) {
										conditionforspinball = "normal";
									}
									if (num == 3) {
										conditionforspinball = "normal";
									}
								}
							} else if (Bowler_Type == "fast" || Bowler_Type == "medium") {
								Swiningnew = Random.Range (-20, 20);
							} else {
								Swiningnew = Random.Range (-5, -5);
								int num = Random.Range (0, 3);
								if (num == 0) {
									conditionforspinball = "spin0";
								}
								if (num == 1 || num == 2) {
									conditionforspinball = "normal";
								}
								if (num == 3) {
									conditionforspinball = "normal";
								}
							}
						}
						// Home-team table: pace gets a random sideways value, with a chance of the
						// fixed swinger values. With Random.Range(0, 10) giving 0–9, "> 8" is 10%,
						// "> 3" is 60%, "> 5" is 40% and "> 7" is 20%. Spin picks
						// conditionforspinball from Random.Range(0, 3), which is 0–2, and then
						// calls swinger.
						if (!divground) {
							if (homecountrname == "Australia" || homecountrname == "South Africa") {
								if (handtype == "right") {
									if (Bowler_Type == "fast" || Bowler_Type == "medium") {
										Swiningnew = Random.Range (-50, 50);
										int num = Random.Range (0, 10);
										if (num > 8) {
											swinger ();
										}
									} else {
										int num = Random.Range (0, 3);
										if (num == 0) {
											conditionforspinball = "spin0";
										}
										if (num == 1 || num == 2) {
											conditionforspinball = "normal";
										}
										if (num == 3) {
											conditionforspinball = "spin1";
										}
										swinger ();
									}
								} else {
									if (Bowler_Type == "fast" || Bowler_Type == "medium") {
										Swiningnew = Random.Range (-50, 50);
										int num = Random.Range (0, 3);
										if (num > 8) {
											swinger ();
										}
									} else {
										int num = Random.Range (0, 3);
										if (num == 0) {
											conditionforspinball = "spin0";
										}
										if (num == 1 || num == 2) {
											conditionforspinball = "normal";
										}
										if (num == 3) {
											conditionforspinball = "spin1";
										}
										swinger ();
									}
								}
							}
							if (homecountrname == "England" || homecountrname == "New Zealand") {
								if (handtype == "right") {
									if (Bowler_Type == "fast" || Bowler_Type == "medium") {
										Swiningnew = Random.Range (-50, 50);
										int num = Random.Range (0, 10);
										if (num > 3) {
											swinger ();
										}
									} else {
										Swiningnew = Random.Range (-10, -10);
										conditionforspinball = "normal";
										swinger ();
									}
								} else {
									if (Bowler_Type == "fast" || Bowler_Type == "medium") {
										Swiningnew = Random.Range (-50, 50);
										int num = Random.Range (0, 10);
										if (num > 3) {
											swinger ();
										}
									} else {
										Swiningnew = Random.Range (-10, -10);
										conditionforspinball = "normal";
										swinger ();
									}
								}
							}
							if (homecountrname == "West Indies" || homecountrname == "Zimbabwe") {
								if (handtype == "right") {
									if (Bowler_Type == "fast" || Bowler_Type == "medium") {
										Swiningnew = Random.Range (-50, 50);
										int num = Random.Range (0, 10);
										if (num > 5) {
											swinger ();
										}
									} else {
										Swiningnew = Random.Range (-10, -10);
										int num = Random.Range (0, 3);
										if (num == 0) {
											conditionforspinball = "spin0";
										}
										if (num == 1 || num == 2) {
											conditionforspinball = "normal";
										}
										if (num == 3) {
											conditionforspinball = "spin1";
										}
										swinger ();
									}
								} else {
									if (Bowler_Type == "fast" || Bowler_Type == "medium") {
										Swiningnew = Random.Range (-50, 50);
										int num = Random.Range (0, 10);
										if (num > 5) {
											swinger ();
										}
									} else {
										Swiningnew = Random.Range (-10, -10);
										int num = Random.Range (0, 3);
										if (num == 0) {
											conditionforspinball = "spin0";
										}
										if (num == 1 || num == 2) {
											conditionforspinball = "normal";
										}
										if (num == 3) {
											conditionforspinball = "spin1";
										}
										swinger ();
									}
								}
							}
							if (homecountrname == "India" || homecountrname == "Pakistan" || homecountrname == "Sri Lanka" || homecountrname == "Bangladesh") {
								if (handtype == "right") {
									if (Bowler_Type == "fast" || Bowler_Type == "medium") {
										Swiningnew = Random.Range (-10, 50);
										int num = Random.Range (0, 10);
										if (num > 7) {
											swinger ();
										}
									} else {
										Swiningnew = Random.Range (-10, -10);
										int num = Random.Range (0, 3);
										if (num == 0) {
											conditionforspinball = "spin1";
										}
										if (num == 1 || num == 2) {
											conditionforspinball = "spin0";
										}
										if (num == 3) {
											conditionforspinball = "normal";
										}
										swinger ();
									}
								} else {
									if (Bowler_Type == "fast" || Bowler_Type == "medium") {
										Swiningnew = Random.Range (-50, 50);
										int num = Random.Range (0, 10);
										if (num > 7) {
											swinger ();
										}
									} else {
										Swiningnew = Random.Range (-10, -10);
										int num = Random.Range (0, 3);
										if (num == 0) {
											conditionforspinball = "spin1";
										}
										if (num == 1 || num == 2) {
											conditionforspinball = "spin0";
										}
										if (num == 3) {
											conditionforspinball = "normal";
										}
										swinger ();
									}
								}
							}
						}
					
						// Up and sideways kick at the bounce. For example, Bounce 110 with Swing
						// 35 adds (0, 110, 35); outside bowling mode, changeSwing makes the last
						// value −35.
						if (!divground) {
							
							GetComponent<Rigidbody> ().AddForce (0f, Bounce, Swiningnew);
							
						} else {
							if (Bowlingmodechk == "yes") {
								BowlingSwingVal ();
								GetComponent<Rigidbody> ().AddForce (0f, Bounce, Swing);
							} else {
								GetComponent<Rigidbody> ().AddForce (0f, Bounce, Swing * swingChange);
							}
						}
						i = 1;
						// Tells the batsman the ball has pitched.
						batsman.SendMessage ("BallBicthStatus", true);
					}
				}

				// Pad contact before any bat hit. Tracking ends, the ball counts as a body hit,
				// and fielding starts; the LBW decision below runs only for the first pad hit on
				// an unstruck, non-thrown ball.
				if (other.gameObject.name == "pad"  && !bathitchk) {
					GameController.GetComponent<HawkEye> ().endHawk ();

					body_hitted = true;
					routevalue ();
					SoundObj.SendMessage ("changeSound", "Ball hits pad");
					if (!throwball && !bat_success && !lbw_wicketCalled) {
						isWideChance = false;
						lbw_wicketCalled = true;


						routevalue ();
						GameController.SendMessage ("ExtraChkFn", true);
						// The LBW review is shown when the ball is within z ±0.215 and below 0.32
						// high, on a legal non-free-hit ball. It is given out only if the pitching
						// target was within z ±0.12 and the delivery is not a no-ball; otherwise
						// the bowler appeals and the keeper moves on.
						if (gameObject.transform.position.z < 0.215f && gameObject.transform.position.z > -0.215f && gameObject.transform.position.y < 0.32f && !noballyes && PlayerPrefs.GetString ("freehit") == "false") {
							GameController.SendMessage("singleHawkShow",true);
							SoundObj.SendMessage ("extrasounds");
							SoundObj.SendMessage ("krishVoice", "lbw");
							isBallActive = false;

							if (GameObject.Find ("Position").transform.position.z < 0.12f && GameObject.Find ("Position").transform.position.z > -0.12f && PlayerPrefs.GetString ("noballcontrol") == "false") {
								Keeper.SendMessage ("KeeperAnimation", "appeal");

								gameObject.SendMessage ("LBWoutCall");

								GameController.SendMessage ("setWicketType", "lbw");
								SoundObj.SendMessage ("LbwsoundFn");
								Bowler_Obj.SendMessage ("BowlerAppleAnim");
							} else {
								if (PlayerPrefs.GetString ("noballcontrol") == "false") {
									Bowler_Obj.SendMessage ("BowlerAppleAnim");
									Keeper.SendMessage ("MoveKeeper", true);
								} else {
									Keeper.SendMessage ("MoveKeeper", true);
									Keeper.SendMessage ("notoutshow");
									Bowler_Obj.SendMessage ("BowlerAppleAnim");
								}
							}
						} else {
							if (!bathitchk) {
								// On a no-ball or free hit the narrower band z ±0.16 under 0.32
								// still shows the review, with a not-out result. Pad hits outside
								// it rule out byes.
								if (gameObject.transform.position.z < 0.16f && gameObject.transform.position.z > -0.16f && gameObject.transform.position.y < 0.32f) {
									GameController.SendMessage("singleHawkShow",true);
									SoundObj.SendMessage ("extrasounds");
									SoundObj.SendMessage ("krishVoice", "lbw");
									isBallActive = false;
									Keeper.SendMessage ("MoveKeeper", true);
									Keeper.SendMessage ("notoutshow");
									Bowler_Obj.SendMessage ("BowlerAppleAnim");
								} else {
									if (!bathitchk) {
										bye = false;
									}
								}
							}
						}
						gameObject.SendMessage ("ballHitBody");
					} else if (!bat_success) {
						if (!throwstartedsate) {
							
							SoundObj.SendMessage ("krishVoice", "body");
						}
						if (!ballEndChk) {
							gameObject.SendMessage ("setCaseValue", "frontfotdefnc");
						}
					}
				}
			} else {
				// After the ball has ended, only the joystick hide and the 9 s exit watchdog
				// remain.
				if (other.gameObject.name == "KeeperHand") {
					if ((bool)GameObject.Find ("Stick")) {
						GameObject.Find ("Stick").SetActive (false);
					}
				}
				gameObject.SendMessage ("exitgameifnotexit");
			}
		}
	}

	/// <summary>
	/// Watchdog: resets the game 9 s later if a controller with the preferred name still exists.
	/// </summary>
	private IEnumerator exitgameifnotexit ()
	{
		yield return new WaitForSeconds (9f);
		if (GameObject.Find (PlayerPrefs.GetString ("currentControl"))) {
			GameController.SendMessage ("ResetAll");
		}
	}

	public void resetballEndChk ()
	{
		ballEndChk = false;
	}

	private IEnumerator LBWoutCall ()
	{
		// On a no-ball the LBW becomes a dead-ball celebration followed by the no-ball signal.
		// Otherwise the out signal waits 1.3 s, and is given only if no bat hit has come in
		// meanwhile, with the striker changed 0.99 s later.
		if (noballyes) {
			ballEndChk = true;
			GameController.SendMessage ("DeactivateField", string.Empty);
			gameObject.GetComponent<Renderer> ().enabled = false;
			Keeper.SendMessage ("KeeperAnimation", "keeperCatchCel_1");
			Bowler_Obj.SendMessage ("BowlerAppleAnim");
			gameObject.SendMessage ("boldDelaytime");
		} else {
			yield return new WaitForSeconds (1.3f);
			if (!bathitchk) {
				GameController.SendMessage ("storeUmpireAnim", "out1");
				GameController.SendMessage ("callumpireAnim");
				
				yield return new WaitForSeconds (0.99f);

				GameController.SendMessage ("ChangeBatsman", "striker");
			}
		}
	}

	private IEnumerator BoldDelayCall ()
	{
		if ((bool)GameObject.Find ("Stick")) {
			GameObject.Find ("Stick").SetActive (false);
		}
		yield return new WaitForSeconds (1.5f);

		GameController.SendMessage ("ResetAll");
	}

	/// <summary>
	/// Caught-behind sequence: edge and caught sounds, the umpire out signal stored at 2.5 s and
	/// played 0.1 s later, and the striker changed after a further 0.5 s.
	/// </summary>
	private IEnumerator KeeperCatch_Fn ()
	{
		SoundObj.SendMessage ("changeSound", "Edge New 1");
		SoundObj.SendMessage ("CaughtbehindFn");
		yield return new WaitForSeconds (2.5f);
		GameController.SendMessage ("storeUmpireAnim", "out1");
		yield return new WaitForSeconds (0.1f);
		GameController.SendMessage ("callumpireAnim");
		
		yield return new WaitForSeconds (0.5f);

		GameController.SendMessage ("ChangeBatsman", "striker");
	}

	/// <summary>
	/// The first call ends the ball after 0.02 s: umpire animation, running stopped, then reset and
	/// destroy. The exception is a no-ball in bowling mode, where the keeper gets noballcall and
	/// the ball is kept. A second call only starts the exit watchdog, once.
	/// </summary>
	private IEnumerator DelayBallEnd ()
	{
		if (!isDelayEndCalled) {
			if ((bool)GameObject.Find ("Stick")) {
				GameObject.Find ("Stick").SetActive (false);
			}

			if (!delayEndChk) {
				delayEndChk = true;
				yield return new WaitForSeconds (0.02f);

				GameController.SendMessage ("callumpireAnim");
				GameController.SendMessage ("ReadytoRun", false);
				GameController.SendMessage ("BowerCeleberationRunState", false);
				if (Bowlingmodechk == "yes") {
					if (PlayerPrefs.GetString ("noballcontrol") == "true") {
						Keeper.SendMessage ("noballcall");
					}
					if (PlayerPrefs.GetString ("noballcontrol") == "false") {
						GameController.SendMessage ("ResetAll");

						Destroy (this.gameObject);
					}
				} else {
					GameController.SendMessage ("ResetAll");
					Destroy (this.gameObject);
				}
			} else {

				gameObject.SendMessage ("exitgameifnotexit");
				isDelayEndCalled = true;
			}
		}
	}

	/// <summary>
	/// Starts running: the batsman readies and the bowler's reset flag is cleared. The auto-run on
	/// the autosimulator controller happens only after a bat hit.
	/// </summary>
	private void ReadyToRunState ()
	{
		batsman.SendMessage ("resetAnimToNext", "readyrun");
		batsman.SendMessage ("strikeapply");
		if ((bool)Bowler_Obj.GetComponent<bowlrmove> () || (bool)Bowler_Obj.GetComponent<Spinbowlrmove> ()) {
			Bowler_Obj.SendMessage ("ResetChk", false);
		}
		collds = transform.GetComponent<SphereCollider> ();
		collds.radius = 0.06f;
		if (PlayerPrefs.GetString ("currentControl") == "autosimulator" && bathitchk) {
			GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("autorunstart");
		}
	}

	public void EscapeState ()
	{
		// Ends the ball if there is no "Bowl" object or the keeper is nearer than it. Otherwise
		// the bowler's animation is triggered if it has the bowler-to-keeper component.
		GameObject bowl = GameObject.Find ("Bowl");
		if (!(bool)bowl || Vector3.Distance (Keeper.transform.position, gameObject.transform.position) < Vector3.Distance (bowl.transform.position, gameObject.transform.position)) {
			if (!ballEndChk) {
				ballEndChk = true;
				gameObject.GetComponent<Renderer> ().enabled = false;
				Keeper.SendMessage ("DelayBallEnd_fn");
			}
		} else if ((bool)GameObject.Find ("Bowl") && (bool)GameObject.Find ("Bowl").GetComponent<bowlertoWK> ()) {
			GameObject.Find ("Bowl").GetComponent<bowlertoWK> ().triggertochangeanim (string.Empty);
		}
	}

	private void Batsmentype (string value)
	{
		Btype = value;
	}

	/// <summary>
	/// For a right-hander the default is "o", but a target z below −0.009 gives "i". Left-handers
	/// mirror this with z above 0.009.
	/// </summary>
	private void BallSwingType ()
	{
		if (Btype.ToLower() == "right") {
			//bat is right
			Ball_Swing_Type = "o";
			if (GameObject.Find ("Position").transform.position.z < -0.009f) {
				Ball_Swing_Type = "i";
			}
		} else {
			Ball_Swing_Type = "o";
			if (GameObject.Find ("Position").transform.position.z > 0.009f) {
				Ball_Swing_Type = "i";
			}
		}
	}

	public void SetBounce (float val)
	{
		// Pace bounce comes from speed bands plus target-distance and speed adjustments. For
		// example, 1250 with the target at x 5 gives 100 from the band, +10 for x at or above 4.5
		// in the middle speed range, and +10 for being under 1300, so 120 in total. The first
		// bounce then lowers it to 110.
		if (Bowler_Type != "spin") {
			Bounce = 0f;
			if (val > 1390f) {
				Bounce = 70f;
			} else
			if (val > 1350f) {
                Bounce = 70f; 
			} else if (val > 1300f) {
				Bounce = 80f;
			} else if (val > 1249f) {
				Bounce = 100f;
			} else if (val > 1249f) {
				Bounce = 110f;
			} else if (val > 1200f) {
				Bounce = 120f;
			} else if (val > 1150f) {
				Bounce = 100f;
			} else if (val > 1000f) {
				Bounce = 115f;
			} else {
				Bounce = 150f;
			}
			if (ballReachPossX < 2.5f) {
				if (val > 1350f) {
					Bounce += 5f;
				} else {
					Bounce += 10f;
				}
			} else if (ballReachPossX < 3.5f) {
				Bounce += 15f;
			} else if (ballReachPossX < 4.5f) {
				Bounce += 10f;
			} else if (val > 1350f) {
				Bounce += 10f;
			} else if (val < 1200f) {
				Bounce += 10f;
			} else {
				Bounce += 10f;
			}
			if (val < 1300f) {
				Bounce += 10f;
			}
		} else {
			// Spin bounce is 90 above 790 and 110 otherwise.
			if (val > 790f) {
				Bounce = 90f;
			} else {
				Bounce = 110f;
			}
		}
	}

	public void SetSwing (float val)
	{
		float num = 0f;
		// Base swing comes from the target's z: a table mirrored for Bowler_Type "left", otherwise
		// the standard one. For example, z −0.4 gives 50 in the standard table.
		if (Bowler_Type.ToLower() == "left") {
			if (val > 0.5f) {
				num = -80f;
			} else if (val > 0.3f) {
				num = -50f;
			} else if (val <= 0.3 && val > 0f) {
				num = -25f;
			} else if (val <= 0f && val > -0.3f) {
				num = 3f;
			} else {
				num = 10f;
			}

		} else if (val < -0.5f) {
			num = 80f;
		} else if (val < -0.3f) {
			num = 50f;
		} else if (val >= -0.3 && val < 0f) {
			num = 25f;
		} else if (val >= 0f && val < 0.3) {
			num = -3f;
		} else {
			num = -10f;
		}

		// A random term is then added by swing type. With base 50, "i" gives 10–59 plus 50, that
		// is 60–109, and "o" gives 80–99.
		Swing = num;
		if (Ball_Swing_Type == "i") {
			Swing = Random.Range (10, 60) + num;
		} else if (Ball_Swing_Type == "o") {
			Swing = Random.Range (30, 50) + num;
		}

		// For left-handed batsmen the positive term is replaced with a negative one. For pace, z
		// −0.4 becomes −(10–19) + 50, that is 31–40.
		if (Bowler_Type.ToLower() == "fast" || Bowler_Type.ToLower() == "medium") {
			if (Btype.ToLower () == "left" && Ball_Swing_Type == "o") {
				Swing = num;
				Swing = ((Random.Range (10, 20)) * -1) + num;
			}
			if (Btype.ToLower () == "left" && Ball_Swing_Type == "i") {
				Swing = num;
				Swing = ((Random.Range (10, 20)) * -1) + num;
			}
		} else {
			if (Btype.ToLower () == "left" && Ball_Swing_Type == "o") {
				Swing = num;
				Swing = ((Random.Range (10, 30)) * -1) + num;
			}
			if (Btype.ToLower () == "left" && Ball_Swing_Type == "i") {
				Swing = num;
				Swing = ((Random.Range (20, 30)) * -1) + num;
			}
		}
	}

	private void setCaseValue (string val)
	{
		// An empty case name is ignored, so the last shot name is kept.
		if (val != "") {
			cseValue = val;
		}
	}

	/// <summary>
	/// After 0.08 s on the zoom camera, it picks a zoom preset from the shot case name and then
	/// starts the repeating BatnotHit loop. The straight-drive cases also set sdrivacamlocker,
	/// which FixedUpdate reads.
	/// </summary>
	public IEnumerator times ()
	{
		GameObject.Find ("CameraMover").SendMessage ("ActivateCam", "gamezoomcam");
		yield return new WaitForSeconds (0.08f);

		GameObject.Find ("gamezoomcam").SendMessage ("lookmover", transform);
		if (cseValue == "FrontFootOnDrive") {
			GameObject.Find ("gamezoomcam").SendMessage ("Ondrivezoom");
		} else if (cseValue == "HookGround" || cseValue == "HookAir" || cseValue == "PullAir" || cseValue == "PullGround" || cseValue == "SweepGround") {
			GameObject.Find ("gamezoomcam").SendMessage ("Hookandpullzoom");
		} else if (cseValue == "FrontFootCoverDriveAir") {
			GameObject.Find ("gamezoomcam").SendMessage ("zoomcover");
		} else if (cseValue == "SquareDriveAir") {
			GameObject.Find ("gamezoomcam").SendMessage ("zoommsquare");
		} else if (cseValue == "SquareDriveGround" || cseValue == "SquareCutGround" || cseValue == "SquareCutAir" || cseValue == "SquareDriveAir") {
			GameObject.Find ("gamezoomcam").SendMessage ("zoommsquareground");
		} else if (cseValue == "FrontFootSDAir" || cseValue == "FrontFootSDGround" || cseValue == "BackFootSdGround" || cseValue == "BackFootSdAir") {
			GameObject.Find ("gamezoomcam").SendMessage ("straightdrivezoom");
			sdrivacamlocker = true;
		} else if (cseValue == "BackFootCoverDriveGround" || cseValue == "FrontFootCoverDriveGround" || cseValue == "BackFootCoverDriveAir" || cseValue == "FrontFootCoverDriveAir") {
			// Cover drives choose the off-side or on-side view from the striker's bat type, 0 or
			// 1; other values send no zoom.
			if (Batinganimation.sp.battypechecker == 0) {
				GameObject.Find ("gamezoomcam").SendMessage ("offside");
				GameObject.Find ("gamezoomcam").SendMessage ("zoomcover");
			} else if (Batinganimation.sp.battypechecker == 1) {
				GameObject.Find ("gamezoomcam").SendMessage ("onside");
				GameObject.Find ("gamezoomcam").SendMessage ("zoomcover");
			}
		} else if (cseValue == "LateCut" || cseValue == "FrontFootFlickGround" || cseValue == "BackFootFlickGround" || cseValue == "FrontFootFlickAir") {
			GameObject.Find ("gamezoomcam").SendMessage ("lateandflickzoom");
		} else if (cseValue == "SlogMidWicket" || cseValue == "SlogSweep") {
			GameObject.Find ("gamezoomcam").SendMessage ("zoommsquareground");
		}
		StartCoroutine (ContinuaslyActivateField ());
	}

	/// <summary>
	/// Sends BatnotHit every 0.1 s until EndActivateFielder is called, by starting a new coroutine
	/// each time.
	/// </summary>
	private IEnumerator ContinuaslyActivateField ()
	{
		yield return new WaitForSeconds (0.1f);
		if (!isEndActField) {
			GameController.SendMessage ("BatnotHit");
			StartCoroutine (ContinuaslyActivateField ());
		}
	}

	public void EndActivateFielder ()
	{
		isEndActField = true;
	}

	private IEnumerator ActivateFielders ()
	{
		yield return new WaitForSeconds (4f);
		routevalue ();
	}

	/// <summary>
	/// Runs once per ball. It starts the camera and field logic and clears "unlockShort" so that
	/// the next StartThrow does not reuse the special shot speed.
	/// </summary>
	public void routevalue ()
	{
		if (!isactivatesend) {
			isactivatesend = true;
			StartCoroutine (times ());
			PlayerPrefs.SetString ("unlockShort", string.Empty);
		}
	}

	public void setKeeper (GameObject val)
	{
		Keeper = val;
		// Clears the keeper's run-out chance and puts it in its collect pose as soon as it is
		// assigned.
		Keeper.SendMessage ("RunoutChance", false);
		Keeper.SendMessage ("KeeperAnimation", "Readytocollect");
	}

	public void getBatsman (GameObject bats)
	{
		batsman = bats;
	}

	public void getBowler (GameObject val)
	{
		Bowler_Obj = val;
	}

	public void staticthrowState (bool val)
	{
		throwstartedsate = true;
		isstatic_throw = val;
	}

	public void curveValue (float val)
	{
		curveval = val;
	}

	/// <summary>
	/// Hands the ball to a fielder's throw. A ballflow component is added once (lockit), and the
	/// throw messages sent after it reach that new component.
	/// </summary>
	private void FielderCatchUp (GameObject Obj)
	{
		GetComponent<Renderer> ().enabled = true;
		GetComponent<Rigidbody> ().useGravity = false;
		if (!lockit) {
			gameObject.AddComponent<ballflow> ();
			gameObject.SendMessage ("staticspeadChk", isstatic_throw);
			gameObject.SendMessage ("fielderthrowBall", Obj);
			lockit = true;
		}
	}

	public void ThrowEnabled (bool val)
	{
		throwball = val;
	}

	/// <summary>
	/// Replies to the asking fielder with the current catch chance and hides the trail.
	/// </summary>
	public void catchCheck_forfielder (GameObject val)
	{
		val.SendMessage ("CatchOrNot", catchChk);
		TrainrendOn_off (false);
	}

	public void desableCatch ()
	{
		catchChk = false;
	}



	public void TrainrendOn_off (bool val)
	{
		trail_rend.enabled = val;
	}

	/// <summary>
	/// Boundary scoring. It stops replay recording, fielding and all tracking. Only the first call
	/// (inctime reaching 1) scores: a four if the ball has pitched since the bat hit or the
	/// release, and a six otherwise, since only BallHitBat sets boundaryhit and any bounce clears
	/// it.
	/// </summary>
	private IEnumerator BallHitBoundry ()
	{

		EndActivateFielder ();

		GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("PlayActionReplay");
		GameController.SendMessage("stopRecordActionReplay");
		GameController.SendMessage("isStopUpdateForGameplay",false);

		if (PlayerPrefs.GetString ("currentControl") == "autosimulator") {
			GameObject.Find (PlayerPrefs.GetString ("currentControl")).GetComponent<Batsmancontrol_opp> ().changeFielderthrowstate (true);
		}

		GameController.GetComponent<wagonwheelStorage>().endWagonWheel();
		GameController.SendMessage("show_ReplayVideo");
		GameController.SendMessage("stopRecord");
		TrainrendOn_off (false);
		stopallActions = true;
		catchChk = false;
		GetComponent<Rigidbody>().isKinematic = false;

		GameController.SendMessage("ballhitboundryDeactivate",true);
		float animdelay = 1.2f;
		inctime++;
		if (inctime == 1) {
			inctime = 5;	
			if (!loockall) {
				if (!boundaryhit) {
					if (!bye) {
						SoundObj.SendMessage ("krishVoice", "4");
					}
					yield return new WaitForSeconds (2f);
				
				
					// Byes add 0.8 s before the umpire signal. Unless the wide-to-four flag is
					// set, fourbyescheck is also set, which selects the byes-four signal below.
					if (bye) {
						animdelay += 0.8f;
						GameController.SendMessage ("storeUmpireAnim", "byse");
						GameController.SendMessage ("extra_Ball_type", "lb");
						if (!widetofourtrigger) {
							fourbyescheck = true;
						}
					}
					animdelay += 0.4f;
					GameController.SendMessage ("AddBoundary", 4);
					// The umpire signal depends on what else happened. A clean four gives "four"
					// (or the no-ball free-hit signal in bowling mode). A body hit without a bat
					// hit gives leg byes. A standing wide chance gives a wide four. noballfour and
					// fourbyescheck have their own signals.
					if (!body_hitted && !isWideChance && !noballfour && !fourbyescheck) {
						if (Bowlingmodechk == "yes") {
							if (PlayerPrefs.GetString ("noballcontrol") == "true") {
								GameController.SendMessage ("storeUmpireAnim", "noballfourfreehit");
								GameController.SendMessage ("ExtraCall", "nb");
							} else {
								GameController.SendMessage ("storeUmpireAnim", "four");
							}
						}
						if (Bowlingmodechk == "no") {
							GameController.SendMessage ("storeUmpireAnim", "four");
						}
					} else if (body_hitted && !noballfour) {
						if (!bathitchk) {
							GameController.SendMessage ("storeUmpireAnim", "legbyeandfour");
							GameController.SendMessage ("ExtraCall", "lb");
							GameController.SendMessage ("extra_Ball_type", "lb");
						} else if (bathitchk) {
							GameController.SendMessage ("storeUmpireAnim", "four");
						}
					} else if (isWideChance && !noballfour) {
						GameController.SendMessage ("storeUmpireAnim", "widefour");
						GameController.SendMessage ("ExtraCall", "wd");
						GameController.SendMessage ("extra_Ball_type", "wd");
					} else if (noballfour) {
						GameController.SendMessage ("storeUmpireAnim", "noballfourfree");
					} else if (fourbyescheck) {
						GameController.SendMessage ("storeUmpireAnim", "byesfour");
						GameController.SendMessage ("ExtraCall", "lb");
						GameController.SendMessage ("extra_Ball_type", "lb");
					}
				}
				// Six: the signal is stored after 1.2 s, and 6 is added after a further 2 s.
				// loockall stops any second scoring.
				if (boundaryhit) {
					SoundObj.SendMessage ("krishVoice", "6");
					if (!noballfour) {
					

						yield return new WaitForSeconds (1.2f);

						if (Bowlingmodechk == "yes") {
							if (PlayerPrefs.GetString ("noballcontrol") == "true") {
								GameController.SendMessage ("storeUmpireAnim", "noballsixfreehit");
								GameController.SendMessage ("ExtraCall", "nb");
							} else {
								GameController.SendMessage ("storeUmpireAnim", "six1");
							}
						}
						if (Bowlingmodechk == "no") {
							GameController.SendMessage ("storeUmpireAnim", "six1");
						}

						animdelay += 0.8f;

					}
					if (noballfour) {

					
						yield return new WaitForSeconds (1.2f);

						animdelay += 0.8f;
					}
				
					yield return new WaitForSeconds (2f);
					GameController.SendMessage ("AddBoundary", 6);
					loockall = true;
				}
			}

		
		
			// The umpire camera waits for the accumulated delay. For example, a clean four waits
			// 1.2 + 0.4 = 1.6 s, byes wait 2.4 s and a six waits 2.0 s. It runs only if the
			// boundary signal has not already played and the ball did not end at the keeper.
			yield return new WaitForSeconds (animdelay);
			if (!boundaryChk && !delayEndChk) {
				GameObject.Find ("gamezoomcam").GetComponent<Camera> ().enabled = false;
				GameObject.Find ("umpireCamera").GetComponent<Camera> ().enabled = true;
				
				yield return new WaitForSeconds (0.2f);
				GameController.SendMessage ("callumpireAnim");
				if ((bool)Bowler_Obj.GetComponent<bowlrmove> () || (bool)Bowler_Obj.GetComponent<Spinbowlrmove> ()) {
					Bowler_Obj.SendMessage ("ResetChk", true);

				}
				if (!bathitchk) {
					batsman.SendMessage ("resetAnimToNext", "idle");
				}
				boundaryChk = true;
			}
		
			if (Bowlingmodechk == "yes") {
				if (PlayerPrefs.GetString ("noballcontrol") == "true") {
					yield return new WaitForSeconds (4.5f);
				} else {
					yield return new WaitForSeconds (0f);
				}
			}
			// Extras and bowling-mode no-balls get an extra 4.5 s to show their signal before
			// ResetAll and destroy.
			if (body_hitted || widetofourtrigger || noballfour || fourbyescheck) {
				yield return new WaitForSeconds (4.5f);
			}

			GameController.SendMessage ("ResetAll");
			Destroy (this.gameObject);
		}
	}

	/// <summary>
	/// Bat hit. Velocity and spin are zeroed first, so the ball's new velocity is exactly the
	/// impulse divided by its mass. It also starts the wagon wheel and trail, opens a catch chance
	/// on legal balls, and sets the batsman running.
	/// </summary>
	public void BallHitBat ()
	{
		GameController.GetComponent<wagonwheelStorage>().startWagonWheel(this.gameObject);
		TrainrendOn_off (true);
		GameObject.Find ("gamezoomcam").SendMessage ("ballhitbat");
		Keeper.SendMessage ("bathitted");
		GameObject.Find ("Position").SendMessage ("RendDisable");
		SoundObj.SendMessage ("changeSound", "Well connected Shot");
		bat_hit_check = true;
		ballhitbatforsound = true;
		routevalue ();
		if (!noballyes) {
			catchChk = true;
		}
		Keeper.SendMessage ("ballhitbat");
		isWideChance = false;
		gameObject.GetComponent<Rigidbody> ().angularVelocity = new Vector3 (0f, 0f, 0f);
		gameObject.GetComponent<Rigidbody> ().velocity = new Vector3 (0f, 0f, 0f);
		GetComponent<Rigidbody> ().AddForce (Ball_Powerx, Ball_Powery, Ball_Powerz, ForceMode.Impulse);
		bathitchk = true;
		GameController.SendMessage ("ExtraChkFn", false);
		GameObject.Find ("striker").SendMessage ("AnimType", "readyrun");
		// Marks the shot as aerial, so reaching the boundary without a later bounce scores six.
		boundaryhit = true;
		ReadyToRunState ();
	}

	public void wellleftplayed ()
	{
		iswellleft = true;
		catchChk = false;
	}

	/// <summary>
	/// Edge report: it opens a catch chance and rules out byes and the wide. A top edge also
	/// applies the full bat-success setup, the same as a direct bat contact.
	/// </summary>
	public void BallTouchthebat (bool val)
	{
		if (!throwball) {
			catchChk = true;
			isWideChance = false;
			bye = false;
			isTopEdge = val;
			if (isTopEdge) {
				batsman.SendMessage ("topedgeShort");
				start_pos_field = transform.position;
				collds = transform.GetComponent<SphereCollider> ();
				collds.radius = 0.045f;
				bat_success = true;
				bye = false;
				isWideChance = false;
				body_hitted = false;
				GameController.SendMessage ("BatHitStatus", true);
				if (!noballyes) {
					GameController.SendMessage ("BallcatchStatus", true);
				}
				batsman.SendMessage ("hidecolliderforfewsec");

				gameObject.GetComponent<Rigidbody> ().GetComponent<Collider> ().material.bounciness = 0.05f;
			}
		}
	}


	public void currentAnim (string val)
	{
		shortName = val;
	}

	private IEnumerator boundarytime ()
	{
		yield return new WaitForSeconds (1);
		GameObject.Find ("CameraMover").SendMessage ("ActivateCam", "Main Camera");
		GameObject.Find ("CameraMover").SendMessage ("ActivateNextCam");
	}

	private IEnumerator camlooktime ()
	{
		yield return new WaitForSeconds (0.4f);
	}

	private void locksoundupdate ()
	{
		locksoud = true;
	}

	private void Widefour_enablefn ()
	{
		widetofourtrigger = true;
	}

	private void Noballfour_enablefn ()
	{
	}

	private void Runnedyes ()
	{
		byeschecker = true;
	}

	private void Noballstarter ()
	{
		
	}

	private void EdgetApply ()
	{
		if (!bat_hit_check) {
			SoundObj.SendMessage ("changeSound", "Edge New 1");
		}
	}

	private void Lockappealtime ()
	{
		lockapealer = true;
	}

	/// <summary>
	/// Body hit. Spin balls below 1.2 high skip straight to the keeper step. Otherwise, 0.005 s
	/// later, an unstruck ball below height 1 starts running and higher ones set isInjury, which
	/// blocks later bat-contact handling. For example, pace at y 1.4 becomes an injury.
	/// </summary>
	private IEnumerator  ballHitBody ()
	{
		float hit_height = gameObject.transform.position.y;
		if (!(hit_height < 1.2f && Bowler_Type.ToLower () != "fast" && Bowler_Type.ToLower () != "medium")) {
			
			yield return new WaitForSeconds (0.005f);
			if (!bathitchk && !bat_success) {
				if (hit_height < 1f) {
					ReadyToRunState ();
				} else {
					isInjury = true;
				}
			}
		}
		Keeper.GetComponent<keeperanim>().ActivateKeeperToComeForward();
	}

	public void lockheadinjury ()
	{
		hitheadlock = true;
	}

	/// <summary>
	/// Fixed sideways values for the first bounce. Pace is a 50/50 choice (45 or −20 for
	/// right-handed, 50 or −20 otherwise), leg-spin maps the spin condition to a value, and
	/// off-spin uses the arm preference. Unmatched conditions leave Swiningnew as it was.
	/// </summary>
	private void swinger ()
	{
		if (handtype == "right") {
			if (Bowler_Type == "fast" || Bowler_Type == "medium") {
				int num = Random.Range (0, 2);
				if (num == 0) {
					Swiningnew = 45f;
				} else {
					Swiningnew = -20f;
				}
			}else if (bltypeprefas == "legspin") {
				if (conditionforspinball == "spin0") {
					Swiningnew = 40f;
				}
				if (conditionforspinball == "quick") {
					Swiningnew = 20f;
				}
				if (conditionforspinball == "normal") {
					Swiningnew = 20f;
				}
				if (conditionforspinball == "spin1") {
					Swiningnew = -40f;
				}
			} else {
				if (harmsetprefas == "rightoff") {
					Swiningnew = -30f;
				}
				if (harmsetprefas == "leftoff") {
					Swiningnew = 30f;
				}
			}
		} else {
			if (Bowler_Type == "fast" || Bowler_Type == "medium") {
				int num = Random.Range (0, 2);
				if (num == 0) {
					Swiningnew = 50f;
				} else {
					Swiningnew = -20f;
				}
			} else if (bltypeprefas == "legspin") {
				
				if (conditionforspinball == "spin0") {
					Swiningnew = 80f;
				}
				if (conditionforspinball == "quick") {
					Swiningnew = 20f;
				}
				if (conditionforspinball == "normal") {
					Swiningnew = 20f;
				}
				if (conditionforspinball == "spin1") {
					Swiningnew = 80f;
				}
			} else {
				if (harmsetprefas == "rightoff") {
					if (conditionforspinball == "spin0") {
						Swiningnew = -20f;
					}
					if (conditionforspinball == "quick") {
						Swiningnew = -20f;
					}
					if (conditionforspinball == "normal") {
						Swiningnew = 10f;
					}
					if (conditionforspinball == "spin1") {
						Swiningnew = 20f;
					}
				}
				if (harmsetprefas == "leftoff") {
					if (conditionforspinball == "spin0") {
						Swiningnew = 40f;
					}
					if (conditionforspinball == "quick") {
						Swiningnew = -20f;
					}
					if (conditionforspinball == "normal") {
						Swiningnew = -20f;
					}
					if (conditionforspinball == "spin1") {
						Swiningnew = -40f;
					}
				}
			}
		}
	}
		

	/// <summary>
	/// Delays the striker's animation by release speed: 0.21 s plus a step that shrinks as speed
	/// rises. For example, 1020 waits 0.35 s more, 0.56 s in total, and 1200 waits 0.31 s in total.
	/// </summary>
	private IEnumerator waittie()
	{
		yield return new WaitForSeconds (0.21f);

		if (randomSpeed < 700) {
			yield return new WaitForSeconds (0.65f);
		} else if (randomSpeed < 800) {
			yield return new WaitForSeconds (0.6f);
		} else if (randomSpeed < 850) {
			yield return new WaitForSeconds (0.55f);
		} else if (randomSpeed < 900) {
			yield return new WaitForSeconds (0.5f);
		} else if (randomSpeed < 950) {
			yield return new WaitForSeconds (0.45f);
		}else if (randomSpeed < 1000) {
			yield return new WaitForSeconds (0.4f);
		}else if (randomSpeed < 1050) {
			yield return new WaitForSeconds (0.35f);
		}else if (randomSpeed < 1100) {
			yield return new WaitForSeconds (0.3f);
		}else if (randomSpeed < 1150) {
			yield return new WaitForSeconds (0.2f);
		} else {
			yield return new WaitForSeconds (0.1f);
		}

		GameObject.Find("striker").SendMessage("PlayAnimation");

	}


	/// <summary>
	/// Bowling mode replaces Swing with the chosen direction: l2 50, l1 100, r1 −50, r2 −100, s 5.
	/// If the direction object is missing, the last dirval is reused, and an unknown value keeps
	/// the Swing from SetSwing.
	/// </summary>
	public void BowlingSwingVal ()
	{

		if (GameObject.Find ("ball direction") != null) {
			dirval = GameObject.Find ("ball direction").GetComponent<directionui> ().tmpgetval;
		}

		if (dirval == "l2") {
			Swing = 50f;
		}
		if (dirval == "l1") {
			Swing = 100f;
		}

		if (dirval == "r1") {
			Swing = -50f;
		}
		if (dirval == "r2") {
			Swing = -100f;
		}

		if (dirval == "s") {
			Swing = 5f;
		}
	}

	/// <summary>
	/// After 2 s, a free hit just resets. Otherwise the no-ball signal is stored and played, and
	/// reset is left to the watchdogs.
	/// </summary>
	private IEnumerator boldDelaytime()
	{
		EndActivateFielder ();
		GameController.SendMessage("stopRecordActionReplay");
		yield return new WaitForSeconds (2f);
		if (PlayerPrefs.GetString ("freehit") == "false") {
			GameController.SendMessage ("storeUmpireAnim", "noball");
			GameController.SendMessage ("callumpireAnim");
		}
		if (PlayerPrefs.GetString ("freehit") == "true") {
			GameController.SendMessage ("ResetAll");
		}
	}
}
