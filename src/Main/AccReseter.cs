/*
 * Resets the control overlay each time it is enabled, and then keeps it in line with the current
 * control mode every frame. In any mode other than "autosimulator" it shows Acc, hides normal, and
 * turns lofting off once per enable, using the ishideAll flag. The hand hint follows
 * RunController's hint setting. In autosimulator mode all three objects stay hidden. The joystick
 * object must carry both JoystickScript and RunController.
 */
using UnityEngine;

public class AccReseter : MonoBehaviour {

	public GameObject Acc;
	public GameObject normal;
	public GameObject joystick;
	public GameObject hand;
	private bool ishideAll = true;
	void OnEnable()
	{
		if(PlayerPrefs.GetString("currentControl") != "autosimulator"){
			Acc.SetActive(true);
			normal.SetActive(false);
			joystick.GetComponent<JoystickScript>().LofterActive(false);
			ishideAll = true;
		}
		else
		{
			Acc.SetActive(false);
			normal.SetActive(false);
			hand.SetActive(false);
			ishideAll = true;
		}
	} 
	void Update()
	{
		if(PlayerPrefs.GetString("currentControl") != "autosimulator"){
			if(joystick.GetComponent<RunController>().chkHintOnOff())
			{
				hand.SetActive(true);
			}
			else{
				hand.SetActive(false);
			}
			// ishideAll makes the reset run on the first non-autosimulator frame only, so a later
			// change to lofting or Acc is not undone every frame.
			if(ishideAll ){
				Acc.SetActive(true);
				normal.SetActive(false);
				joystick.GetComponent<JoystickScript>().LofterActive(false);
				ishideAll = false;
			}
		}
		else
		{
			Acc.SetActive(false);
			normal.SetActive(false);
			hand.SetActive(false);
		}
	} 

}
