/*
 * Turns the timing of a slider animation into no-ball and free-hit flags stored in PlayerPrefs,
 * but only when currentControl is autosimulator. Update sets noballcond from the animator state.
 * DisableAnimator freezes the animator and records the outcome. stater turns the animator and the
 * uiset images on.
 */
using UnityEngine;

public class bowlerspeedchecker : MonoBehaviour {

	Animator anim;
	public int val;
	private bool resetall;

	public bool noballcond;
	public UnityEngine.UI.Image[] uiset;

	private bool isfreehitball;
	void Start () {
		anim = GetComponent<Animator> ();
	
	}

	public void freehitballcheck(bool val)
	{
		isfreehitball = val;
	}
	void Update () {

		if (PlayerPrefs.GetString ("currentControl") != "autosimulator")
			return;
	
		// A normalizedTime of 0 to 0.76 is legal and 0.761 to 1.0 is a no ball; other values keep
		// the previous flag.
		if(anim.GetCurrentAnimatorStateInfo(0).IsName("SliderAnimation"))
		{
			if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.0f)
			{
				if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime <= 0.76f)
				{
					noballcond = false;

				}
			}

			if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.761f)
			{
				if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime <= 1.0f)
				{
					noballcond = true;

				}
			}
		}

		// The first 0.19 of sliderend is still a no ball, and from 0.2 on it is legal.
		if(anim.GetCurrentAnimatorStateInfo(0).IsName("sliderend"))
		{
			if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.0f)
			{
				if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime <= 0.19f)
				{
					noballcond = true;

				}
			}

			if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.2f)
			{
				if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime <= 1f)
				{
					noballcond = false;

				}
			}

		}
	}

	void DisableAnimator()
	{
		GetComponent<Animator> ().enabled = false;

			// ival carries a no ball forward: a no ball sets it to 1, and the next legal delivery
			// becomes a free hit and clears it.
			if(noballcond == true)
			{
				
				PlayerPrefs.SetString("noballcontrol","true");
				PlayerPrefs.SetString("freehit","false");
				PlayerPrefs.SetInt("ival",1);
				
			}

			if(noballcond == false)
			{
				if(PlayerPrefs.GetInt("ival") == 1)
				{
					
					PlayerPrefs.SetString("freehit","true");
					PlayerPrefs.SetString("noballcontrol","false");
					PlayerPrefs.SetInt("ival",0);
					GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("show_uiEffects","freehit");
				}

				else
				{
					PlayerPrefs.SetString("noballcontrol","false");
					PlayerPrefs.SetString("freehit","false");
				}
			}

	}

	void resetspeedui()
	{
		// Clears the images only once for each stater call.
		if(resetall)
		{
			for(int i=0;i<uiset.Length;i++)
			{
				uiset[i].GetComponent<UnityEngine.UI.Image> ().enabled = false;
			}
			resetall = false;
		}
	}


	public void stater()
	{

		resetall = true;
		this.GetComponent<Animator> ().enabled = true;

		for(int i=0;i<uiset.Length;i++)
		{
			uiset[i].GetComponent<UnityEngine.UI.Image> ().enabled = true;

		}
	}

	void disableall()
	{
		this.GetComponent<Animator> ().enabled = false;
		for(int i=0;i<uiset.Length;i++)
		{
			uiset[i].GetComponent<UnityEngine.UI.Image> ().enabled = false;
			
		}
	}


}
