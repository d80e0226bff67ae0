/*
 * Walks a new player through the profile form one field at a time. Each nextutor call made after
 * the typing animation has finished advances val, shows the matching prompt, points one arrow at
 * the field and removes the locker covering it. closeall skips the remaining steps, unlocks every
 * field and shows _infoObj.
 */
using UnityEngine;
using UnityEngine.UI;

public class newcareertutor : MonoBehaviour 
{
	public GameObject bgsetbur;
	public GameObject[] arrowset;
	public GameObject[] lockerset;
	public Text inputtxt;
	private int val=0;
	public GameObject yesbutton;
	public GameObject nobutton;
	public Text tutornamechange ;
	public GameObject tutorobj;
	private string[] tut_str=new string[]{"Hey it’s nice to see you here, do you want me to help you for filling up your personal details",
		"please enter your first name here",
		"please enter your last name here",
		"please select your country",
		"please choose your state",
		"please choose your batting style",
		"please choose player skin type",
		"Submit your details to start your game"
	};
	public  GameObject _infoObj;

	void Start () 
	{
		nextutor ();
	}
	void Update () {}

	public void nextutor()
	{
		// Two-tap rule: while text is still typing, a call only finishes the typing and val stays
		// the same.
		if (gameObject.GetComponent<typeratingAnimation> ().isTypeEnd_chk ()) {
			// Arrows 0 to 6 are hidden first, so arrowset needs at least seven entries.
			for (int i = 0; i <= 6; i++) {
				arrowset [i].SetActive (false);//unset arrow all
			}
			// val goes up before the switch, so the call from Start shows step 1, and values past
			// 9 only hide the arrows.
			val = val + 1;

			switch (val) {
			case 1:
				inputtxt.text = "";
				gameObject.GetComponent<typeratingAnimation> ().startType (tut_str [0], inputtxt);
				break;
			case 2:
				nobutton.SetActive (false);
				tutornamechange.text = "Next";
				inputtxt.text = "" + tut_str [1];		
				// Steps 2 to 7 share one pattern: step n shows tut_str[n-1] with arrow and locker
				// n-2, so step 3 unlocks field 1 with the last-name prompt.
				for (int i = 0; i <= 0; i++) {
					arrowset [i].SetActive (true);
				}
				lockerset [0].SetActive (false);
				break;
			case 3:			
				inputtxt.text = "" + tut_str [2];		
				for (int i = 1; i <= 1; i++) {
					arrowset [i].SetActive (true);
				}
				lockerset [1].SetActive (false);
				break;
			case 4:			
				inputtxt.text = "" + tut_str [3];		
				for (int i = 2; i <= 2; i++) {
					arrowset [i].SetActive (true);
				}
				lockerset [2].SetActive (false);
				break;
			case 5:			
				inputtxt.text = "" + tut_str [4];		
				for (int i = 3; i <= 3; i++) {
					arrowset [i].SetActive (true);
				}
				lockerset [3].SetActive (false);
				break;
			case 6:			
				inputtxt.text = "" + tut_str [5];		
				for (int i = 4; i <= 4; i++) {
					arrowset [i].SetActive (true);
				}
				lockerset [4].SetActive (false);
				break;
			case 7:			
				inputtxt.text = "" + tut_str [6];		
				for (int i = 5; i <= 5; i++) {
					arrowset [i].SetActive (true);
				}
				lockerset [5].SetActive (false);
				break;
			case 8:			
				tutornamechange.text = "Ok";
				nobutton.SetActive (false);
				inputtxt.text = "" + tut_str [7];				
				for (int i = 6; i <= 6; i++) {
					arrowset [i].SetActive (true);
				}
				break;
			// The last step hides the guide and background and unlocks the final locker, index 6.
			case 9:	
				tutorobj.SetActive (false);
				lockerset [6].SetActive (false);
				bgsetbur.SetActive (false);
				break;
			}
		} else {
			gameObject.GetComponent<typeratingAnimation> ().EndType ();
		}
	}
	public void closeall()
	{
		if (gameObject.GetComponent<typeratingAnimation>().isTypeEnd_chk()) {
			for(int i=0;i<=6;i++)
			{
				lockerset[i].SetActive(false);
			}
			tutorobj.SetActive(false);
			bgsetbur.SetActive(false);
			_infoObj.SetActive (true);
		}else
		{
			gameObject.GetComponent<typeratingAnimation>().EndType();
		}
	}
}
