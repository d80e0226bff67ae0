/*
 * Runs the selection-match intro. On start it either goes straight to the dashboard or types out a
 * coach dialog. The first press of the start button during typing only finishes the text. A press
 * after typing ends writes fixed match settings (teams, bats, overs, stadium, mid 150) and loads
 * the loading screen.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class practicematch : MonoBehaviour {

	public GameObject _parent;	//parent object selection panel starter
	public GameObject _mycareer; //dashboard object
	public GameObject detail;
	public Text dialog;
	private string profile_id  = string.Empty;
	string _particeTxt = "Hi mate its good to see you here! I m here to help you get started with your Cricket career,Before you become a Cricket superstar you need to play well in the selection game where the scouts are looking for talented cricketers.lets head to your first big game & show the scouts what you are made up off!";

	void Start () {
	
		profile_id  =PlayerPrefs.GetString("Profile_id");



		// Only the exact value "n" shows the intro; any other value goes straight to the
		// dashboard.
		if(PlayerPrefs.GetString ("isPracticematchEnd") != "n")	//if match end enable the panel by deafult
		{
			_parent.SetActive (false);
			_mycareer.SetActive (true);
		}else{
			gameObject.GetComponent <typeratingAnimation> ().startType (_particeTxt,dialog);
		}
	}

	public void Start_Practice_match()	//play practice match
	{
		if(gameObject.GetComponent <typeratingAnimation> ().isTypeEnd_chk())
		{
			// Writing "y" here makes later visits to this screen skip the intro and open the
			// dashboard.
			PlayerPrefs.SetString ("isPracticematchEnd","y");
			
			//init Timescale
			Time.timeScale = 1;
			PlayerPrefs.SetString ("QuickstartStadium_name", string.Empty);
			PlayerPrefs.SetString ("QuickstartStadium_name_place", string.Empty);
			GameObject.Find ("Sound_Obj").SendMessage ("PlayEffect","menutrans");	//play controls menu sound effect
			PlayerPrefs.SetString (profile_id + "turnament_detail","Selection Match");
			PlayerPrefs.SetString (profile_id + "currentresultsetprefab","Practice");
			PlayerPrefs.SetString ("playerCurrendStand_for_flag","div");
			PlayerPrefs.SetString ("playerCurrendStand_for_team","div");
			PlayerPrefs.SetString ("playerCurrendStand","tutoriel");
			PlayerPrefs.SetString ("isStatematch","n");
			PlayerPrefs.SetString ("skybox","sun");
			
			
			
			// playmatch checks mid 150 to hide its TV. The isCapton key is built with this new
			// mid, so it must be set after it.
			PlayerPrefs.SetInt ("mid",150);
			PlayerPrefs.SetString (profile_id + "isCapton" + PlayerPrefs.GetInt ("mid"),"n");
			PlayerPrefs.SetInt ("OverCount",20);
			PlayerPrefs.SetInt ("M_Over",20);
			// detail survives the scene load, so its nextActiveScreen choice reaches
			// loadingscreen.
			DontDestroyOnLoad(detail);
			PlayerPrefs.SetString("oppCountryDress","nil");
			PlayerPrefs.SetString("myCountryDress","nil");
			PlayerPrefs.SetInt ("user_bat_id_challange",11);
			PlayerPrefs.SetInt("user_bat_id",1);
			PlayerPrefs.SetString ("myTeam","Vijay XI");
			PlayerPrefs.SetString ("myOpp","Kris XI");
			detail.SendMessage("nextActiveScreen","playgame");
			SceneManager.LoadScene("loadingscreen");
		}else {
			gameObject.GetComponent <typeratingAnimation> ().EndType();
		}
	}
}
