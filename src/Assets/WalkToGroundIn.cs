/*
 * Runs a batsman walk-in in stages. Start keeps the umpire's current controller, starts the
 * walk-in sounds, registers with skip_pannel and requests textures. LoadController starts the walk
 * at 1.2x speed and the first logo overlay. Each showLogoAnim advances animstage and schedules
 * startAnimation, which checks 1.66 s later for stage 3 and then restores the umpire, notifies
 * GameController and removes the component. Update poses the two bats per animator state and calls
 * showLogoAnim at set points.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class WalkToGroundIn : MonoBehaviour {
	GameObject right_bat;
	GameObject left_bat;
	
	
	bool animStart;
	/// <summary>
	/// Counts showLogoAnim calls. Update tests exact values 1, 2 and 3 so each threshold fires
	/// once, and 5 or more stops its state handling.
	/// </summary>
	int animstage;
	GameObject logoAnim;
	
	RuntimeAnimatorController animControl;
	public RuntimeAnimatorController umbireControl;
	/// <summary>
	/// The umpire's controller as found at Start, put back when the sequence ends.
	/// </summary>
	RuntimeAnimatorController umbireResetControl;
	/// <summary>
	/// Once true, a stage-3 check in startAnimation swaps cameras instead of ending the sequence.
	/// </summary>
	bool isEndWalk;

	string profile_id = string.Empty;

	void Start () 
	{
		profile_id = PlayerPrefs.GetString("Profile_id"); 
		umbireControl=Resources.Load("Controllers/Umpire/umbireheadshake") as RuntimeAnimatorController;
		
		umbireResetControl=GameObject.Find("Main Umpire").GetComponent<Animator>().runtimeAnimatorController;

		gameObject.SendMessage("startdisableuioff");
		
		GameObject.Find("skip_pannel").SendMessage("skipObj",gameObject);
		
		// The dress setting is read under a key prefixed with the profile id.
		if(PlayerPrefs.GetString(profile_id+"myCountryDress")!="nil")
		{
			GameObject.Find("GameController").SendMessage("changeCountryTexture",gameObject);
			
		}
		else
		{
			GameObject.Find("GameController").SendMessage("otherTextures",gameObject);
		}
	}



	public void LoadController(RuntimeAnimatorController val)
	{

		Transform[] transforms=gameObject.GetComponentsInChildren<Transform>();
		for(int i=0;i<transforms.Length;i++)
		{
			if(transforms[i].name=="bat_geo")
			{
				right_bat=transforms[i].gameObject;
				right_bat.transform.GetComponent<Renderer>().enabled=true;
			}
			if(transforms[i].name=="bat_geo1")
			{
				left_bat=transforms[i].gameObject;
				left_bat.transform.GetComponent<Renderer>().enabled=true;
			}
			if(transforms[i].name=="bat_geo11")
			{
				transforms[i].transform.GetComponent<Renderer>().enabled=false;
			}
			if(transforms[i].name=="helmet_100")
			{
				transforms[i].GetComponent<Renderer>().enabled=false;
			}
			if(transforms[i].name=="helmet_wk")
			{
				transforms[i].GetComponent<Renderer>().enabled=false;
			}
		}

		animControl=val;

		gameObject.GetComponent<Animator>().runtimeAnimatorController=animControl;
		gameObject.transform.position=new Vector3(0,0.03f,0);
		gameObject.transform.rotation=Quaternion.Euler(0,0,0);
		
		gameObject.GetComponent<Animator>().speed=1.2f;
		
		GameObject.Find("telrelia_cam1").GetComponent<Animator>().speed=1.2f;
		
		showLogoAnim();
		animStart=true;
		
		
	}

	/// <summary>
	/// Each call makes a new logo instance, starts startAnimation through SendMessage and raises
	/// animstage by one.
	/// </summary>
	void showLogoAnim()
	{
		logoAnim=Instantiate(Resources.Load("Prefabs/gamelogoanim")) as GameObject;
		
		gameObject.SendMessage("startAnimation");
		animstage++;
	}



	IEnumerator startAnimation()
	{
		
		yield return new WaitForSeconds(1.66f);
		
		Destroy(logoAnim);
		GameObject.Find("telrelia_cam1/Camera").GetComponent<Camera>().enabled=true;

		// animstage is read when the wait ends, not when the logo started. Example: LoadController
		// sets 1, rightbat2 past 0.95 sets 2, leftbat3 past 0.70 sets 3; the first check that then
		// sees 3 or more ends the walk-in.
		if (animstage >= 3 && isEndWalk == false)
		{
			isEndWalk=true;
			GameObject.Find("Main Umpire").GetComponent<Animator>().runtimeAnimatorController=umbireResetControl;
			GameObject.Find("Cameras/Cam_stump").GetComponent<Camera>().enabled=false;
			
			animStart=false;
			
			GameObject.Find("GameController").SendMessage("unloadWalkScriptToBatsman");
			
			Destroy(gameObject.GetComponent<WalkToGroundIn>());
			
		}
		else if(animstage>=3)
		{
			// With isEndWalk already true, stage 3 only switches from the telrelia camera to
			// Cam_stump.
			GameObject.Find("telrelia_cam1/Camera").GetComponent<Camera>().enabled=false;
			GameObject.Find("Cameras/Cam_stump").GetComponent<Camera>().enabled=true;
			
		}
	}


	
	/// <summary>
	/// Setting 4 and calling showLogoAnim gives 5, which stops Update's state handling. About 1.66
	/// s later startAnimation ends the sequence unless isEndWalk is set.
	/// </summary>
	public void skipAll()
	{
		animstage=4;
		showLogoAnim();
	}
	
	void Update ()
	{
		
		// Runs every frame while the component exists, so the Canvas stays hidden and the object
		// keeps the name striker.
		GameObject.Find("Canvas").GetComponent<Canvas>().enabled=false;
		
		gameObject.name="striker";

		
		if(animStart && animstage<5)
		{

			Animator animator=gameObject.GetComponent<Animator>();
			
			
			if(animator.GetCurrentAnimatorStateInfo(0).IsName("leftbat1"))
			{
				right_bat.transform.GetComponent<Renderer>().enabled=false;
				left_bat.transform.GetComponent<Renderer>().enabled=true;
				left_bat.transform.localPosition=new Vector3(0.1102596f,0.07148997f,0.02488177f);
				left_bat.transform.localRotation=Quaternion.Euler(-24.6666f,179.5092f,-81.74194f);
			}
			
			if(animator.GetCurrentAnimatorStateInfo(0).IsName("rightbat2"))
			{
				
				right_bat.transform.GetComponent<Renderer>().enabled=true;
				left_bat.transform.GetComponent<Renderer>().enabled=false;
				right_bat.transform.localPosition=new Vector3(0.02196783f,0.07253538f,0.03649192f);
				right_bat.transform.localRotation=Quaternion.Euler(-60.50867f,26.14014f,-117.3765f);
				
				// The animstage==1 test fires this on the first frame past 0.95 only, since
				// showLogoAnim raises the stage to 2.
				if(animator.GetCurrentAnimatorStateInfo(0).normalizedTime>0.95f &&  animstage==1)
				{
					showLogoAnim();	
				}
				
			}
			else if(animator.GetCurrentAnimatorStateInfo(0).IsName("leftbat3"))
			{
				
				right_bat.transform.GetComponent<Renderer>().enabled=false;
				left_bat.transform.GetComponent<Renderer>().enabled=true;
				left_bat.transform.localPosition=new Vector3(0.04286661f,0.243283f,0.1891402f);
				left_bat.transform.localRotation=Quaternion.Euler(35.7692f,-44.61411f,146.0314f);	
				// The bat is drawn at 0.9 height during leftbat3 and restored to full size at the
				// hand-off point.
				left_bat.transform.localScale=new Vector3(1.0f,0.9f,1.0f);
				if(animator.GetCurrentAnimatorStateInfo(0).normalizedTime>0.70f && animstage==2)
				{
					left_bat.transform.localScale=new Vector3(1.0f,1.0f,1.0f);
					showLogoAnim();
				}
			}
			
			if(animator.GetCurrentAnimatorStateInfo(0).IsName("takingguard"))
			{
				left_bat.transform.GetComponent<Renderer>().enabled=false;
				right_bat.transform.GetComponent<Renderer>().enabled=true;
				left_bat.transform.localPosition=new Vector3(0.06338327f,0.1320441f,-0.00612948f);
				left_bat.transform.localRotation=Quaternion.Euler(50.71567f,181.5164f,210.7693f);
				right_bat.transform.localPosition=new Vector3(-0.05715853f,0.1077556f,0.05062602f);
				right_bat.transform.localRotation=Quaternion.Euler(52.14152f,187.6959f,154.5158f);
				
				gameObject.transform.localPosition=new Vector3(9,0,-0.086f);
				gameObject.transform.localRotation=Quaternion.Euler(0,-90,0);	
				// Both thresholds are checked every frame. Between 0.47 and 0.55 the umpire camera
				// shows. Past 0.55 both blocks run and Cam_stump ends up enabled. The head-shake
				// controller stays on the umpire until the end.
				if(animator.GetCurrentAnimatorStateInfo(0).normalizedTime>0.47f)
				{
					GameObject.Find("Main Umpire").GetComponent<Animator>().runtimeAnimatorController=umbireControl;
					
					GameObject.Find("Cameras/umpireCamera").GetComponent<Camera>().enabled=true;
					GameObject.Find("Cameras/Cam_stump").GetComponent<Camera>().enabled=false;
				}
				
				if(animator.GetCurrentAnimatorStateInfo(0).normalizedTime>0.55f)
				{
					GameObject.Find("Cameras/umpireCamera").GetComponent<Camera>().enabled=false;
					GameObject.Find("Cameras/Cam_stump").GetComponent<Camera>().enabled=true;
				}
				
			}
			else if(animator.GetCurrentAnimatorStateInfo(0).IsName("base"))
			{
				left_bat.transform.GetComponent<Renderer>().enabled=false;
				right_bat.transform.GetComponent<Renderer>().enabled=true;
				left_bat.transform.localPosition=new Vector3(0.06338327f,0.1320441f,-0.00612948f);
				left_bat.transform.localRotation=Quaternion.Euler(50.71567f,181.5164f,210.7693f);
				right_bat.transform.localPosition=new Vector3(-0.05715853f,0.1077556f,0.05062602f);
				right_bat.transform.localRotation=Quaternion.Euler(52.14152f,187.6959f,154.5158f);
				
				gameObject.transform.localPosition=new Vector3(9,0,-0.076f);
				gameObject.transform.localRotation=Quaternion.Euler(0,-90,0);
				
				// Fires once in the base state, raising animstage from 3 to 4, if the component
				// still exists then.
				if(animator.GetCurrentAnimatorStateInfo(0).normalizedTime>0.80f && animstage==3)
				{
					showLogoAnim();
				}
			}
		}
		
	}
	/// <summary>
	/// Sets isEndWalk first, so a later stage-3 check only swaps cameras. After 19 s it re-enables
	/// cameras, and one second later it notifies GameController and removes the component.
	/// </summary>
	IEnumerator stopWalking()
	{
		isEndWalk=true;
		yield return new WaitForSeconds(19.0f);
		gameObject.SendMessage("startenableon");
		yield return new WaitForSeconds(1.0f);
		
		GameObject.Find("GameController").SendMessage("unloadWalkScriptToBatsman");
		yield return new WaitForSeconds(0.01f);
		yield return new WaitForSeconds(0.01f);
		Destroy(gameObject.GetComponent<WalkToGroundIn>());
	}


	/// <summary>
	/// Turns batsmanwalkoutcam off, then starts the two audio sources one short wait apart.
	/// </summary>
	IEnumerator startdisableuioff()
	{
		GameObject.Find("batsmanwalkoutcam").GetComponent<Camera>().enabled=false;
		yield return new WaitForSeconds(0.01f);
		GameObject.Find("sachinvioceshotwalkin").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.01f);
		GameObject.Find("Ground Ampience  loop everytime").GetComponent<AudioSource>().Play();
	}

	/// <summary>
	/// Turns batsmanwalkoutcam back on, then JoystickCam and miniMapCam after a 0.01 s wait.
	/// </summary>
	IEnumerator startenableon()
	{
		GameObject.Find("batsmanwalkoutcam").GetComponent<Camera>().enabled=true;
		yield return new WaitForSeconds(0.01f);
		GameObject.Find("JoystickCam").GetComponent<Camera>().enabled=true;
		GameObject.Find("miniMapCam").GetComponent<Camera>().enabled=true;
		yield return new WaitForSeconds(0.01f);
	}
}
