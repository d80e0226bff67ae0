/*
 * Sets up a one-off celebration. It shows bat_geo, hides helmet_100, helmet_wk and bat_geo11, then
 * hides bat_geo1 as well. It loads cutscene controllers from Resources for the character and for
 * celeberation_cam, moves the character to a fixed spot and asks GameController to apply textures.
 * Update waits until layer 0's current state is 90% played, then notifies GameController and
 * removes the component.
 */
using UnityEngine;

public class fiftyceleberation : MonoBehaviour {
	GameObject right_bat;
	GameObject left_bat;
	RuntimeAnimatorController animControl;

	void Start () 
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
			if(transforms[i].name=="helmet_100")
			{
				transforms[i].GetComponent<Renderer>().enabled=false;
			}
			if(transforms[i].name=="helmet_wk")
			{
				transforms[i].GetComponent<Renderer>().enabled=false;
			}
			if(transforms[i].name=="bat_geo11")
			{
				transforms[i].transform.GetComponent<Renderer>().enabled=false;
			}
		}
		// The loop turned bat_geo1 on, and this turns it off again, so only bat_geo stays shown. A
		// child named bat_geo1 must exist, or left_bat is null here.
		left_bat.GetComponent<Renderer>().enabled=false;
		animControl=Resources.Load("Controllers/cutscene/50celebrate") as RuntimeAnimatorController;
		gameObject.GetComponent<Animator>().runtimeAnimatorController=animControl;
		gameObject.transform.position=new Vector3(8.944312f,0,-0.4113972f);

		RuntimeAnimatorController cameraAnimatorController=Resources.Load("Controllers/cutscene/50_cam_cele") as RuntimeAnimatorController;

		GameObject camera=GameObject.Find("celeberation_cam");
		camera.GetComponent<Animator>().runtimeAnimatorController=animControl;
		camera.GetComponent<Animator>().runtimeAnimatorController=cameraAnimatorController;


		// A stored value of exactly "nil" selects otherTextures; any other value selects
		// changeCountryTexture.
		if(PlayerPrefs.GetString("myCountryDress")!="nil")
		{
			GameObject.Find("GameController").SendMessage("changeCountryTexture",gameObject);

		}
		else
		{
			GameObject.Find("GameController").SendMessage("otherTextures",gameObject);
		}

	}
	void Update ()
	{
		Animator animator=gameObject.GetComponent<Animator>();
		// Any current state counts here, and normalizedTime keeps growing past 1, so the test
		// stays true once 0.9 is passed.
		if(animator.GetCurrentAnimatorStateInfo(0).normalizedTime>0.9f)
		{
			GameObject.Find("GameController").SendMessage("unloadWalkScriptToBatsman");

			Destroy(gameObject.GetComponent<fiftyceleberation>());

		}

	}

}
