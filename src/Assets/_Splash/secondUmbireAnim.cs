/*
 * Runs the second umpire's signal animation with the secondumpireCamera; it acts only when
 * umpiretype is "second". changeumpireanim clears all 23 Animator bools through resetumpireAnim
 * and raises one. FixedUpdate shows the camera when a signal starts and tells the controller a cut
 * shot is running. When the umpire returns to idle, it hides the camera and resets the controller
 * only if animcount is zero or less.
 */
using UnityEngine;
using System.Collections;

public class secondUmbireAnim : MonoBehaviour
{
	string[] animType;
	Animator Anim;
	string umpiretype;
	bool cutshot;
	int animcount;
	bool pause_umbirecame;
	GameObject controller;

	bool isStopUpdate = false;

	public void isStopUpdateCall(bool val)
	{
		isStopUpdate = val;
	}

	public void setumpireanimarray()
	{
		// Twenty-three names; each must be a bool parameter on this Animator.
		animType = new string[] {
			"four",         //0
			"byse",         //1
			"bounce",       //2
			"out",          //3
			"freehit",      //4
			"legbyes",      //5
			"noball",       //6
			"powerplay1",   //7
			"six1",         //8
			"six2",         //9
			"thirdumpire",  //10
			"wide1",        //11
			"wide2",        //12
			"out1",         //13
			"out2",         //14
			"lookrunout",   //15
			"powerplay2",   //16
			"notout",       //17
			"idle",       //18
			"noballfourfree",       //19
			"legbyeandfour",       //20
			"widefour",       //21
			"byesfour"       //22
		};
	}

	public void setumpireAnimator()
	{
		Anim = gameObject.GetComponent<Animator>();
	}

	public void resetumpireAnim()
	{
		if (animType == null) {
			setumpireanimarray ();
		}
		if (Anim == null) {
			setumpireAnimator ();
		}
			
		for (int i = 0; i < animType.Length; i++) {
			Anim.SetBool (animType [i], false);
		}
		// Blocks the camera from turning on for the two seconds until releaseCam clears the flag.
		pause_umbirecame = true;
		gameObject.SendMessage ("releaseCam");
	}

	IEnumerator releaseCam()
	{
		yield return new WaitForSeconds (2f);
		pause_umbirecame = false;
	}

	void FixedUpdate()
	{
		if (isStopUpdate)
			return;

		if (!controller) {
			controller = GameObject.Find (PlayerPrefs.GetString ("currentControl"));
		}

        if (Anim != null)
        {
            // For any other umpiretype, no state is polled, though the speed is still set below.
            if (umpiretype == "second")
            {

                if (!Anim.GetCurrentAnimatorStateInfo(0).IsName("walk_anim"))
                {
                    if (Anim.GetCurrentAnimatorStateInfo(0).IsName("umpire idle") || Anim.GetCurrentAnimatorStateInfo(0).IsName("umpire_idle"))
                    {
                        if (cutshot)
                        {
                            cutshot = false;
                            // Example: with animcount 2 the camera stays on and no reset is sent;
                            // at 0 or below, the controller gets resetumpirearray and ResetAll.
                            if (animcount <= 0)
                            {
                                GameObject.Find("secondumpireCamera").GetComponent<Camera>().enabled = false;
                                controller.SendMessage("resetumpirearray");
                                controller.SendMessage("ResetAll");
                            }
                        }
                        controller.SendMessage("cutshotrun", false);
                        controller.SendMessage("callumpireAnim");
                    }
                    else
                    {
                        // Runs once per signal, after leaving "start"; the camera turns on unless
                        // the reset pause is active.
                        if (!cutshot)
                        if (!Anim.GetCurrentAnimatorStateInfo(0).IsName("start"))
                        {

                            if (!pause_umbirecame)
                                GameObject.Find("secondumpireCamera").GetComponent<Camera>().enabled = true;
                            cutshot = true;
                            controller.SendMessage("cutshotrun", true);
                        }
                    }

                }

				}

		} else {
			resetumpireAnim ();
		}
		Anim.speed = 4.5f;
	}

	public void changeumpireanim(string val)
	{
		resetumpireAnim ();
		Anim.SetBool (val, true);
	}


	public void setumpiretype(string val)
	{
		umpiretype = val;
	}



	public void umpireAnimCount(int val)
	{
		animcount = val;
	}


}
