/*
 * Animates the batting player and launches the ball off the bat. Update reads arrow, Shift and
 * letter keys each frame, and CallAnimation maps the held combination to a shot key.
 * PlayBattingAnim turns that key into an Animator bool through two index-aligned name tables, and
 * AnimType and PlayAnimation then set that bool. At contact (a lockingframe call, or topedgeShort
 * for a mistimed hit), AnimationFrame reads the current layer-0 Animator state and writes launch
 * powers into Ballscript.sp's Ball_Powerx/y/z, scaled by a PlayerPrefs power value, a handedness
 * sign and the bat zone last given to batCollidername, then sends BallHitBat to the ball.
 * ActiveBat should run first: it chooses the right- or left-handed meshes and colliders and caches
 * the Animator, and Update does nothing until that Animator is cached.
 */
using UnityEngine;
using System.Collections;

public class Batinganimation : MonoBehaviour {
	/// <summary>
	/// Set to 0 by ActiveBat for a right-hander and 1 for a left-hander. The SwitchHit handling in
	/// Update writes the same value again for each hand while it swaps the visible bat, so this
	/// follows the starting hand, not the bat currently shown.
	/// </summary>
	public int battypechecker;

	/// <summary>
	/// Assigned in Start to the instance that ran it; with several instances in a scene, the last
	/// Start to run wins.
	/// </summary>
	public static Batinganimation sp;
	/// <summary>
	/// Cached by ActiveBat and refetched in places by AnimType; Update skips all of its work while
	/// this is null.
	/// </summary>
	Animator anim;
	/// <summary>
	/// "1" means right-handed and "0" left-handed. Only ActiveBat changes it, and every other check
	/// compares against "1", so any other value behaves as left-handed.
	/// </summary>
	string Batsmentype = "1";
	public GameObject right_bat;
	public GameObject left_bat;
	/// <summary>
	/// Looked up by name in ActiveBat; only the SwitchHit handling in Update turns their colliders
	/// on and off.
	/// </summary>
	public GameObject right_bat_wkcollider, left_bat_wkcollider;
    public GameObject right_bat_wkcollider1, left_bat_wkcollider1;
	/// <summary>
	/// The top, middle and bottom objects are bat zones whose colliders ActiveBat switches: the set
	/// ending in 2 collides for a right-hander, the set ending in 1 for a left-hander.
	/// </summary>
	public GameObject topobj1, middleobj1, bottomobj1, topobj2, middleobj2, bottomobj2, leftedge1, leftedge2, rightedge1, rightedge2;

	/// <summary>
	/// Held-key flags written in Update and read by CallAnimation. ResetKeys clears every one of
	/// them except fkey, gkey and hkey, which only drop on their own key-up.
	/// </summary>
	bool statuschk, l_arrow, r_arrow, u_arrow, d_arrow, shift, skey, dkey, altkey, fkey, gkey, hkey;
	/// <summary>
	/// Gates the letter and Alt key reading, every key-up check and the call to CallAnimation in
	/// Update. Arrow, Shift and A key-downs are read regardless.
	/// </summary>
	bool activateChk = true;
	GameObject Sphere;
	Object control, righ_hander, left_hander;

	RuntimeAnimatorController con;

	float AnimLengthFull, AnimLengthMedium, AnimLengthLow;
	
	/// <summary>
	/// Enable_KeyBoard must be true for held shot keys to reach CallAnimation. EnableKeyboardEvent
	/// and DisableKeyboardEvent switch it; key flags are still tracked while it is false.
	/// </summary>
	bool Enable_KeyBoard, Norma_agg;
	/// <summary>
	/// Given by setBalltobatsman. While null, AnimType skips its ball-based tuning and the contact
	/// methods write no powers and send nothing to a ball.
	/// </summary>
	GameObject ball;
	/// <summary>
	/// animArray holds Animator bool parameter names, index-aligned with animName. PlayBattingAnim
	/// finds a shot key in animName and plays the animArray entry at the same index, so both arrays
	/// must keep the same order and length (35 entries each).
	/// </summary>
	string[] animArray;
	string[] animName;

	/// <summary>
	/// Bowler given through getBowler; Update sends StartPower to it when the "base" clip nears its
	/// end.
	/// </summary>
	GameObject Bowler_Obj;
	/// <summary>
	/// Set by stopUpdate; once true, Update does nothing for the rest of this component's life.
	/// </summary>
	bool stopAll;

	/// <summary>
	/// Runs once at start-up. It registers sp, switches off the Camera on the object named
	/// umpireCamera, fills both shot tables and requests the neutral "baser" pose. GameObject.Find
	/// returns null when no object has that name, and the GetComponent call on that result then
	/// throws.
	/// </summary>
	void Start(){
		sp = this;
		GameObject.Find ("umpireCamera").GetComponent<Camera>().enabled = false;

        // Shot keys chosen by CallAnimation. Entry i pairs with animArray entry i. For example,
        // index 0 "coverdrive_n_f" plays "frontfootcdground" and index 12 "reversesweep_n" plays
        // "rvswp". The last five entries (run, readyrun, idle and the two sweeps) follow the same
        // pairing.
        animName = new string[] {
            "coverdrive_n_f",
            "coverdrive_n_b",
            "coverdrive_a_f",
            "coverdrive_a_b",
            "defence_n_f",
            "defence_n_b",
            "paddlesweep_n_f",
            "paddlesweep_n_b",
            "striaghtdrive_n_f",
            "striaghtdrive_n_b",
            "striaghtdrive_a_f",
            "striaghtdrive_a_b",
            "reversesweep_n",
            "SwithcHit_n",
            "Latcut_n",
            "UpperCut_n",
            "forntfotsqd_n",
            "Sqcut_n",
            "Sqcut_a",
            "Ondrive_n_f",
            "forntfotsqd_a",
            "Ondrive_n_b",
            "Filck_n_f",
            "Filck_a_f",
            "Filck_n_b",
            "Slogmidwicket_a_f",
            "Pull_n_b",
            "Pull_a_b",
            "Hook_n_b",
            "Hook_a_b",
            "run",
            "readyrun",
            "idle", "SlogSweep_a_f", "Sweep_n_f"
        };

        animArray = new string[] {
            "frontfootcdground",
            "backfootcdground",
            "frontfotcdair",
            "backfotcdair",
            "frontfootdefence",
            "backfootdefence",
            "padleswpgrnd",
            "padleswpair",
            "frontfootstground",
            "backfootstdrground",
            "frontfotsdair",
            "backfootsdair",
            "rvswp",
            "switchit",
            "latct",
            "Uppercut",
            "sqdriveground",
            "sqcutground",
            "sqcutair",
            "frtfotondrivegnd",
            "sqdriveair",
            "backfootondrive",
            "frntfotflickground",
            "frntfotflickair",
            "bfflickground",
            "slogmidwick",
            "pulgrnd",
            "pulair",
            "hokgrnd",
            "hokair",
            "run",
            "readyrun",
            "idle", "slgswp", "swp"
        };
        // "baser" is one of AnimType's neutral names, so it is sent as PlayAnimation rather than
        // getAnimationName. All shot bools are cleared and only "baser" is set.
        skipGord();

	}

	/// <summary>
	/// Sets handedness and wires up the bat meshes and zone colliders. Any casing of "left" gives a
	/// left-hander (Batsmentype "0", ZAdjestval -1); every other string gives a right-hander. val
	/// must not be null, because ToLower is called on it. The order is: tell the object named
	/// Position, store the string, scan all children by name, then switch colliders and renderers
	/// only if both bat meshes were found. The Animator is cached in that last step.
	/// </summary>
	public void ActiveBat(string val){
		// Sent before any state here changes. SendMessage calls SetBatsmenType on every component
		// of the Position object that has it, and the object must exist or Find returns null and
		// this line throws.
		GameObject.Find("Position").SendMessage("SetBatsmenType", val);
		
		// Stored exactly as passed. Update later compares this key to lowercase "right", so a
		// value of "Right" falls into the left-handed position band there.
		PlayerPrefs.SetString("playerhandtype", val);
		// Starts from right-handed on every call, so calling again with a different hand switches
		// back instead of keeping the previous left setting.
		Batsmentype = "1";
		ZAdjestval = 1f;

		// Matches any casing of "left", for example "LEFT" or "lEfT", through the ToLower test.
		if(val == "Left" || val.ToLower() == "left" || val == "Left"){
			Batsmentype = "0";
			ZAdjestval = -1;
		}

		// GetComponentsInChildren returns this object and its active descendants only, so a zone
		// or bat object that is inactive at this moment is not found. If two children share a
		// name, the later one in the returned list overwrites the earlier reference.
		Transform[] allChildren = gameObject.GetComponentsInChildren<Transform>();
		foreach (var child in allChildren){
			if(child.name == "bat_geo_wk"){
				right_bat_wkcollider = child.gameObject;
			}
            if (child.name == "bat_geo_wk1")
            {
                right_bat_wkcollider1 = child.gameObject;
            }
            if(child.name == "bat_geo1_wk")
			{
				left_bat_wkcollider = child.gameObject;
			}
            if (child.name == "bat_geo1_wk1")
            {
                left_bat_wkcollider1 = child.gameObject;
            }
            if (child.name == "top1"){
				topobj1 = child.gameObject;
			}
			if (child.name == "middle1"){
				middleobj1 = child.gameObject;
			}
			if (child.name == "bottom1"){
				bottomobj1 = child.gameObject;
			}
			if (child.name == "top2"){
				topobj2 = child.gameObject;
			}
			if (child.name == "middle2"){
				middleobj2 = child.gameObject;
			}
			if (child.name == "bottom2"){
				bottomobj2 = child.gameObject;
			}
			// Both bat meshes are made visible as soon as they are found. The block below then
			// hides whichever one the chosen hand does not use.
			if(child.name == "bat_geo"){
				right_bat = child.gameObject;
				right_bat.transform.GetComponent<Renderer>().enabled = true;
			}
			else if(child.name == "bat_geo1"){
				left_bat = child.gameObject;
				left_bat.transform.GetComponent<Renderer>().enabled = true;
            }
		}

        

        // Collider switching waits until both bat meshes exist. Inside, all six zone objects must
        // also have been found, because each GetComponent call on a missing one throws.
        if (left_bat && right_bat){
			anim = GetComponent<Animator> ();
			// Right-hander: zone set 2 collides, set 1 is off and only the right bat is drawn.
			// Left-hander: the reverse, with only the left bat drawn.
			if (Batsmentype == "1") {
				battypechecker = 0;
				right_bat.GetComponent<Renderer>().enabled = true;
				topobj1.GetComponent<Collider> ().enabled = false;
				bottomobj1.GetComponent<Collider> ().enabled = false;
				middleobj1.GetComponent<Collider> ().enabled = false;

				topobj2.GetComponent<Collider> ().enabled = true;
				bottomobj2.GetComponent<Collider> ().enabled = true;
				middleobj2.GetComponent<Collider> ().enabled = true;

				left_bat.GetComponent<Renderer> ().enabled = false;
			}
			else {
				battypechecker = 1;
				topobj2.GetComponent<Collider> ().enabled = false;
				bottomobj2.GetComponent<Collider> ().enabled = false;
				middleobj2.GetComponent<Collider> ().enabled = false;

				topobj1.GetComponent<Collider> ().enabled = true;
				bottomobj1.GetComponent<Collider> ().enabled = true;
				middleobj1.GetComponent<Collider> ().enabled = true;

				right_bat.GetComponent<Renderer>().enabled = false;
				left_bat.GetComponent<Renderer>().enabled = true;

            }
		}

	}

	/// <summary>
	/// Returns the bat mesh for the hand set in ActiveBat. The SwitchHit swap in Update changes
	/// which mesh is visible but not Batsmentype, so during a switch hit this still returns the
	/// starting bat.
	/// </summary>
	public GameObject getBatsmanBat(){
		if (Batsmentype == "1") {
			return right_bat;
		}
		else {
			return left_bat;
		}
	}

	public void deactivateBatCollider(){
	
	}

	public void ActivateAll(){
	
	}

	/// <summary>
	/// Freezes all Update work, including key reading and position pinning. Nothing in this class
	/// sets stopAll back to false.
	/// </summary>
	public void stopUpdate(){
		stopAll = true;
	}

	/// <summary>
	/// Runs each frame once an Animator is cached, until stopUpdate is called. In order, it pins
	/// the position in guard states, signals the bowler and plays a tap sound at set points of
	/// their clips, and tracks drift while idle. It then swaps bats mid switch-hit, re-posts
	/// neutral states, reads keys, runs a pending contact frame and fires CallAnimation while shot
	/// keys are held. Every check reads the layer-0 state afresh, so a state change inside one step
	/// is seen by the later steps in the same frame.
	/// </summary>
	void Update(){
		if (anim && !stopAll) {
			if (anim.GetCurrentAnimatorStateInfo (0).IsName ("takingguard")) {
				// Local z becomes 22 for a right-hander and -22 for a left-hander, since
				// ZAdjestval is -1 after ActiveBat picks the left hand.
				gameObject.transform.localPosition = new Vector3 (9.000f, 0.000f, 22 * ZAdjestval);
			}
			if (anim.GetCurrentAnimatorStateInfo (0).IsName ("base 0")) {
				// Near-centre placement: local z 0.01 for a right-hander, -0.01 for a left-hander.
				gameObject.transform.localPosition = new Vector3 (9.000f, 0.000f, 0.01f * ZAdjestval);
			}


			// Fires on every frame after the "base" clip passes 90%, not once. If getBowler has
			// not supplied a bowler, this asks the object named by the currentControl PlayerPrefs
			// key to handle sendbowlertoObject, passing this object.
			if (anim.GetCurrentAnimatorStateInfo (0).IsName ("base")) {
				if (anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.9f) {
					if(Bowler_Obj != null){
						Bowler_Obj.SendMessage("StartPower");
					}
					else{
						GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("sendbowlertoObject", gameObject);
					}

				}
			}

		
			// The sound request repeats on every frame after 70% of the "readytobat" clip.
			if (anim.GetCurrentAnimatorStateInfo (0).IsName ("readytobat")) {
				if (anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.7f) {
					GameObject.Find("Sound_Obj").SendMessage("changeSound", "Bat Tap 2 times 1");
				}
			}
		
			// Flags drift on world z while idle. If the stored hand string is exactly "right", the
			// allowed band is -0.2 to 0.5; for any other string it is -0.5 to 0.2. For example, a
			// right-hander at z 0.6 sets playermovedleft. The flag is only ever set true in this
			// class.
			if (anim.GetCurrentAnimatorStateInfo (0).IsName ("idleState") || anim.GetCurrentAnimatorStateInfo (0).IsName ("idles")) {
				string hand = PlayerPrefs.GetString ("playerhandtype");
				if(hand == "right"){
					if (this.transform.position.z < -0.2f) {
						playermovedleft = true;
					}
					if (this.transform.position.z > 0.5f) {
						playermovedleft = true;
					}
				}else{
					if (this.transform.position.z < -0.5f) {
						playermovedleft = true;
					}
					if (this.transform.position.z > 0.2f) {
						playermovedleft = true;
					}
				}

				if (isidlefix == false) {
						isidlefix = true;
				}
			}
		
			// Past 30% of the SwitchHit clip, the visible bat and its colliders flip to the other
			// hand. Because the same values are written every frame after that point, the
			// repetition has no further effect. Each block is wrapped so a missing Renderer,
			// Rigidbody or Collider is logged and the rest of that block is skipped.
			if (anim.GetCurrentAnimatorStateInfo (0).IsName ("SwitchHit")) {
				if (anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.3f) {
					if (Batsmentype == "1") {
						try{
							battypechecker = 0;
							right_bat.GetComponent<Renderer> ().enabled = false;
							// Reads the Collider on the same object as the bat's Rigidbody. A
							// missing Rigidbody makes this throw into the catch below, leaving the
							// later lines of this block undone.
							right_bat.GetComponent<Rigidbody> ().GetComponent<Collider> ().enabled = false;
	
							left_bat.GetComponent<Renderer> ().enabled = true;
							left_bat.GetComponent<Rigidbody> ().GetComponent<Collider> ().enabled = true;
	
		
							left_bat_wkcollider.GetComponent<Collider> ().enabled = true;
                            left_bat_wkcollider1.GetComponent<Collider>().enabled = true;
                            right_bat_wkcollider.GetComponent<Collider> ().enabled = false;
							right_bat_wkcollider1.GetComponent<Collider> ().enabled = false;
						}
						catch(System.Exception ex){
							Debug.Log (ex);
						}

					} else {
						try{
							battypechecker = 1;
							right_bat.GetComponent<Renderer> ().enabled = true;
							right_bat.GetComponent<Rigidbody> ().GetComponent<Collider> ().enabled = true;
							right_bat_wkcollider.GetComponent<Collider> ().enabled = true;
							right_bat_wkcollider1.GetComponent<Collider> ().enabled = true;
							left_bat.GetComponent<Renderer> ().enabled = false;
							left_bat.GetComponent<Rigidbody> ().GetComponent<Collider> ().enabled = false;
							left_bat_wkcollider.GetComponent<Collider> ().enabled = false;
                            left_bat_wkcollider1.GetComponent<Collider>().enabled = false;
                        }
						catch(System.Exception ex){
							Debug.Log(ex);
						}
					}
				}

			}
		
			// While moving forward or back, AnimType("") runs every frame. Through PlayAnimation
			// this clears every listed shot bool and the key flags.
			if (anim.GetCurrentAnimatorStateInfo (0).IsName ("movefront") || anim.GetCurrentAnimatorStateInfo (0).IsName ("moveback")) {
				AnimType ("");
			
			}

			// Arrow key-downs are read even while activateChk is false. For a left-hander the
			// horizontal arrows are swapped, so pressing Left sets r_arrow and CallAnimation's
			// combinations come out mirrored.
			if (Input.GetKeyDown (KeyCode.LeftArrow)) {
				if (Batsmentype == "1") {
					l_arrow = true;
				} else {
					r_arrow = true;
				}
			}
			if (Input.GetKeyDown (KeyCode.RightArrow)) {
				if (Batsmentype == "1") {
					r_arrow = true;
				} else {
					l_arrow = true;
				}
		
			}
			if (Input.GetKeyDown (KeyCode.UpArrow)) {
				u_arrow = true;

			}
			if (Input.GetKeyDown (KeyCode.DownArrow)) {
				d_arrow = true;

			}


			// Either Shift key sets the same flag; Shift picks the _a_ variants in CallAnimation.
			if (Input.GetKeyDown (KeyCode.RightShift) || Input.GetKeyDown (KeyCode.LeftShift)) {
				shift = true;
			
			}

			if (Input.GetKeyDown (KeyCode.A)) {
				if (Norma_agg == false) {
					Norma_agg = true;
				}
				else if (Norma_agg == true) {
					Norma_agg = false;
				}
			}

			// lockingframe sets this flag, and AnimationFrame clears it on entry. Each
			// lockingframe call therefore produces exactly one contact computation, on the next
			// Update that gets this far.
			if(varlockframe){
				AnimationFrame();
			}

			// Clears the shot state on every idleState frame. This runs after the arrow key-downs
			// above but before the letter keys below, so arrow flags set earlier in this frame are
			// cleared again by ResetKeys before CallAnimation can see them.
			if (anim.GetCurrentAnimatorStateInfo (0).IsName ("idleState")) {
				AnimType ("");		
			}

			// Letter keys, Alt and every key-up are read only while activateChk is true. If it
			// goes false while an arrow is held, that arrow's flag stays true after release
			// because its key-up is missed.
			if (activateChk) {
				if (Input.GetKeyDown (KeyCode.F)) {
					fkey = true;
				}
				if (Input.GetKeyDown (KeyCode.G)) {
					gkey = true;
				}
				if (Input.GetKeyDown (KeyCode.H)) {
					hkey = true;
				}
				// ResetKeys does not touch F, G or H, so these key-up checks are the only place
				// those flags return to false.
				if (Input.GetKeyUp (KeyCode.F)) {
					fkey = false;
				}
				if (Input.GetKeyUp (KeyCode.G)) {
					gkey = false;
				}
				if (Input.GetKeyUp (KeyCode.H)) {
					hkey = false;
				}
				if (Input.GetKeyDown (KeyCode.S)) {
					skey = true;
		
				}
				if (Input.GetKeyDown (KeyCode.D)) {
					dkey = true;
				}
				if (Input.GetKeyDown (KeyCode.RightAlt) || Input.GetKeyDown (KeyCode.LeftAlt)) {
					altkey = true;
		
				}
				// Key-ups use the same left-hander swap as the key-downs, so releasing Left clears
				// r_arrow for a left-hander.
				if (Input.GetKeyUp (KeyCode.LeftArrow)) {
					if (Batsmentype == "1") {
						l_arrow = false;
					} else {
						r_arrow = false;
					}
				}
				if (Input.GetKeyUp (KeyCode.RightArrow)) {
					if (Batsmentype == "1") {
						r_arrow = false;
					} else {
						l_arrow = false;
					}
		
				}
				if (Input.GetKeyUp (KeyCode.UpArrow)) {
					u_arrow = false;
					
				}
				if (Input.GetKeyUp (KeyCode.DownArrow)) {
					d_arrow = false;
				}
				if (Input.GetKeyUp (KeyCode.RightShift) || Input.GetKeyUp (KeyCode.LeftShift)) {
					shift = false;
		
				}
				if (Input.GetKeyUp (KeyCode.S)) {
					skey = false;
		
				}
				if (Input.GetKeyUp (KeyCode.D)) {
					dkey = false;
				}
				if (Input.GetKeyUp (KeyCode.RightAlt) || Input.GetKeyUp (KeyCode.LeftAlt)) {
					altkey = false;
		
				}
		
		
				// CallAnimation runs on every frame any of S, D, F, G or H is held, not only on
				// the frame it goes down.
				if (Enable_KeyBoard == true) {
					if (skey || dkey || gkey || fkey || hkey) {	
						CallAnimation ();
					}

				}
			}
		}
	}

	/// <summary>
	/// Turns the held-key flags into one shot key and passes it to PlayBattingAnim. Two-arrow
	/// combinations are tested first (Right+Up, Right+Down, Left+Up, Left+Down, Left+Right,
	/// Up+Down), then single arrows (Down, Up, Left, Right), so holding a second arrow overrides
	/// the single-arrow shot. Within a group, Alt is checked first, then Shift with S or D, then
	/// plain S or D. For example, Left+Down with Shift and S plays "coverdrive_a_f".
	/// </summary>
	void CallAnimation(){
		if (ball != null) {
			// Sends getPoint with the ball to this object's components on every call, even when no
			// shot ends up matching the keys.
			gameObject.SendMessage ("getPoint", ball);
		}
		// Right+Up: F and H give the paddle sweep pair, and plain S and D give the flick pair. For
		// a left-hander, "right" here comes from the Left arrow key.
		if(r_arrow && u_arrow){
			if(altkey){
				if (shift && skey) {
				} else if (shift && dkey) {
				} else if (skey) {
				} else if (dkey) {
				}
			}else if(shift && skey){
			}else if(shift && dkey){
			}else if(fkey){
				PlayBattingAnim ("paddlesweep_n_f");
			}else if(gkey){
			}else if(hkey){
				PlayBattingAnim ("paddlesweep_n_b");
			}else if (skey){
				PlayBattingAnim ("Filck_n_f");
			}else if (dkey){
				PlayBattingAnim ("Filck_n_b");
			}
		}else if(r_arrow && d_arrow){
			if(altkey){
				if (shift && skey) {
				} else if (shift && dkey) {
				} else if (skey) {
				} else if (dkey) {
				}
			}else if(shift && skey){
				PlayBattingAnim("Slogmidwicket_a_f");

			}else if(shift && dkey){
				PlayBattingAnim("Slogmidwicket_a_f");

			}else if(skey){
				PlayBattingAnim ("Ondrive_n_f");
			}else if(dkey){
				PlayBattingAnim ("Ondrive_n_b");
			}
		}else if(l_arrow && u_arrow){
			if(altkey){
				if (shift && skey) {
				} else if (shift && dkey) {
				} else if (skey) {
				} else if (dkey) {
				}
			}else if(shift && skey){
			}else if(shift && dkey){
			}else if(skey){
				PlayBattingAnim ("Latcut_n");
			}else if(dkey){
				PlayBattingAnim ("UpperCut_n");
			}
		}else if(l_arrow && d_arrow){
			if(altkey){
				if (shift && skey) {
				} else if (shift && dkey) {
				} else if (skey) {
				} else if (dkey) {
				}
			}else if(shift && skey){
				PlayBattingAnim("coverdrive_a_f");

			}else if(shift && dkey){
				PlayBattingAnim("coverdrive_a_b");

			}else if(skey){
				PlayBattingAnim ("coverdrive_n_f");
			}else if(dkey){
				PlayBattingAnim ("coverdrive_n_b");
			}
		}else if(l_arrow && r_arrow){
			if(skey){
				PlayBattingAnim ("reversesweep_n");
			}else if(dkey){
				PlayBattingAnim ("SwithcHit_n");
			}
		}else if(u_arrow && d_arrow){
			if(skey){
			}else if(dkey){
			}
		}else if(d_arrow){
			if(altkey){
				if (shift && skey) {
				} else if (shift && dkey) {
				} else if (skey) {
				} else if (dkey) {
				}
			}else if(shift && skey){
				PlayBattingAnim("striaghtdrive_a_f");


			}else if(shift && dkey){
				PlayBattingAnim("striaghtdrive_a_b");

			}else if(skey){
				PlayBattingAnim ("striaghtdrive_n_f");
			}else if(dkey){
				PlayBattingAnim ("striaghtdrive_n_b");
			}
		}else if(u_arrow){
			if(altkey){
				if (shift && skey) {
				} else if (shift && dkey) {
				} else if (skey) {
				} else if (dkey) {
				}
			}else if(shift && skey){
			}else if(shift && dkey){
			}else if(skey){
				PlayBattingAnim ("defence_n_f");
			}else if(dkey){
				PlayBattingAnim ("defence_n_b");
			}
		}else if(l_arrow){
			if(altkey){
				if (shift && skey) {			
				} else if (shift && dkey) {
				} else if (skey) {
				} else if (dkey) {			
				}
			}else if(shift && skey){
				PlayBattingAnim("forntfotsqd_a");

			}else if(shift && dkey){
				PlayBattingAnim("Sqcut_a");

			}else if(skey){
				PlayBattingAnim ("forntfotsqd_n");
			}else if(dkey){
				PlayBattingAnim ("Sqcut_n");
			}
		}else if(r_arrow){
			if(altkey){
				if (shift && skey) {
				} else if (shift && dkey) {
				} else if (skey) {
				} else if (dkey) {
				}
			}else if(shift && skey){
				PlayBattingAnim("Pull_a_b");

			}else if(shift && dkey){
				PlayBattingAnim("Hook_a_b");
			}else if(skey){
				PlayBattingAnim ("Pull_n_b");
			}else if(dkey){
				PlayBattingAnim ("Hook_n_b");
			}
		}else if(skey){

		}
	}

	public void UpdateBatsman(GameObject bman){
	}

    private void EnableKeyboardEvent(){
		Enable_KeyBoard = true;
	}
	private void DisableKeyboardEvent(){
		Enable_KeyBoard = false;
	}
	/// <summary>
	/// Runs at the end of every PlayAnimation, so each triggered animation starts with no arrows,
	/// Shift, S, D or Alt held. F, G and H keep their state until their key-up.
	/// </summary>
	private void ResetKeys(){
		l_arrow = false;
		r_arrow = false;
		u_arrow = false;
		d_arrow = false;
		shift = false;
		skey = false;
		dkey = false;
		altkey = false;
	}

	/// <summary>
	/// Last name passed to AnimType. PlayAnimation turns this Animator bool on and picks the bat
	/// scale from it.
	/// </summary>
	string currentAnimName;

	/// <summary>
	/// Records the requested Animator parameter and prepares blend values before triggering it.
	/// With a ball assigned, it picks blend floats and random aim offsets from the position of the
	/// object named Position. xadjShort and ybounceadj are stored here for AnimationFrame and
	/// topedgeShort to add into launch powers. Real shot names are then sent as getAnimationName;
	/// the neutral names "", "back", "baser" and "getready" go to PlayAnimation instead.
	/// </summary>
	public void AnimType(string val){
		currentAnimName = val;
		// Exact, case-sensitive match: only "spin" gives 0 here. PlayAnimation lowercases the
		// value and also treats "legspin" as spin.
		if(BowlerType == "spin"){
			anim.SetFloat("spin",0);
		}
		else{
			anim.SetFloat("spin",1);
        }
        if (ball){
			// For pull and hook parameters, the "pull" blend is 0, 1 or 2 from Position's x.
			// Against spin or legspin the thresholds are 3.5 and 1.5; against other bowling they
			// are 4.5 and 3.5. For example, against pace x 4.0 gives pull 1 and x 5.0 gives pull
			// 0.
			if(currentAnimName == "hokgrnd" || currentAnimName == "hokair" || currentAnimName == "pulair" || currentAnimName == "pulgrnd"){
				anim = gameObject.GetComponent<Animator>();
				if(BowlerType == "spin" || BowlerType == "legspin"){
					if (GameObject.Find("Position").transform.position.x > 3.5f){
						anim = gameObject.GetComponent<Animator>();
						anim.SetFloat("pull", 0);
						ybounceadj = UnityEngine.Random.Range(-100, -150);
					}
					else if(GameObject.Find("Position").transform.position.x > 1.5f){
						anim.SetFloat("pull", 1);
					}
					else{
						anim.SetFloat("pull", 2);
						ybounceadj = UnityEngine.Random.Range(80, 120);
					}
				}
				else{
					if (GameObject.Find("Position").transform.position.x > 4.5f)
					{
						anim = gameObject.GetComponent<Animator>();
						anim.SetFloat("pull", 0);
						ybounceadj = UnityEngine.Random.Range(-100, -150);
					}
					else if (GameObject.Find("Position").transform.position.x > 3.5f)
					{
						anim.SetFloat("pull", 1);
					}
					else
					{
						anim.SetFloat("pull", 2);
						ybounceadj = UnityEngine.Random.Range(80, 120);
					}
				}

				// Hooks get a wider xadjShort spread (-10 up to 199) than pulls (10 up to 99),
				// because int Range excludes its upper bound.
				if(currentAnimName == "hokgrnd" || currentAnimName == "hokair")
				{
					xadjShort = UnityEngine.Random.Range(-10, 200);
                }
                else{
					xadjShort = UnityEngine.Random.Range(10, 100);
				}
			}

			// Cover drives get a strongly negative xadjShort, from -800 up to -251. AnimationFrame
			// adds this to the cover-drive x power, so it pushes x further negative.
			if(currentAnimName == "backfotcdair" || currentAnimName == "frontfotcdair" || currentAnimName == "frontfootcdground" || currentAnimName == "backfootcdground"){
				xadjShort = UnityEngine.Random.Range(-800, -250);
			}

			if(currentAnimName == "sqdriveground" || currentAnimName == "sqdriveair")
			{
				xadjShort = UnityEngine.Random.Range(-100,100);

			}

			// Runs after the block above for the same two names, so the square-drive offset
			// finally comes from -100 up to 119.
			if(currentAnimName == "sqdriveground" || currentAnimName == "sqdriveair")
			{
				xadjShort = UnityEngine.Random.Range(-100, 120);
			}
			
			if(currentAnimName == "sqcutair" || currentAnimName == "sqcutground")
			{
				xadjShort = UnityEngine.Random.Range(-50,200);
			}


			// On drives and the midwicket slog share the widest spread, -300 up to 299.
			if (currentAnimName == "frtfotondrivegnd" || currentAnimName == "slogmidwick" || currentAnimName == "backfootondrive")
			{
				xadjShort = UnityEngine.Random.Range(-300, 300);
			}
				// Runs for every shot while a ball is set, replacing any ybounceadj chosen above.
				// Position x above 7.5 gives -50 to -31, above 5.5 gives -30 to -1, and otherwise
				// 0. For example, x 6.0 gives a value from -30 up to -1.
				if (GameObject.Find("Position").transform.position.x > 7.5f)
				{
					
					ybounceadj = UnityEngine.Random.Range(-50,-30);
				}
				else if (GameObject.Find("Position").transform.position.x > 5.5f)
				{
					
					ybounceadj = UnityEngine.Random.Range(-30, 0);
			}
				else
				{
					
					ybounceadj = 0;
				}


			// Right-hander: the squaredrive blend is 1 unless Position x passes 7.7, and cover is
			// 0 when Position z is above 0.42, else 1. A left-hander only sets cover, mirrored to
			// z below -0.38, and leaves squaredrive at its previous value.
			if (Batsmentype == "1"){
				anim.SetFloat("squaredrive",1);
				if (GameObject.Find("Position").transform.position.x > 7.7f) {
					anim.SetFloat("squaredrive",0);
				}

				if (GameObject.Find ("Position").transform.position.z > 0.42f) {
					anim = gameObject.GetComponent<Animator>();
					anim.SetFloat("cover",0);
				}else{
					anim = gameObject.GetComponent<Animator>();
					anim.SetFloat("cover",1);
				}

			}	
			else{
				if (GameObject.Find ("Position").transform.position.z < -0.38f) {
					anim = gameObject.GetComponent<Animator>();
					anim.SetFloat("cover",0);
				}else{
					anim = gameObject.GetComponent<Animator>();
					anim.SetFloat("cover",1);
				}
			}
		}

		// SendMessage calls getAnimationName on every component of this object that defines it.
		// The neutral names reach this class's own PlayAnimation directly.
		if(anim != null){
			if(val!="" && val != "back" && val != "baser" && val != "getready"){
				gameObject.SendMessage ("getAnimationName", val);
			}
			else if(val == "readyrun"){
				gameObject.SendMessage ("getAnimationName", val);
			}else{
				gameObject.SendMessage ("PlayAnimation");
			}

			// "run" also sets the run bool here, on top of what the message above triggers.
			if (val == "run"){
				anim.SetBool ("run", true);
			}
		}
		else{
			// Fetches the Animator and repeats the whole call once with the same name.
			anim = gameObject.GetComponent<Animator>();
			AnimType(val);
		}
	}

	/// <summary>
	/// Stored exactly as setBowlerType receives it. Empty until set, and empty counts as non-spin
	/// in both AnimType and PlayAnimation.
	/// </summary>
	string BowlerType = string.Empty;
	public void setBowlerType(string val){
		BowlerType = val;
	}

	/// <summary>
	/// Clears every listed Animator bool, then sets only currentAnimName, so one shot parameter is
	/// on at a time. A name that is not in this list stays true after later calls. It then sizes
	/// both bats and finishes with ResetKeys. right_bat and left_bat must already be set by
	/// ActiveBat, since they are scaled unconditionally.
	/// </summary>
	public void PlayAnimation (){
		// Lowercased comparison: "Spin", "SPIN" and "legspin" all give the spin blend 0.
		if (BowlerType.ToLower () == "spin" || BowlerType.ToLower () == "legspin") {
			anim.SetFloat ("spin", 0);
		} else {
			anim.SetFloat ("spin", 1);

        }
        anim.SetBool ("backfootdefence", false);	
		anim.SetBool ("frontfootdefence", false);
		anim.SetBool ("backfootstdrground", false);	
		anim.SetBool ("frontfootstground", false);
		anim.SetBool ("backfootcdground", false);	
		anim.SetBool ("frontfootcdground", false);
		anim.SetBool ("swp", false);
		anim.SetBool ("rvswp", false);
		anim.SetBool ("uprcut", false);
		anim.SetBool ("dllscop", false);
		anim.SetBool ("latct", false);	
		anim.SetBool ("frontfotcdair", false);
		anim.SetBool ("backfotcdair", false);	
		anim.SetBool ("backfotwloff", false); 
		anim.SetBool ("backfotwlleg", false); 
		anim.SetBool ("frontfotwloff", false); 
		anim.SetBool ("frontfotwlleg", false); 
		anim.SetBool ("padleswpair", false);
		anim.SetBool ("padleswpgrnd", false);
		anim.SetBool ("slgswp", false);	
		anim.SetBool ("hcptr", false);
		anim.SetBool ("frontfotsdair", false);
		anim.SetBool ("sqcutair", false);
		anim.SetBool ("sqcutground", false);
		anim.SetBool ("sqdriveground", false);
		anim.SetBool ("hokgrnd", false);	
		anim.SetBool ("hokair", false); 
		anim.SetBool ("pulair", false); 
		anim.SetBool ("pulgrnd", false); 
		anim.SetBool ("endpos", false); 
		anim.SetBool ("endposstp", false); 
		anim.SetBool ("slogmidwick", false);	
		anim.SetBool ("frntfotflickground", false);
		anim.SetBool ("frntfotflickair", false);
		anim.SetBool ("bfflickground", false);
		anim.SetBool ("cntrlstart", false);
		anim.SetBool ("baser", false);
		anim.SetBool ("back", false);
		anim.SetBool ("switchit", false);	
		anim.SetBool ("frtfotondrivegnd", false);
		anim.SetBool ("Uppercut", false);
		anim.SetBool ("run", false);
		anim.SetBool ("runEnd",false);
		anim.SetBool ("idle", false);
		anim.SetBool ("readyrun", false);
		anim.SetBool ("movefront", false);
		anim.SetBool ("moveback", false);
		
		// An empty name sets nothing, leaving every listed bool false, which is how AnimType("")
		// returns to neutral.
		if(currentAnimName!=""){
			anim.SetBool (currentAnimName, true);
		}
		// Both bats return to the base scale first, and real shots then get the larger (2.0, 1.2,
		// 1.6) scale. For example, "frontfootcdground" enlarges them, while "idle" or "baser" keep
		// (1.2, 1.0, 1.2). Any name outside the exclusion list, such as "endpos", also enlarges
		// them.
		right_bat.transform.localScale = new Vector3 (1.2f, 1.0f, 1.2f);
		left_bat.transform.localScale = new Vector3 (1.2f, 1.0f, 1.2f);
		if (currentAnimName != "run" && currentAnimName != "getready" && currentAnimName != "" && currentAnimName != "idle" && currentAnimName != "readyrun" && currentAnimName !=  "back" && currentAnimName !=  "baser" && currentAnimName != "movefront" && currentAnimName != "moveback"){
					right_bat.transform.localScale = new Vector3 (2.0f, 1.2f, 1.6f);
					left_bat.transform.localScale = new Vector3 (2.0f, 1.2f, 1.6f);

			}

		ResetKeys ();
	}

	/// <summary>
	/// Re-enables letter-key reading, key-up handling and CallAnimation in Update.
	/// </summary>
	public void ActivateScript(){
		activateChk = true;
	}

	/// <summary>
	/// Stops letter keys and key-ups from being read, so held arrow flags freeze until this is
	/// switched back on.
	/// </summary>
	public void DeactivateScript (){
		activateChk = false;
	}

	/// <summary>
	/// Replies to obj by sending the statuschk flag as the argument of Getbatsmesstatus.
	/// </summary>
	public void Batsmanstatus(GameObject obj){
		obj.SendMessage("Getbatsmesstatus",statuschk);
	}

	/// <summary>
	/// "endpos" is not a neutral name, so AnimType sends it out as getAnimationName.
	/// </summary>
	void stop_Batsmen_idle(){
		AnimType ("endpos");
	}
	/// <summary>
	/// Same path as above with the "endposstp" parameter.
	/// </summary>
	void stop_Batsmen_Startanim(){
		AnimType ("endposstp");

	}
	void strikeapply(){
	}


	float batPower_plus = 50f;
	/// <summary>
	/// Records which bat zone was touched. The contact code acts on "top", "middle", "bottom" or
	/// "edge"; any other value leaves the powers unscaled by zone.
	/// </summary>
	public void batCollidername(string val){
		bat_hit_pos = val;
	}
	string bat_hit_pos = string.Empty;
	/// <summary>
	/// Computes launch powers for the shot the Animator is in on layer 0, hands them over through
	/// Ballscript.sp, then sends BallHitBat to the ball. Each matched state first sends
	/// setCaseValue to the ball, builds x, y and z from random ranges, percent, the handedness sign
	/// zAdj and the offsets from AnimType, and then applies the bat-zone scaling; several also send
	/// currentAnim. Only the first matching state in the chain is used. It is reached from Update
	/// after lockingframe and from topedgeShort.
	/// </summary>
	public void AnimationFrame(){
		// Handedness sign for the sideways power: +1 for a right-hander, -1 for a left-hander,
		// mirroring the shot across z.
		float zAdj = 1;
		// Cleared first so Update does not call this again until the next lockingframe.
		varlockframe = false;
		if (Batsmentype != "1") {
			
			zAdj = -1f;
		}
		// PlayerPrefs.GetFloat returns 0 when the key has never been stored, which gives percent
		// 0.96.
		batPower_plus = PlayerPrefs.GetFloat ("batPower_plus");
		if(PlayerPrefs.GetString ("IsBowlingmode") == "yes"){
			// In bowling mode the stored value is replaced by a random integer from 0 to 89,
			// giving percent between 0.96 and 1.672.
			batPower_plus = UnityEngine.Random.Range (0, 90);
		}
		// Power multiplier from the stored value: 0 gives 0.96, 5 gives exactly 1.0, and 50 gives
		// 1.36.
		float percent = (120f + batPower_plus)/125f;
		// Fixed at 1 here, so the formulas that subtract it lower y by one. topedgeShort computes
		// its own timing-based version.
		int YBouncetmp = 1;
		// From here on a "top" report takes the middle branch below, so its x and z get the middle
		// multiplier.
		if (bat_hit_pos == "top" || bat_hit_pos == "middle") {
			bat_hit_pos = "middle";
		}

        // Lofted square cut. Example with x 500, percent 0.96 and a middle hit: Powerx = 500 × 0.7
        // × 1.2 = 420.
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SquareCutAir"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "SquareCutAir");
                float x = UnityEngine.Random.Range(400, 700);
                xadjShort = 0;

                Ballscript.sp.Ball_Powerx = (x + xadjShort) * 0.7f;
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(380, 750) + ybounceadj;
                // z draws between 900 and 1500. For example, 1200 with zadjShort 0, zAdj 1 and
                // percent 0.96 gives 1200 × 0.96 × 0.7 = 806.4, and a middle hit raises it to
                // 967.68. A left-hander gets the negative of that.
                Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(1500, 900) + zadjShort) * zAdj) * percent * 0.7f;
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    // Edge adds a fixed +50 to z whatever its sign. For a left-hander's negative z
                    // this shrinks the sideways power rather than growing it.
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }

                ball.SendMessage("currentAnim", "squarecutair");
            }

        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("SquareCutGround"))
        {
            // Same x and z ranges as the lofted cut but without the 0.7 damping, and a low y of 50
            // to 99 with no ybounceadj. A bottom hit here adds 100 rather than 150. It reports
            // currentAnim "squarecutair", like the lofted version.
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "SquareCutGround");
                float x = UnityEngine.Random.Range(400, 700);
                xadjShort = 0;
                Ballscript.sp.Ball_Powerx = (x + xadjShort);
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(50, 100);
                Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(1500, 900) + zadjShort) * zAdj) * percent;
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage("currentAnim", "squarecutair");
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("SquareDriveAir"))
        {
            if (ball != null)
            {
                // Lofted square drive: z draws between 1000 and 1900, and all three axes are
                // damped by 0.7 except y.
                ball.SendMessage("setCaseValue", "SquareDriveAir");
                float x = UnityEngine.Random.Range(400, 600);
                xadjShort = 0;
                Ballscript.sp.Ball_Powerx = (x + xadjShort) * 0.7f;
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(380, 750) + ybounceadj;
                Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(1900, 1000) + zadjShort) * zAdj) * percent * 0.7f;
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage("currentAnim", "squaredriveair");
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("SquareDriveGround"))
        {
            if (ball != null)
            {
                // Grounded square drive: x is a plain 200 to 349 with no xadjShort, while y
                // includes ybounceadj.
                ball.SendMessage("setCaseValue", "SquareDriveGround");
                float x = UnityEngine.Random.Range(200, 350);
                Ballscript.sp.Ball_Powerx = x;
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(100, 200) + ybounceadj;
                Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(1900, 1000) + zadjShort) * zAdj) * percent;
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;

                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage("currentAnim", "squaredrive");
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootDefence"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "BackFootDefence");
                // xadjShort is zeroed so only the random back push counts. y is just ybounceadj,
                // so the ball barely lifts when that offset is 0.
                float x = UnityEngine.Random.Range(-391, -491);
                xadjShort = 0;
                // Floor for a very low stored power. percent reaches 0.3 only when batPower_plus
                // is -82.5 or less, and it is then lifted to 0.5.
                if (percent <= 0.3f)
                {
                    percent = 0.5f;
                }
                Ballscript.sp.Ball_Powerx = (xadjShort) + (x * percent);
                Ballscript.sp.Ball_Powery = ybounceadj;
                Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(-300, 300) + zadjShort) * zAdj) * percent;
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootDefence"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "FrontFootDefence");
                // Unlike the back-foot defence, this keeps the xadjShort left by AnimType and
                // applies no floor to percent.
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(-391, -491)) * percent);
                Ballscript.sp.Ball_Powery = ybounceadj;
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-300, 300) + zadjShort) * zAdj) * percent);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootSDAir"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "FrontFootSDAir");
                // The straight drives put the main power on negative x scaled by 1.3, with a small
                // z spread that percent does not scale. For example, x -900 with percent 1.0 gives
                // -1170.
                float x = UnityEngine.Random.Range(-800, -1000);
                xadjShort = 0;
                if (percent <= 0.3f)
                {
                    percent = 0.5f;
                }
                Ballscript.sp.Ball_Powerx = ((x * percent) * 1.3f);
                Ballscript.sp.Ball_Powery =UnityEngine.Random.Range(500, 900);
                Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(-300, 300) * zAdj) * 1.3f);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    // For this shot a middle hit leaves x and z unchanged.
                    Ballscript.sp.Ball_Powerx *= 1f;
                    Ballscript.sp.Ball_Powerz *= 1f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootSdGround"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "BackFootSdGround");
                // Grounded back-foot straight drive: y stays low at 80 to 119 while x uses the
                // same 1.3 scaling as the air version.
                float x = UnityEngine.Random.Range(-600, -750);
                if (percent <= 0.3f)
                {
                    percent = 0.5f;
                }
                Ballscript.sp.Ball_Powerx = ((x * percent) * 1.3f);
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(80, 120);
                Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(-300, 300) * zAdj) * 1.3f);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootSdAir"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "BackFootSdAir");
                float x = UnityEngine.Random.Range(-800, -1000);
                xadjShort = 0;
                if (percent <= 0.3f)
                {
                    percent = 0.5f;
                }
                Ballscript.sp.Ball_Powerx = ((x * percent) * 1.3f);
                // Lofted back-foot straight drive: y draws between 500 and 900, with the bounds
                // given high-first.
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(900, 500);
                Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(-300, 300) * zAdj) * 1.3f);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootSDGround"))
        { 
            if (ball != null)
            {
                // The percent floor is applied before setCaseValue here, which does not change the
                // values written.
                if (percent <= 0.3f)
                {
                    percent = 0.5f;
                }
                ball.SendMessage("setCaseValue", "FrontFootSDGround");
                float x = UnityEngine.Random.Range(-600, -800);
                Ballscript.sp.Ball_Powerx = ((x * percent) * 1.3f);
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(50, 80);
                // This z spread is not multiplied by zAdj, so it comes out the same for both
                // hands.
                Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(-450, 450))*1.3f);
                // This shot has its own zone table: top ×0.9, bottom keeps x and scales z by 0.8,
                // and middle ×1.4.
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.9f;
                    Ballscript.sp.Ball_Powerz *= 0.9f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 1f;
                    Ballscript.sp.Ball_Powerz *= 0.8f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.4f;
                    Ballscript.sp.Ball_Powerz *= 1.4f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootCoverDriveGround"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "BackFootCoverDriveGround");
                // Example: xadjShort -500 from AnimType plus (-350 × 0.96 × 1.4 = -470.4) gives
                // Powerx -970.4.
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(-600, -100)* percent)*1.4f);
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(50, 90);
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(500, 1200) + zadjShort) * zAdj) * percent*1.4f);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage("currentAnim", "cover");
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootCoverDriveGround"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "FrontFootCoverDriveGround");
                // Front-foot version of the grounded cover drive without the 1.4 boost, and with
                // ybounceadj added to y.
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(-600, -100)* percent));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(50, 90) + ybounceadj;
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(500, 1200) + zadjShort) * zAdj) * percent);
                if (bat_hit_pos == "top")
                {
                    // Top and bottom edges lift this shot more than most: +200 and +300 on y.
                    Ballscript.sp.Ball_Powery += 200f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 300f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage("currentAnim", "cover");
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootCoverDriveAir"))
        {
            if (ball != null)
            {
                // Contact in the first or last tenth of the clip gives two chances in ten
                // (Range(0, 10) is 0 to 9) of a large positive xadjShort. That can flip x: for
                // example, 600 + (-650 × 0.96 × 0.7 = -436.8) gives 163.2.
                if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.1f || anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.9f)
                {
                    int rn = UnityEngine.Random.Range(0, 10);
                    if (rn < 2)
                    {
                        xadjShort = UnityEngine.Random.Range(500, 800);
                    }
                }

                ball.SendMessage("setCaseValue", "BackFootCoverDriveAir");
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(-600, -700) * percent)*0.7f);
                // Subtracting YBouncetmp, which is 1 in this method, lowers y by one.
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(380, 850) - YBouncetmp;
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(500, 1200) + zadjShort) * zAdj) * percent*0.7f);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage("currentAnim", "coverair");
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootCoverDriveAir"))
        {
            if (ball != null)
            {
                // Same late-timing chance as the back-foot version, but the offset is 500 to 599.
                if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.1f || anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.9f)
                {
                    int rn = UnityEngine.Random.Range(0, 10);
                    if (rn < 2)
                    {
                        xadjShort = UnityEngine.Random.Range(500, 600);
                    }
                }

                ball.SendMessage("setCaseValue", "FrontFootCoverDriveAir");
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(-600, -700) * percent) * 0.7f);
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(380, 850) - YBouncetmp + ybounceadj;
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(700, 1200) + zadjShort) * zAdj) * percent*0.7f);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage("currentAnim", "coverair");
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("LateCut"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "LateCut");
                // Both x and z are positive before zAdj, each damped by 0.65. For example, x 900
                // with percent 1.0 and xadjShort 0 gives 585.
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(800, 1000) * percent) * 0.65f);
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(50, 100);
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(600, 800) + zadjShort) * zAdj) * percent * 0.65f);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage("currentAnim", "latecut");
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootFlickAir"))
        {
            if (ball != null)
            {
                // Sends "SweepGround" as the case value for this flick, as do the other flick
                // states.
                ball.SendMessage("setCaseValue", "SweepGround");
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(700, 600) * percent) * 0.7f);
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(550, 700);
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-750, -900) + zadjShort) * zAdj) * percent * 0.7f);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootFlickGround"))
        {
            if (ball != null)
            {
                // Rerolls xadjShort to -80 up to 79 for this shot, replacing the value AnimType
                // chose.
                xadjShort = UnityEngine.Random.Range(-80, 80);
                ball.SendMessage("setCaseValue", "SweepGround");
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(700, 600) * percent));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(50, 100);
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-750, -1200) + zadjShort) * zAdj) * percent);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootFlickGround"))
        {
            if (ball != null)
            {
                xadjShort = UnityEngine.Random.Range(-80, 80);
                ball.SendMessage("setCaseValue", "SweepGround");
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(600, 900) * percent));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(50, 100);
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-750, -1200) + zadjShort) * zAdj) * percent);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("HookGround"))
        {
            if (ball != null)
            {
                // Hook: positive x of 700 to 799 scaled by percent, and strong negative z mirrored
                // by zAdj.
                ball.SendMessage("setCaseValue", "HookGround");
                Ballscript.sp.Ball_Powerx = xadjShort + ((UnityEngine.Random.Range(700, 800)*percent));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(50, 90) + ybounceadj;
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-1000, -1300) + zadjShort) * zAdj)*percent);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage("currentAnim", "hook");
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("HookAir"))
        {
            if (ball != null)
            {
                // The lofted hook reports "HookGround" as its case value but "hookair" as
                // currentAnim.
                ball.SendMessage("setCaseValue", "HookGround");
                Ballscript.sp.Ball_Powerx = xadjShort + ((UnityEngine.Random.Range(700, 800) * percent));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(340, 750) + ybounceadj;
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-1000, -1300) + zadjShort) * zAdj) * percent);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage("currentAnim", "hookair");
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("PullAir"))
        {
            if (ball != null)
            {

                ball.SendMessage("setCaseValue", "PullAir");
                // Pull x is 300 to 400 backwards and is not scaled by percent; only z is.
                Ballscript.sp.Ball_Powerx = xadjShort + (UnityEngine.Random.Range(-300, -400));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(340, 750) + ybounceadj;
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-900, -1150) + zadjShort) * zAdj)*percent);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage("currentAnim", "pullair");
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("PullGround"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "PullGround");
                Ballscript.sp.Ball_Powerx = xadjShort + (UnityEngine.Random.Range(-300, -400));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(50, 150) + ybounceadj;
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-800, -1150) + zadjShort) * zAdj) * percent);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage ("currentAnim", "pull");
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("SlogSweep"))
        {
            if (ball != null)
            {
                ball.SendMessage ("setCaseValue", "SweepGround");
                // Slog sweep: the flick-style ranges boosted by 1.2, with a high y of 550 to 799.
                xadjShort = UnityEngine.Random.Range (-80, 80);
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(700, 600) * percent) * 1.2f);
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(550, 800);
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-750, -900) + zadjShort) * zAdj) * percent * 1.2f);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("SweepGround"))
        {
            if (ball != null)
            {
                xadjShort = UnityEngine.Random.Range(-80, 80);
                ball.SendMessage("setCaseValue", "SweepGround");
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(700, 600) * percent));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(50, 100);
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-750, -900) + zadjShort) * zAdj) * percent);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("SlogMidWicket"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "SlogMidWicket");
                // z is not scaled by percent for this slog, and y subtracts YBouncetmp and adds
                // ybounceadj.
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(-600, -700) * percent));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(780, 450) - YBouncetmp + ybounceadj;
                Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(-500, -700) + zadjShort) * zAdj);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage("currentAnim", "midwicket");
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootOnDrive"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "FrontFootOnDrive");
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(-500, -600) * percent));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(100, 200) - YBouncetmp + ybounceadj;
                Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(-500, -600) + zadjShort) * zAdj);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage("currentAnim", "ondrive");
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootOnDrive"))
        {
            if (ball != null)
            {
                // The back-foot on drive uses the front-foot case value and identical formulas.
                ball.SendMessage("setCaseValue", "FrontFootOnDrive");
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(-500, -600) * percent));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(100, 200) - YBouncetmp + ybounceadj;
                Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(-500, -600) + zadjShort) * zAdj);
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage("currentAnim", "ondrive");
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("SwitchHit"))
        {
            if (ball != null)
            {
                // The switch hit reuses the lofted square-cut case value, with x and z boosted by
                // 1.8 instead of percent.
                ball.SendMessage("setCaseValue", "SquareCutAir");
                float x = UnityEngine.Random.Range(400, 700);
                xadjShort = 0;

                Ballscript.sp.Ball_Powerx = (x + xadjShort) * 1.8f;                
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(380, 750) + ybounceadj;
                Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(1500, 900) + zadjShort) * zAdj) * 1.8f;                
                if (bat_hit_pos == "top")
                {
                    Ballscript.sp.Ball_Powery += 100f;
                    Ballscript.sp.Ball_Powerx *= 0.75f;
                    Ballscript.sp.Ball_Powerz *= 0.75f;
                }
                else if (bat_hit_pos == "bottom")
                {
                    Ballscript.sp.Ball_Powery += 150f;
                    Ballscript.sp.Ball_Powerx *= 0.6f;
                    Ballscript.sp.Ball_Powerz *= 0.6f;
                }
                else if (bat_hit_pos == "middle")
                {
                    Ballscript.sp.Ball_Powerx *= 1.2f;
                    Ballscript.sp.Ball_Powerz *= 1.2f;
                }
                else if (bat_hit_pos == "edge")
                {
                    Ballscript.sp.Ball_Powerz += 50f;
                    Ballscript.sp.Ball_Powery += 70f;
                }
                ball.SendMessage("currentAnim", "squarecutair");
            }

        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("PaddleSweepGround"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "PaddleSweepGround");
                // The paddle sweeps, scoop and upper cut triple x and are not changed by the bat
                // zone.
                Ballscript.sp.Ball_Powerx = xadjShort + (UnityEngine.Random.Range(700, 600) * 3);
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(150, 250);
                Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(-250, -350) + zadjShort) * zAdj) * 3;
            }

        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("PaddleSweepAir"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "PaddleSweepAir");
                Ballscript.sp.Ball_Powerx = (UnityEngine.Random.Range(700, 600) * 3);
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(750, 500);
                Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(-250, -350) + zadjShort) * zAdj) * 2 ;
            }

        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("DllScoop"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "DllScoop");
                Ballscript.sp.Ball_Powerx = (UnityEngine.Random.Range(700, 600) * 3);
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(350, 400);
                Ballscript.sp.Ball_Powerz = (UnityEngine.Random.Range(50, -50)) * zAdj;
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("UpperCut"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "DllScoop");
                Ballscript.sp.Ball_Powerx = (UnityEngine.Random.Range(700, 600) * 3);
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(750, 500);
                Ballscript.sp.Ball_Powerz = (UnityEngine.Random.Range(50, 100)) * zAdj;
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("ReverseSweep"))
        {
            if (ball != null)
            {
                ball.SendMessage("setCaseValue", "reversesweep");
                // Fixed powers: x 1710, and z 600 for a right-hander or -600 for a left-hander
                // when zadjShort is 0.
                Ballscript.sp.Ball_Powerx = 1710;
                Ballscript.sp.Ball_Powery = 540 + ybounceadj;
                Ballscript.sp.Ball_Powerz = (200 + zadjShort) * zAdj * 3;
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).IsName("HelicopterShot"))
        {
            if (ball != null)
            {
                // Two case values are sent in order, and the last one sent is "SlogMidWicket".
                ball.SendMessage("setCaseValue", "HelicopterShot");
                ball.SendMessage("setCaseValue", "SlogMidWicket");
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(-600, -700) * 2));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(1080, 850);
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-500, -700) + zadjShort) * 2) * zAdj);
                
            }
        }
        else if (anim.GetCurrentAnimatorStateInfo (0).IsName ("sweep")) {
			if (ball != null) {
				ball.SendMessage ("setCaseValue","sweep");
				// All three timing windows write the same values. At exactly 0.5 or 1.2 normalized
				// time none of them matches, so no power is written on that call.
				if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.5f) {
					Ballscript.sp.Ball_Powerx = (xadjShort) + (-730f);
					Ballscript.sp.Ball_Powery = 1f + ybounceadj;
					Ballscript.sp.Ball_Powerz = ((-290f + zadjShort) * zAdj);
				}
				if (anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.5f) {
					if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 1.2f) {
                        Ballscript.sp.Ball_Powerx = (xadjShort) + (-730f);
                        Ballscript.sp.Ball_Powery = 1f + ybounceadj;
                        Ballscript.sp.Ball_Powerz = ((-290f + zadjShort) * zAdj);
                    }
				}
				if (anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 1.2f) {
                    Ballscript.sp.Ball_Powerx = (xadjShort) + (-730f);
                    Ballscript.sp.Ball_Powery = 1f + ybounceadj;
                    Ballscript.sp.Ball_Powerz = ((-290f + zadjShort) * zAdj);
                }

				if (bat_hit_pos == "top"){
					Ballscript.sp.Ball_Powery += 100f;
					Ballscript.sp.Ball_Powerx *= 0.75f;
					Ballscript.sp.Ball_Powerz *= 0.75f;
				}
				else if (bat_hit_pos == "bottom"){
					Ballscript.sp.Ball_Powery += 150f;
					Ballscript.sp.Ball_Powerx *= 0.6f;
					Ballscript.sp.Ball_Powerz *= 0.6f;
				}
				else if (bat_hit_pos == "middle") {
					Ballscript.sp.Ball_Powerx *= 1.2f;
					Ballscript.sp.Ball_Powerz *= 1.2f;
				}
				else if (bat_hit_pos == "edge") {
					Ballscript.sp.Ball_Powerz += 50f;
					Ballscript.sp.Ball_Powery += 70f;
				}
            }
        }
		// Sent whenever a ball is set, even if no state above matched and nothing was written on
		// this call.
		if (ball != null) {
			ball.SendMessage ("BallHitBat");
		}
	}

	/// <summary>
	/// Last value from ballpichpossition. wellleftAnim picks a front-foot leave above 6, a
	/// back-foot leave above 3 and a duck otherwise; the initial 10 means a front-foot leave.
	/// </summary>
	float ballpichpos = 10f;
	/// <summary>
	/// +1 for a right-hander, -1 for a left-hander; set by ActiveBat and used to mirror the pinned
	/// positions in Update.
	/// </summary>
	float ZAdjestval = 1f;
	/// <summary>
	/// xadjShort and ybounceadj are set in AnimType and by some shot branches, and are added into
	/// launch powers by both contact methods.
	/// </summary>
	float xadjShort, ybounceadj, zadjShort;
	/// <summary>
	/// Handles a mistimed contact. It lowers percent according to how far the Animator's normalized
	/// time is from the middle of the clip and writes reduced powers for the current state, mostly
	/// deflections with y raised. It then hands over to AnimationFrame in nine cases of ten.
	/// Special shots also start disableColliderforBall. On the one-in-ten roll, non-special shots
	/// get a random z nudge and BallHitBat straight away, while special shots send nothing.
	/// </summary>
	public void topedgeShort(){
		
		float zAdj = 1;
		varlockframe = false;
		if (Batsmentype != "1") {
			zAdj = -1f;
		}
		batPower_plus = PlayerPrefs.GetFloat ("batPower_plus");
		// Divides by 100 rather than 125, so a stored 0 gives 1.2 before the timing cut.
		float percent = (120f + batPower_plus)/100f;
		int YBouncetmp = 1;
		bool isSpecialShortAnim = false;
		// Int Range excludes its upper bound, so the cuts are exactly 0.7, 0.6 and 0.4. With a
		// stored power of 0: normalized time 0.05 gives percent 0.5, 0.25 gives 0.6, 0.35 gives
		// 0.8, and 0.4 to 0.6 keeps 1.2. The end bands also make YBouncetmp negative, which raises
		// y wherever it is subtracted.
		if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime <= 0.1f || anim.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.9f){
			percent -= UnityEngine.Random.Range(7, 8)/10f;
			YBouncetmp = -1 * UnityEngine.Random.Range(100, 200);
		}else if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.3f || anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.8f){
			percent -= UnityEngine.Random.Range(6, 7)/10f;
			YBouncetmp = -1 * UnityEngine.Random.Range(100, 250);
		}else if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.4f || anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.6f){
			percent -= UnityEngine.Random.Range(4, 5)/10f;
			// Negating Range(-50, 50) gives -49 to 50.
			YBouncetmp = -1 * UnityEngine.Random.Range(-50, 50);
		}

        // These are separate ifs, but only one state is current, so at most one block writes. Cuts
        // and square drives turn into a late-cut style deflection damped by 0.35. For example,
        // percent 0.5 and x 900 give 157.5 plus xadjShort.
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SquareCutAir") && ball != null)
        {
            ball.SendMessage("setCaseValue", "LateCut");
            Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(800, 1000) * percent) * 0.35f);
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(450, 1000);
            Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(600, 800) + zadjShort) * zAdj) * percent * 0.35f);
            ball.SendMessage("currentAnim", "latecut");
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SquareCutGround") && ball != null)
        {
            ball.SendMessage("setCaseValue", "LateCut");
            Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(800, 1000) * percent) * 0.35f);
			Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(250, 500);
            Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(600, 800) + zadjShort) * zAdj) * percent * 0.35f);
            ball.SendMessage("currentAnim", "latecut");
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SquareDriveAir") && ball != null)
        {
            ball.SendMessage("setCaseValue", "LateCut");
            Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(800, 1000) * percent) * 0.35f);
			Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(450, 1000);
            Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(600, 800) + zadjShort) * zAdj) * percent*0.35f);
            ball.SendMessage("currentAnim", "latecut");
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SquareDriveGround") && ball != null)
        {
            ball.SendMessage("setCaseValue", "LateCut");
            Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(800, 1000) * percent) * 0.35f);
			Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(250, 500);
            Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(600, 800) + zadjShort) * zAdj)*percent*0.35f);
            ball.SendMessage("currentAnim", "latecut");
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootDefence") && ball != null)
        {
            ball.SendMessage("setCaseValue", "BackFootDefence");
            // Defence on a top edge gets only a small x between -50 and 50, scaled by percent.
            Ballscript.sp.Ball_Powerx = (UnityEngine.Random.Range(50, -50) * percent);
            Ballscript.sp.Ball_Powery = ybounceadj;
            Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-300, 300) + zadjShort) * zAdj) * percent);
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootDefence") && ball != null)
        {
            ball.SendMessage("setCaseValue", "FrontFootDefence");
            Ballscript.sp.Ball_Powerx = (UnityEngine.Random.Range(50, -50) * percent);
            Ballscript.sp.Ball_Powery = ybounceadj;
            Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-300, 300) + zadjShort) * zAdj) * percent);
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootSDAir") && ball != null)
        {
            ball.SendMessage("setCaseValue", "FrontFootSDAir");
            // For these shots the handedness sign goes on x rather than z, and y is also scaled by
            // percent.
            Ballscript.sp.Ball_Powerz = (UnityEngine.Random.Range(700, 400) * percent);
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(200, 300)* percent;
            Ballscript.sp.Ball_Powerx = UnityEngine.Random.Range(-300, -400) * percent* zAdj;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootSdGround") && ball != null)
        {
            ball.SendMessage("setCaseValue", "BackFootSdGround");
            Ballscript.sp.Ball_Powerz = (UnityEngine.Random.Range(700, 400) * percent);
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(200, 300) * percent;
            Ballscript.sp.Ball_Powerx = UnityEngine.Random.Range(-300, -400) * percent* zAdj;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootSdAir") && ball != null)
        {
            ball.SendMessage("setCaseValue", "BackFootSdAir");
            Ballscript.sp.Ball_Powerz = (UnityEngine.Random.Range(700, 400) * percent);
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(200, 300)* percent;
            Ballscript.sp.Ball_Powerx = UnityEngine.Random.Range(-300, -400) * percent* zAdj;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootSDGround") && ball != null)
        {
            ball.SendMessage("setCaseValue", "FrontFootSDGround");
            Ballscript.sp.Ball_Powerz = (UnityEngine.Random.Range(700, 400) * percent);
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(200, 300) * percent;
            Ballscript.sp.Ball_Powerx = UnityEngine.Random.Range(-300, -400) * percent* zAdj;
        }
        // Cover drives become a late-cut deflection damped by 0.55, with no currentAnim sent.
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootCoverDriveGround") && ball != null)
        {
            ball.SendMessage("setCaseValue", "LateCut");
            Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(800, 1000) * percent)*0.55f);
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(250, 500);
            Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(400, 800) + zadjShort) * zAdj) * percent *0.55f);
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootCoverDriveGround") && ball != null)
        {
            ball.SendMessage("setCaseValue", "LateCut");
            Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(800, 1000) * percent) * 0.55f );
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(250, 500);
            Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(400, 800) + zadjShort) * zAdj) * percent * 0.55f);
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootCoverDriveAir") && ball != null)
        {
            ball.SendMessage("setCaseValue", "LateCut");
            Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(800, 1000) * percent) * 0.55f);
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(450, 1000);
            Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(400, 800) + zadjShort) * zAdj) * percent * 0.55f);

        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootCoverDriveAir") && ball != null)
        {
            ball.SendMessage("setCaseValue", "LateCut");
            Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(800, 1000) * percent) * 0.55f);
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(450, 1000);
            Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(400, 800) + zadjShort) * zAdj) * percent *0.55f);

        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("LateCut") && ball != null)
        {
            ball.SendMessage("setCaseValue", "LateCut");
            Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(800, 1000) * percent) * 0.65f);
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(50, 100);
            Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(600, 800) + zadjShort) * zAdj) * percent * 0.65f);
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootFlickAir") && ball != null)
        {
            ball.SendMessage("setCaseValue", "SweepGround");
            Ballscript.sp.Ball_Powerz = UnityEngine.Random.Range(700, 400) * percent;
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(200, 300) * percent;
            Ballscript.sp.Ball_Powerx = UnityEngine.Random.Range(-300, -400) * percent * zAdj;

        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootFlickGround") && ball != null)
        {
            ball.SendMessage("setCaseValue", "SweepGround");
            Ballscript.sp.Ball_Powerz = UnityEngine.Random.Range(700, 400) * percent;
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(200, 300) * percent;
            Ballscript.sp.Ball_Powerx = UnityEngine.Random.Range(-300, -400) * percent*zAdj;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootFlickGround") && ball != null)
        {
            ball.SendMessage("setCaseValue", "SweepGround");
            Ballscript.sp.Ball_Powerz = UnityEngine.Random.Range(700, 400) * percent;
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(200, 300) * percent;
            Ballscript.sp.Ball_Powerx = UnityEngine.Random.Range(-300, -400) * percent*zAdj;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("HookGround") && ball != null)
        {
            ball.SendMessage("setCaseValue", "LateCut");
            Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(800, 1000) * percent) * 0.35f);
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(450, 1000);
            Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(600, 800) + zadjShort) * zAdj) * percent * 0.35f);
            ball.SendMessage("currentAnim", "latecut");
            // Range(1, 10) yields 1 to 9, so values above 3 give six chances in nine to replace
            // the deflection with a half-power hook.
            if (UnityEngine.Random.Range(1, 10) > 3)
            {
                ball.SendMessage("setCaseValue", "HookGround");
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(700, 800) * percent) * 0.5f);
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(150, 390) + ybounceadj;
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-1000, -1300) + zadjShort) * zAdj) * percent * 0.5f);
                ball.SendMessage("currentAnim", "hook");
            }
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("HookAir") && ball != null)
        {
            ball.SendMessage("setCaseValue", "LateCut");
            Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(800, 1000) * percent) * 0.35f);
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(450, 1000);
            Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(600, 800) + zadjShort) * zAdj) * percent * 0.35f);
            ball.SendMessage("currentAnim", "latecut");
            if (UnityEngine.Random.Range(1, 10) > 3)
            {
                ball.SendMessage("setCaseValue", "HookGround");
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(700, 800) * percent) * 0.5f);
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(540, 750) + ybounceadj;
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-1000, -1300) + zadjShort) * zAdj) * percent * 0.5f);
                ball.SendMessage("currentAnim", "hookair");
            }
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("PullAir") && ball != null)
        {
            ball.SendMessage("setCaseValue", "LateCut");
            Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(800, 1000) * percent) * 0.35f);
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(450, 1000);
            Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(600, 800) + zadjShort) * zAdj) * percent * 0.35f);
            ball.SendMessage("currentAnim", "latecut");
            // Range(0, 10) above 3 is six chances in ten of keeping a half-power pull instead.
            if (UnityEngine.Random.Range(0, 10) > 3)
            {
                ball.SendMessage("setCaseValue", "PullAir");
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(-300, -400) * 0.5f));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(340, 750) + ybounceadj;
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-900, -1150) + zadjShort) * zAdj) * percent * 0.5f);
                ball.SendMessage("currentAnim", "pullair");
            }
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("PullGround") && ball != null)
        {
            ball.SendMessage("setCaseValue", "PullGround");
            Ballscript.sp.Ball_Powerz = UnityEngine.Random.Range(700, 400) * percent;
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(300, 400) * percent;
            Ballscript.sp.Ball_Powerx = UnityEngine.Random.Range(-300, -400) * percent * zAdj;
            // Same six-in-ten chance for the grounded pull, replacing the low deflection above.
            if (UnityEngine.Random.Range(0, 10) > 3)
            {
                ball.SendMessage("setCaseValue", "PullGround");
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(-300, -400) * 0.5f));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(150, 350) + ybounceadj;
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-800, -1150) + zadjShort) * zAdj) * percent * 0.5f);
                ball.SendMessage("currentAnim", "pull");
            }
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SlogSweep") && ball != null)
        {
            ball.SendMessage("setCaseValue", "SweepGround");

            Ballscript.sp.Ball_Powerz = UnityEngine.Random.Range(700, 400) * percent;
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(200, 300) * percent;
            Ballscript.sp.Ball_Powerx = UnityEngine.Random.Range(-300, -400) * percent * zAdj;
        }
        // No setCaseValue is sent for this state, and y stays low at 20 to 49 times percent.
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SweepGround") && ball != null)
        {
            xadjShort = UnityEngine.Random.Range(-80, 80);
            Ballscript.sp.Ball_Powerz = UnityEngine.Random.Range(700, 400) * percent;
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(20, 50) * percent;
            Ballscript.sp.Ball_Powerx = UnityEngine.Random.Range(-300, -400) * percent * zAdj;

        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SlogMidWicket") && ball != null)
        {
            ball.SendMessage("setCaseValue", "SlogMidWicket");
            Ballscript.sp.Ball_Powerz = UnityEngine.Random.Range(700, 400) * percent;
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(200, 300) * percent;
            Ballscript.sp.Ball_Powerx = UnityEngine.Random.Range(-300, -400) * percent * zAdj;
            // Range(0, 10) above 4 is five chances in ten of a half-power slog instead of the
            // deflection.
            if (UnityEngine.Random.Range(0, 10) > 4)
            {
                ball.SendMessage("setCaseValue", "SlogMidWicket");
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(-600, -700) * percent * 0.5f));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(780, 450) - YBouncetmp + ybounceadj;
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-500, -700) + zadjShort) * zAdj) * 0.5f);
                ball.SendMessage("currentAnim", "midwicket");
            }
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootOnDrive") && ball != null)
        {
            ball.SendMessage("setCaseValue", "FrontFootOnDrive");
            Ballscript.sp.Ball_Powerz = UnityEngine.Random.Range(700, 400) * percent;
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(200, 300) * percent;
            Ballscript.sp.Ball_Powerx = UnityEngine.Random.Range(-300, -400) * percent * zAdj;
            // Same five-in-ten chance for the front-foot on drive.
            if (UnityEngine.Random.Range(0, 10) > 4)
            {
                ball.SendMessage("setCaseValue", "FrontFootOnDrive");
                Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(-500, -600) * percent * 0.5f));
                Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(200, 400) - YBouncetmp + ybounceadj;
                Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-500, -600) + zadjShort) * zAdj) * 0.5f);
                ball.SendMessage("currentAnim", "ondrive");
            }
        }
        
        // SwitchHit and the shots after it use their AnimationFrame base formulas without zone
        // scaling, start disableColliderforBall and mark isSpecialShortAnim.
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SwitchHit") && ball != null)
        {
            StartCoroutine(this.disableColliderforBall());
            ball.SendMessage("setCaseValue", "SquareCutAir");
            float x = UnityEngine.Random.Range(400, 700);
            xadjShort = 0;

            Ballscript.sp.Ball_Powerx = (x + xadjShort) * 1.8f;
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(380, 750) + ybounceadj;
            Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(1500, 900) + zadjShort) * zAdj) * 1.8f;
            ball.SendMessage("currentAnim", "squarecutair");

            isSpecialShortAnim = true;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("PaddleSweepGround") && ball != null)
        {
            StartCoroutine(this.disableColliderforBall());
            ball.SendMessage("setCaseValue", "PaddleSweepGround");
            Ballscript.sp.Ball_Powerx = xadjShort + ((UnityEngine.Random.Range(700, 600) * 3));
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(150, 250);
            Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(-250, -350) + zadjShort) * zAdj) * 3;
            isSpecialShortAnim = true;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("PaddleSweepAir") && ball != null)
        {
            StartCoroutine(this.disableColliderforBall());
            ball.SendMessage("setCaseValue", "PaddleSweepAir");
            Ballscript.sp.Ball_Powerx = xadjShort + ((UnityEngine.Random.Range(700, 600) * 3));
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(750, 500);
            Ballscript.sp.Ball_Powerz = ((UnityEngine.Random.Range(-250, -350) + zadjShort) * zAdj) * 2;
            isSpecialShortAnim = true;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("DllScoop") && ball != null)
        {
            StartCoroutine(this.disableColliderforBall());
            ball.SendMessage("setCaseValue", "DllScoop");
            Ballscript.sp.Ball_Powerx = (UnityEngine.Random.Range(700, 600) * 3);
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(350, 400);
            Ballscript.sp.Ball_Powerz = (UnityEngine.Random.Range(50, -50)) * zAdj;
            isSpecialShortAnim = true;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("UpperCut") && ball != null)
        {
            StartCoroutine(this.disableColliderforBall());
            ball.SendMessage("setCaseValue", "DllScoop");
            Ballscript.sp.Ball_Powerx = (UnityEngine.Random.Range(700, 600) * 3);
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(750, 500);
            Ballscript.sp.Ball_Powerz = (UnityEngine.Random.Range(50, 100)) * zAdj;
            isSpecialShortAnim = true;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("ReverseSweep") && ball != null)
        {
            StartCoroutine(this.disableColliderforBall());
            ball.SendMessage("setCaseValue", "reversesweep");
            Ballscript.sp.Ball_Powerx = 1710;
            Ballscript.sp.Ball_Powery = 540 + ybounceadj;
            Ballscript.sp.Ball_Powerz = (200 + zadjShort) * zAdj * 3;
            isSpecialShortAnim = true;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("HelicopterShot") && ball != null)
        {
            StartCoroutine(this.disableColliderforBall());
            ball.SendMessage("setCaseValue", "HelicopterShot");
            Ballscript.sp.Ball_Powerx = (xadjShort) + ((UnityEngine.Random.Range(-600, -700) * 2));
            Ballscript.sp.Ball_Powery = UnityEngine.Random.Range(1080, 850);
            Ballscript.sp.Ball_Powerz = (((UnityEngine.Random.Range(-500, -700) + zadjShort) * 2) * zAdj);
            isSpecialShortAnim = true;
        }
        if (ball != null) {
			
			// Range(0, 10) above 8 happens only on 9, so one chance in ten.
			if(UnityEngine.Random.Range(0, 10) > 8){
                if (!isSpecialShortAnim) {
				// Nudges z by roughly ±150 and sends BallHitBat directly, so the top-edge powers
				// above are the ones used.
				Ballscript.sp.Ball_Powerz += UnityEngine.Random.Range(150, -150);
					ball.SendMessage ("BallHitBat");
                }
			}else{
				// Otherwise AnimationFrame runs with its own percent (divided by 125) and zone
				// scaling, replacing the values written above, and it sends BallHitBat itself.
				AnimationFrame();
			}
		}

	}
	/// <summary>
	/// Puts the keeper into its special-shot state for 1.25 seconds. The object must be named
	/// keeper and carry keeperanim. Overlapping runs each clear the state when they finish, so the
	/// earliest to finish ends it.
	/// </summary>
	IEnumerator disableColliderforBall(){
		GameObject.Find ("keeper").GetComponent<keeperanim> ().specialshortState (true);
		yield return new WaitForSeconds (1.25f);
		GameObject.Find ("keeper").GetComponent<keeperanim> ().specialshortState (false);
	}
	/// <summary>
	/// Plays a leave or duck, but only while the Animator is in "idles". ball must be set, because
	/// it is messaged before the choice is made.
	/// </summary>
	public void wellleftAnim(float val){
		if (anim.GetCurrentAnimatorStateInfo (0).IsName ("idles")) {
			ball.SendMessage("wellleftplayed");
			// A positive val with a right-hander, or a non-positive val with a left-hander, uses
			// the off-side names; the other two pairings use the leg-side names. For example, a
			// right-hander with val 1 and ballpichpos 5 plays "backfotwloff", while exactly 3
			// gives the duck.
			if (val > 0) {
				if (Batsmentype == "1") {
					if (ballpichpos > 6) {
						AnimType ("frontfotwloff");
					} else if (ballpichpos > 3) {
						AnimType ("backfotwloff");
					} else {
						AnimType ("duckleftalone");
					}
				} else {
					if (ballpichpos > 6) {
						AnimType ("frontfotwlleg");
					} else if (ballpichpos > 3) {
						AnimType ("backfotwlleg");
					} else {
						AnimType ("duckdown");
					}
				}
			} else {
				if (Batsmentype != "1") {
					if (ballpichpos > 6) {
						AnimType ("frontfotwloff");
					} else if (ballpichpos > 3) {
						AnimType ("backfotwloff");
					} else {
						AnimType ("duckleftalone");
					}
				} else {
					if (ballpichpos > 6) {
						AnimType ("frontfotwlleg");
					} else if (ballpichpos > 3) {
						AnimType ("backfotwlleg");
					} else {
						AnimType ("duckdown");
					}
				}

			}
		}

	}

	/// <summary>
	/// Looks up name in animName and plays the animArray entry at the same index through AnimType.
	/// An unknown name plays nothing.
	/// </summary>
	void PlayBattingAnim(string name){
		string compareAnim = name;
		bool chk = false;
		for (int j = 0; j < animArray.Length; j++) {
			if (animName [j] == compareAnim) {
				AnimType (animArray [j]);
				// Real shots enable currentCollider; "run", "readyrun", "idle" or an unknown name
				// disable it. Nothing happens while the collider is null.
				if(animArray [j] != "run" && animArray [j] != "readyrun"  && animArray [j] != "idle"){
					chk = true;
				}
				break;
			}
		}
		if (chk == true) {
			if (currentCollider) {
				currentCollider.enabled = true;
			}
		} else if (currentCollider) {
			currentCollider.enabled = false;
		}
	}

	/// <summary>
	/// Coroutine that opens a stumping chance on the currentControl object, after 0.1 s tells the
	/// Wicket Keeper there is no run-out chance, and after another 0.1 s closes the stumping
	/// chance.
	/// </summary>
	IEnumerator StopStump (){
		GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage("chkStumpChance",true);
		yield return new WaitForSeconds (0.1f);
		GameObject.Find ("Wicket Keeper").SendMessage ("RunoutChance", false);
		yield return new WaitForSeconds (0.1f);
		GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage("chkStumpChance",false);
	}

	/// <summary>
	/// Ball used by AnimType's tuning and by the contact methods; passing null turns both off.
	/// </summary>
	public void setBalltobatsman(GameObject val){
		ball = val;
	}
	public void ballpichpossition(float val){
		ballpichpos = val;
	}

	/// <summary>
	/// Once set, Update sends StartPower to this bowler instead of asking the currentControl
	/// object.
	/// </summary>
	public void getBowler(GameObject obj){
		Bowler_Obj = obj;
	}
	public void skipGord(){
		AnimType("baser");
	}

	public void resetAnimToNext(string val){
		AnimType(val);
	}

	/// <summary>
	/// Set by Update when the player drifts outside the idle band; nothing in this class resets it.
	/// </summary>
	public bool playermovedleft = false;

	/// <summary>
	/// Collider that PlayBattingAnim enables for shots and disables otherwise.
	/// </summary>
	private Collider currentCollider;
	bool isidlefix = false;
	bool varlockframe = false;
	IEnumerator hidecolliderforfewsec(){
		yield return new WaitForSeconds (0.15f);
	}

	/// <summary>
	/// Call at the contact moment: Update runs AnimationFrame once on its next pass and clears the
	/// flag.
	/// </summary>
	public void lockingframe(){
		varlockframe = true;
	}
}
