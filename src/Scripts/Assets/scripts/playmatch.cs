/*
 * Controls a pre-match screen. ShowDesc picks a message and buttons from fitness, the drop counter
 * for the current mid, and whether a kit is saved. Start_Play then either loads the match scene or
 * simulates a result, which is stored for the newspaper before the fixture advances. A separate
 * loop keeps an energy ads button in sync with match count and fitness.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

public class playmatch : MonoBehaviour {

	public Text desc ;
	public GameObject back_btn;
	public GameObject continue_btn;
	public GameObject goahed_btn;
	public GameObject buy_btn;
	public GameObject buy_bat_btn ;
	public GameObject _alort_for_play;
	public GameObject news_papper ;
	public GameObject match_fixture ;
	public GameObject tv_obj;
	private string profile_id  = string.Empty;

	public GameObject Ads_btn ;
	bool isAds_Shown;

	public void showandhideTv(){
		profile_id  =PlayerPrefs.GetString("Profile_id");


		if(tv_obj){
			tv_obj.SetActive(true);
		}

		// Match ids 0, 1, 2 and 150 hide the TV object, and any other id leaves it shown.
		// practicematch sets mid to 150.
		if(PlayerPrefs.GetInt("mid")==0 || PlayerPrefs.GetInt("mid")==1 || PlayerPrefs.GetInt("mid")==2 || PlayerPrefs.GetInt("mid")==150)
		{
			if(tv_obj){
				tv_obj.SetActive(false);
			}
		}



	}

	void OnEnable(){

		EnergyAds_btn ();
	}


	public void SkipTour(){
		
		PlayerPrefs.SetString (profile_id +"winner" , PlayerPrefs.GetString ( "myTeam"));
		
	}

	public void Start_Play()
	{
		PlayerPrefs.SetString ("QuickstartStadium_name", string.Empty);
		// Builds the key of the bat saved for this match id; for example, profile "p1" and mid 5
		// give "p1myplayingplace5".
		string playingbat_profile = profile_id + "myplayingplace" + PlayerPrefs.GetInt ("mid");

		GameObject.Find ("Sound_Obj").SendMessage ("PlayEffect","menutrans");
		// Playing needs all four conditions: fitness of at least 40, a drop counter of zero or
		// below, a saved kit, and a stored bat below 8. Failing any one of them sends the match to
		// the simulated branch.
		if(PlayerPrefs.GetFloat(profile_id +"fitnessValue")>=40 && PlayerPrefs.GetInt(profile_id +"dropcount"+PlayerPrefs.GetInt("mid"))<=0 && PlayerPrefs.GetString(profile_id +"currentkit")!=string.Empty && PlayerPrefs.GetInt(playingbat_profile)<8)
		{
			

			DontDestroyOnLoad(GameObject.Find ("GameDetail"));
			PlayerPrefs.SetString ("QuickstartStadium_name", string.Empty);
			GameObject.Find ("GameDetail").SendMessage ("nextActiveScreen","playgame");
			PlayerPrefs.SetInt("user_bat_id",PlayerPrefs.GetInt(playingbat_profile));
			SceneManager.LoadScene("loadingscreen");

		}
		else{

			PlayerPrefs.SetString("isPlayerPlayMatch","n");
			PlayerPrefs.SetInt(profile_id+"matchPlayesInSession",PlayerPrefs.GetInt(profile_id+"matchPlayesInSession")+1);

			string dropcount_profile =profile_id +"dropcount"+PlayerPrefs.GetInt("mid");
			// Each simulated match lowers the drop counter by one. This branch also runs when only
			// fitness or the kit fails, so the counter can go below zero.
			PlayerPrefs.SetInt(dropcount_profile,PlayerPrefs.GetInt(dropcount_profile) - 1);

			PlayerPrefs.SetString(profile_id + "oppfornews",PlayerPrefs.GetString("myOpp"));

			// The integer Random.Range(0,10) returns 0 to 9. Values 6 to 9 (four in ten) make the
			// opponent the winner, and 0 to 5 make the player's team the winner. The winner is
			// stored under the key named by currentresultsetprefab.
			if(Random.Range(0,10) > 5){
				PlayerPrefs.SetString(PlayerPrefs.GetString(profile_id +"currentresultsetprefab"),PlayerPrefs.GetString("myOpp"));
				PlayerPrefs.SetString(profile_id + "resultfornews",PlayerPrefs.GetString("myOpp"));
			}else{
				PlayerPrefs.SetString(PlayerPrefs.GetString(profile_id +"currentresultsetprefab"),PlayerPrefs.GetString("myTeam"));
				PlayerPrefs.SetString(profile_id + "resultfornews",PlayerPrefs.GetString("myTeam"));
			}


			PlayerPrefs.Save();

			// Five in ten results are by runs (2 to 29) and the rest by wickets (2 to 4), because
			// the upper bound is exclusive. The margin is added to the stored winner, for example
			// "X Win By 17 Runs".
			if(Random.Range(0,10) > 4){
				PlayerPrefs.SetString(PlayerPrefs.GetString(profile_id +"currentresultsetprefab") +"_res", PlayerPrefs.GetString(PlayerPrefs.GetString (profile_id +"currentresultsetprefab")) + " Win By " +Random.Range(2,30)+ " Runs");
			}else{
				PlayerPrefs.SetString(PlayerPrefs.GetString(profile_id +"currentresultsetprefab") + "_res", PlayerPrefs.GetString(PlayerPrefs.GetString (profile_id +"currentresultsetprefab")) + " Win By " +Random.Range(2,5)+ " Wickets");
			}
			PlayerPrefs.SetString("newstype_change","match");
			news_papper.SetActive (true);
			news_papper.GetComponent <news_headline> ().showHeadline ();
			match_fixture.GetComponent <matchFixure> ().Start_tour ();
		}

	}

	public void ShowDesc()  
	{
		GameObject.Find ("Sound_Obj").SendMessage ("PlayEffect","menutrans");


		// The branches are checked in order, so a drop outranks a missing kit. The last branch is
		// reached only when low fitness is the only failure.
		if(PlayerPrefs.GetFloat(profile_id +"fitnessValue")>=40 && PlayerPrefs.GetInt(profile_id +"dropcount"+PlayerPrefs.GetInt("mid"))<=0 && PlayerPrefs.GetString(profile_id +"currentkit")!=string.Empty)
		{
			back_btn.SetActive(true);
			continue_btn.SetActive(true);
			goahed_btn.SetActive(false);
			buy_btn.SetActive(false);
			buy_bat_btn.SetActive(false);
			desc.text = "Are You Ready to Play the Match" ;
		}
		else if( PlayerPrefs.GetInt(profile_id+"dropcount"+PlayerPrefs.GetInt("mid")) > 0 )
		{
			back_btn.SetActive(true);
			continue_btn.SetActive(true);
			goahed_btn.SetActive(false);
			buy_btn.SetActive(false);
			buy_bat_btn.SetActive(false);
			desc.text =  "Your Coach has not picked you in the playing XI due to your poor form";
		}
		else if(PlayerPrefs.GetString(profile_id+"currentkit")==string.Empty)
		{
			
			back_btn.SetActive(false);
			continue_btn.SetActive(false);
			goahed_btn.SetActive(true);
			buy_bat_btn.SetActive(true);
			buy_btn.SetActive(false);
			desc.text =  "You need to buy a kit to play the next match";
		}
		else
		{
			
			back_btn.SetActive(false);
			continue_btn.SetActive(false);
			goahed_btn.SetActive(true);
			buy_btn.SetActive(true);
			buy_bat_btn.SetActive(false);
			desc.text =  "Your coach is furious due to your low energy!You will be dropped this game unless you improve your energy levels";
		}
		// On a first match the prompt is hidden and Start_Play runs at once, whatever text was set
		// above.
		if(PlayerPrefs.GetString(profile_id + "isfirstmatch")=="y"){
			_alort_for_play.SetActive(false);
			Start_Play();
		}
	}

	public void showAchievements()	
	{
		GameObject.Find ("Sound_Obj").SendMessage ("PlayEffect","menutrans");
		GameObject.Find ("Sound_Obj").SendMessage ("ShowAchievement");
	}

	public void EnergyAds_btn(){
		// The button appears only after more than 3 ad-counted matches with fitness under 50.
		// isAds_Shown changes only when Ads_btn is assigned.
		if(PlayerPrefs.GetInt(profile_id+"MatchCount_ads") > 3 && PlayerPrefs.GetFloat(profile_id +"fitnessValue")<50){
			if(Ads_btn){
				Ads_btn.SetActive(true);
				isAds_Shown = true;
			}
		}else{
			
			if(Ads_btn){
				Ads_btn.SetActive(false);
				isAds_Shown = false;
			}
		}
	}


	public void EnergyAds_btn_clicked(){
		gameObject.SendMessage ("isEnergyHide");
	}

	/// <summary>
	/// After a click, this checks again each second and re-sends itself while the button stays
	/// shown. The loop ends once either condition fails.
	/// </summary>
	IEnumerator isEnergyHide(){
		yield return new WaitForSeconds (1.0f);
		EnergyAds_btn ();
		if(isAds_Shown){
			gameObject.SendMessage ("isEnergyHide");
		}
	}

	public void retairedSuccess(){
		PlayerPrefs.SetString(profile_id +"isretir","yes");
	}

}
