/*
 * Shows either the login button or the save and load buttons, depending on the login state
 * reported by the FBScript on the scene object named "Sound_Obj". FloginCalled hands this
 * GameObject to FBScript.floginWithReturn. FloginStatewithreturn applies a result to the same
 * objects and shows alortBox only on failure.
 */
using UnityEngine;

public class floginforsavedata : MonoBehaviour {

	string profile_id = string.Empty;
	public GameObject flogin,saveObj,loadObj,alortBox;
	GameObject Sound_Obj;
	// Use this for initialization
	void Start () {
		profile_id = PlayerPrefs.GetString ("Profile_id");
		Sound_Obj=GameObject.Find ("Sound_Obj");
		// GameObject.Find returns null when no object named "Sound_Obj" exists, and GetComponent
		// then throws.
		if(Sound_Obj.GetComponent<FBScript>().FloginState())
		{
			flogin.SetActive(false);
			saveObj.SetActive(true);
			loadObj.SetActive(true);
			GameObject.Find ("Sound_Obj").GetComponent<FBScript>().DealWithFBLogin(Sound_Obj.GetComponent<FBScript>().FloginState());
		}
		else
		{
			flogin.SetActive(true);
			saveObj.SetActive(false);
			loadObj.SetActive(false);
		}
	}

	public void FloginCalled()
	{
		Sound_Obj.GetComponent<FBScript>().floginWithReturn(gameObject);
	}

	public void FloginStatewithreturn(bool val)
	{
		if(val)
		{
			flogin.SetActive(false);
			saveObj.SetActive(true);
			loadObj.SetActive(true);
			alortBox.SetActive(false);
		}
		else
		{
			flogin.SetActive(true);
			saveObj.SetActive(false);
			loadObj.SetActive(false);
			alortBox.SetActive(true);
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
