using UnityEngine;

using UnityEngine.SceneManagement;
using UnityEngine.UI;
#if ENABLE_CLOUD_SERVICES_ADS
	using UnityEngine.Advertisements;
#endif
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;
#if (UNITY_IPHONE && !UNITY_EDITOR) 
using UnityEngine.SocialPlatforms.GameCenter;
#endif
public class mainMenuEvents : resetAllPrefab
{
	
	
	bool isNew;
	public GameObject countinue_btn,detail,practice,btnGroup1,btnGroup2,alort_delete,lock_quick_obj;


	string profile_id = string.Empty;

	void Start ()
	{

		profile_id = PlayerPrefs.GetString ("Profile_id");

		checksystem ();
		Time.timeScale = 1f;
		if (PlayerPrefs.GetInt (profile_id + "SeasonInns") > PlayerPrefs.GetInt (profile_id + "Seasonmatches")) 
		{
			PlayerPrefs.SetInt (profile_id + "Seasonmatches", PlayerPrefs.GetInt (profile_id + "SeasonInns"));
		}

		for (int i = 0; i <= 10; i++) {
			if (PlayerPrefs.GetInt (profile_id + "innsCount" + i) > PlayerPrefs.GetInt (profile_id + "matchCount" + i)) {
				PlayerPrefs.SetInt (profile_id + "matchCount" + i, PlayerPrefs.GetInt (profile_id + "innsCount" + i));
			}
			if (PlayerPrefs.GetInt (profile_id + "tempScore" + i) > 0) {
				PlayerPrefs.SetInt (profile_id + "runscount" + i, PlayerPrefs.GetInt (profile_id + "runscount" + i) + PlayerPrefs.GetInt (profile_id + "tempScore" + i));
				PlayerPrefs.SetInt (profile_id + "SeasonScore", PlayerPrefs.GetInt (profile_id + "SeasonScore") + PlayerPrefs.GetInt (profile_id + "tempScore" + i));
				PlayerPrefs.SetInt (profile_id + "ballfaced" + i, PlayerPrefs.GetInt (profile_id + "ballfaced" + i) + PlayerPrefs.GetInt (profile_id + "tempBalls" + i));
				PlayerPrefs.SetInt (profile_id + "Seasonballfaced", PlayerPrefs.GetInt (profile_id + "Seasonballfaced") + PlayerPrefs.GetInt (profile_id + "tempBalls" + i));
				
				if (PlayerPrefs.GetInt (profile_id + "tempScore" + i) >= 100) 
				{
					PlayerPrefs.SetInt (profile_id + "100s" + i, PlayerPrefs.GetInt (profile_id + "100s" + i) + 1);
					PlayerPrefs.SetInt (profile_id + "Seasonhundreds", PlayerPrefs.GetInt (profile_id + "Seasonhundreds") + 1);
				}
				else if (PlayerPrefs.GetInt (profile_id + "tempScore" + i) >= 50)
				{
					PlayerPrefs.SetInt (profile_id + "50s" + i, PlayerPrefs.GetInt (profile_id + "50s" + i) + 1);
					PlayerPrefs.SetInt (profile_id + "Seasonfifty", PlayerPrefs.GetInt (profile_id + "Seasonfifty") + 1);
				}
				else if (PlayerPrefs.GetInt (profile_id + "tempScore" + i) >= 30)
				{
					PlayerPrefs.SetInt (profile_id + "30s" + i, PlayerPrefs.GetInt (profile_id + "30s" + i) + 1);
				}
				if (PlayerPrefs.GetInt (profile_id + "highestrun" + i) < PlayerPrefs.GetInt (profile_id + "tempScore" + i)) 
				{
					PlayerPrefs.SetInt (profile_id + "highestrun" + i, PlayerPrefs.GetInt (profile_id + "tempScore" + i));
				}
				if (PlayerPrefs.GetInt (profile_id + "tempScore" + i) > PlayerPrefs.GetInt (profile_id + "SeasonHS")) {
					PlayerPrefs.SetInt (profile_id + "SeasonHS", PlayerPrefs.GetInt (profile_id + "tempScore" + i));
				}


				if (PlayerPrefs.GetString (profile_id + "playerOutState" + i) == "n") 
				{
					PlayerPrefs.SetInt (profile_id + "notout" + i, PlayerPrefs.GetInt (profile_id + "notout" + i) - 1);
					PlayerPrefs.SetInt (profile_id + "Seasonnotout", PlayerPrefs.GetInt (profile_id + "Seasonnotout") - 1);
					PlayerPrefs.SetString (profile_id + "playerOutState" + i, "y");
				}

				PlayerPrefs.SetInt (profile_id + "score_store_player" + i, PlayerPrefs.GetInt (profile_id + "score_store_player" + i) + 1);
				PlayerPrefs.SetInt (profile_id + "myscore_" + i + "_" + PlayerPrefs.GetInt (profile_id + "score_store_player" + i), PlayerPrefs.GetInt (profile_id + "tempScore" + i));

				PlayerPrefs.SetInt (profile_id + "tempScore" + i, 0);
				PlayerPrefs.SetInt (profile_id + "tempBalls" + i, 0);

			}
		
		}


		btnGroup1.GetComponent<Animator> ().SetBool ("ZoomIn", true);



		PlayerPrefs.SetString ("QuickplayStadium", string.Empty);


		if (PlayerPrefs.GetString (profile_id + "player_Name") != string.Empty)
			lock_quick_obj.SetActive (false);
		
	}
	void Update()
	{
		if (PlayerPrefs.GetString (profile_id + "player_Name") != string.Empty)
			lock_quick_obj.SetActive (false);

	}

	public void showcountinueBtn()
	{
		 isNew = false;

		if (PlayerPrefs.GetString(profile_id + "player_Name")==string.Empty)
		{
			isNew = true;
		}

		if (!isNew)
		{
			countinue_btn.SetActive(true);
		}
		else
		{
			countinue_btn.SetActive(false);
		}
	}

	public void loadprofileScreen()
	{
		DontDestroyOnLoad(detail);
		detail.SendMessage ("nextActiveScreen", "profileScreen");
		SceneManager.LoadScene ("loadingscreen");
	}

	public void createnewcarrer()
	{
		resetAllData();
		DontDestroyOnLoad(detail);
		detail.SendMessage ("nextActiveScreen", "NewCareer");
		SceneManager.LoadScene ("loadingscreen");
	}
		
	public void movetoQuickplay()
	{
		GameObject.Find ("Sound_Obj").GetComponent<Sound_Play> ().quickplayenabled = true;
		DontDestroyOnLoad(detail);
		detail.SendMessage ("nextActiveScreen", "Quickplay");
		SceneManager.LoadScene ("loadingscreen");
	}

	public void music_onoff(bool val)
	{
		if (val) {
			if (GameObject.Find ("Sound_Obj")) 
			{
				GameObject.Find ("Sound_Obj").SendMessage ("On_Music");
			}
		}
		else
		{
			if (GameObject.Find ("Sound_Obj")) 
			{
				GameObject.Find ("Sound_Obj").SendMessage ("Off_Music");
			}
		}
	}
	public void sound_onoff(bool val)
	{
		if (val) {
			if (GameObject.Find ("Sound_Obj")) 
			{
				GameObject.Find ("Sound_Obj").SendMessage ("On_Sound");
			}
		}
		else
		{
			if (GameObject.Find ("Sound_Obj")) 
			{
				GameObject.Find ("Sound_Obj").SendMessage ("Off_Sound");
			}
		}
	}
	public void startPracticeMatch()
	{
		Time.timeScale = 1f;
		GameObject.Find("Sound_Obj").SendMessage ("PlayEffect","menutrans");
		SceneManager.LoadScene ("Practice"); 
	}

	public void ClickSounds()
	{
		GameObject.Find("Sound_Obj").SendMessage ("PlayEffect","click");
	}

	public void MenutransSounds()
	{
		
		GameObject.Find("Sound_Obj").SendMessage ("PlayEffect","menutrans");

	}

	public void Start_Anim_menu(string val)
	{
		GameObject.Find("Sound_Obj").GetComponent<Sound_Play>().quickplayenabled = false;

		Time.timeScale = 1f;
		
		PlayerPrefs.SetString (profile_id + "islevelupshown", "y");
		MenutransSounds ();
		
		switch(val)
		{
			case "mycareer":
				btnGroup1.SetActive(false);
				btnGroup2.SetActive(true);
				showcountinueBtn();
			break;
			case "back":
				btnGroup1.SetActive(true);
				btnGroup2.SetActive(false);
				showcountinueBtn();
			break;
		case "newcarrer":
			if(PlayerPrefs.GetString(profile_id+"player_Name")==string.Empty)
			createnewcarrer();
			else
			{
				alort_delete.SetActive(true);
			}
			break;
		case "countinue":

			loadprofileScreen ();
			break;

		}
	}

	public void showLeaderBoard()
	{
		Time.timeScale = 1f;
		GameObject.Find("Sound_Obj").SendMessage ("PlayEffect","menutrans");
		GameObject.Find("Sound_Obj").SendMessage ("ShowLeaderboard");
	}
	public void showAchievements()
	{
		Time.timeScale = 1f;
		GameObject.Find("Sound_Obj").SendMessage ("PlayEffect","menutrans");
		GameObject.Find("Sound_Obj").SendMessage ("ShowAchievement");
	}

	public void fbShare()
	{
		GameObject.Find ("Sound_Obj").GetComponent<FBScript> ().Shareplayer ();
	}
	public void tweetShare()
	{
		GameObject.Find ("Sound_Obj").GetComponent<FBScript> ().Shareplayer ();
	}


	public void New_Music_Onout()
	{
		PlayerPrefs.SetString ("newmusic","its on");
		GameObject.Find ("Sound_Obj").GetComponent<Sound_Play> ().CheckRollMusi ();
	}
	public void New_Music_Offout()
	{
		PlayerPrefs.SetString ("newmusic","its off");
		GameObject.Find ("Sound_Obj").GetComponent<Sound_Play> ().CheckRollMusi ();
	}


	void checksystem()
	{

		GameObject.Find ("Sound_Obj").GetComponent<Sound_Play> ().CheckRollMusi ();
	}


	public void gotoCricWars()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.lanvidex.cricwars&hl=en");
	}
}
