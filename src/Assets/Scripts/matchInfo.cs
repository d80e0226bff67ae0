/*
 * Shows the last match's summary from PlayerPrefs: runs, balls, strike rate, man of the match,
 * fours, sixes, cash, bonus, star level and star meter change. Start fills the texts, hides every
 * for_Anim object and sets the slider to the fame value from before this match's increase. It then
 * starts showAnimation as a coroutine through SendMessage. That coroutine reveals the objects one
 * at a time and then moves the slider to the current fame value. speedIT shortens every wait that
 * has not been created yet.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class matchInfo : MonoBehaviour {
	public Text run_txt;
	public Text balls_txt;
	public Text sr_txt;
	public Text mom_txt;
	public Text cash_txt;
	public Text bonus_txt;
	public Text fours_txt;
	public Text six_txt;
	public Text star_level;
	public Text star_inc;
	public Slider star_slide;
	public GameObject[] for_Anim;
	public GameObject speedAnim;

	float percentval_old;
	float percentval;
	float anim_speed = 0.25f;
	string profile_id = string.Empty;

	void Start () {
		profile_id = PlayerPrefs.GetString ("Profile_id");
		int run = PlayerPrefs.GetInt(profile_id+"playercurrentrun");
		int balls = PlayerPrefs.GetInt(profile_id+"playercurrentballfaced");
		float sr = 0;
		if(balls>0){
			// The strike rate is scaled by 10000 in integer math and then divided by 100, keeping
			// two truncated decimals: 45 runs off 40 balls gives 450000 / 40 = 11250, shown as
			// 112.5.
			sr = ((10000 * run)/balls);
		}
		float sr_f = sr/100;
		sr_txt.text = (sr_f+string.Empty);
		// Shows Yes only when the stored man-of-the-match name equals this profile's player name
		// exactly.
		if (PlayerPrefs.GetString(profile_id+"mom_name") == PlayerPrefs.GetString(profile_id+"player_Name")) {
			mom_txt.text = "Yes";
		} else {
			mom_txt.text = "No";
		}

		run_txt.text = (run+string.Empty);
		balls_txt.text = (balls+string.Empty);
		fours_txt.text = PlayerPrefs.GetInt (profile_id + "matchfours")+string.Empty;
		six_txt.text = PlayerPrefs.GetInt (profile_id + "matchsix")+string.Empty;
		star_level.text =  PlayerPrefs.GetInt(profile_id+"myStarLevel")+string.Empty;
		star_inc.text = PlayerPrefs.GetFloat(profile_id+"starMeter_inc")+string.Empty;
		// The starting slider position is the fame before the increase: fame 60, an increase of 10
		// and maxfameByLevel 100 give 0.5 here and 0.6 once showAnimation finishes.
		percentval_old = PlayerPrefs.GetInt (profile_id + "myFameLevel")-PlayerPrefs.GetFloat (profile_id + "starMeter_inc");
		percentval = PlayerPrefs.GetInt (profile_id + "myFameLevel");
		star_slide.value = percentval_old / PlayerPrefs.GetInt (profile_id + "maxfameByLevel");
		// Contract cash is only shown when isPlayMatch holds "y"; any other value shows 0.
		if(PlayerPrefs.GetString(profile_id+"isPlayMatch") == "y")
		{
			cash_txt.text = (PlayerPrefs.GetInt(profile_id+"mycontract_amd")+string.Empty);
		}else{
			cash_txt.text = "0";
		}
		bonus_txt.text = (PlayerPrefs.GetInt(profile_id+"Bonous_cash")+string.Empty);
		// A positive increase overwrites the text set above, adding a leading plus sign.
		if(PlayerPrefs.GetFloat(profile_id+"starMeter_inc")>0)
		{
			star_inc.text = "+"+PlayerPrefs.GetFloat(profile_id+"starMeter_inc")+string.Empty;	
		}
		for(int i=0;i<for_Anim.Length;i++)
		{
			for_Anim [i].SetActive (false);
		}
		gameObject.SendMessage("showAnimation");
	}

	public void speedIT()
	{
		// Each WaitForSeconds in showAnimation reads anim_speed when it is created, so only the
		// reveals still to come get faster.
		anim_speed = 0.001f;
	}

	IEnumerator showAnimation () 
	{
		for(int i=0;i<for_Anim.Length;i++)
		{
			for_Anim [i].SetActive (true);
			yield return new WaitForSeconds (anim_speed);
		}
		yield return new WaitForSeconds (anim_speed);
		// The slider jumps to the final fame fraction after the last reveal and one more wait.
		star_slide.value = percentval / PlayerPrefs.GetInt (profile_id + "maxfameByLevel");
		speedAnim.SetActive (false);
	}
}
