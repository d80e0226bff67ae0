/*
 * Places and animates the non-striking batsman. startPlacement finds the two bat meshes among the
 * children and sets the shared crease marks strike_point_1/2 and nonstrike_point_1/2. It then
 * picks a normal or mirrored stance, either from the autosimulator's currentBowlPos or from
 * BatsmanCreation. start_Run, countinueRun and cancel_run set the flags that FixedUpdate reads to
 * run between nonstrike_point_1 and nonstrike_point_2. Each finished leg is reported as RunCount
 * to the currentControl object, and beeps are played through Sound_Obj. AlertNonStriker and
 * start_bowl only set Animator bools.
 */
using UnityEngine;
using System.Collections;

public class NonStriker : MonoBehaviour {
	/// <summary>
	/// Filled by startPlacement from children named bat_geo1 (left) and bat_geo (right). If several
	/// children match, the last one found wins.
	/// </summary>
	GameObject bat_left;
	GameObject bat_right;
	/// <summary>
	/// While this is true, pressing Space in FixedUpdate asks the currentControl object to
	/// startRun. It is set by ReadytoRun and at each turn, and cleared while running.
	/// </summary>
	bool ready;
	bool startRun;
	Animator Anim;
	
	int runCount=0;

	bool nextRun;
	float speed;
	bool norun=false;
	bool isCancelrun;
	bool firstrnsoundcheck=true;
	Vector3 nonstrikerpoint_pos;
	/// <summary>
	/// True for the right-side layout (positive z, x scale -1). It also picks which bat shows while
	/// running toward nonstrike_point_2.
	/// </summary>
	bool isMirrer;
	/// <summary>
	/// Counts the fixed steps spent standing at a crease after a leg; every running step resets it
	/// to 0.
	/// </summary>
	int delayForrun;

	void Start () {
		startPlacement();
	}
	
	public void startPlacement(){
		Transform[] allchild=this.gameObject.GetComponentsInChildren<Transform>();
		for(int a=0;a<allchild.Length;a++){
			if(allchild[a].name=="bat_geo"){
				bat_right=allchild[a].gameObject;
			}
			if(allchild[a].name=="bat_geo1"){
				bat_left=allchild[a].gameObject;
			}
		}
		// The default layout shows only the left bat at unit scale. Each strike point below shares
		// its coordinates with a nonstrike point, so both batsmen run to the same two marks.
		bat_right.GetComponent<Renderer>().enabled=false;
		bat_left.GetComponent<Renderer>().enabled=true;
		bat_left.transform.localScale=new Vector3(1,1,1);
		bat_right.transform.localScale=new Vector3(1,1,1);
		this.gameObject.transform.localScale=new Vector3(1,1,1);

		GameObject.Find("strike_point_1").transform.position=new Vector3(7.5f,0f,-2.2f);
		GameObject.Find("nonstrike_point_1").transform.position=new Vector3(7.5f,0f,-2.2f);
		
		GameObject.Find("nonstrike_point_2").transform.position=new Vector3(-8.1f,0f,-2.209967f);
		GameObject.Find("strike_point_2").transform.position=new Vector3(-8.1f,0f,-2.209967f);
		// In autosimulator mode, "right" mirrors everything to positive z with x scale -1, and
		// "left" restates the default. Any other value leaves the position unchanged. Outside
		// autosimulator mode, BatsmanCreation on the currentControl object supplies the position.
		if(PlayerPrefs.GetString("currentControl")=="autosimulator"){
			if(GameObject.Find("autosimulator").GetComponent<Batsmancontrol_opp>().currentBowlPos=="right"){
				this.gameObject.transform.position=new Vector3(-8.79f,0f,1.84405f);
				isMirrer=true;
				
				GameObject.Find("strike_point_1").transform.position=new Vector3(7.5f,0f,2.2f);
				GameObject.Find("nonstrike_point_1").transform.position=new Vector3(7.5f,0f,2.2f);
				
				GameObject.Find("nonstrike_point_2").transform.position=new Vector3(-8.1f,0f,2.209967f);
				GameObject.Find("strike_point_2").transform.position=new Vector3(-8.1f,0f,2.209967f);
				this.gameObject.transform.localScale=new Vector3(-1,1,1);
				bat_right.GetComponent<Renderer>().enabled=false;
				bat_left.GetComponent<Renderer>().enabled=true;
	}
			else if(GameObject.Find("autosimulator").GetComponent<Batsmancontrol_opp>().currentBowlPos=="left"){
				this.gameObject.transform.position=new Vector3(-8.79f,0f,-1.84405f);
				isMirrer=false;
				bat_left.transform.localScale=new Vector3(1,1,1);
				bat_right.transform.localScale=new Vector3(1,1,1);
				this.gameObject.transform.localScale=new Vector3(1,1,1);

				GameObject.Find("strike_point_1").transform.position=new Vector3(7.5f,0f,-2.2f);
				GameObject.Find("nonstrike_point_1").transform.position=new Vector3(7.5f,0f,-2.2f);
				
				GameObject.Find("nonstrike_point_2").transform.position=new Vector3(-8.1f,0f,-2.209967f);
				GameObject.Find("strike_point_2").transform.position=new Vector3(-8.1f,0f,-2.209967f);
			}
			
		}
		else{
			this.gameObject.transform.position=GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<BatsmanCreation>().getnonstrikerPossition();
		}
	}
	
	/// <summary>
	/// Returns bat_left in every stance, even when the right bat is the one shown.
	/// </summary>
	public GameObject getBatsmanBat(){
		return bat_left;
	}
	
	
	
	public void ActivateAll(){
	}
	
	/// <summary>
	/// Acts only while base layer 0 is in the nonstriker_move state. It ends the move and shows the
	/// right bat, whatever isMirrer is.
	/// </summary>
	public void moveNonstrikettocrease(){
		if(Anim.GetCurrentAnimatorStateInfo(0).IsName("nonstriker_move")){
			Anim.SetBool("runEnd",true);
			if(!isMirrer){
				bat_right.GetComponent<Renderer>().enabled=true;
				bat_left.GetComponent<Renderer>().enabled=false;
		}
			else{
				bat_right.GetComponent<Renderer>().enabled=true;
				bat_left.GetComponent<Renderer>().enabled=false;
			}
		}
	}
	/// <summary>
	/// Waits 0.01 s, then applies the same unmirrored layout as the "left" branch of
	/// startPlacement.
	/// </summary>
	IEnumerator correctpossition()
	{
		yield return new WaitForSeconds(0.01f);
		this.gameObject.transform.position=new Vector3(-8.79f,0f,-1.84405f);
		isMirrer=false;
		bat_left.transform.localScale=new Vector3(1,1,1);
		bat_right.transform.localScale=new Vector3(1,1,1);
		this.gameObject.transform.localScale=new Vector3(1,1,1);
		GameObject.Find("strike_point_1").transform.position=new Vector3(7.5f,0f,-2.2f);
		GameObject.Find("nonstrike_point_1").transform.position=new Vector3(7.5f,0f,-2.2f);
		GameObject.Find("nonstrike_point_2").transform.position=new Vector3(-8.1f,0f,-2.209967f);
		GameObject.Find("strike_point_2").transform.position=new Vector3(-8.1f,0f,-2.209967f);
	}
	/// <summary>
	/// Waits 0.01 s, then applies the mirrored layout of the "right" branch without resetting the
	/// bats' scales.
	/// </summary>
	IEnumerator changemypossition()
	{
		yield return new WaitForSeconds(0.01f);
		this.gameObject.transform.position=new Vector3(-8.79f,0f,1.84405f);
		isMirrer=true;
		GameObject.Find("strike_point_1").transform.position=new Vector3(7.5f,0f,2.2f);
		GameObject.Find("nonstrike_point_1").transform.position=new Vector3(7.5f,0f,2.2f);
		GameObject.Find("nonstrike_point_2").transform.position=new Vector3(-8.1f,0f,2.209967f);
		GameObject.Find("strike_point_2").transform.position=new Vector3(-8.1f,0f,2.209967f);
		this.gameObject.transform.localScale=new Vector3(-1,1,1);
		bat_right.GetComponent<Renderer>().enabled=false;
		bat_left.GetComponent<Renderer>().enabled=true;
			
	}
	
	void FixedUpdate () {
		// Keeps the batsman at or above y = 0.15, the same height used for the LookAt targets
		// below.
		if(this.gameObject.transform.position.y<0.15f){
			this.gameObject.transform.position=new Vector3(this.gameObject.transform.position.x,0.15f,this.gameObject.transform.position.z);}
		if(ready){
			// ready is cleared at once, so one Space press sends a single startRun.
			if(Input.GetKeyDown(KeyCode.Space)){
				GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("startRun",true);
				ready=false;
			} 
		}
		if(startRun){
			// Yesbeep plays on the first running step of this object's life, because nothing in
			// this class sets firstrnsoundcheck back to true. The run effect below is sent on
			// every running step.
			if(firstrnsoundcheck){
				GameObject.Find("Sound_Obj").SendMessage("Yesbeep");
			firstrnsoundcheck=false;
			}
			GameObject.Find("Sound_Obj").SendMessage("PlayEffect","run");
			this.gameObject.transform.Translate(Vector3.forward * Time.deltaTime * speed );

					// An even runCount heads for nonstrike_point_1 (larger x) and an odd one for
					// nonstrike_point_2. Starting from 0, this batsman goes the opposite way to
					// MovementControl's striker, so the two cross.
					if(runCount%2==0){
						if(this.gameObject.transform.position.x>GameObject.Find("nonstrike_point_1").transform.position.x){
							
							// With nextRun set, reaching the crease is a turn: runCount++ flips
							// the target, and ready lets Space ask for another run.
							if(nextRun){
							    	
									GameObject.Find("Sound_Obj").SendMessage("Yesbeep");
								nextRun=false;
								
									runCount++;
									startRun=true;
									ready=true;
									Anim.SetBool("run",false);
									if(!norun){
										GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("RunCount");
									}
							}
							else{	
								// norun limits RunCount to one message per stop, even though this
								// branch repeats every fixed step while standing. falsenoRun
								// clears it 0.1 s after the next start_Run.
								if(!norun){
									GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("RunCount");
								}
								norun=true;
								
									Anim.SetBool("run",false);
								Anim.SetBool("runEnd",true);
								
								speed=0;
								this.gameObject.transform.LookAt( new Vector3(0,0.15f,0));
								
								if(!isMirrer){
									bat_right.GetComponent<Renderer>().enabled=true;
								    bat_left.GetComponent<Renderer>().enabled=false;
								}
								else{
									bat_right.GetComponent<Renderer>().enabled=true;
									bat_left.GetComponent<Renderer>().enabled=false;
								}
								// Example: in autosimulator mode, from the 11th standing step
								// (delayForrun 11) onward, startRun is sent each step for as long
								// as isNextrunStart() returns false.
								delayForrun++;
								if(PlayerPrefs.GetString("currentControl")=="autosimulator" && delayForrun>10){
									
									if(!GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<Batsmancontrol_opp>().isNextrunStart()){
									 	GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("startRun",true);
									}
								}
								else if(PlayerPrefs.GetString("currentControl")!="autosimulator"){
								    this.gameObject.transform.LookAt( new Vector3(0,0.15f,0));
								}
								
							}
						}
						else{
							// On a running step, the standing counter resets, speed is 7.4, and
							// the batsman faces the target so that moving forward heads toward it.
							delayForrun=0;
							speed=7.4f;
								
								Anim.SetBool("run",true);
								Anim.SetBool("runEnd",false);
							this.gameObject.transform.LookAt(GameObject.Find("nonstrike_point_1").transform.position);
							ready=false;
						}
					}
					else{
						if(this.gameObject.transform.position.x<GameObject.Find("nonstrike_point_2").transform.position.x){
							if(nextRun){
								GameObject.Find("Sound_Obj").SendMessage("Yesbeep");
								nextRun=false;
									runCount++;
									startRun=true;
									ready=true;
									Anim.SetBool("run",false);
									if(!norun){
										GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("RunCount");
									}
									speed=7.4f;
							}
							else{
								
								if(!norun){
									GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("RunCount");
								}
								norun=true;
								
									Anim.SetBool("run",false);
								Anim.SetBool("runEnd",true);
								speed=0;
								GameObject.Find("Wicket Keeper").SendMessage("RunoutChance",false);
								this.gameObject.transform.LookAt( new Vector3(0,0.15f,0));
								if(!isMirrer){
									bat_right.GetComponent<Renderer>().enabled=true;
								    bat_left.GetComponent<Renderer>().enabled=false;
								}
								else{
									bat_right.GetComponent<Renderer>().enabled=true;
									bat_left.GetComponent<Renderer>().enabled=false;
								}
								delayForrun++;
								if(PlayerPrefs.GetString("currentControl")=="autosimulator" && delayForrun>10){
									
									if(!GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<Batsmancontrol_opp>().isNextrunStart()){
									 	GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("startRun",true);
									}
								}
								else if(PlayerPrefs.GetString("currentControl")!="autosimulator"){
								    this.gameObject.transform.LookAt( new Vector3(0,0.15f,0));
								}
							}
						}
						else{
							speed=7.4f;
								
								Anim.SetBool("run",true);
								Anim.SetBool("runEnd",false);
							this.gameObject.transform.LookAt(GameObject.Find("nonstrike_point_2").transform.position);
							ready=false;
							
							// Sent on every running step of this leg. It is false only when x is
							// more than 7.5 below nonstrike_point_2's x.
							if(this.gameObject.transform.position.x< (GameObject.Find("nonstrike_point_2").transform.position.x-7.5f))
							{
								GameObject.Find("Wicket Keeper").SendMessage("RunoutChance",false);
							}
							else
							{
								GameObject.Find("Wicket Keeper").SendMessage("RunoutChance",true);
							}
							delayForrun=0;
								// Heading for nonstrike_point_2, the right bat shows when mirrored
								// and the left bat otherwise. On arrival, the right bat shows in
								// either case.
								if(isMirrer){
									bat_right.GetComponent<Renderer>().enabled=true;
								    bat_left.GetComponent<Renderer>().enabled=false;
								}
								else{
									bat_right.GetComponent<Renderer>().enabled=false;
								    bat_left.GetComponent<Renderer>().enabled=true;
								}
						}
					}
		}
	}
	
	
	
	
	
	
	
	public void ReadytoRun(bool val){
		ready=val;
	}	
	
	/// <summary>
	/// Only the first call has any effect: Nobeep plays, runCount++ sends the batsman back, and
	/// isCancelrun then blocks start_Run and countinueRun.
	/// </summary>
	public void cancel_run(){
	 if(!isCancelrun){
			GameObject.Find("Sound_Obj").SendMessage("Nobeep");
			runCount++;
			isCancelrun=true;
			norun=false;
	}
	}
	
	/// <summary>
	/// Anim is assigned here, in AlertNonStriker and in start_bowl; FixedUpdate and
	/// moveNonstrikettocrease read it. A call made while already running sets nextRun, so the
	/// batsman turns instead of stopping. Animator speed 2 is not restored in this class.
	/// </summary>
	public void start_Run(bool val){
		if(!isCancelrun){
				Anim = this.gameObject.GetComponent<Animator>();
				Anim.SetBool("moveNonstriker",false);
				
				Anim.SetBool("run",val);
				if(val){
					Anim.SetBool("runEnd",false);
				}
				Anim.speed=2;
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
	/// Waits 0.1 s of scaled time, then clears norun so the next stop reports RunCount again.
	/// </summary>
	IEnumerator falsenoRun()
	{
		yield return new WaitForSeconds(0.1f);
		norun=false;
	}
	/// <summary>
	/// Sets moveNonstriker; start_Run clears it when a run begins.
	/// </summary>
	public void AlertNonStriker(){
		Anim = this.gameObject.GetComponent<Animator>();
		Anim.SetBool("moveNonstriker",true);
	}
	/// <summary>
	/// Sets the Animator bool named by val to true. Spinboweridle and Fastbowleridle pass
	/// startbowl_spin and startbowl_fast.
	/// </summary>
	public void start_bowl(string val){
		Anim = this.gameObject.GetComponent<Animator>();
		Anim.SetBool(val,true);
	}
	/// <summary>
	/// Decides whether the next crease reached is a turn or a stop; this is ignored after
	/// cancel_run.
	/// </summary>
	public void countinueRun(bool val){
		if(!isCancelrun){
		nextRun=val;
			print(nextRun+" countinuerun");
		}
	}
	
	public void Spinboweridle(){
		start_bowl("startbowl_spin");
	}
	public void Fastbowleridle(){
		start_bowl("startbowl_fast");
	}
}
