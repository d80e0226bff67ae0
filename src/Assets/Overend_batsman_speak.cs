/*
 * Drives an over-end cutscene for this character. Start asks the object named by the PlayerPrefs
 * key currentControl to retexture it. getOverend_Blend, called from outside, plays the Over End
 * audio and parks the character at a distant point. It then loads the overend_batsman controller,
 * sets its overend float, spawns the overend player prefab on the first call and hides several
 * bat, helmet and camera children. While the component exists, Update switches six scene cameras
 * off every frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class overend_batsman_speak : MonoBehaviour {
	float overendval;
	GameObject right_bat;
	GameObject left_bat;
	GameObject bat_wk;
	GameObject helmat_wk;
	/// <summary>
	/// Zero until the first getOverend_Blend call; any nonzero value keeps later calls from trying
	/// the spawn again.
	/// </summary>
	int onetime;
	public GameObject[] gameObjects;
	// Use this for initialization
	void Start ()
	{
		if(PlayerPrefs.GetString("myCountryDress")!="nil")
		{
			GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("changeCountryTexture",gameObject);
			
		}
		else
		{
			GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("otherTextures",gameObject);
		}
	}

	public void getOverend_Blend(float val)
	{
		GameObject.Find("Over End").GetComponent<AudioSource>().Play();

		transform.position=new Vector3(1000,1000,100);
		GameObject.Find("simulationCam").transform.GetComponent<Camera>().enabled=false;
		GameObject.Find("overEndSpeak").transform.GetComponent<Camera>().enabled=false;
		overendval=val;
		gameObject.GetComponent<Animator>().runtimeAnimatorController=Resources.Load("Controllers/cutscene/overend_batsman") as RuntimeAnimatorController;
		gameObject.GetComponent<Animator>().SetFloat("overend",overendval);
		// First call only. If no object named overend player exists, one is spawned from
		// Prefabs/overend and given that name, so the lookup finds it next time, and it is handed
		// the currentControl object. If it already exists, onetime still becomes 1.
		if(onetime==0)
		{
			onetime++;
			if(GameObject.Find("overend player")==null)
			{
				GameObject obj=Instantiate(Resources.Load("Prefabs/overend")) as  GameObject;
				obj.gameObject.name="overend player";
				obj.SendMessage("getObj_forChangeTexture",GameObject.Find(PlayerPrefs.GetString("currentControl")));
				onetime=10;
				gameObject.SendMessage("waittimetostopui");
			}
			
		}
		
		
		Transform[] transforms=gameObject.GetComponentsInChildren<Transform>();
		for(int i=0;i<transforms.Length;i++)
		{
			if(transforms[i].name=="bat_geo")
			{
				right_bat=transforms[i].gameObject;
				
			}
			if(transforms[i].name=="bat_geo1")
			{
				left_bat=transforms[i].gameObject;
			}
			if(transforms[i].name=="batsmanwalkoutcam")
			{
			
				transforms[i].transform.GetComponent<Camera>().enabled=false;
			}
			
			
			if(transforms[i].name=="bat_geo11")
			{
				bat_wk=transforms[i].gameObject;
				bat_wk.transform.GetComponent<Renderer>().enabled=false;
			}
			if(transforms[i].name=="helmet_100")
			{
				transforms[i].GetComponent<Renderer>().enabled=false;
			}
			
			if(transforms[i].name=="helmet_wk")
			{
				helmat_wk=transforms[i].gameObject;
				helmat_wk.GetComponent<Renderer>().enabled=false;
			}
			
		}
		// right_bat comes from the child bat_geo found in the loop, and that child must exist for
		// this line to work.
		right_bat.GetComponent<Renderer>().enabled=false;
		
		gameObject.GetComponent<Animator>().SetFloat("overend",overendval);
		
		// A blend value of exactly 0 gives the speaking pose. The overEndSpeak camera comes on,
		// bat_geo1 is shown at a fixed hand pose, and the component is removed so Update stops
		// switching that camera off.
		if(overendval==0)
		{
			GameObject.Find("overEndSpeak").GetComponent<Camera>().enabled=true;
			right_bat.GetComponent<Renderer>().enabled=false;
			left_bat.GetComponent<Renderer>().enabled=true;
			left_bat.transform.localPosition=new Vector3(0.1421571f,0.01812478f,0.2412203f);
			left_bat.transform.localRotation=Quaternion.Euler(-67.91931f,114.4698f,-98.69113f);
			Destroy(gameObject.GetComponent<overend_batsman_speak>());
		}
	}
	IEnumerator waittimetostopui()
	{
		
		yield return new WaitForSeconds(0.02f);
		
	}
	void Update ()
	{
		GameObject.Find("umpireCamera").transform.GetComponent<Camera>().enabled=false;
		GameObject.Find("secondumpireCamera").transform.GetComponent<Camera>().enabled=false;
		GameObject.Find("Main Camera").transform.GetComponent<Camera>().enabled=false;
		
		GameObject.Find("overEndSpeak").transform.GetComponent<Camera>().enabled=false;
		
		GameObject.Find("miniMapCam").transform.GetComponent<Camera>().enabled=false;
		
		GameObject.Find("JoystickCam").transform.GetComponent<Camera>().enabled=false;
		
	}
}
