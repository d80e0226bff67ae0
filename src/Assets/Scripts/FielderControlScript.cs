/*
 * Runs one cricket fielder each frame. It predicts where to intercept the ball, picks catch,
 * collect, dive or misfield animations through Animator booleans and floats, and hands the ball
 * back by releasing it from the hand at set points in the throw clips. The ball object, found by
 * the name "Spheres(Clone)" or given through SetBallObject, is the state most methods share, while
 * Control, Keeper and Sound_Obj get SendMessage calls. SetFielderActive(true) sets fielder_State
 * to "run", Update steers toward the point from getMovementPath, and OnTriggerEnter on ball
 * contact calls checkFielderState, which chooses a catch or a collect by ball height. The object
 * named "Bowl" has its own branch, which may swap this component for bowlertoWK. changeAnim clears
 * its listed Animator booleans before setting one, and a repeated name does nothing.
 */
using UnityEngine;
using System.Collections;

public class FielderControlScript : fieldermovementSpeed
{

    /// <summary>
    /// True while this fielder is chasing the ball; set by SetFielderActive, and forced true when
    /// triggertochangeanim starts a slip catch.
    /// </summary>
    public bool fielderStatus;
    /// <summary>
    /// Written by BallcatchStatus and CatchOrNot; when true, triggertochangeanim takes its catch
    /// branch instead of the slip-collect branch.
    /// </summary>
    bool catchStatus;
    /// <summary>
    /// Set through the fielderNoballreceiver message; seleberation reads it to choose between the
    /// wicket sequence and the no-ball sequence.
    /// </summary>
    bool noballyes;

    GameObject ball;


    string playerName = string.Empty;
    string playerFieldPos = string.Empty;
    Animator Anim;

    /// <summary>
    /// Per-frame copy of the predicted intercept point (ballxpos/ballzpos), used as the run target
    /// and the arrival test in Update.
    /// </summary>
    float lookxpos;
    float lookzpos;


    /// <summary>
    /// Intercept point written by setLookPossition from getMovementPath; only x and z are kept
    /// because all steering is on the ground plane.
    /// </summary>
    float ballxpos;
    float ballzpos;

    
    float distDeff;
    /// <summary>
    /// String state machine read across Update, SetFielderActive and OnTriggerEnter; values seen
    /// here include "none", "run", "idle", "comein", "Action", "catch_normal", "collect_ball" and
    /// "movetoChear".
    /// </summary>
    public string fielder_State = "none";
    /// <summary>
    /// When non-empty, this overrides fielder_State each frame in Update, and Update plays it as an
    /// animation once the animator reaches run, idle_field or catch_normal.
    /// </summary>
    public string escapeWord = string.Empty;

    /// <summary>
    /// Ball mesh held in the fielder's hand, found by child name in Start; its renderer is toggled
    /// to show the ball in hand while the real ball is hidden.
    /// </summary>
    GameObject Fielder_Ball;
    GameObject Fielder_BallL;
    GameObject FielderTime_Ball;
    GameObject Fielderthrowtime_Ballpos;
    /// <summary>
    /// animationArray, ydiff and ydiff_min are parallel: index i is chosen by checkFielderState
    /// when the ball height lies strictly between ydiff_min[i] and ydiff[i].
    /// </summary>
    string[] animationArray;
    float[] ydiff;
    float[] ydiff_min;
    /// <summary>
    /// Counts down once per chase frame; once it is zero or below, a running fielder turns to face
    /// the look target.
    /// </summary>
    int lookdelay;
    /// <summary>
    /// Set on a slip catch; it keeps Update out of the chase block and makes Update freeze the
    /// ball's velocities every frame instead.
    /// </summary>
    bool catchChk;
    float move_Speed;
    /// <summary>
    /// One-shot guard for mid-clip actions such as the ball release or catch check; changeAnim
    /// clears it, so each new clip can fire its action once.
    /// </summary>
    bool scriptCallChk;
    bool isWalkState;
    /// <summary>
    /// Limits the fielderStopAllActivity and DeactivateField messages to one send, in those places
    /// that test it.
    /// </summary>
    bool isDeactivatesend;
    /// <summary>
    /// Set one second after Start by GobacktoStump, or when the bowler is not handed over; it
    /// enables the bowler's return logic at the end of Update.
    /// </summary>
    bool backtoStump;
    bool onetimeballgetpos;
    /// <summary>
    /// Once fielderstopallactivity sets this, Update only turns toward the ball and idles; nothing
    /// in this class clears it.
    /// </summary>
    bool isstopall;

    /// <summary>
    /// Field position names treated as slips by setFielderPos, getFielderType and moveToCatch.
    /// </summary>
    string[] slipArray = new string[] { "Fast_LegSlip", "Fast_slip1st_Option1_A", "Fast_slip2nd", "Fast_slip3rd", "Fast_slip4th", "Fast_slip5th", "Fast_slip6th", "Fast_slip7th", "Fast_slip8th", "Fast_slip9th", "spin_legSlip1", "spin_legSlip2", "spin_slip1st", "spin_slip2nd", "spin_slip3nd" };

    bool iscatchSuccess;
    bool ischarballshown;
    GameObject chearball;
    bool isCatchAnimPlayed;
    /// <summary>
    /// When true, the per-frame LookAt calls toward the ball are skipped, so a facing chosen for a
    /// throw, misfield or celebration is kept.
    /// </summary>
    bool isStopLookOther;
    /// <summary>
    /// Collect variant chosen in checkFielderState (0 plain, 1 right dive, 2 left dive, 3 ball
    /// nearer the centre than the fielder) and read by changeThrowType for the throw start blend.
    /// </summary>
    int add_throwblend;
    /// <summary>
    /// Last zone string passed to triggertochangeanim; the two "long" zones mean a sideways dive
    /// and a 30% chance of a misfield in OnTriggerEnter.
    /// </summary>
    string current_col_point = string.Empty;
    bool missField;
    bool slideCollect_throw;
    GameObject Keeper;
    GameObject Control;
    GameObject Sound_Obj;
    /// <summary>
    /// Distance budget for a dive slide; every dive frame subtracts 0.2, and Update resets it to
    /// 2.2 whenever no dive is active.
    /// </summary>
    float dive_dist = 5.2f;
    /// <summary>
    /// Sideways direction of a dive slide: -1 or +1 moves along local x in Update, and 0 means no
    /// dive.
    /// </summary>
    int dive_Option;
    bool bowlerStopWk_act;
    bool isSlipChk;
    /// <summary>
    /// If the stored ground type for the profile matches any entry, divground becomes false, which
    /// allows the bowler to be handed over to bowlertoWK.
    /// </summary>
    string[] groundnames = new string[] { "perth", "adelaide", "sydney", "brisbane", "sydney city", "melbourne", "melbourne city", "hobart", "chennai", "delhi", "punjab", "kolkata", "mumbai", "rajasthan", "bangalore", "hyderabad" , "old_trafford_stadium", "lordsground", "trentbridge_stadium", "general"};
    bool divground = true;
    /// <summary>
    /// Set once the ball enters the bowler's box, x between -10 and 10.8 and z between -4.5 and
    /// 4.5.
    /// </summary>
    bool ballinbowlerplace;
    bool isIdleChange;
    string profile_id = string.Empty;
    /// <summary>
    /// Ball position at the end of the previous Update; getMovementPath subtracts it from the
    /// current position to get a per-frame velocity.
    /// </summary>
    Vector3 ball_last_pos = new Vector3(0f, 0f, 0f);
    /// <summary>
    /// Blocks a second catch trigger until readytonextcollect clears it 0.02 seconds later.
    /// </summary>
    bool nextstart;
    /// <summary>
    /// Last name passed to changeAnim, used to skip repeated calls; callmissfield also writes it
    /// directly.
    /// </summary>
    string current_anim = string.Empty;

    // Use this for initialization
    void Start()
    {
        // The profile id is a key prefix, used later to read "<id>typeofground".
        profile_id = PlayerPrefs.GetString("Profile_id");
        animationArray = new string[] { "catch_normal", "collect_ball" };
        // Height bands, for example: a ball at y 2.0 is below 3.97258 and above 0.65288, so it
        // gives catch_normal; a ball at y 0.3 falls in the second band and gives collect_ball.
        ydiff = new float[] { 3.97258F, 0.65288F };
        ydiff_min = new float[] { 0.65288F, -1.65288F };
        Transform[] children = this.gameObject.GetComponentsInChildren<Transform>();
        // Finds the hand ball, timing ball and hand bone by exact child name; the prefab must
        // contain "Fielder_ball", since it is used right after the loop without a check.
        foreach (Transform child in children)
        {
            if (child.gameObject.name == "Fielder_ball")
            {
                child.gameObject.GetComponent<Renderer>().enabled = false;
                Fielder_Ball = child.gameObject;
            }
            if (child.gameObject.name == "fieldtimeball")
            {
                FielderTime_Ball = child.gameObject;
            }
            if (child.gameObject.name == "Fielder_ball_l")
            {
                child.gameObject.GetComponent<Renderer>().enabled = false;
                Fielder_BallL = child.gameObject;
            }
            if (child.gameObject.name == "mixamorig:RightHandMiddle4")
            {
                Fielderthrowtime_Ballpos = child.gameObject;
            }

        }

        Fielder_Ball.GetComponent<Renderer>().enabled = false;

        transform.gameObject.GetComponent<Collider>().enabled = true;

        // Random.Range(0, 300) returns an int, so dividing by 100 is integer division and adds 0,
        // 1 or 2. For example, 250 gives 2, so the base speed is 10.2 plus addAditionalSpeed().
        move_Speed = 8.2f + (Random.Range(0, 300) / 100) + addAditionalSpeed();


        if (!isStopLookOther)
        {
            this.gameObject.transform.LookAt(new Vector3(0f, 0f, 0f));
        }


        // GobacktoStump waits one second and then sets backtoStump, which turns on the bowler's
        // return logic.
        this.gameObject.SendMessage("GobacktoStump");
        // Making the box collider a trigger means the ball is detected in OnTriggerEnter instead
        // of bouncing off the fielder.
        this.gameObject.GetComponent<Rigidbody>().GetComponent<BoxCollider>().isTrigger = true;
        if (GameObject.Find ("Wicket Keeper")) {
			Keeper = GameObject.Find ("Wicket Keeper");
		}
        Control = GameObject.Find (PlayerPrefs.GetString("currentControl"));
		Sound_Obj = GameObject.Find ("Sound_Obj");

        // After two seconds, trytoChangeWK decides whether a bowler that is not chasing stays as a
        // fielder or is replaced by bowlertoWK.
        this.gameObject.SendMessage("trytoChangeWK");
        if (this.gameObject.name == "Bowl")
        {
            if (GameObject.Find("bowlerside"))
            {
                GameObject bowlerside = GameObject.Find("bowlerside");
                bowlerside.SetActive(false);
                bowlerside.SetActive(true);
            }

            Keeper.GetComponent<keeperanim>().MoveKeeper(true);
        }
        // Anim is assigned last; the methods that can run before this fetch the Animator
        // themselves when Anim is still null.
        Anim = GetComponent<Animator>();
    }

    /// <summary>
    /// Coroutine run for the "Bowl" object two seconds after Start. If the ball is already inside
    /// the bowler's box, the bowler becomes active. The bowler is handed to bowlertoWK only when
    /// the ground type matches groundnames, no collect is under way and the ball has not entered
    /// the box. Otherwise backtoStump is set and chasing stops.
    /// </summary>
    IEnumerator trytoChangeWK()
    {
        yield return new WaitForSeconds(2f);
        if (this.gameObject.name == "Bowl" && fielderStatus != true)
        {
            changeAnim("bowler_idle");
            for (int i = 0; i < groundnames.Length; i ++)
            {
                if (groundnames[i] == PlayerPrefs.GetString(profile_id + "typeofground"))
                {
                    divground = false;
                }
            }

            if (ball == null)
            {
                ball = GameObject.Find("Spheres(Clone)");
            }
            
            if (ball)
            {
                // The box is x between -10 and 10.8 and z between -4.5 and 4.5; for example, a
                // ball at (5, 0.2, 1) counts as in the bowler's place.
                if (ball.transform.position.x < 10.8F && ball.transform.position.x > -10f && ball.transform.position.z < 4.5F && ball.transform.position.z > -4.5f && ballinbowlerplace == false)
                {
                    ballinbowlerplace = true;
                    SetFielderActive(true);
                }
            }

            if (divground == false && bowlerStopWk_act != true && fielder_State != "collect_ball" && escapeWord !="collect_ball" && ballinbowlerplace == false)
            {
                Fielder_Ball.GetComponent<Renderer>().enabled = true;
                // The bowlertoWK component takes over the ball, and this script removes itself, so
                // nothing in this class runs for the object after this frame.
                this.gameObject.AddComponent<bowlertoWK>();
                this.gameObject.GetComponent<bowlertoWK>().Start_movement(ball);
                Destroy(this.gameObject.GetComponent<FielderControlScript>());
            }
            else
            {
                backtoStump = true;
                fielderStatus = false;
            }
        }

    }

    /// <summary>
    /// Stores the display name sent with FielderNames_collectBall, and marks the fielder as a slip
    /// when the object's current name is in the local list. setFielderPos also writes isSlipChk, so
    /// the later of the two calls decides its final value.
    /// </summary>
    public void setFielderName(string val = null)
    {
        playerName = val;

        string[] arry = new string[] { "spin_slip1st", "spin_legSlip1", "spin_legSlip2", "spin_slip1st", "spin_slip2nd", "spin_slip3nd", "Fast_LegSlip", "Fast_slip1st_Option1_A", "Fast_slip2nd", "Fast_slip3rd", "Fast_slip4th", "Fast_slip5th", "Fast_slip6th", "Fast_slip7th", "Fast_slip8th", "Fast_slip9th" };
        for (int i = 0; i < arry.Length; i++)
        {
            if (this.gameObject.name == arry[i])
            {
                isSlipChk = true;
                break;
            }
        }
    }

    /// <summary>
    /// playerFieldPos becomes the GameObject's name on every Update, so the many "Bowl" name checks
    /// follow this position string.
    /// </summary>
    public void setFielderPos(string val)
    {
        playerFieldPos = val;
        isSlipChk = System.Array.IndexOf(slipArray, val) >= 0;
    }

	IEnumerator GobacktoStump(){
		yield return new WaitForSeconds(1f);
		backtoStump = true;
	}

    /// <summary>
    /// The upper bound of the int Random.Range is exclusive, so idle_blend is 1 to 4, or 3 to 4
    /// when val is above 0; the "Bowl" object always gets 0.
    /// </summary>
    public void change_idle_Animation(int val)
    {
        if(!Anim){
			Anim = this.gameObject.GetComponent<Animator>();
		}
        int ridle = Random.Range(1,5);
        if(val > 0)
        {
            ridle = Random.Range(3, 5);
        }
        if (this.gameObject.name != "Bowl")
        {
            Anim.SetFloat("idle_blend", ridle);
        }
		else
		{
            Anim.SetFloat("idle_blend", 0f);
        }
            
    }

    /// <summary>
    /// The "comein" state keeps Update out of the chase block until the comein clip ends and sets
    /// the state to "idle".
    /// </summary>
    public void playerMoveAnim(string val)
    {
        fielder_State = "comein";
        changeAnim(val);
    }
    
    public void fielderstopallactivity()
    {
        isstopall  = true;
    }

    // Update is called once per frame
    
    void Update()
    {
        // In stop mode the fielder only faces the ball on the ground plane and switches to idle
        // once. A missing ball makes LookAt throw, which is caught so that the frame ends quietly.
        if (isstopall)
        {
            if (ball == null)
            {
                ball = GameObject.Find("Spheres(Clone)");
            }
            try
            {
                this.gameObject.transform.LookAt(new Vector3(ball.transform.position.x, 0f, ball.transform.position.z));
            }
            catch (System.NullReferenceException)
            {
                return;
            }
            if (isIdleChange != true)
            {
                changeAnim("idle");
                isIdleChange = true;
            }
            
            return;
        }
        // Clearing this means a later stop will switch the fielder to idle again.
        isIdleChange = false;

        if (ball)
        {
            // A ball inside the bowler's box marks ballinbowlerplace for every fielder, and the
            // bowler starts chasing only when the ball is visible.
            if (ball.transform.position.x < 10.8F && ball.transform.position.x > -10F && ball.transform.position.z < 4.5F && ball.transform.position.z > -4.5F)
            {
                ballinbowlerplace = true;
                if (this.gameObject.name == "Bowl")
                {
                    if (ball.GetComponent<Renderer>().enabled == true)
                    {
                        SetFielderActive(true);
                    }
                        
                }
            }
        }
        
        if (ball && this.gameObject.name != "Bowl")
        {
            // Non-bowler fielders skip the rest of Update while the ball is in the narrower strip
            // with z between -2.5 and 2.5; for example, a ball at (3, 0, 1) skips the rest of
            // Update.
            if (ball.transform.position.x < 10.8F && ball.transform.position.x > -10 && ball.transform.position.z < 2.5F && ball.transform.position.z > -2.5F)
            {
                return;
            }
        }
        
        
        // During a slip catch, collect or misfield clip past 10%, the fielder slides 0.05 units
        // sideways per frame. Starting from 2.2, the budget lasts about 11 frames, which is about
        // 0.55 units.
        if (dive_Option != 0)
        {
            if (Anim.GetCurrentAnimatorStateInfo(0).IsName("slip catch1") || Anim.GetCurrentAnimatorStateInfo(0).IsName("collect_ball") || Anim.GetCurrentAnimatorStateInfo(0).IsName("missfield"))
            {
                if (Anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.1f)
                {
                    this.gameObject.transform.Translate(new Vector3(dive_Option * 0.05f, 0f, 0f));
                    dive_dist = dive_dist - 0.2f;
                    if (dive_dist <= 0f)
                    {
                        dive_Option = 0;
                    }
                }
            }
        }
        else
        {
            dive_dist = 2.2f;
        }

        if(ball != null)
        {
			// A fielder that is not chasing, or is in the idle_field clip, keeps facing the ball
			// while it is visible.
			if (!fielderStatus || Anim.GetCurrentAnimatorStateInfo (0).IsName ("idle_field")) {
                if (ball.GetComponent<Renderer>().enabled == true)
                {
                    this.gameObject.transform.LookAt(new Vector3(ball.transform.position.x, 0f, ball.transform.position.z));
                }
					
			}
		}



        if (chearball)
        {
            // Once the cheer ball has been placed, it rises 0.2 units every frame.
            chearball.transform.position = new Vector3(chearball.transform.position.x, chearball.transform.position.y + 0.2f, chearball.transform.position.z);
        }

        // The end of a throw stops any handover of the bowler and clears the collect flag so the
        // collect clip does not restart.
        if (Anim.GetCurrentAnimatorStateInfo(0).IsName("throwend_field"))
        {
            bowlerStopWk_act = true;
            Anim.SetBool("collect_ball", false);
        }

		// During a misfield the facing is locked until the clip is 90% done, and then the fielder
		// runs again.
		if(Anim.GetCurrentAnimatorStateInfo(0).IsName("missfield")){
			if(Anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.9f){
				isStopLookOther = false;
				changeAnim("run");
			}
			else
			{
				isStopLookOther = true;
			}
			
		}
        if (!isstopall)
        {
        if (!Anim.GetCurrentAnimatorStateInfo(0).IsName("run"))
        {
            if (ball && isStopLookOther == false)
            {
                if (this.gameObject.name == "Bowl")
                {
                    if (fielderStatus == true)
                    {
                        this.gameObject.transform.LookAt(new Vector3(ball.transform.position.x, 0f, ball.transform.position.z));
                    }
                }
                else if (this.gameObject.name != "Bowl")
                {
                    this.gameObject.transform.LookAt(new Vector3(ball.transform.position.x, 0f, ball.transform.position.z));
                }

            }
        }

       


        // The object is renamed to its field position every frame, so Find("Bowl") and the name
        // checks depend on setFielderPos.
        this.gameObject.name = playerFieldPos;

        // In the slide-and-throw clip, the ball shows in the hand before 29%. After 40% it is
        // released once: the real ball is put 1 unit below the hand with gravity off and is handed
        // to the keeper's throw.
        if (Anim.GetCurrentAnimatorStateInfo(0).IsName ("slideandthrow")) {
			if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime < 0.29f && slideCollect_throw == false) {
				Fielder_Ball.GetComponent<Renderer> ().enabled = true;
			}
			if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.4f && slideCollect_throw == false) {
				slideCollect_throw = true;
				scriptCallChk = true;
				escapeWord = string.Empty;
				Fielder_Ball.GetComponent<Renderer> ().enabled = false;
				ball.GetComponent<Rigidbody> ().useGravity = false;
				ball.GetComponent<Renderer> ().enabled = true;
				ball.transform.position = Fielder_Ball.transform.position + new Vector3 (0f, -1f, 0f);
				ball.SendMessage("FielderCatchUp", this.gameObject);
				ball.SendMessage("Force_Ball_Down");
				Keeper.SendMessage("through_show", true);

			}
		}

        if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("collect_throw")) {
			changeThrowType ();
		}

		// Back in the plain idle clip, the one-time cut scene guard is cleared, and a spin first
		// slip snaps its facing to a yaw of -95 degrees.
		if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("fielder idle")) {
			onetimeballgetpos = false;
            if (this.gameObject.name == "spin_slip1st")
            {
                this.transform.eulerAngles = new Vector3(0f, -95F, 0F);
            }
               
        }
		// After 20% of the stand-collect clip, the timing ball is hidden and the hand ball is
		// shown.
		if(Anim.GetCurrentAnimatorStateInfo(0).IsName("collect_stand")) {
			changeThrowType ();
            if (Anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.2f)
            {
                FielderTime_Ball.GetComponent<Renderer>().enabled = false;
                Fielder_Ball.GetComponent<Renderer>().enabled = true;
            }
		}

        // While coming in, the fielder walks forward at 1.55 units per second facing the pitch
        // centre. At 90% of the clip it switches to idle and turns to the ball.
        if (Anim.GetCurrentAnimatorStateInfo(0).IsName("fielder comein"))
        {
            if(isStopLookOther == false)
                this.gameObject.transform.LookAt(new Vector3(0f, 0f, 0f));
            if (Anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.9f)
            {
                Anim.SetFloat("slip", 2f);
                changeAnim("idle");
                fielder_State = "idle";

                if (ball != null && isStopLookOther == false)
                {
                    if (this.gameObject.name == "Bowl")
                    {
                        if (fielderStatus == true)
                        {
                            this.gameObject.transform.LookAt(new Vector3(ball.transform.position.x, 0f, ball.transform.position.z));
                        }
                    }
                    else if (this.gameObject.name != "Bowl")
                    {
                        this.gameObject.transform.LookAt(new Vector3(ball.transform.position.x, 0f, ball.transform.position.z));
                    }
                }
            }
            else
            {
                if(this.gameObject.name == "spin_slip1st")
                {
                    this.gameObject.transform.Translate(Vector3.forward * Time.deltaTime * 1.55f);
                }
                else
                {
                    this.gameObject.transform.Translate(Vector3.forward * Time.deltaTime * 1.55f);
                }
                
            }
        }
        else if (Anim.GetCurrentAnimatorStateInfo(0).IsName("catchandchear_normal") && ball != null)
        {
            if(isStopLookOther == false)
            {
                this.transform.LookAt(new Vector3(Keeper.transform.position.x, 0f, Keeper.transform.position.z));
                isStopLookOther = true;
            }

			if (ischarballshown == false) {
				if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.35f) {
					ischarballshown = true;
					chearball = GameObject.Find("chearball");
					chearball.transform.position = new Vector3(Fielder_Ball.transform.position.x,Fielder_Ball.transform.position.y + 1f,Fielder_Ball.transform.position.z);
					Fielder_Ball.GetComponent<Renderer>().enabled = false;

				}
			}
			if (scriptCallChk == false) {
				if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.5f) {
					scriptCallChk = true;
					if(onetimeballgetpos == false){
						if (GameObject.Find ("Spheres(Clone)") && Fielderthrowtime_Ballpos) {
							ball.transform.position = Fielderthrowtime_Ballpos.transform.position;
							ball.GetComponent<Rigidbody> ().useGravity = true;

						}
						Control.SendMessage ("LoadCutScene", "logoanim");
					
						onetimeballgetpos = true;
					}
					fielder_State = "movetoChear";
					
                    Control.SendMessage ("ResetAll");
				}
			}
		}

		// The chase block runs while the fielder is active or has a pending animation in
		// escapeWord, but not while coming in or after a slip catch.
		if ((fielderStatus == true ||	escapeWord != string.Empty) && fielder_State != "comein" && catchChk == false) {
                
                if (escapeWord != string.Empty)
                {
                    fielder_State = escapeWord;

                }

				// Each frame refreshes the predicted intercept point and eases the rotation toward
				// it before any movement.
				this.setLookPossition ();
                
				if (fielder_State != "none") {
                    Vector3 move_v3;
                    // A step is taken only while the run clip plays; otherwise move_v3 is zero, so
                    // the distance tests below see no movement.
                    if (Anim.GetCurrentAnimatorStateInfo(0).IsName("run"))
                    {
                        move_v3 = Vector3.forward * Time.deltaTime * move_Speed;
                    }
                    else
                    {
                        move_v3 = new Vector3(0f, 0f, 0f);
                    }
					if (ball == null) {
						ball = GameObject.Find ("Spheres(Clone)");
					}
					// The frame ends here if no ball exists in the scene, so all later uses of
					// ball in the block have one.
					if (GameObject.Find ("Spheres(Clone)") == false) {
						return;
					}

					float dist = getDistance2D (new Vector3 (0f, 0f, 0f), move_v3);
					lookxpos = ballxpos;
					lookzpos = ballzpos;
					lookdelay--;
					// Within 0.5 units of the target on both axes, a running fielder faces the
					// ball itself instead of the predicted point.
					if (lookxpos < this.gameObject.transform.position.x + 0.5f && lookxpos > this.gameObject.transform.position.x - 0.5f) {
						if (lookzpos < this.gameObject.transform.position.z + 0.5f && lookzpos > this.gameObject.transform.position.z - 0.5f) {
							if (fielder_State == "run") {
								if (ball != null) {
									if (isStopLookOther == false) {
										if (this.gameObject.name == "Bowl") {
											if (fielderStatus == true) {
												this.gameObject.transform.LookAt (new Vector3 (ball.transform.position.x, 0f, ball.transform.position.z));
											}
                                        }
                                        else if(this.gameObject.name != "Bowl")
                                        {
                                            this.gameObject.transform.LookAt (new Vector3 (ball.transform.position.x, 0f, ball.transform.position.z));

										}

									}
								}
							}
						}

					}
					// Once lookdelay has run out, a running fielder that is not catching faces the
					// predicted point.
					if (lookdelay <= 0 && catchChk == false) {
						if (fielder_State == "run") {
							if (isStopLookOther == false) {
								if (this.gameObject.name == "Bowl") {
									if (fielderStatus == true) {
										this.gameObject.transform.LookAt (new Vector3 (lookxpos, 0f, lookzpos));
									}
                                }
                                else if(this.gameObject.name != "Bowl")
                                {
                                    this.gameObject.transform.LookAt (new Vector3 (lookxpos, 0f, lookzpos));
								}

							}
						}
					}
					if (ball) {
						if (getDistance2D (this.gameObject.transform.position, ball.transform.position) < 0.1f) {
							if (isStopLookOther == false) {
								if (this.gameObject.name == "Bowl") {
									if (fielderStatus == true) {
										this.gameObject.transform.LookAt (new Vector3 (ball.transform.position.x, 0f, ball.transform.position.z));
									}
                                }
                                else if(this.gameObject.name != "Bowl")
                                {
                                    this.gameObject.transform.LookAt (new Vector3 (ball.transform.position.x, 0f, ball.transform.position.z));
								}

							}
						}
					}


					// While running, Control is told that fielding is active each frame. The
					// bowler moves at 80% of move_Speed straight toward the ball.
					if (fielder_State == "run") {

						if (ball == null) {
							ball = GameObject.Find ("Spheres(Clone)");
						}
						Control.SendMessage ("ActiveField");
						if (this.gameObject.name == "Bowl") {
							if (fielderStatus == true) {
								changeAnim("run");
								this.gameObject.transform.LookAt (new Vector3 (ball.transform.position.x, 0f, ball.transform.position.z));
								this.gameObject.transform.Translate (move_v3 * 0.8f);
							}
                        }
                        else if (this.gameObject.name != "Bowl")
                        {
                            // The fielder stops and faces the centre in two cases. One is when the
                            // ball is above 1 unit and one more step would bring the fielder
                            // within a step of the target. The other is when the fielder is beyond
                            // 84.5 units from the centre and the target beyond 85.5. For example,
                            // a fielder 85 units out with a target at 90 stops.
                            if (ball.transform.position.y > 1f && getDistance2D (this.gameObject.transform.position + move_v3, new Vector3 (lookxpos, 0f, lookzpos)) < getDistance2D (move_v3, new Vector3 (0f, 0f, 0f)) || getDistance2D (this.gameObject.transform.position, new Vector3 (0f, 0f, 0f)) > 84.5f && getDistance2D (new Vector3 (lookxpos, 0f, lookzpos), new Vector3 (0f, 0f, 0f)) > 85.5f) {

							move_v3 = new Vector3 (0, 0, 0);
								this.gameObject.transform.LookAt (new Vector3 (0, 0f, 0f)); 
								changeAnim ("idle");
							} else {

								changeAnim ("run");

							}
							this.gameObject.transform.Translate (move_v3);
						}
					}

					// In the collect-and-throw clip, Control is told once that this fielder is
					// deactivated. The camera, umpire and ball sound are notified every frame. At
					// 70% the ball is released once from 1 unit below the hand.
					if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("collect_throw")) {
						if (isDeactivatesend == false) {
							Control.SendMessage ("DeactivateField", this.gameObject.name);
							isDeactivatesend = true;
						}
						GameObject.Find ("gamezoomcam").SendMessage ("fn_fovlock");
						GameObject.Find ("Main Umpire").SendMessage ("fieldersoundmode");
						ball.SendMessage ("locksoundupdate");

                        if (isStopLookOther == false)
                        {
                            this.transform.LookAt(Keeper.transform);
                            isStopLookOther = true;
                        }
						// changeThrowType runs on every frame of this clip, so its ball messages
						// and blend floats are sent again each frame.
						changeThrowType ();
						if (ball != null) {
							if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.7f && scriptCallChk == false) {
								scriptCallChk = true;
								escapeWord = string.Empty;
								Fielder_Ball.GetComponent<Renderer> ().enabled = false;
								ball.GetComponent<Rigidbody> ().useGravity = false;
								ball.GetComponent<Renderer> ().enabled = true;
								ball.transform.position = Fielder_Ball.transform.position + new Vector3 (0f, -1f, 0f);
								ball.SendMessage("FielderCatchUp", this.gameObject);
								ball.SendMessage("Force_Ball_Down");
								Keeper.SendMessage("through_show", true);

							}
						}
					}

					if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("throwend_field")) {
						bowlerStopWk_act = true;
						changeAnim ("idle");
                        
                    }

					// For a normal catch, the fielder faces the keeper once, and at 10% of the
					// clip the ball is asked once to decide the catch through
					// catchCheck_forfielder.
					if (fielder_State == "catch_normal") {
                        if (isStopLookOther == false)
                        {
                            this.transform.LookAt(Keeper.transform);
                            isStopLookOther = true;
                        }
						if (Anim.GetCurrentAnimatorStateInfo (0).IsName ("catch_normal")) {
							if (Anim.GetCurrentAnimatorStateInfo (0).normalizedTime > 0.1f && scriptCallChk == false) {
								changeThrowType ();
								scriptCallChk = true;
								ball.SendMessage ("catchCheck_forfielder", this.gameObject);
							}
						}
					}
				}
				// After a celebrated catch, the fielder faces the keeper and moves 5 units forward
				// every frame.
				if (fielder_State == "movetoChear") {
					this.transform.LookAt (Keeper.transform);
					this.gameObject.transform.Translate (Vector3.forward * 5f);
				}

                // A pending animation starts only from run, idle_field or catch_normal, so a clip
                // already under way, such as a throw, is not cut off.
                if (escapeWord != string.Empty)
                {
                    if (Anim.GetCurrentAnimatorStateInfo(0).IsName("run") || Anim.GetCurrentAnimatorStateInfo(0).IsName("idle_field") || Anim.GetCurrentAnimatorStateInfo(0).IsName("catch_normal"))
                    {
                        changeAnim(escapeWord);
                    }
                }
		} else {
			// After a slip catch, the ball's linear and angular velocity are zeroed every frame,
			// and BoldDelayCall is sent.
			if (catchChk == true && ball != null) {
				ball.SendMessage ("BoldDelayCall");
				ball.GetComponent<Rigidbody> ().angularVelocity = new Vector3 (0f, 0f, 0f);
				ball.GetComponent<Rigidbody> ().velocity = new Vector3 (0f, 0f, 0f);

			}
		}
           
        //TO WK
          if (this.gameObject.name == "Bowl")
            {
                // The bowler's own return logic runs only after backtoStump is set and while the
                // bowler is not chasing.
                if (backtoStump && fielderStatus == false)
                {
                    bool condfb_start = false;
                    
                    if(this.gameObject.transform.position.z > -3.5f && this.gameObject.transform.position.z < 3.5f)
                    {
                    }
					else if(fielderStatus == false)
                    {
                       changeAnim("bowler_idle");
                    }
                    if (ball == null)
                    {
                        ball = GameObject.Find("Spheres(Clone)");
                    }
					if(this.gameObject.transform.position.x > -10.96778F && fielderStatus == false && condfb_start == true && isStopLookOther == false)
                    {
                        this.gameObject.transform.LookAt(new Vector3(-10.96778f,0f,this.gameObject.transform.position.z));
                        if (isWalkState)
                        {
							if(!Anim.GetCurrentAnimatorStateInfo(0).IsName("walk"))
							{
								changeAnim("walk");

							}
                            
                            this.gameObject.transform.position = new Vector3(this.gameObject.transform.position.x -0.06f, 0f, this.gameObject.transform.position.z);
                            
                        }
                        else
                        {
							if(!Anim.GetCurrentAnimatorStateInfo(0).IsName("bowler_run"))
							{
								changeAnim("bowler_run");
							}
                            
                            this.gameObject.transform.position = new Vector3(this.gameObject.transform.position.x -0.15f, 0f, this.gameObject.transform.position.z);
                        }

						
                    }
                    else if(fielderStatus == false)
                    {                        
                        // Near the pitch line, with z between -2 and 2, the bowler faces a visible
                        // ball and settles into the bowler idle clip; coming out of a walk, it
                        // faces the centre instead.
                        if (this.gameObject.transform.position.z > -2F && this.gameObject.transform.position.z < 2f)
                        {
                            if(ball != null)
                            {
                                if (ball.GetComponent<Renderer>().enabled == true)
                                {
                                    this.gameObject.transform.LookAt(new Vector3(ball.transform.position.x, 0f, ball.transform.position.z));
                                }
                            }
                            if ((Anim.GetCurrentAnimatorStateInfo(0).IsName("fielder idle")) || (Anim.GetCurrentAnimatorStateInfo(0).IsName("idle_field"))|| (Anim.GetCurrentAnimatorStateInfo(0).IsName("bowler_run")))
                            {
                                changeAnim("bowler_idle");
                            }
                            else if(Anim.GetCurrentAnimatorStateInfo(0).IsName("walk"))
                            {
                                changeAnim("bowler_idle");
                                this.gameObject.transform.LookAt(new Vector3(0f,0f,0f));
                            }
                            
                        
                        }
                        else
                        {
                            changeAnim("bowler_idle");
                            
                        }                      
                    }
                }
            }
        }
        else
        {
            if (ball != null && isStopLookOther == false)
            {
                this.gameObject.transform.LookAt(new Vector3(ball.transform.position.x, 0f, ball.transform.position.z));
            }
            if(this.gameObject.name == "Bowl")
            {
                changeAnim("bowler_idle");
                for (int i = 0; i < groundnames.Length; i++)
                {
                    if (groundnames[i] == PlayerPrefs.GetString(profile_id + "typeofground"))
                    {
                        divground = false;
                    }
                }
                
                if (divground == false && fielder_State != "collect_ball" && escapeWord != "collect_ball" && ballinbowlerplace == false)
                {
                    Fielder_Ball.GetComponent<Renderer>().enabled = true;
                    this.gameObject.AddComponent<bowlertoWK>();
                    this.gameObject.GetComponent<bowlertoWK>().Start_movement(ball);
                    Destroy(this.gameObject.GetComponent<FielderControlScript>());
                }
                else
                {
                    backtoStump = true;
                    fielderStatus = false;
                }

            }
			else
			{
				changeAnim("idle");
			}
        }
        if (ball)
        {
            // The position is stored last, after every use above, so the next getMovementPath sees
            // one frame's ball displacement.
            ball_last_pos = ball.transform.position;
        }


    }

    /// <summary>
    /// Picks catch_normal or collect_ball from the first height band that holds the ball, then
    /// stops. A ball exactly at y 0.65288 fits neither strict band, so no state is set. For a
    /// collect it tells the keeper and Control, sets the dive side from current_col_point, and
    /// faces whichever is nearer, the keeper or the bowler.
    /// </summary>
    void checkFielderState()
    {
        for (int i = 0; i < animationArray.Length; i++)
        {
            if (ydiff[i] > ball.transform.position.y)
            {
                if (ydiff_min[i] < ball.transform.position.y)
                {
                    fielder_State = animationArray[i];
					escapeWord = fielder_State;
                    if (fielder_State == "collect_ball")
                    {
                        bowlerStopWk_act = true;
                        Keeper.SendMessage("MoveKeeper", false);
                        changeThrowType();
                        Control.SendMessage("stopCollectBall");
                        if (isDeactivatesend == false)
                        {
                            Control.SendMessage("fielderStopAllActivity", this.gameObject.name);
                            isDeactivatesend = true;
                        }
                    }

                    Anim.SetFloat("slip", 0f);
                    if (current_col_point == "slip_left_long")
                    {
                        dive_Option = -1;
                        Anim.SetFloat("collect_anim", 3);
                        add_throwblend = 2;
                    }
                    else if (current_col_point == "slip_right_long")
                    {
                        dive_Option = 1;
                        Anim.SetFloat("collect_anim", 2);
                        Fielder_Ball.GetComponent<Renderer>().enabled = true;
                        add_throwblend = 1;
                    }
                    else
                    {
                        Anim.SetFloat("collect_anim", 1);
                        add_throwblend = 0;

                    }

                    if (getDistance2D(this.gameObject.transform.position, Keeper.transform.position) <= getDistance2D(this.gameObject.transform.position,GameObject.Find("Bowl").transform.position))
                    {
                        
                        this.transform.LookAt(Keeper.transform);
                        isStopLookOther = true;
                        // A ball 45 to 78 units from the keeper, and not nearer to the keeper than
                        // the fielder by more than 0.2, makes the fielder face the ball and sets
                        // variant 4.
                        if(getDistance2D(ball.transform.position,Keeper.transform.position) >45f && getDistance2D(ball.transform.position,Keeper.transform.position) < 78F && getDistance2D(ball.transform.position,Keeper.transform.position) > getDistance2D(this.gameObject.transform.position, Keeper.transform.position) - 0.2f)
                        {
                            this.transform.LookAt(new Vector3(ball.transform.position.x, this.transform.position.y, ball.transform.position.z));
                            add_throwblend = 4;
                            Anim.SetFloat("collect_anim", 4f);
                        }
                    }
                    else
                    {
                        this.transform.LookAt(GameObject.Find("Bowl").transform.position);
                        isStopLookOther = true;
                        if (getDistance2D(ball.transform.position, GameObject.Find("Bowl").transform.position) > 45f && getDistance2D(ball.transform.position, GameObject.Find("Bowl").transform.position) < 75F && getDistance2D(ball.transform.position, GameObject.Find("Bowl").transform.position) > getDistance2D(this.gameObject.transform.position, GameObject.Find("Bowl").transform.position) - 0.2f)
                        {
                            this.transform.LookAt(new Vector3(ball.transform.position.x, this.transform.position.y, ball.transform.position.z));
                            add_throwblend = 4;
                            Anim.SetFloat("collect_anim", 4f);
                        }
                    }
                    // A ball nearer the pitch centre than the fielder sets variant 3. The next
                    // step turns any value above 3 into 0, so collect_ball is the animation played
                    // from here.
                    if (getDistance2D(ball.transform.position, new Vector3(0, 0, 0)) < getDistance2D(this.gameObject.transform.position, new Vector3(0, 0, 0)))
                    {
                        add_throwblend = 3;
                    }

                    if (add_throwblend > 3)
                    {
                        add_throwblend = 0;
                    }
                    if (add_throwblend < 4)
                    {
                        
                        changeAnim("collect_ball");
                    }
                    else
                    {
                        escapeWord = "slide_collect";
                        changeAnim("slide_collect");
                    }

                    break;
                }
            }
        }
    }

    /// <summary>
    /// Sets the throw blend from the ground distance between the ball and the keeper. Over 32 gives
    /// throwdist 1 and curve 1.4. Over 18 gives 3 and a static throw. Otherwise it gives 2. For
    /// example, 25 units gives 3. The autosimulator control is notified even when no ball exists
    /// and the method returns early.
    /// </summary>
    public void changeThrowType()
    {
         if(PlayerPrefs.GetString("currentControl") == "autosimulator")
        {
            GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<Batsmancontrol_opp>().changeFielderthrowstate(true);
        }
        if (!GameObject.Find("Spheres(Clone)"))
        {
            return;
        }
        isCatchAnimPlayed = true;
        ball.SendMessage("desableCatch");
        float distcalblend = 0f;
        if (getDistance2D(ball.transform.position, Keeper.transform.position) > 32f)
        {
           
            ball.SendMessage("curveValue",1.4f);
            ball.SendMessage("staticthrowState", false);
            Anim.SetFloat("throwdist", 1);
            distcalblend = 1f;
        }
        else if (getDistance2D(ball.transform.position, Keeper.transform.position) > 18)
        {
            ball.SendMessage("curveValue",1.2f);
            ball.SendMessage("staticthrowState", true);
            Anim.SetFloat("throwdist", 3);
            distcalblend = 3f;
        }
        else
        {
            ball.SendMessage("curveValue",1.2f);
            ball.SendMessage("staticthrowState", false);
            Anim.SetFloat("throwdist", 2);
            distcalblend = 2f;
        }
        // A non-zero collect variant uses the distance blend as the throw start; the plain variant
        // 0 starts from blend 0.
        if(add_throwblend != 0)
        {
            Anim.SetFloat("throw_start_blend", distcalblend);
        }
        else
        {
            Anim.SetFloat("throw_start_blend", add_throwblend);
        }
        ball.SendMessage("ThrowEnabled",true);
        GameObject.Find("CameraMover").SendMessage("camStartLook");
    }


    /// <summary>
    /// A slip position name sets the Animator's slip float to 1; other names leave it unchanged.
    /// </summary>
    public void getFielderType(string val)
    {
        if(!Anim)
        {
            Anim = this.gameObject.GetComponent<Animator>();
        }
        for (int i = 0; i < slipArray.Length; i++)
        {
            if (slipArray[i] == val)
            {
                Anim.SetFloat("slip", 1f);
            }
        }
    }

    /// <summary>
    /// A slip position name sets the slip float to 2; the comein branch of Update also sets 2 when
    /// it ends.
    /// </summary>
    public void moveToCatch(string val)
    {
        for (int i = 0; i < slipArray.Length; i++)
        {
            if (slipArray[i] == val)
            {
                Anim.SetFloat("slip", 2f);
            }
        }
    }

    /// <summary>
    /// Reacts only to the current ball, while this fielder is chasing and not stopped. In the two
    /// long dive zones, Random.Range(0, 10) below 7 gives a 70% success chance; elsewhere val_r
    /// stays 0, so contact always succeeds. On success the ball is stopped, and then the fielder
    /// either takes it or Control is told of the contact.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (ball != null && fielderStatus == true && isstopall == false)
        {
            if (other.gameObject.name == ball.name)
            {
                if (missField ==  false)
                {
                    int val_r = 0;
                    if (current_col_point == "slip_left_long" || current_col_point == "slip_right_long")
                    {
                        val_r = Random.Range(0,10);
                    }
                    if (val_r < 7)
                    {
                        ball.SendMessage("EndActivateFielder");
                        ball.GetComponent<Rigidbody>().angularVelocity = new Vector3(0, 0, 0);
                        ball.GetComponent<Rigidbody>().velocity = new Vector3(0f, 0f, 0f);
                        // The ball is taken only if no catch or collect is already under way: the
                        // real ball is hidden, the hand ball is shown, and checkFielderState
                        // chooses the clip.
                        if (other.gameObject.name == ball.name && fielder_State != "collect_ball" && fielder_State != "catch_normal" && catchChk != true)
                        {
                            Keeper.SendMessage("MoveKeeper", false);
                            fielder_State = "Action";
                            ball.GetComponent<Renderer>().enabled = false;
                            Fielder_Ball.GetComponent<Renderer>().enabled = true;
                            checkFielderState();
                            ball.SendMessage("ThrowEnabled", true);
                            GameObject.Find("CameraMover").SendMessage("camStopLook");
                            Control.SendMessage("FielderNames_collectBall", playerName);
                        }
                        else
                        {
                            Control.SendMessage("fielderCollictionChk", this.gameObject);
                        }
                    }
                    else
                    {
                        callmissfield();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sets missField, which blocks further trigger handling and catch triggers. It picks the miss
    /// clip and dive side from the zone and sets the misfield Animator boolean directly, without
    /// clearing the others as changeAnim does.
    /// </summary>
    void callmissfield()
    {
        missField = true;
        if (current_col_point == "slip_left_long")
        {
            Anim.SetFloat("missAnimval",0f);
            dive_Option = 1;
        }
        else if (current_col_point == "slip_right_long")
        {
            Anim.SetFloat("missAnimval", 1f);
            dive_Option = -1;
        }
        current_anim = "missfield";
        Anim.SetBool("missfield", true);

    }

    /// <summary>
    /// With a ball present, getMovementPath gives the intercept point; its x and z are stored for
    /// Update, and the body turns toward it at rate 5.
    /// </summary>
    void setLookPossition()
    {
        if (ball != null)
        {

            Vector3 pos_m = getMovementPath();
            ballxpos = pos_m.x;
            ballzpos = pos_m.z;
            RotateTowards(pos_m, 5f);
            
        }
    }
    
    

    /// <summary>
    /// Clears the shared Animator booleans and sets only val, so one of these state flags is true
    /// at a time. "comein" survives only when starting "starttofield". The scriptCallChk reset lets
    /// the new clip's one-shot action fire. Catch and collect clips tell Control once to stop the
    /// other fielders.
    /// </summary>
    public void changeAnim(string val)
    {
        if(current_anim != val)
        {
			if(!Anim){
				Anim = this.gameObject.GetComponent<Animator>();
			}
			current_anim = val;
			scriptCallChk = false;
           
            Anim.SetBool("run", false);
            Anim.SetBool("idle", false);
            Anim.SetBool("catch_normal", false);
            Anim.SetBool("collect_ball", false);
            Anim.SetBool("slide_collect", false);
            Anim.SetBool("missfield", false);
            Anim.SetBool("continueChear", false);
            Anim.SetBool("slipcatch", false);
            if (val != "starttofield")
            {
                Anim.SetBool("comein", false);
            }
            Anim.SetBool("starttofield", false);
            Anim.SetBool(val, true);
            if (val == "run")
            {
                isSlipChk = false;
            }
            if (val == "catch_normal" || val == "slipcatch" || val == "collect_ball")
            {
                if (isDeactivatesend == false)
                {
                    Control.SendMessage("fielderStopAllActivity", this.gameObject.name);
                    isDeactivatesend = true;
                }
            }

		}
    }

    public void SetBallObject(GameObject val)
    {
        ball = val;
    }

    /// <summary>
    /// A bowler holding a visible ball in its box ignores deactivation. While a catch, collect or
    /// cheer is under way, fielder_State is kept. Otherwise true sets "run", and false sets idle,
    /// clears the slip float and faces the ball.
    /// </summary>
    public void SetFielderActive(bool val)
    {
		if(!Anim){
			Anim = this.GetComponent<Animator>();
		}
        if (ball && this.gameObject.name == "Bowl" && ball.GetComponent<Renderer>().enabled  && ballinbowlerplace && val == false)
        {
            return;
        }
        fielderStatus = val;

		if(!Keeper){
            Keeper = GameObject.Find("Wicket Keeper");
        }

        if(this.gameObject.name == "Bowl")
        {
            if(val == false)
            {
                changeAnim("idle");
            }

        }
        if (iscatchSuccess == false && fielder_State != "catch_normal" && fielder_State != "collect_ball" && fielder_State != "continueChear" && fielder_State != "slipcatch")
        {

            if (val)
            {

                fielder_State = "run";
            }
            else
            {
                fielder_State = "idle";
                Anim.SetFloat("slip", 0f);
                changeAnim("idle");
                if (ball != null && isStopLookOther == false)
                {
                    if (this.gameObject.name == "Bowl")
                    {            
                            this.gameObject.transform.LookAt(new Vector3(ball.transform.position.x, 0f, ball.transform.position.z));
                    }
                    else if (this.gameObject.name != "Bowl")
                    {
                        this.gameObject.transform.LookAt(new Vector3(ball.transform.position.x, 0f, ball.transform.position.z));
                    }
                }
            }
        }
    }

    public void BallcatchStatus(bool val)
    {
        catchStatus = val;

    }


    /// <summary>
    /// true starts the catch celebration through escapeWord "continueChear", stops the other
    /// fielders once and runs seleberation. false queues a collect and sends lockheadinjury to the
    /// ball.
    /// </summary>
    public void CatchOrNot(bool val)
    {
        catchStatus = val;
        if (catchStatus == true)
        {
            Control.SendMessage("canvas_active_state", false);
            escapeWord = "continueChear";
            if (isDeactivatesend == false)
            {
                Control.SendMessage("fielderStopAllActivity", this.gameObject.name);
                isDeactivatesend = true;
				Sound_Obj.SendMessage("krishVoice","field");
            }
            this.gameObject.SendMessage("seleberation");
			Sound_Obj.SendMessage("krishVoice","catch");
        }
        else
        {
            escapeWord = "collect_ball";
            ball.SendMessage("lockheadinjury");
            Sound_Obj.SendMessage("krishVoice","field");
        }
    }
    public void readytocollectBall()
    {
        changeAnim("idle");
    }

    /// <summary>
    /// Without a no-ball, it plays the catch effect, records a caught wicket, narrows the camera to
    /// field of view 8.5 and changes the striker after 0.4 seconds. With a no-ball, it plays the
    /// crowd sound, calls the umpire's no-ball signal after 1.4 seconds and resets the scene 3
    /// seconds later.
    /// </summary>
    IEnumerator seleberation()
    {
            if (noballyes == false)
            {
                Sound_Obj.SendMessage("PlayEffect", "catch");
                Keeper.SendMessage("stopChear");
                Control.SendMessage("setWicketType", "catch");
                GameObject.Find("CameraMover").SendMessage("camStopLook");
                GameObject.Find("Main Camera").GetComponent<Camera>().fieldOfView = 8.5f;
                yield return new WaitForSeconds(0.4f);
                Control.SendMessage("ChangeBatsman", "striker");
            }
            if (noballyes == true)
            {
                GameObject.Find("Player celebration").GetComponent<AudioSource>().Play();
                GameObject.Find("CameraMover").SendMessage("camStopLook");
                GameObject.Find("Main Camera").GetComponent<Camera>().fieldOfView = 8.5f;
                yield return new WaitForSeconds(1.4f);
                Control.SendMessage("storeUmpireAnim", "noball");
                Control.SendMessage("callumpireAnim");
                yield return new WaitForSeconds(3f);
                Control.SendMessage("ResetAll");
            }
        
    }

    IEnumerator readytonextcollect()
    {
        yield return new WaitForSeconds(0.02f);
        nextstart = false;
    }

    /// <summary>
    /// Handles a catch zone reported for this fielder, but does nothing when the no-ball or
    /// free-hit preference is "true". The zone maps to a slip blend value, for example
    /// "slip_left_middle" gives 4, and any unknown zone gives 8. The long zones add a dive and a
    /// 30% misfield chance. The zone is stored in current_col_point even when no branch runs.
    /// </summary>
    public void triggertochangeanim(string val)
    {
        int anim_num = 1;
        int ranum = 0;
        if (val == "slip_left_long" || val == "slip_right_long")
        {
             ranum = Random.Range(0, 10);
        }
        if(PlayerPrefs.GetString("noballcontrol") == "true" || PlayerPrefs.GetString("freehit") == "true")
        {
            return;
        }
        // Catch branch: with catchStatus set and no catch, miss or stop already under way, the
        // ball is hidden and made kinematic. The hand ball is shown, the slip catch clip plays,
        // and the celebration and the reset of the catch flag are started.
        if (catchStatus && nextstart == false && isstopall == false && isCatchAnimPlayed == false && missField == false)
        {
            dive_Option = 0;
            isSlipChk = false;
            
            switch (val)
            {
                case "slip_down":
                    anim_num = 6;
                    break;
                case "slip_middle":
                    anim_num = 8;
                    break;
                case "slip_up":
                    anim_num = 2;
                    break;
                case "slip_left_down":
                    anim_num = 1;
                    break;
                case "slip_left_middle":
                    anim_num = 4;
                    break;
                case "slip_right_middle":
                    anim_num = 8;
                    break;
                case "slip_right_down":
                    anim_num = 1;
                    break;
                case "slip_right_up":
                    anim_num = 3;
                    break;
                case "slip_left_up":
                    anim_num = 7;
                    break;
                case "slip_left_long":
                    anim_num = 5;
                    dive_Option = 1;
                    break;
                case "slip_right_long":
                    anim_num = 9;
                    dive_Option = -1;
                    break;
                case "jump_up":
                    anim_num = 11;
                    break;
                default:
                    anim_num = 8;
                    break;

            }
            
            // ranum stays 0 outside the long zones, so only the long dive zones can turn into a
            // misfield.
            if (ranum < 7)
            {
                isCatchAnimPlayed = true;
                nextstart = true;
                iscatchSuccess = true;
                fielderStatus = true;
                this.gameObject.SendMessage("readytonextcollect");
                Control.SendMessage("fielderStopAllActivity", this.gameObject.name);
                Control.SendMessage("canvas_active_state", false);
                if (!ball)
                {
                    ball = GameObject.Find("Spheres(Clone)");
                }
                if (ball)
                {
                    ball.SendMessage("TrainrendOn_off", false);
                    ball.GetComponent<Renderer>().enabled = false;
                    Fielder_Ball.GetComponent<Renderer>().enabled = true;
                    ball.GetComponent<Rigidbody>().isKinematic = true;
                }
                
                Anim.SetFloat("slip", anim_num);
                Anim.SetBool("isOut", true);
                changeAnim("slipcatch");
                catchChk = true;
                Control.SendMessage("FielderNames_collectBall", playerName);
                this.gameObject.SendMessage("seleberation");
                this.transform.LookAt(Keeper.transform);
                isStopLookOther = true;
                this.gameObject.SendMessage("catchanimReset");
                //slip caught audio here
                if (val == "slip_left_long" || val == "slip_right_long")
                {                 
                    // Tough catch audio for the long dive zones and easy catch audio for the
                    // others.
                    Sound_Obj.GetComponent<Sound_Play>().CaughtToughFn();
                }
                else
                {
                    Sound_Obj.GetComponent<Sound_Play>().CaughtEasyFn();
                }
            }
            else
            {
                callmissfield();
            }
        }
        else if (isSlipChk && nextstart == false && isstopall == false && isCatchAnimPlayed == false && missField == false)
        {
			dive_Option = 0;
			switch (val)
			{
			    case "slip_down":
			        anim_num = 6;
			        break;
			    case "slip_middle":
			        anim_num = 8;
			        break;
			    case "slip_up":
			        anim_num = 2;
			        break;
			    case "slip_left_down":
			        anim_num = 1;
			        break;
			    case "slip_left_middle":
			        anim_num = 4;
			        break;
			    case "slip_right_middle":
			        anim_num = 8;
			        break;
			    case "slip_right_down":
			        anim_num = 1;
			        break;
			    case "slip_right_up":
			        anim_num = 3;
			        break;
			    case "slip_left_up":
			        anim_num = 7;
			        break;
			    case "slip_left_long":
			        anim_num = 5;
			        dive_Option = 1;
			        break;
			    case "slip_right_long":
			        anim_num = 9;
			        dive_Option = -1;
			        break;
			    case "jump_up":
			        anim_num = 11;
			        break;
			    default:
			        anim_num = 8;
			        break;

			}
			if (ranum < 7)
			{
				isCatchAnimPlayed = true;
				nextstart = true;
				iscatchSuccess = true;
				fielderStatus = true;
                this.gameObject.SendMessage("readytonextcollect");
                Control.SendMessage("fielderStopAllActivity", string.Empty);
                Control.SendMessage("canvas_active_state", false);
             
			    if (ball)
			    {
			        ball.SendMessage("TrainrendOn_off", false);
			        ball.GetComponent<Renderer>().enabled = false;
			        Fielder_Ball.GetComponent<Renderer>().enabled = true;
			    }
			    else if (GameObject.Find("Spheres(Clone)"))
			    {
			        ball = GameObject.Find("Spheres(Clone)");

			        ball.SendMessage("TrainrendOn_off", false);
			        ball.GetComponent<Renderer>().enabled = false;
			        Fielder_Ball.GetComponent<Renderer>().enabled = true;
			    }
			    
				Anim.SetFloat("slip", anim_num);
				Anim.SetBool("isSlipCollect", true);
				changeAnim("slipcatch");
				GameObject.Find("CameraMover").GetComponent<camtransing>().camStopLook();
				isStopLookOther = true;
				this.gameObject.SendMessage("resetAllScene");

			}
			else
			{
				callmissfield();
			}
        }
        
        current_col_point = val;
    }

    IEnumerator resetAllScene()
    {
        yield return new WaitForSeconds(0.5f);
        Control.SendMessage("ResetAll");
    }

    /// <summary>
    /// After 1.5 seconds isCatchAnimPlayed is cleared, so triggertochangeanim can accept a new
    /// catch.
    /// </summary>
    IEnumerator catchanimReset()
    {
        yield return new WaitForSeconds(1.5f);
        isCatchAnimPlayed = false;
    }

    /// <summary>
    /// Moves the fielder to the origin, swaps in the appeal controller loaded from Resources,
    /// points the camera mover at it, and resets the scene 3 seconds later through waitforappeal.
    /// </summary>
    public void callappleAnimation()
    {
        this.gameObject.transform.position = new Vector3(0, 0, 0);

        RuntimeAnimatorController neController = Resources.Load("Controllers/cutscene/appleControl") as RuntimeAnimatorController;
        this.gameObject.GetComponent<Animator>().runtimeAnimatorController = neController;

        GameObject.Find("CameraMover").transform.LookAt(this.gameObject.transform);

        this.gameObject.SendMessage("waitforappeal");

    }

    void fielderNoballreceiver(bool valr)
    {
        noballyes = valr;

    }


    /// <summary>
    /// Sets the run speed to 5 and steps back once by 20 units per second times the frame time.
    /// </summary>
    public void moveSlow()
    {
        move_Speed = 5f;
        transform.Translate(Vector3.back * 20f * Time.deltaTime);
    }

    public void startWalk()
    {
        isWalkState = true;
    }

    IEnumerator waitforappeal()
    {
        yield return new WaitForSeconds(3f);
        Control.SendMessage("ResetAll");
    }
    /// <summary>
    /// Each overload measures distance on the x-z ground plane and ignores height; for example, (0,
    /// 5, 0) and (3, 0, 4) are 5 apart.
    /// </summary>
    float getDistance2D(GameObject obj1, GameObject obj2)
    {
        return (Vector2.Distance(new Vector2(obj1.transform.position.x, obj1.transform.position.z), new Vector2(obj2.transform.position.x, obj2.transform.position.z)));
    }

    float getDistance2D(Vector3 obj1, GameObject obj2)
    {
        return (Vector2.Distance(new Vector2(obj1.x, obj1.z), new Vector2(obj2.transform.position.x, obj2.transform.position.z)));
    }

    float getDistance2D(GameObject obj1, Vector3 obj2)
    {
        return (Vector2.Distance(new Vector2(obj1.transform.position.x, obj1.transform.position.z), new Vector2(obj2.x, obj2.z)));
    }

    float getDistance2D(Vector3 obj1, Vector3 obj2)
    {
        return (Vector2.Distance(new Vector2(obj1.x, obj1.z), new Vector2(obj2.x, obj2.z)));
    }


    /// <summary>
    /// Samples 40 future ball positions, extending the last frame's displacement i frames ahead.
    /// Each is compared with where the fielder would be after i frames at move_Speed, and the first
    /// pair closer than 1.5 is chosen. kdis stays 100, so without that match the latest sample
    /// nearer than 100 is kept. For example, at move_Speed 10 and a 0.02 second frame, the fielder
    /// covers 0.2 units per sample.
    /// </summary>
    Vector3 getMovementPath()
    {
        Vector3 collect_pos = new Vector3(0f, 0f, 0f);
        Vector3 chaseingPosition = ball.transform.position;
        float dfset = 100f;
        float kdis = 100f;
        
        // obj_path_trace is the fielder itself, so each LookAt in the search turns the real body;
        // the final facing comes from RotateTowards after the search.
        GameObject obj_path_trace = this.gameObject;
		Vector3 lister = ball.transform.position - ball_last_pos;

		for (int i = 0; i < 40; i++) {

			Vector3 pos = ball.transform.position + (lister * i);
            obj_path_trace.transform.LookAt(new Vector3(pos.x, 0f, pos.z));
            Vector3 ch_pos = obj_path_trace.transform.position + (obj_path_trace.transform.forward * move_Speed * i * Time.deltaTime);
            dfset = getDistance2D(pos, ch_pos);
            if (dfset < 1.5f)
            {
                chaseingPosition = pos;
                break;
            }
            if (kdis > dfset)
            {
                chaseingPosition = pos;
            }
        }

        kdis = 100f;
        // When the fielder is farther than the ball from (10, 0, 0), a second search runs: a low
        // ball needs a match within 1.25 units, and a ball at or above 1 unit accepts 2.55.
        if (getDistance2D(new Vector3(10f, 0f, 0f), this.transform.position) > getDistance2D(new Vector3(10f, 0f, 0f), ball.transform.position))
        {
			for (int i = 0; i < 40; i++) {

				Vector3 pos = ball.transform.position + (lister * i);
                obj_path_trace.transform.LookAt(new Vector3(pos.x, 0f, pos.z));
                Vector3 ch_pos = obj_path_trace.transform.position + (obj_path_trace.transform.forward * move_Speed * i * Time.deltaTime);
                dfset = getDistance2D(pos, ch_pos);
                if (dfset < 1.25f)
                {
                    if (ball.transform.position.y < 1f)
                    {
                        chaseingPosition = pos;
                        break;
                    }
                }
                if (dfset < 2.55f)
                {
                    if (ball.transform.position.y >= 1f)
                    {
                        chaseingPosition = pos;
                        break;
                    }

                }
                if (kdis > dfset)
                {
                    chaseingPosition = pos;
                }
            }
        }


        return chaseingPosition;
    }

    /// <summary>
    /// Eases the rotation toward the target by the fraction speed_rot times the frame time; at rate
    /// 5 and 60 frames per second, about 0.083 of the remaining turn is taken each frame.
    /// </summary>
    void RotateTowards(Vector3 target, float speed_rot)
    {
        var direction = (target - transform.position).normalized;
        var lookRotation = Quaternion.LookRotation(direction, Vector3.up);
        if (direction.y < 0f)
        {
            lookRotation = Quaternion.LookRotation(direction, Vector3.up);
        }
        transform.rotation = Quaternion.Slerp(transform.rotation, lookRotation, Time.deltaTime * speed_rot);
    }
}
