/*
 * Drives the relationship screen for five categories: family, fans, coach, team and sponsors.
 * Show_relationship sets the sliders and the category buttons. Activity_relaction fills the
 * three-activity panel for one category. Submit_Activity applies a chosen activity: it costs
 * fitness, raises that relation, marks the activity done and spends one relaction_activity. Once
 * every required category has three activities done, the per-category counters are reset.
 */
using UnityEngine;
using UnityEngine.UI;
public class relationshipActivity : MonoBehaviour {

	public Slider family,fans,coach,team,manager;
	string[] ActivityNames={"ActivityForFamily","ActivityForFans","ActivityForcoach","ActivityForTeam","ActivityForEndo"};
	string[][] Activitys={
		new string[]{"Go for dinner","Buy a Gift","Take a short holiday"},
		new string[]{"Meet the fans","Sign Autographs","Give a speech "},
		new string[]{"Team meeting","Hit the gym","Extra Practice"},
		new string[]{"Hit the movies","Head to the golf course","Attend a party"},
		new string[]{"Meet your sponsors","Do a photo shoot","Do a video commercial"}
	};
	int[] rcount={1,2,3};
	int[] ecount={-3,-5,-10};
	string[] heading={"Family","Fans","Coach","Team","Sponsors"};
	public GameObject[] activity_btn;
	public Text[] activity_name;
	public Text Acticity_count;
	public Text[] Activity_Names,Activity_R_val,Activity_E_val;
	public GameObject[] Activity_lock;
	public Text Activity_heading;
	int current_Activity;
	public Slider ShowCurrentRelation;
	bool isEndo;

    /// <summary>
    /// Key for managing the multi career
    /// </summary>
	private string profile_id = "";
	// Use this for initialization
	void OnEnable () {
        profile_id = PlayerPrefs.GetString("Profile_id");

        // isEndo is true when any of the ten endorsement slots is held; only then does the
        // sponsors category count toward the reset.
        for (int i=0; i<10;i++)
		{
			if(PlayerPrefs.GetInt(profile_id+"endo"+i)>0)
			{
				isEndo=true;
			}
		}
		Show_relationship();
	}
	public void Show_relationship()
	{

		// Relations are stored as whole numbers, and slider values are those numbers divided by
		// 100, so 45 becomes 0.45.
		family.value=PlayerPrefs.GetInt(profile_id+"relaction_family")/100f;
		fans.value=PlayerPrefs.GetInt(profile_id+"relaction_fans")/100f;
		coach.value=PlayerPrefs.GetInt(profile_id+"relaction_coach")/100f;
		team.value=PlayerPrefs.GetInt(profile_id+"relaction_teams")/100f;
		manager.value=PlayerPrefs.GetInt(profile_id+"relaction_endors")/100f;
		// With activities left, a category's button is hidden while its counter is below 3 and
		// shown at 3 or more. The sponsors button (index 4) is always shown when no endorsement is
		// held. With none left, every button is shown.
		if(PlayerPrefs.GetInt(profile_id+"relaction_activity")>0)
		{
			for(int i=0;i<activity_btn.Length;i++)
			{
				// ActivityNames is indexed by button position, so the buttons follow the order of
				// the five names.
				if(PlayerPrefs.GetInt(profile_id+ActivityNames[i])<3)
				{
					activity_btn[i].SetActive(false);
					if(!isEndo&&i==4)
					{
						activity_btn[i].SetActive(true);
					}
				}
				else
				{
					activity_btn[i].SetActive(true);
				}
			}
		}
		else
		{
			for(int i=0;i<activity_btn.Length;i++)
			{
				activity_btn[i].SetActive(true);
			}
		}

		// After a reset all counters are 0, so the recursive call finds the check false and stops.
		if(ActivityResetCheck())
		{
			resetActivity();
			Show_relationship();
		}
	}
	string  getActivityname(int val)
	{
		// The category's counter is used directly as the index into its three titles, so it must
		// be 0 to 2 here.
		string ac=Activitys[val][PlayerPrefs.GetInt(ActivityNames[val])];
		return ac;
	}
	bool ActivityResetCheck()
	{
		bool bol=true;
		for(int i=0;i<activity_btn.Length;i++)
		{
			// The sponsors category only blocks the reset when an endorsement is held; without
			// one, four categories at 3 are enough.
			if(i==4)
			{
				if(isEndo&&PlayerPrefs.GetInt(profile_id+ActivityNames[i])<3)
				{
					bol=false;break;
				}
			}
			else
			{
				if(PlayerPrefs.GetInt(profile_id+ActivityNames[i])<3){
					bol=false;break;
				}
			}
		}
		return bol;
	}
	int getActivity_Inc(int Actno)
	{
		int ret = 1;
		// Activity 1, 2 or 3 costs 3, 5 or 10 fitness and returns a relation gain of 1, 2 or 3,
		// matching the E and R labels. Any other value changes nothing and returns 1.
		switch(Actno)
		{
		case 1:PlayerPrefs.SetFloat(profile_id+"fitnessValue",PlayerPrefs.GetFloat(profile_id+"fitnessValue")-3);ret=rcount[0];
			break;
		case 2:PlayerPrefs.SetFloat(profile_id+"fitnessValue",PlayerPrefs.GetFloat(profile_id+"fitnessValue")-5);ret=rcount[1];break;
		case 3:PlayerPrefs.SetFloat(profile_id+"fitnessValue",PlayerPrefs.GetFloat(profile_id+"fitnessValue")-10);ret=rcount[2];break;
		}
		return ret;
	}
	public void Activity_relaction(int id)
	{
		current_Activity=id;
		for(int i=0;i<3;i++)
		{
			Activity_Names[i].text=Activitys[id][i];
			Activity_E_val[i].text="E :"+ecount[i];
			Activity_R_val[i].text="R :+"+rcount[i];
			// A row is locked when that activity is already marked done for the category, or when
			// no relaction_activity is left.
			if(PlayerPrefs.GetInt(profile_id+ActivityNames[id]+i)>0||PlayerPrefs.GetInt(profile_id+"relaction_activity")<=0)
			{
				Activity_lock[i].SetActive(true);
			}
			else
			{
				Activity_lock[i].SetActive(false);
			}
		}
		Activity_heading.text=heading[id];
		switch(id)
		{
		case 0:ShowCurrentRelation.value=PlayerPrefs.GetInt(profile_id+"relaction_family")/100f;
			break;
		case 1:
			ShowCurrentRelation.value=PlayerPrefs.GetInt(profile_id+"relaction_fans")/100f;break;
		case 2:ShowCurrentRelation.value=PlayerPrefs.GetInt(profile_id+"relaction_coach")/100f;break;
		case 3:ShowCurrentRelation.value=PlayerPrefs.GetInt(profile_id+"relaction_teams")/100f;break;
		case 4:ShowCurrentRelation.value=PlayerPrefs.GetInt(profile_id+"relaction_endors")/100f;break;
		}
	}
	public void Submit_Activity(int val)
	{
        // Fitness must be above 10, so at most it drops to just above 0. Example: Fans with val 2
        // costs 5 fitness, adds 2 to relaction_fans, raises ActivityForFans by 1 and sets
        // ActivityForFans1 to 1.
        if (PlayerPrefs.GetFloat(profile_id + "fitnessValue") > 10) {
            switch (current_Activity) {
		case 0:PlayerPrefs.SetInt(profile_id+"relaction_family",
				PlayerPrefs.GetInt(profile_id+"relaction_family")+
				getActivity_Inc(val));
			PlayerPrefs.SetInt(profile_id+"ActivityForFamily",
				PlayerPrefs.GetInt(profile_id+"ActivityForFamily")+1);
			// val is 1-based, while the per-activity done flags are 0-based.
			PlayerPrefs.SetInt(profile_id+"ActivityForFamily"+(val-1),1);
			break;
		case 1:PlayerPrefs.SetInt(profile_id+"relaction_fans",
				PlayerPrefs.GetInt(profile_id+"relaction_fans")+
				getActivity_Inc(val));
			PlayerPrefs.SetInt(profile_id+"ActivityForFans",
				PlayerPrefs.GetInt(profile_id+"ActivityForFans")+1);
			PlayerPrefs.SetInt(profile_id+"ActivityForFans"+(val-1),1);
			break;
		case 2:PlayerPrefs.SetInt(profile_id+"relaction_coach",
				PlayerPrefs.GetInt(profile_id+"relaction_coach")+
				getActivity_Inc(val));
			PlayerPrefs.SetInt(profile_id+"ActivityForcoach",
				PlayerPrefs.GetInt(profile_id+"ActivityForcoach")+1);
			PlayerPrefs.SetInt(profile_id+"ActivityForcoach"+(val-1),1);
			break;
		case 3:PlayerPrefs.SetInt(profile_id+"relaction_teams",
				PlayerPrefs.GetInt(profile_id+"relaction_teams")+
				getActivity_Inc(val));
			PlayerPrefs.SetInt(profile_id+"ActivityForTeam",
				PlayerPrefs.GetInt(profile_id+"ActivityForTeam")+1);
			PlayerPrefs.SetInt(profile_id+"ActivityForTeam"+(val-1),1);
			break;
		case 4:PlayerPrefs.SetInt(profile_id+"relaction_endors",
				PlayerPrefs.GetInt(profile_id+"relaction_endors")+
				getActivity_Inc(val));
			PlayerPrefs.SetInt(profile_id+"ActivityForEndo",
				PlayerPrefs.GetInt(profile_id+"ActivityForEndo")+1);
			PlayerPrefs.SetInt(profile_id+"ActivityForEndo"+(val-1),1);
			break;
		}
		PlayerPrefs.SetInt(profile_id+"relaction_activity",
			PlayerPrefs.GetInt(profile_id + "relaction_activity") - 1);
		// Refreshing the panel shows the new lock state and the updated slider at once.
		Activity_relaction(current_Activity);
        }
    }
	/// <summary>
	/// Clears each category counter and its three done flags for the current profile.
	/// </summary>
	public void resetActivity()
	{
		PlayerPrefs.SetInt(profile_id+"ActivityForFamily",0);
		PlayerPrefs.SetInt(profile_id+"ActivityForFans",0);
		PlayerPrefs.SetInt(profile_id+"ActivityForEndo",0);
		PlayerPrefs.SetInt(profile_id+"ActivityForcoach",0);
		PlayerPrefs.SetInt(profile_id+"ActivityForTeam",0);
		for(int i=0;i<3;i++)
		{
			PlayerPrefs.SetInt(profile_id+"ActivityForFamily"+i,0);
			PlayerPrefs.SetInt(profile_id+"ActivityForFans"+i,0);
			PlayerPrefs.SetInt(profile_id+"ActivityForEndo"+i,0);
			PlayerPrefs.SetInt(profile_id+"ActivityForcoach"+i,0);
			PlayerPrefs.SetInt(profile_id+"ActivityForTeam"+i,0);
		}
	}   
}
