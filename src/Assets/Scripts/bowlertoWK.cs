/*
 * Moves a bowler, after the delivery, to a fielding spot beside the stumps, then plays the catch
 * and either a run-out or a reset. Start_movement must run first: it sets the controller, swaps in
 * the keeper animator, removes the bowling and fielding scripts and hides the child
 * "Fielder_ball". Each frame, Update finds the ball if needed, recomputes the target spot from the
 * ball's position and walks there until close enough, then idles. triggertochangeanim shows the
 * held ball and sends RunoutCall, which checks where both batsmen are.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class bowlertoWK : MonoBehaviour
{
	public RuntimeAnimatorController control;
	public Animator anim;
	private GameObject ball;
	bool isRunOutChance;
	GameObject Controller;
	float zpos, xpos;
	Vector3 umpPos;
	GameObject Fielder_Ball;
	/// <summary>
	/// Update moves the bowler only while this is "run"; GotoIdle, the catch and the run-out
	/// replace it, so the walk is never resumed.
	/// </summary>
	string state = "run";
	string Bowlingmodechk;
	
    // Start is called before the first frame update
    void Start()
    {
        // Read once, and compared with "yes" in RunoutCall to choose the reset path in bowling
        // mode.
        Bowlingmodechk = PlayerPrefs.GetString ("IsBowlingmode");
    }

	public void Start_movement (GameObject val)
	{
		Controller = GameObject.Find (PlayerPrefs.GetString ("currentControl"));
		control = Resources.Load ("Controllers/Keeper/bowlertokeeper") as RuntimeAnimatorController;
		ball = val;
		anim = gameObject.GetComponent<Animator> ();
		anim.runtimeAnimatorController = control;

		if (gameObject.GetComponent<FielderControlScript> ())
			Destroy (gameObject.GetComponent<FielderControlScript> ());
		if (gameObject.GetComponent<Spinbowlrmove> ())
			Destroy (gameObject.GetComponent<Spinbowlrmove> ());
		if (gameObject.GetComponent<bowlrmove> ())
			Destroy (gameObject.GetComponent<bowlrmove> ());

		// Scans every descendant, so a duplicate "Fielder_ball" name leaves the last match stored;
		// with none, Fielder_Ball stays null and the catch steps fail.
		Transform[] all = gameObject.GetComponentsInChildren<Transform> ();
		for (int i = 0; i < all.Length; i++) {
			if (all [i].gameObject.name == "Fielder_ball") {
				Fielder_Ball = all [i].gameObject;
				all [i].gameObject.GetComponent<Renderer> ().enabled = false;
			}
		}

	}

	// Update is called once per frame
	void Update()
	{
		if (!ball) {
			if (GameObject.Find ("Spheres(Clone)"))
				ball = GameObject.Find ("Spheres(Clone)");
		}
		if (ball) {
			// Recomputed each frame, so the target follows the ball while it moves.
			assignBowlerFieldPos ();
			// Arrival window is xpos to xpos + 0.5 on x only; for example, with a ball at x = -10,
			// xpos = -9.8, and the bowler stops once x lies between -9.8 and -9.3. Distance on z
			// is not checked.
			if (gameObject.transform.position.x > xpos + 0.5f || gameObject.transform.position.x < xpos) {
				if (state == "run") {
					gameObject.transform.LookAt (new Vector3 (xpos, gameObject.transform.position.y, zpos));
					gameObject.transform.Translate (Vector3.forward * Time.deltaTime * 5f);
					anim.SetBool ("run", true);
					anim.SetBool ("ide_state", false);
				}
			} else {
				if (state == "run")
					GotoIdle (false);
			}

		}
	}

	public void GotoIdle (bool val)
	{
		state = "idle";
		// Needs ball to be set, because it turns to face the ball.
		gameObject.transform.LookAt (new Vector3 (ball.transform.position.x, gameObject.transform.position.y, ball.transform.position.z));
		anim = gameObject.GetComponent<Animator> ();
		anim.SetBool ("ide_state", true);
		anim.SetBool ("run", false);
		// With true, the bowler snaps to the target spot and the umpire is moved to the matching
		// side.
		if (val) {
			assignBowlerFieldPos ();
			gameObject.transform.position = new Vector3 (xpos, gameObject.transform.position.y, zpos);
			GameObject.Find ("Main Umpire").GetComponent <CallUmpireAnimation> ().move_umbire_pos (umpPos);
		}
	}

	public void assignBowlerFieldPos ()
	{
		// The bowler takes the opposite side of z = 0 from the ball, and the umpire takes the
		// ball's side at z ±5.29.
		if (ball.transform.position.z < 0) {
			zpos = 0.44f;
			umpPos = new Vector3 (-9.03f, gameObject.transform.position.y, -5.29f);
		} else {
			zpos = -0.44f;
			umpPos = new Vector3 (-9.03f, gameObject.transform.position.y, 5.29f);
		}

		// Bands on the ball's x: above -9 gives -10.33, from -12 up to -9 gives -9.8, and -12 or
		// below gives -9.4.
		if (ball.transform.position.x > -9f) {
			xpos = -10.33f;
		}
		else if (ball.transform.position.x > -12f) {
			xpos = -9.8f;
		}
		else
			xpos = -9.4f;
	}

	public void triggertochangeanim (string val)
	{
		state = "catch";
		anim = gameObject.GetComponent<Animator> ();
		anim.SetBool ("catch", true);
		// Swaps visibility, so the fielder's held ball shows in place of the moving ball.
		Fielder_Ball.gameObject.SetActive (true);
		Fielder_Ball.GetComponent <Renderer> ().enabled = true;
		ball.GetComponent <Renderer> ().enabled = false;
		gameObject.SendMessage ("RunoutCall");
	}

	IEnumerator RunoutCall ()
	{
		state = "catch";
		Fielder_Ball.GetComponent <Renderer> ().enabled = true;
		anim = gameObject.GetComponent<Animator> ();
		anim.SetBool ("catch", true);
		ball.SetActive (false);
		// A run-out is called only when both batsmen are past x = -6. If either batsman is
		// missing, the flag keeps its value from the previous call.
		if (GameObject.Find ("striker") && GameObject.Find ("nonstriker") ) {
			isRunOutChance = false;
			if (GameObject.Find ("striker").transform.position.x > -6f) {
				if (GameObject.Find ("nonstriker").transform.position.x > -6f) {
					isRunOutChance = true;
				}
			}
		}
		if (isRunOutChance) {
			Controller.SendMessage ("setWicketType", "runout");
			GameObject.Find ("Sound_Obj").SendMessage ("krishVoice", "runout");
			Controller.SendMessage ("runoutCalled");
			state = "runout";
			gameObject.transform.LookAt (new Vector3 (ball.transform.position.x, gameObject.transform.position.y, ball.transform.position.z));
			anim = gameObject.GetComponent<Animator> ();
			anim.SetBool ("runout", true);
			gameObject.transform.LookAt (GameObject.Find ("Main Umpire").transform.position);
			
			// The waits space out the stumps breaking, the run-out animation, the umpire signal
			// and the final scenario message.
			yield return new WaitForSeconds (0.1f);
			
			GameObject.Find ("bail_1").transform.GetComponent <Rigidbody> ().isKinematic = false;
			GameObject.Find ("bail_2").transform.GetComponent <Rigidbody> ().isKinematic = false;
			
			GameObject.Find ("stump_1").transform.GetComponent <Rigidbody> ().isKinematic = false;
			GameObject.Find ("stump_2").transform.GetComponent <Rigidbody> ().isKinematic = false;
			GameObject.Find ("bail_2").transform.GetComponent <Rigidbody> ().isKinematic = false;
			
			GameObject.Find ("bail_1").transform.GetComponent <Rigidbody> ().useGravity = true;
			GameObject.Find ("bail_2").transform.GetComponent <Rigidbody> ().useGravity = true;
			
			GameObject.Find ("bail_1").GetComponent <Rigidbody> ().AddForce (new Vector3 (0, 15, 0));
			GameObject.Find ("bail_2").GetComponent <Rigidbody> ().AddForce (new Vector3 (0, 15, 0));
			GameObject.Find ("stump_1").GetComponent <Rigidbody> ().AddForce (new Vector3 (0, 15, 0));
			GameObject.Find ("stump_2").GetComponent <Rigidbody> ().AddForce (new Vector3 (0, 15, 0));
			
			yield return new WaitForSeconds (0.7f);
			
			Controller.SendMessage ("runoutAnimcall");
			Controller.SendMessage ("storeUmpireAnim", "out1");
			
			yield return new WaitForSeconds (0.1f);
			Controller.SendMessage ("callumpireAnim");
			
			yield return new WaitForSeconds (1.5f);
			
			Controller.SendMessage ("runoutSinario_bowl", gameObject);
			Destroy (ball);
		} else if (Bowlingmodechk == "yes") {
			if(PlayerPrefs.GetString("noballcontrol")=="true")
			{
			yield return new WaitForSeconds(1f);
			GameObject.Find("Wicket Keeper").GetComponent<keeperanim>().bwlertowktnb();
			}
			else
			{
			yield return new WaitForSeconds (1f);
			Destroy (ball);
			Controller.SendMessage ("ResetAll");
			}
		} else {
			yield return new WaitForSeconds (1f);
			Destroy (ball);
			Controller.SendMessage ("ResetAll");
		}
	}

	public void runOutChance (bool val)
	{
		
	}
}
