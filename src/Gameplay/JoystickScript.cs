/*
 * Turns a mouse swipe or drag into a batting shot. The swipe direction picks a handler, and a
 * left-handed striker gets the mirrored handler. Each handler sets animation_name and animType
 * from the loft flag, the back-foot flag and the ball's x position, then sends a commentary key to
 * Sound_Obj. startBattingAnimation runs only while Active is set, which ActivateJoystick controls.
 * It plays the chosen animation on the striker, reports animType to the object named by the
 * "currentControl" preference, and resets the shot state.
 */
using UnityEngine;
using System.Collections;
public class JoystickScript : MonoBehaviour {
	
	/// <summary>
	/// lofter is set only through LofterActive; backfootchk and dist are refreshed by
	/// backfootActive before every direction decision.
	/// </summary>
	private bool Active,lofter,backfootchk;
	private 	string animation_name = "",ballType="",animType = "",batsmantype="", length_type = "";
	private int movecount;
	private bool mouseDownChk;
	private Vector3 startPoint,mouseStartPoint,prevPos,camMoverOldPos,camMoverOldRot;
	public GameObject playbtn;
	private GameObject ball;
	private int dragdelay;

	Vector2 firstPressPos;
	Vector2 secondPressPos;
	Vector2 currentSwipe;
	int moveCount;
	bool isdown;
	bool isOtherBtn;
	public GameObject joystickObj;
	float dist;

	/// <summary>
	/// Leaves animation_name at the plain front-foot defence so a shot with no matching direction
	/// still plays something. Clearing ball stops ActivateJoystick from messaging it until
	/// setballtojoystick is called again.
	/// </summary>
	public void ResetJoystick()
	{
		ball = null;
		animType = "";
		animation_name = "defence_n_f";
		mouseDownChk = false;
		dragdelay = 0;
	}

	public void getBowlerType(string val)
	{
		ballType = val;
	}
	public void onpressChk()
	{
		mouseDownChk = true;
		movecount = 0;
		startPoint = Input.mousePosition;
		dragdelay = 0;
	}

	/// <summary>
	/// Caches the striker's hand once per enable, so the left/right mirroring uses the hand current
	/// at that moment. The joystick object is shown only while the "unlockShort" preference is
	/// empty, the same test Update uses.
	/// </summary>
	void OnEnable()
	{
		mouseDownChk = false;
		batsmantype = GameObject.Find ("GameController").GetComponent<BatsmanCreation> ().getcurrentStrikerHand();
		if (PlayerPrefs.GetString ("unlockShort") == string.Empty) {
			joystickObj.SetActive (true);
		}
		else{
			joystickObj.SetActive (false);
		}
	}

	/// <summary>
	/// A swipe is sampled when the button is released, or when it is still held after more than 10
	/// frames. Only the first of those ends it, because isdown is cleared then.
	/// </summary>
	void Update(){
		if (PlayerPrefs.GetString ("unlockShort") == string.Empty) {
			if (Input.GetMouseButtonDown (0)) {
				firstPressPos = new Vector2 (Input.mousePosition.x, Input.mousePosition.y);
				isdown = true;
				moveCount = 0;
			}
			if (isdown) {
				moveCount++;
			}
			if (Input.GetMouseButtonUp (0) || (isdown && moveCount > 10)) {
				if (!isOtherBtn) {
					isdown = false;
					secondPressPos = new Vector2 (Input.mousePosition.x, Input.mousePosition.y);
					currentSwipe = new Vector2 (secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
					// After normalizing, the swipe becomes a unit vector, so the fixed ±0.5 and
					// 0.3 limits in sweepDirection test direction only, not swipe length.
					currentSwipe.Normalize ();
					sweepDirection ();
				}
			}
		}
	}
	/// <summary>
	/// The blocks are independent ifs, not else-ifs. When regions overlap, every matching block
	/// runs and the last one's animation_name wins. For example, a normalized swipe of (0.41, 0.91)
	/// matches "up" (x &lt; 0.5) and then "upright" (x ≥ 0.3), so upright's shot is played. For a
	/// left-handed batsman each sideways handler is swapped with its mirror.
	/// </summary>
	void sweepDirection()
	{
		string currSwi = string.Empty;
		backfootActive ();
		if(currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
		{
			currSwi = "up";
			upOnly ();
		}
		if (currentSwipe.y > 0 && currentSwipe.x < -0.5f)
		{
			currSwi = "upleft";
			if (batsmantype.ToLower () != "left") {
				leftUp ();
			} 
			else {
				upRight ();
			}
		}
		if (currentSwipe.y > 0 && currentSwipe.x >= 0.3f)
		{
			currSwi = "upright";
			if (batsmantype.ToLower () != "left") {
				upRight ();
			} 
			else {
				leftUp ();
			}
		}
		if(currentSwipe.y < 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
		{
			currSwi = "down";
			downOnly ();
		}
		if(currentSwipe.y < 0 && currentSwipe.x > 0.5f)
		{
			currSwi = "downright";
			if (batsmantype.ToLower () != "left") {
				rightDown ();
			} 
			else {
				downLeft ();
			}
		}
		if(currentSwipe.y < 0 && currentSwipe.x < -0.5f)
		{
			currSwi = "downleft";
			if (batsmantype.ToLower () != "left") {
				downLeft ();
			} 
			else {
				rightDown ();
			}
		}
		if(currentSwipe.x < 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
		{
			currSwi = "left";
			if (batsmantype.ToLower () != "left") {
				leftOnly ();
			} else {
				rightOnly ();
			}
		}
		if(currentSwipe.x > 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.3f)
		{
			currSwi = "right";
			if (batsmantype.ToLower () != "left") {
				rightOnly ();
			} 
			else {
				leftOnly ();
			}
		}

	}

	/// <summary>
	/// Every handler follows the same pattern. lofter picks one animation set, backfootchk or dist
	/// picks the variant within it, and the commentary key goes to Sound_Obj by message.
	/// </summary>
	void rightOnly()
	{
		if (lofter) {
			if (backfootchk) {
				animation_name = "Pull_a_b";
			} else {
				animation_name = "Pull_a_b";
			}
		} 
		else {
			if (backfootchk) {
				animation_name = "Pull_n_b";
			} else {
				animation_name = "Pull_n_b";
			}
		}
		animType = "pull";
		GameObject.Find ("Sound_Obj").SendMessage ("shortname_for_comm", "other");
	}

	void rightDown()
	{
		if (lofter) {
			if (backfootchk) {
				animation_name = "Slogmidwicket_a_f";
			} else {
				animation_name = "Slogmidwicket_a_f";
			}
		} 
		else {
			if (backfootchk) {
				animation_name = "Ondrive_n_f";
			} else {
				animation_name = "Ondrive_n_f";
			}
		}
		animType = "ondrive";
		GameObject.Find ("Sound_Obj").SendMessage ("shortname_for_comm", "midwicket");
	}

	/// <summary>
	/// Here the foot choice comes from dist &lt; 5 instead of backfootchk, and only the grounded
	/// shot has a back-foot variant.
	/// </summary>
	void downOnly()
	{
		if (lofter) {
			if (dist < 5f) {
				animation_name = "striaghtdrive_a_f";
			} else {
				animation_name = "striaghtdrive_a_f";
			}
		} 
		else {
			if (dist < 5f) {
				animation_name = "striaghtdrive_n_b";
			} else {
				animation_name = "striaghtdrive_n_f";
			}
		}
		animType = "strightdrive";
		GameObject.Find ("Sound_Obj").SendMessage ("shortname_for_comm", "other");
	}

	void downLeft()
	{
		if (lofter) {
			if (backfootchk) {
				animation_name = "coverdrive_a_b";
			} else {
				animation_name = "coverdrive_a_f";
			}
		} 
		else {
			if (backfootchk) {
				animation_name = "coverdrive_n_b";
			} else {
				animation_name = "coverdrive_n_f";
			}
		}
		animType = "coverdrive";
		GameObject.Find ("Sound_Obj").SendMessage ("shortname_for_comm", "cover");
	}

	void leftOnly()
	{
		if (lofter) {
			if (backfootchk) {
				animation_name = "Sqcut_a";
			} else {
				animation_name = "forntfotsqd_a";
			}
		} 
		else {
			if (backfootchk) {
				animation_name = "Sqcut_n";
			} else {
				animation_name = "forntfotsqd_n";
			}
		}
		animType = "squaredrive";

		GameObject.Find ("Sound_Obj").SendMessage ("shortname_for_comm", "square");
	}

	void leftUp()
	{
		if (lofter) {
			if (backfootchk) {
				animation_name = "Latcut_n";
			} else {
				animation_name = "Latcut_n";
			}
		} 
		else {
			if (backfootchk) {
				animation_name = "Latcut_n";
			} else {
				animation_name = "Latcut_n";
			}
		}
		animType = "latecut";
		GameObject.Find ("Sound_Obj").SendMessage ("shortname_for_comm", "other");
	}

	/// <summary>
	/// animType is left empty for this shot, so the control object receives an empty type from
	/// startBattingAnimation.
	/// </summary>
	void upOnly()
	{
		if (lofter) {
			if (backfootchk) {
				animation_name = "defence_n_b";
			} else {
				animation_name = "defence_n_f";
			}
		} 
		else {
			if (backfootchk) {
				animation_name = "defence_n_b";
			} else {
				animation_name = "defence_n_f";
			}
		}
		animType = "";
		GameObject.Find ("Sound_Obj").SendMessage ("shortname_for_comm", "other");
	}

	/// <summary>
	/// The ball's x position can replace the hook with a flick: the threshold is 5.4 when lofted
	/// and 4.4 otherwise. For example, lofted on the back foot with dist 5.6 gives Filck_a_f and
	/// "flick".
	/// </summary>
	void upRight()
	{
		if (lofter) {
			if (backfootchk) {
				animation_name = "Hook_a_b";
				animType = "hook";
				if(dist> 5.4f)
				{
					animation_name = "Filck_a_f";
					animType = "flick";
				}
			} else {
				animation_name = "Hook_a_b";
				animType = "flick";
				if(dist> 5.4f)
				{
					animation_name = "Filck_a_f";
					animType = "flick";
				}
			}
		} 
		else {
			if (backfootchk) {
				animation_name = "Hook_n_b";
				animType = "hook";
				if(dist> 4.4f)
				{
					animation_name = "Filck_n_f";
					animType = "flick";
				}
			} else {
				animation_name = "Filck_n_f";
				animType = "flick";
				if(dist> 4.4f)
				{
					animation_name = "Filck_n_f";
					animType = "flick";
				}
			}
		}
		GameObject.Find ("Sound_Obj").SendMessage ("shortname_for_comm", "other");
	}


	/// <summary>
	/// Maps the drag from startPoint to the current mouse position onto an angle in degrees,
	/// between -180 and 180, measured from the positive x axis. The else-if chain means a boundary
	/// value goes to the first range that lists it. For example, a drag straight right is 0° and
	/// plays rightOnly for a right-hander. Angles between 20 and 75 fall through to the final else.
	/// </summary>
	void CalculateDirection()
	{
		mouseStartPoint = Input.mousePosition;
		float x = mouseStartPoint.x - startPoint.x;
		float y = mouseStartPoint.y - startPoint.y; 
		float finalangle = Mathf.Atan2(y,x)* Mathf.Rad2Deg;
		backfootActive ();
		if (finalangle <= 20 && finalangle >= -25) {
			if (batsmantype.ToLower () != "left") {
				rightOnly ();
			} else {
				leftOnly ();
			}
		} 
		else if (finalangle <= -25 && finalangle >= -75) {
			if (batsmantype.ToLower () != "left") {
				rightDown ();
			} else {
				downLeft ();
			}
		} 
		else if (finalangle <= -75 && finalangle >= -120) {
			downOnly ();
		}
		else if (finalangle <= -120 && finalangle >= -160) {
			if (batsmantype.ToLower () != "left") {
				downLeft ();
			} else {
				rightDown ();
			}
		}
		else if (finalangle >= 150 || finalangle <= -160) {
			if (batsmantype.ToLower () != "left") {
				leftOnly ();
			} else {
				rightOnly ();
			}
		}
		else if (finalangle >= 105 && finalangle <= 150) {
			if (batsmantype.ToLower () != "left") {
				leftUp ();
			} else {
				upRight ();
			}
		}
		else if (finalangle >= 75 && finalangle <= 105) {
			upOnly ();
		}
		else {
			 if (batsmantype.ToLower () != "left") {
				upRight ();
			} else {
				leftUp ();
			}
		}
	}

	public void getbatsmantype(string val)
	{
		batsmantype = val;
	}
	/// <summary>
	/// Reads the ball marker's x position into dist. A back-foot shot is chosen below 6.2 for spin
	/// and leg spin, and below 6.0 for any other bowling. length_type splits that same x at 6.32
	/// and 4.68. For example, dist 6.1 against spin gives back foot and "good" length; against pace
	/// it gives front foot.
	/// </summary>
	void backfootActive()
	{
		dist = GameObject.Find ("Position").transform.position.x;
		if(ballType.ToLower() == "spin" || ballType.ToLower() == "legspin" )
		{
			if (dist < 6.2f) {
				backfootchk = true;
			}
			else {
				backfootchk = false;
			}
		}
		else{
			if (dist < 6.0f) {
				backfootchk = true;
			}
			else {
				backfootchk = false;
			}
		}
		if (dist > 6.32f) {
			length_type = "full";
		}
		else if(dist > 4.68f){
			length_type = "good";
		}
		else{
			length_type = "short";
		}
	}

	public void LofterActive(bool val)
	{
		lofter = val;
	}

	/// <summary>
	/// The swipe is measured from the last press recorded in Update to the current mouse position,
	/// so this method should run while that press is still relevant.
	/// </summary>
	public void startBattingAnimation()
	{
		dragdelay ++;
		if (dragdelay < 1) {
			return;
		}
		if (Active) {
			
			isdown = false;
			secondPressPos = new Vector2 (Input.mousePosition.x, Input.mousePosition.y);
			currentSwipe = new Vector2 (secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
			currentSwipe.Normalize ();
			sweepDirection ();
			// Against spin, back-foot cuts and drives become their front-foot forms, and flicks
			// and hooks become sweeps. The hook test is a separate if, so a name mapped earlier
			// cannot be caught by it. Hook_n_b ends as Filck_n_f, not as a sweep.
			if (ballType.ToLower () == "spin" || ballType.ToLower () == "legspin" ) {
				if (animation_name == "Sqcut_a") {
					animation_name = "forntfotsqd_a";
				} else if (animation_name == "Sqcut_n") {
					animation_name = "forntfotsqd_n";
				} else if (animation_name == "coverdrive_a_b") {
					animation_name = "coverdrive_a_f";
				} else if (animation_name == "coverdrive_n_b") {
					animation_name = "coverdrive_n_f";
				} else if (animation_name == "Filck_a_f") {
					animation_name = "SlogSweep_a_f";
				} else if (animation_name == "Filck_n_f") {
					animation_name = "Sweep_n_f";
				} if (animation_name == "Hook_a_b") {
					animation_name = "SlogSweep_a_f";
				} else if (animation_name == "Hook_n_b") {
					animation_name = "Filck_n_f";
				}

			}
			// The animation is sent only if the striker carries a Batinganimation component.
			if (GameObject.Find ("striker").GetComponent<Batinganimation> ()) {
				GameObject.Find ("striker").SendMessage ("PlayBattingAnim", animation_name);
			}
			// Clearing Active before the reset means later calls do nothing until
			// ActivateJoystick(true) is called again.
			Active = false;
			GameObject walkgame = GameObject.Find (PlayerPrefs.GetString ("currentControl"));
			walkgame.SendMessage ("setcurrentAnimType", animType);
			ResetJoystick();
		}
	}

	/// <summary>
	/// Waits two seconds, then puts CameraMover back to the stored camMoverOldPos and
	/// camMoverOldRot values.
	/// </summary>
	IEnumerator resetMainCam()
	{
		yield return new WaitForSeconds(2f);
		GameObject.Find ("CameraMover").transform.localPosition = new Vector3(camMoverOldPos.x,camMoverOldPos.y ,camMoverOldPos.z);
		GameObject.Find("CameraMover").transform.localRotation = Quaternion.Euler(camMoverOldRot.x,camMoverOldRot.y ,camMoverOldRot.z);
	}

	/// <summary>
	/// Tells the ball whether the joystick is active. ball must already be set, which is why
	/// ActivateJoystick checks it first.
	/// </summary>
	void setballBounce()
	{
		ball.SendMessage ("ballBounceNormal", Active);
	}

	public void ActivateJoystick(bool val)
	{
		Active = val;
		if (ball) {
			setballBounce ();
		}
	}

	public void setballtojoystick(GameObject val)
	{
		ball = val;
		setballBounce ();
	}

}
