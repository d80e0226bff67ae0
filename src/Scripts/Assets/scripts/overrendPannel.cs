/*
 * Controls a panel that works with a controller object, found by the name stored under
 * currentControl; controller and parent both point to that same object. On enable it waits briefly
 * and loads an overend cutscene unless one already exists. Continuing turns the game UI back on,
 * plays a freeze cutscene, resets the HawkEye, and after half a second resets the controller and
 * reloads its timing. The other public methods are hooks that forward to the controller's HawkEye
 * and wagonwheelStorage components.
 */
using UnityEngine;
using System.Collections;

public class overrendPannel : MonoBehaviour {

	public GameObject gamestart;
	public GameObject gamescoreui_obj;
	public GameObject parent ;
	public GameObject controller ;

	void OnEnable(){
		controller = GameObject.Find(PlayerPrefs.GetString("currentControl"));
		parent = GameObject.Find(PlayerPrefs.GetString("currentControl"));
		gameObject.SendMessage ("checkOverendAnim");


	}

	IEnumerator checkOverendAnim(){
		
		// After 0.3 seconds, the cutscene loads only if no object named overend(Clone) exists, so
		// enabling the panel again does not stack a second copy.
		yield return new WaitForSeconds (0.3f);
		if (!GameObject.Find("overend(Clone)")) {
			controller = GameObject.Find (PlayerPrefs.GetString ("currentControl"));
			controller.SendMessage ("LoadCutScene", "overend");
		}
	}
	        

	// Use this for initialization
	void Start () {
		gamestart.SetActive(false);
		gamescoreui_obj.SetActive(false);
	}

	void Update () {
		gamestart.SetActive(false);
		gamescoreui_obj.SetActive(false);
	}

	public void countinue_Game()
	{
		controller = GameObject.Find(PlayerPrefs.GetString("currentControl"));
		parent = GameObject.Find(PlayerPrefs.GetString("currentControl"));
		GameObject.Find("Sound_Obj").SendMessage("changeMusic","Ground Ampience  loop everytime");
		gamestart.SetActive(true);
		controller.SendMessage("LoadCutScene","logoanim_freez");
		gamescoreui_obj.SetActive(true);
		parent.SendMessage("stopsimlatewalkout",true);
		// stoptime is an IEnumerator, so the message runs it as a coroutine. ResetAll and
		// loaduitime then reach the controller half a second after the steps above.
		gameObject.SendMessage("stoptime");
		parent.GetComponent<HawkEye>().resetHawkEye();
		GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("loadcustset");
	}

	public void overEnd_cele_End()
	{
		
		controller.SendMessage("overend_cele_end");
	}

	public void removeHackeye()
	{
		controller.GetComponent<HawkEye>().removeHawkEye();
	} 
	public void showHackeye()
	{
		controller.GetComponent<HawkEye>().showHawkFewSec();
	}

	public void showwagonwheel()
	{
		controller.GetComponent<wagonwheelStorage>().showWagonFewSec();
	}

	IEnumerator stoptime()
	{
		yield return new WaitForSeconds(0.5f);
		parent.SendMessage("ResetAll");
		GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("loaduitime");
	}


}
