/*
 * Drives the striker. Start caches the spawn position and the list of stroke animation names.
 * getAnimationName picks a blend value and caches the Animator. start_Run, countinueRun and
 * cancel_run set the flags that FixedUpdate reads to run between strike_point_1 and
 * strike_point_2. Each finished leg is reported by sending RunCount to the object named by the
 * currentControl pref, and the Wicket Keeper is told whether a run-out is possible. When not
 * running and the ball has pitched, FixedUpdate estimates a z position from two ball samples taken
 * after getPoint.
 */
using UnityEngine;
using System.Collections;


public class MovementControl : MonoBehaviour {
	bool resetChk=true;	
	float Ball_Reach_Z;
	GameObject ball;
	float ball_Old_x=0;
	float ball_Old_z=0;
	float reach_count=0;
	bool start_update=false;
	string[] animArray;
	float distDx;
	Vector3 resetPos;

	bool startRun;
	int runCount=0;
	Animator Anim;
	bool ballpicth;

	float value;		
	bool nextRun;
	float speed;
	bool norun=false;
	bool isCancelrun;
	string Bowlingmodechk;
	bool isfirstrunstart;
	
	// Use this for initialization
	void Start () {
		Bowlingmodechk=PlayerPrefs.GetString("IsBowlingmode");
		resetPos=this.gameObject.transform.position;

		animArray=new string[]{"backfootdefence","frontfootdefence",         // for strokes that are defenses
		"backfootstdrground","frontfootstground",
		"backfootcdground","frontfootcdground",
			"swp","rvswp","uprcut","dllscop","latct","frontfotcdair","backfotcdair",
			"backfotwloff","backfotwlleg","frontfotwloff","frontfotwlleg",
			"padleswpair","padleswpgrnd","slgswp","hcptr","frontfotsdair","sqcutair","sqcutground",
			"sqdriveground","hokgrnd","hokair","pulair","pulgrnd","endpos","endposstp",
			"slogmidwick","frntfotflickground","frntfotflickair","bfflickground","cntrlstart",
			"baser","back", "sqdriveair"};                  
		
	}
	
	void FixedUpdate () {

		// Running takes priority, so the pitch-tracking branch below is skipped while startRun is
		// set.
		if(startRun)
		{
			this.gameObject.transform.Translate(Vector3.forward * Time.deltaTime * speed );

			this.gameObject.SendMessage("stopUpdate");
			this.gameObject.SendMessage("AnimType","run");
			Anim.SetBool("runEnd",false);

						// An odd runCount heads for strike_point_1 (larger x) and an even one for
						// strike_point_2. Since runCount starts at 0, the first leg goes to
						// strike_point_2, the opposite way to NonStriker.
						if(runCount%2>0)
					{
				if(this.gameObject.transform.position.x>GameObject.Find("strike_point_1").transform.position.x)
						{
								
							
							// Arriving with nextRun set means a turn: runCount++ flips the target
							// end and startRun stays true, so the next step runs back.
							if(nextRun)
							{							
							 		nextRun=false;
									startRun=true;

									this.gameObject.SendMessage("AnimType","");
									
									runCount++;
									if(!norun){
										GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("RunCount");
									}
									
							}
							else
							{	
								// Through norun, RunCount goes out once per stop, even though this
								// branch repeats every fixed step after arrival.
								if(!norun){
									GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("RunCount");
								}			
								norun=true;
								this.gameObject.SendMessage("AnimType","runEnd");
								Anim.SetBool("run",false);
								speed=0;
								this.gameObject.transform.LookAt( new Vector3(0,0,0));
								
							}
						}
						else
						{
							speed=7.4f;
							this.gameObject.SendMessage("AnimType","run");
							this.gameObject.transform.LookAt( GameObject.Find("strike_point_1").transform.position);
						}
					}
					else
					{
						if(this.gameObject.transform.position.x<GameObject.Find("strike_point_2").transform.position.x)
						{
							
							
							if(nextRun)
							{
								nextRun=false;
									startRun=true;

									this.gameObject.SendMessage("AnimType","");
									
									runCount++;
									if(!norun){
										GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("RunCount");		
									}
							}
							else
							{	if(!norun){
									GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("RunCount");		
								}
								norun=true;
								GameObject.Find("Wicket Keeper").SendMessage("RunoutChance",false);
								this.gameObject.SendMessage("AnimType","runEnd");
								Anim.SetBool("run",false);
								Anim.SetBool("runEnd",true);
								this.gameObject.transform.LookAt( new Vector3(0,0,0));
								speed=0;
							}
						}
						else
						{
							speed=7.4f;
							this.gameObject.SendMessage("AnimType","run");
							this.gameObject.transform.LookAt( GameObject.Find("strike_point_2").transform.position);
							
							// RunoutChance is false only when x is more than 7.5 below
							// strike_point_2's x, and true otherwise.
							if(this.gameObject.transform.position.x< (GameObject.Find("strike_point_2").transform.position.x-7.5f))
							{
								GameObject.Find("Wicket Keeper").SendMessage("RunoutChance",false);
							}
							else
							{
								GameObject.Find("Wicket Keeper").SendMessage("RunoutChance",true);
							}

						}
					}

		}
		else if(ballpicth)
		{
			
			if(start_update){
				// A sample of exactly (0, 0) counts as no sample yet, so after getPoint zeroes
				// them, this step records the ball's current x and z.
				if(ball_Old_x==0 && ball_Old_z==0){
					ball_Old_x=ball.transform.position.x;
					ball_Old_z=ball.transform.position.z;
				}
				else{
					// Example: striker x 8, ball x 2, old x 1 give reach_count 6 / 3 = 2. Then
					// ball z 0.5 and old z 0.2 give Ball_Reach_Z = 2 * 0.3 + 0.5 = 1.1.
					reach_count=((this.gameObject.transform.position.x-ball.transform.position.x) / (ball.transform.position.x + ball_Old_x));
					Ball_Reach_Z= reach_count * (ball.transform.position.z - ball_Old_z) + ball.transform.position.z;
					// Clearing start_update makes the estimate happen once per getPoint call.
					start_update=false;
					resetChk=false;

				}
			}
		}
	}
	
	public void batsmanmovePoint(float val){
	}
	
	public void startMovement(){
	}
	public void BallBicthStatus(bool val){
		ballpicth=val;
	}
	
	public void ReadytoRun(bool val){
	}
	/// <summary>
	/// Arms the two-sample estimate for the given ball. It runs only while ballpicth is true and
	/// startRun is false.
	/// </summary>
	public void getPoint(GameObject val){
		ball_Old_x=0;
		ball_Old_z=0;
		ball=val;
		start_update=true;
		
	}
	
	public void resetChkFn(){
		resetChk=true;
		this.gameObject.transform.localPosition=new Vector3(resetPos.x,resetPos.y,resetPos.z+0.1f);
	}
	
	/// <summary>
	/// The first call sends AnimType readyrun. A call made while already running sets nextRun, so
	/// the striker turns at the next crease instead of stopping. All calls are ignored after
	/// cancel_run.
	/// </summary>
	public void start_Run(bool val){
		if(!isCancelrun){
			if(!isfirstrunstart){
				isfirstrunstart=true;
				this.gameObject.SendMessage("AnimType","readyrun");
			}
			if(startRun)
			{
				nextRun=true;
			}
			startRun=val;
			ReadytoRun(true);
			this.gameObject.SendMessage("falsenoRun");
			
		}
	}
	/// <summary>
	/// Waits 0.1 s of scaled time, then clears norun so the next stop sends RunCount again.
	/// </summary>
	IEnumerator falsenoRun()
	{
		yield return new WaitForSeconds(0.1f);
		norun=false;
	}

	
	/// <summary>
	/// Cancelruncheck goes to the Wicket Keeper on every call. Only the first call flips runCount,
	/// sending the striker back, and sets isCancelrun, which then blocks start_Run and
	/// countinueRun.
	/// </summary>
	public void cancel_run(){
		GameObject.Find("Wicket Keeper").SendMessage("Cancelruncheck");
		if(!isCancelrun){
			runCount++;
	        norun=false;
			isCancelrun=true;
		}
		
	}
	
	
	
	/// <summary>
	/// Any name found in animArray clears resetChk. Once Start has filled animArray, animBlending
	/// runs on every call.
	/// </summary>
	public void getAnimationName(string val){
		
		if(animArray!=null){
			for(int a=0;a<animArray.Length;a++){
				if(val==animArray[a]){
					resetChk=false;
				}
			}
			animBlending();
		}
	}	
	
	/// <summary>
	/// Anim is assigned only here in this class, so FixedUpdate's running branch relies on this
	/// having run. Example: a Position z of 2 gives anim 0, while a z of 4 or -0.4 gives 1 because
	/// both bounds are exclusive.
	/// </summary>
	void animBlending(){
		if(GameObject.Find("Position").transform.position.z<4 && GameObject.Find("Position").transform.position.z>-0.4){
			value=0 ;
		}
		else{
			value=1;
		}
			Anim=this.gameObject.GetComponent<Animator>();
			Anim.SetFloat("anim",value);
		if(Bowlingmodechk=="no"){
			this.gameObject.SendMessage("PlayAnimation");
			
		}
	}
	/// <summary>
	/// Decides whether the next crease reached is a turn or a stop; this is ignored after
	/// cancel_run.
	/// </summary>
	public void countinueRun(bool val){
		if(!isCancelrun)
			{
			nextRun=val;
			print(nextRun);
			}
	}
	
	
	
}
