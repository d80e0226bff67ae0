/*
 * Holds the scorecard of a two-innings match and turns it into display rows and saved results.
 * Other objects push arrays and strings through the set methods, which write the innings-one or
 * innings-two fields depending on currentInn, so getCurrentInn(2) must come before second-innings
 * data is stored. The data then leaves in two ways. The GetScores methods build per-row string
 * lists and deliver them with SendMessage to scorecard objects. SetResultScorecard_1 and _2 pick a
 * best player and the top four batsmen and bowlers and save them in PlayerPrefs.
 */
using UnityEngine;
using System.Collections;

public class storeScore : MonoBehaviour {

	/// <summary>
	/// Overs bowled in innings one as text, appended in brackets to the total by getFirstInnTotal.
	/// </summary>
	string overcount_1 = "0.0";
	/// <summary>
	/// Per-player arrays for innings one, indexed by player position. Start sizes them at 12, but
	/// every loop in this class reads only indices 0 to 10.
	/// </summary>
	string[] batsmanname_1;
	string[] batsmanwk_bowl_1;
	string[] batsmanwk_catch_1;
	int[] batsmanrun_1;
	int[] batsmanballface_1;
	string[] bowlername_1;
	int[] bowlerrun_1;
	int[] bowlerball_1;
	int[] bowler_wkcount_1;
	/// <summary>
	/// Fall-of-wicket text for innings one, ten entries, passed on unchanged to the scorecard
	/// display.
	/// </summary>
	string[] fow_1;
	/// <summary>
	/// Innings-one total as runs/wickets text. It is only ever passed on as a string, never parsed.
	/// </summary>
	string total_runs = "0/0";
	int extra_1 = 0;
	
	/// <summary>
	/// Same layout as the innings-one fields above, but for innings two.
	/// </summary>
	string[] batsmanname_2;
	string[] batsmanwk_bowl_2;
	string[] batsmanwk_catch_2;
	int[] batsmanrun_2;
	int[] batsmanballface_2;
	string[] bowlername_2;
	int[] bowlerrun_2;
	int[] bowlerball_2;
	int[] bowler_wkcount_2;
	string[] fow_2;
	/// <summary>
	/// Receives the full scorecard from GetScores_for_displayscore; the next field receives the one
	/// from GetScores_for_displayscore_inn1.
	/// </summary>
	public GameObject show_Score_card_obj;
	public GameObject show_Score_card_obj_inn;
	string overcount_2 = "0.0";
	string total_runs_2 = "0/0";
	int extra_2 = 0;
	/// <summary>
	/// Chooses which innings the set methods write. 1 means innings one and any other value means
	/// innings two.
	/// </summary>
	int currentInn = 1;
	public GameObject show_inn_summary;
	// Use this for initialization
	void Start () {
		// Destroys an active object named soundtrack_background if one exists when this component
		// starts.
		if (GameObject.Find ("soundtrack_background")) {
			Destroy(GameObject.Find ("soundtrack_background"));
		}
		// Start replaces every array. Arrays handed to the assigning setters before Start runs are
		// therefore lost, and the copying setters need these arrays to exist first.
		batsmanname_1 = new string[12];
		batsmanwk_bowl_1 = new string[12];
		batsmanwk_catch_1 = new string[12];
		batsmanrun_1 = new int[12];
		batsmanballface_1 = new int[12];
		bowlername_1 = new string[12];
		bowlerrun_1 = new int[12];
		bowlerball_1 = new int[12];
		bowler_wkcount_1 = new int[12];
		fow_1 = new string[10];
		
		batsmanname_2 = new string[12];
		batsmanwk_bowl_2 = new string[12];
		batsmanwk_catch_2 = new string[12];
		batsmanrun_2 = new int[12];
		batsmanballface_2 = new int[12];
		bowlername_2 = new string[12];
		bowlerrun_2 = new int[12];
		bowlerball_2 = new int[12];
		bowler_wkcount_2 = new int[12];
		fow_2 = new string[10];

		// Fills entries 0 to 10 only. Index 11 keeps the runtime default: null for strings, 0 for
		// ints.
		for (int i =0; i< 11; i++)
		{
			batsmanname_1[i] = string.Empty;
			batsmanwk_bowl_1[i] = string.Empty;
			batsmanwk_catch_1[i] = string.Empty;
			batsmanrun_1[i] = 0;
			batsmanballface_1[i] = 0;
			bowlername_1[i] = string.Empty;
			bowlerrun_1[i] = 0;
			bowlerball_1[i] = 0;
			bowler_wkcount_1[i] = 0;

			batsmanname_2[i] = string.Empty;
			batsmanwk_bowl_2[i] = string.Empty;
			batsmanwk_catch_2[i] = string.Empty;
			batsmanrun_2[i] = 0;
			batsmanballface_2[i] = 0;
			bowlername_2[i] = string.Empty;
			bowlerrun_2[i] = 0;
			bowlerball_2[i] = 0;
			bowler_wkcount_2[i] = 0;
			if(i<10)
			{
				fow_1[i] = string.Empty;
				fow_2[i] = string.Empty;
			}
		}	
	}

	/// <summary>
	/// Keeps the caller's array itself rather than a copy, so later changes the caller makes to it
	/// show up here. The other setters that assign val directly behave the same way.
	/// </summary>
	public void setBatsmannames(string[] val)
	{
		if(currentInn == 1)
		{	
			batsmanname_1 = val;
		}
		else
		{
			batsmanname_2 = val;
		}
	}

	public void setBatsmanwicketbowler(string[] val)
	{
		if(currentInn == 1)
		{	
			batsmanwk_bowl_1 = val;
		}
		else
		{
			batsmanwk_bowl_2 = val;
		}
	}

	public void setBatsmanwkcatch(string[] val)
	{
		if(currentInn == 1)
		{	
			batsmanwk_catch_1 = val;
		}
		else
		{
			batsmanwk_catch_2 = val;
		}
	}
	public void setBatsmanruns(int[] val)
	{
		if(currentInn == 1)
		{	
			batsmanrun_1 = val;
		}
		else
		{
			batsmanrun_2 = val;
		}
	}
	public void setBatsmanballfaced(int[] val)
	{
		if(currentInn == 1)
		{	
			batsmanballface_1 = val;
		}
		else
		{
			batsmanballface_2 = val;
		}
	}
	public void setBowlernames(string[] val)
	{
		if(currentInn == 1)
		{	
			bowlername_1 = val;
		}
		else
		{
			bowlername_2 = val;
		}
	}
	/// <summary>
	/// Unlike the assigning setters, this copies element by element into the arrays made in Start.
	/// val may be shorter than 12, leaving later entries unchanged, but a longer val throws
	/// IndexOutOfRangeException.
	/// </summary>
	public void setBowlerover(int[] val)
	{
		if(currentInn == 1)
		{	
			for(int i=0;i<val.Length;i++)
			{
				bowlerball_1[i] = val[i];
			}
		}
		else
		{
			for(int i=0;i<val.Length;i++)
			{
				bowlerball_2[i] =val[i];
			}
		}
	}
	/// <summary>
	/// Copies in the same way as setBowlerover.
	/// </summary>
	public void setBowlerrun(int[] val)
	{
		if(currentInn == 1)
		{	
			for(int i=0;i<val.Length;i++)
			{
				bowlerrun_1[i] = val[i];
			}
		}
		else
		{
			for(int i=0;i<val.Length;i++)
			{
				bowlerrun_2[i] =val[i];
			}
		}
	}

	/// <summary>
	/// Copies in the same way as setBowlerover.
	/// </summary>
	public void setBowlerWicketcount(int[] val)
	{
		if(currentInn == 1)
		{			
			for(int i=0;i<val.Length;i++)
			{
				bowler_wkcount_1[i] = val[i];
			}

		}
		else
		{
			
			for(int i=0;i<val.Length;i++)
			{
				bowler_wkcount_2[i] = val[i];
			}

		}
	}
	public void fow_oppinn(string[] val)
	{
		if(currentInn == 1)
		{	
			fow_1 = val;
		}
		else
		{
			fow_2 = val;
		}
	}
	public void setTotalrunsOpp(string val)
	{
	
		if(currentInn == 1)
		{	
			total_runs = val;
		}
		else
		{
			total_runs_2 = val;}
	}

	public void setCurrentOver(string val)
	{
		if(currentInn == 1)
		{	
			overcount_1 = val;
		}
		else
		{
			overcount_2 = val;
		}
	}

	public void setcurrentbatsman(int val)
	{
		for (int i = 0; i < 11; ++i) {
			if(i == val)
			{		
			}
		}		
	}
	public void setExtraformatch(int val)
	{
		if(currentInn == 1)
		{
			extra_1 = val;
		}
		else
		{
			extra_2 = val;
		}
	}
	/// <summary>
	/// Always writes the innings-one list, whatever currentInn is; fow_oppinn is the setter that
	/// follows currentInn.
	/// </summary>
	public void setfow(string[] val)
	{
		fow_1 = val;
	}

//	Method to parse the match score and show the four-four batsman details in the result scene.
	public void SetResultScorecard_1()
	{
		// arr collects batsman indices to be reordered by runs. mom is the index of the
		// best-scoring player found so far.
		int[] arr = new int[12];		
		int mom = 0;
		string[] bowlerName = new string[12];
		int[] wkCount = new int[12];
		// Looks up each innings-one batsman by name among the innings-two bowlers to get his
		// wicket count. The break keeps the first match, and a batsman who never bowled keeps 0
		// wickets.
		for(int i = 0; i<11; i++)
		{
			wkCount[i] = 0;
			for(int j = 0; j < 11; j++)
			{
				 if(batsmanname_1[i] == bowlername_2[j])
				{
					bowlerName[i] = bowlername_2[j];
					wkCount[i] = bowler_wkcount_2[j];
					break;
				}
			}
		}
		int tempTotal = 0;
		for(int i =0; i<11; i++)
		{
			arr[i] = i;
			// Points are runs plus 14 per wicket, plus 25 for over 100 runs or 15 for over 50,
			// plus 25 for over 9 wickets or 15 for over 4. Example: 60 runs and 2 wickets gives 60
			// + 28 + 15 = 103. Exactly 50 runs earns no bonus because the tests are strict.
			int temp = batsmanrun_1[i] + wkCount[i]* 14;
			if(batsmanrun_1[i]>100)
			{
				temp += 25;
			}
			else if(batsmanrun_1[i]>50)
			{
				temp += 15;
			}
			if(wkCount[i] > 9)
			{
				temp += 25;
			}
			else if(wkCount[i] > 4)
			{
				temp += 15;
			}
			// Recomputes the current best player's points with the same formula each pass, so a
			// change to the formula must be made in both places.
			int temp2 = batsmanrun_1[mom] + wkCount[mom] * 14;
			if(batsmanrun_1[mom]>100)
			{
				temp2 += 25;
			}
			else if(batsmanrun_1[mom]>50)
			{
				temp2 += 15;
			}
			if(wkCount[mom] > 9)
			{
				temp2 += 25;
			}
			else if(wkCount[mom] > 4)
			{
				temp2 += 15;
			}

			// Only strictly higher points replace mom, so on a tie the earlier position wins.
			// Either branch leaves tempTotal at the best points so far, and that value is what
			// gets saved.
			if(temp > temp2)
			{
				mom = i;
				tempTotal = temp;
			}
			else
			{
				tempTotal = temp2;
			}
		}
		PlayerPrefs.SetString("inn_1_mom",batsmanname_1[mom]);
		PlayerPrefs.SetInt("inn_1_mom_point",tempTotal);
		// Exchange sort of arr into descending runs. The run arrays themselves stay in player
		// order.
		for(int i =0; i<11; i++)
		{
			for(int j= i+1; j<11; j++)
			{
				if(batsmanrun_1[arr[i]]<batsmanrun_1[arr[j]])
				{
					int temp = arr[j];
					arr[j] = arr[i];
					arr[i] =temp;
				}
			}
		}
		for(int i =0; i<4; i++)
		{
			// Clears the slot first so an earlier value does not remain when fewer than four
			// batsmen scored. Batsmen on 0 runs are never listed.
			PlayerPrefs.SetString("inn_1_BatsmanName"+i,string.Empty);
			PlayerPrefs.SetString("inn_1_BatsmanScore"+i,string.Empty);
			if(batsmanrun_1[arr[i]]>0)
			{
				PlayerPrefs.SetString("inn_1_BatsmanName"+i,batsmanname_1[arr[i]]);
				PlayerPrefs.SetString("inn_1_BatsmanScore"+i,batsmanrun_1[arr[i]]+"("+batsmanballface_1[arr[i]]+")");
				// For the row whose name equals the saved player_Name while playerOut_state is
				// "n", a star is added after the runs, for example 45*(30).
				if(PlayerPrefs.GetString("playerOut_state") == "n" && PlayerPrefs.GetString("inn_1_BatsmanName"+i) == PlayerPrefs.GetString("player_Name"))
				{
					PlayerPrefs.SetString("inn_1_BatsmanScore"+i,batsmanrun_1[arr[i]]+"*("+batsmanballface_1[arr[i]]+")");
				}
			}
		}
				
		int[] bowarr = new int[11];
		for (int i =0; i<11; i++)
		{
			bowarr[i] = i;
		}
		for(int i =0; i<11; i++)
		{
			for(int j= i+1; j<11; j++)
			{
				// Sorts bowler indices by descending wicket count, the same way as the batsman
				// sort.
				if(bowler_wkcount_1[bowarr[i]] < bowler_wkcount_1[bowarr[j]])
				{
					int temp = bowarr[j];
					bowarr[j] = bowarr[i];
					bowarr[i] = temp;
				}
			}
		}
		for(int i =0; i<4; i++)
		{
			PlayerPrefs.SetString("inn_1_BowlerName"+i,string.Empty);
			PlayerPrefs.SetString("inn_1_BowlerWk"+i,string.Empty);
			// Only bowlers with at least one wicket fill a slot.
			if(bowler_wkcount_1[bowarr[i]]>0)
			{
				PlayerPrefs.SetString("inn_1_BowlerName"+i,bowlername_1[bowarr[i]]);
				// Figures read wickets/runs(overs.balls). Example: 3 wickets for 25 runs in 20
				// balls gives 3/25(3.2).
				PlayerPrefs.SetString("inn_1_BowlerWk"+i,bowler_wkcount_1[bowarr[i]]+"/"+bowlerrun_1[bowarr[i]]+"("+(int)bowlerball_1[bowarr[i]]/6+"."+(int)bowlerball_1[bowarr[i]]%6+")");
			}
		}

		PlayerPrefs.SetString("inn_1_score",total_runs);
	}

	public void SetResultScorecard_2()
	{
		int[] arr = new int[11];
		int mom = 0;
		string[] bowlerName = new string[11];
		int[] wkCount = new int[11];
		// Same name lookup as for innings one but without a break. If two innings-one bowlers
		// share a name, the later one's wickets are used.
		for(int i = 0; i<11; i++)
		{
			wkCount[i] = 0;
			for(int j = 0; j < 11; j++)
			{
				if(batsmanname_2[i] == bowlername_1[j])
				{
					bowlerName[i] = bowlername_1[j];
					wkCount[i] = bowler_wkcount_1[j];
				}
			}
		}
		int tempTotal = 0;
		for(int i =0; i<11; i++)
		{
			arr[i] = i;
			int temp = batsmanrun_2[i] + wkCount[i]* 14;
			if(batsmanrun_2[i]>100)
			{
				temp += 25;
			}
			else if(batsmanrun_2[i]>50)
			{
				temp += 15;
			}
			if(wkCount[i] > 9)
			{
				temp += 25;
			}
			else if(wkCount[i] > 4)
			{
				temp += 15;
			}
			int temp2 = batsmanrun_2[mom] + wkCount[mom] * 14;
			if(batsmanrun_2[mom]>100)
			{
				temp2 += 25;
			}
			else if(batsmanrun_2[mom]>50)
			{
				temp2 += 15;
			}
			if(wkCount[mom] > 9)
			{
				temp2 += 25;
			}
			else if(wkCount[mom] > 4)
			{
				temp2 += 15;
			}
			if(temp > temp2)
			{
				mom = i;
				tempTotal = temp;
			}
			else
			{
				tempTotal = temp2;
			}
		}
		PlayerPrefs.SetString("inn_2_mom",batsmanname_2[mom]);
		PlayerPrefs.SetInt("inn_2_mom_point",tempTotal);
		for(int i =0; i<11; i++)
		{
			for(int j= i+1; j<11; j++)
			{
				if(batsmanrun_2[arr[i]]<batsmanrun_2[arr[j]])
				{
					int temp = arr[j];
					arr[j] = arr[i];
					arr[i] =temp;
				}
			}
		}
		for(int i =0; i<4; i++)
		{
			// Empties the slot in the else branch instead of beforehand, which ends in the same
			// saved keys as innings one.
			if(batsmanrun_2[arr[i]]>0)
			{
				PlayerPrefs.SetString("inn_2_BatsmanName"+i,batsmanname_2[arr[i]]);
				PlayerPrefs.SetString("inn_2_BatsmanScore"+i,batsmanrun_2[arr[i]]+"("+batsmanballface_2[arr[i]]+")");
				if(PlayerPrefs.GetString("playerOut_state") == "n" && PlayerPrefs.GetString("inn_2_BatsmanName"+i) == PlayerPrefs.GetString("player_Name"))
				{
					PlayerPrefs.SetString("inn_2_BatsmanScore"+i,batsmanrun_2[arr[i]]+"*("+batsmanballface_2[arr[i]]+")");
				}
			}
			else
			{
				PlayerPrefs.SetString("inn_2_BatsmanName"+i,string.Empty);
				PlayerPrefs.SetString("inn_2_BatsmanScore"+i,string.Empty);
			}
		}
		int[] bowarr = new int[11];
		for (int i =0; i<11; i++)
		{
			bowarr[i] = i;
		}
		for(int i =0; i<11; i++)
		{
			for(int j= i+1; j<11; j++)
			{
				if(bowler_wkcount_2[bowarr[i]] < bowler_wkcount_2[bowarr[j]])
				{
					int temp = bowarr[j];
					bowarr[j] = bowarr[i];
					bowarr[i] = temp;
				}
			}
		}
		for(int i =0; i<4; i++)
		{
			if(bowler_wkcount_2[bowarr[i]]>0)
			{
				PlayerPrefs.SetString("inn_2_BowlerName"+i,bowlername_2[bowarr[i]]);
				PlayerPrefs.SetString("inn_2_BowlerWk"+i,bowler_wkcount_2[bowarr[i]]+"/"+bowlerrun_2[bowarr[i]]+"("+(int)bowlerball_2[bowarr[i]]/6+"."+(int)bowlerball_2[bowarr[i]]%6+")");
			}
			else
			{
				PlayerPrefs.SetString("inn_2_BowlerName"+i,string.Empty);
				PlayerPrefs.SetString("inn_2_BowlerWk"+i,string.Empty);
			}
		}	
		PlayerPrefs.SetString("inn_2_score",total_runs_2);
	}

	public void updateScorecard()
	{

	}

	/// <summary>
	/// Sets currentInn for all later set calls; call it with 2 before pushing second-innings data.
	/// </summary>
	public void getCurrentInn(int val)
	{
		currentInn = val;
		updateScorecard ();
	}

	void TeamnameDec(int val)
	{

	}
	/// <summary>
	/// Sends total and overs as one string, "0/0(0.0)" before anything is set, to a
	/// sendFirstInnTotal method on val.
	/// </summary>
	public void getFirstInnTotal(GameObject val)
	{
		val.SendMessage("sendFirstInnTotal",total_runs+"("+overcount_1+")");
	}

	/// <summary>
	/// Same as getFirstInnTotal but with the innings-two fields, sent to sendSecondInnTotal.
	/// </summary>
	public void getSecondInnTotal(GameObject val)
	{
		val.SendMessage("sendSecondInnTotal",total_runs_2+"("+overcount_2+")");
	}

	/// <summary>
	/// Builds display rows for innings one when val is 1, or innings two for any other val, and
	/// sends them to show_Score_card_obj.
	/// </summary>
	public void GetScores_for_displayscore(int val)
	{
		string[] status_bowler_list = new string[11];
		string[] bowler_ball_list = new string[11];
		string[] bowler_wicket_list = new string[11];
		string[] bowler_run_list = new string[11];
		string[] Batsmanname_list = new string[11];
		string[] batsman_ball_list = new string[11];
		string[] batsman_run_list = new string[11];
		string[] wkType_list = new string[11];
		string[] fall_of_wkts = new string[10];
		string extra = string.Empty;
		string over = string.Empty;
		string total = string.Empty;
		int j =0;
		if(val==1)
		{
			fall_of_wkts = fow_1;
			extra = "Extras : "+extra_1;
			over = "Overs : "+overcount_1;
			total = "Total : "+total_runs;
			for(int i=0;i<11;i++)
			{
				Batsmanname_list[i] = batsmanname_1[i];
				batsman_ball_list[i] = string.Empty;
				batsman_run_list[i] = string.Empty;
				wkType_list[i] = string.Empty;
				// Dismissal text comes from the wicket-bowler array, and a null entry shows as
				// empty.
				if(batsmanwk_bowl_1[i] !=null)
				{
					wkType_list[i] = batsmanwk_bowl_1[i];
				}
				// Runs and balls are filled in only for batsmen who faced a ball, so a player yet
				// to bat gets blank cells rather than 0.
				if(batsmanballface_1[i] > 0)
				{
					batsman_ball_list[i] = batsmanballface_1[i]+"";
					batsman_run_list[i] = batsmanrun_1[i]+"";
				}

				// Bowler rows are packed because j advances only for bowlers with at least one
				// ball. For example, if only positions 3 and 7 bowled, they appear in rows 0 and 1
				// and the remaining rows stay null.
				if(bowlerball_1[i] > 0)
				{
					status_bowler_list[j] = bowlername_1[i];
					bowler_wicket_list[j] = bowler_wkcount_1[i]+"";
					bowler_run_list[j] = bowlerrun_1[i]+"";
					bowler_ball_list[j] = bowlerball_1[i]+"";
					j++;
				}
			}
		}
		else
		{
			fall_of_wkts = fow_2;
			extra = "Extras : "+extra_2;
			over = "Overs : "+overcount_2;
			total = "Total : "+total_runs_2;
			for(int i=0;i<11;i++)
			{
				Batsmanname_list[i] = batsmanname_2[i];
				batsman_ball_list[i] = string.Empty;
				batsman_run_list[i] = string.Empty;
				wkType_list[i] = string.Empty;
				if(batsmanwk_bowl_2[i] != null)
				{
					wkType_list[i] = batsmanwk_bowl_2[i];
				}
				if(batsmanballface_2[i]>0)
				{
					batsman_ball_list[i] = batsmanballface_2[i]+"";
					batsman_run_list[i] = batsmanrun_2[i]+"";
				}

				if(bowlerball_2[i] > 0)
				{
					status_bowler_list[j] = bowlername_2[i];
					bowler_wicket_list[j] = bowler_wkcount_2[i]+"";
					bowler_run_list[j] = bowlerrun_2[i]+"";
					bowler_ball_list[j] = bowlerball_2[i]+"";
					j++;
				}
			}
		}
		// Nothing is sent while the first batsman name is null or empty, for instance before any
		// names have been set.
		if(Batsmanname_list[0] != string.Empty && Batsmanname_list[0]!=null)
		{
			show_Score_card_obj.SendMessage("Show_Batsman_WkType",wkType_list);
			show_Score_card_obj.SendMessage("Show_Batsman_names",Batsmanname_list);
			show_Score_card_obj.SendMessage("Show_batsmanruns",batsman_run_list);
			show_Score_card_obj.SendMessage("Show_batsmanballs",batsman_ball_list);
			show_Score_card_obj.SendMessage("Show_bowlername",status_bowler_list);
			show_Score_card_obj.SendMessage("Show_bowlerwicket",bowler_wicket_list);
			show_Score_card_obj.SendMessage("Show_bowler_runs",bowler_run_list);
			show_Score_card_obj.SendMessage("Show_bowler_over",bowler_ball_list);
			show_Score_card_obj.SendMessage("show_fow",fall_of_wkts);
			show_Score_card_obj.SendMessage("show_extra",extra);
			show_Score_card_obj.SendMessage("show_overs",over);
			show_Score_card_obj.SendMessage("show_total",total);	
		}

	}

	/// <summary>
	/// Builds the same innings-one rows as GetScores_for_displayscore but sends them to
	/// show_Score_card_obj_inn. It has no innings-two branch and no name check, so any val other
	/// than 1 sends null rows, empty Extras, Overs and Total strings and ten null fall-of-wicket
	/// entries.
	/// </summary>
	public void GetScores_for_displayscore_inn1(int val)
	{
		string[] status_bowler_list = new string[11];
		string[] bowler_ball_list = new string[11];
		string[] bowler_wicket_list = new string[11];
		string[] bowler_run_list = new string[11];
		string[] Batsmanname_list = new string[11];
		string[] batsman_ball_list = new string[11];
		string[] batsman_run_list = new string[11];
		string[] wkType_list = new string[11];
		string[] fall_of_wkts = new string[10];
		string extra = string.Empty;
		string over = string.Empty;
		string total = string.Empty;

		int j =0;
		if(val==1)
		{
			fall_of_wkts = fow_1;
			extra = "Extras : "+extra_1;
			over = "Overs : "+overcount_1;
			total = "Total : "+total_runs;
			for(int i=0;i<11;i++)
			{
				Batsmanname_list[i] = batsmanname_1[i];
				batsman_ball_list[i] = string.Empty;
				batsman_run_list[i] = string.Empty;
				wkType_list[i] = string.Empty;
				if(batsmanwk_bowl_1[i] !=null)
				{
					wkType_list[i] = batsmanwk_bowl_1[i];
				}
				if(batsmanballface_1[i] > 0)
				{
					batsman_ball_list[i] = batsmanballface_1[i]+"";
					batsman_run_list[i] = batsmanrun_1[i]+"";
				}
				
				if(bowlerball_1[i] > 0)
				{
					status_bowler_list[j] = bowlername_1[i];
					bowler_wicket_list[j] = bowler_wkcount_1[i]+"";
					bowler_run_list[j] = bowlerrun_1[i]+"";
					bowler_ball_list[j] = bowlerball_1[i]+"";
					j++;
				}
			}
		}

		show_Score_card_obj_inn.SendMessage("Show_Batsman_names",Batsmanname_list);
		show_Score_card_obj_inn.SendMessage("Show_batsmanruns",batsman_run_list);
		show_Score_card_obj_inn.SendMessage("Show_batsmanballs",batsman_ball_list);
		show_Score_card_obj_inn.SendMessage("Show_Batsman_WkType",wkType_list);
		show_Score_card_obj_inn.SendMessage("Show_bowlername",status_bowler_list);
		show_Score_card_obj_inn.SendMessage("Show_bowlerwicket",bowler_wicket_list);
		show_Score_card_obj_inn.SendMessage("Show_bowler_runs",bowler_run_list);
		show_Score_card_obj_inn.SendMessage("Show_bowler_over",bowler_ball_list);
		show_Score_card_obj_inn.SendMessage("show_fow",fall_of_wkts);
		show_Score_card_obj_inn.SendMessage("show_extra",extra);
		show_Score_card_obj_inn.SendMessage("show_overs",over);
		show_Score_card_obj_inn.SendMessage("show_total",total);
	}
	
	/// <summary>
	/// Coroutine that waits 0.2 seconds before reading the stored data. It then sends innings-one
	/// batting rows, packed bowler rows and the total to show_inn_summary. No dismissal, extras or
	/// fall-of-wicket lists are included, and a val other than 1 sends empty rows.
	/// </summary>
	IEnumerator GetScores_for_displayscore_inn1_summary(int val)
	{
		yield return new WaitForSeconds(.2f);
		string[] status_bowler_list = new string[11];
		string[] bowler_ball_list = new string[11];
		string[] bowler_wicket_list = new string[11];
		string[] bowler_run_list = new string[11];
		string[] Batsmanname_list = new string[11];
		string[] batsman_ball_list = new string[11];
		string[] batsman_run_list = new string[11];
		
		int j =0;
		if(val==1)
		{
			
			for(int i=0;i<11;i++)
			{
				Batsmanname_list[i] = batsmanname_1[i];
				batsman_ball_list[i] = string.Empty;
				batsman_run_list[i] = string.Empty;
				if(batsmanballface_1[i] > 0)
				{
					batsman_ball_list[i] = batsmanballface_1[i]+"";
					batsman_run_list[i] = batsmanrun_1[i]+"";
				}
				
				if(bowlerball_1[i] > 0)
				{
					status_bowler_list[j] = bowlername_1[i];
					bowler_wicket_list[j] = bowler_wkcount_1[i]+"";
					bowler_run_list[j] = bowlerrun_1[i]+"";
					bowler_ball_list[j] = bowlerball_1[i]+"";
					j++;
				}
			}
		}
		
	
			// GameObject.Find returns only active objects, so an inactive summary panel with this
			// name receives nothing.
			if(GameObject.Find(show_inn_summary.name))
			{
				show_inn_summary.SendMessage("Show_Batsman_names",Batsmanname_list);
				show_inn_summary.SendMessage("Show_batsmanruns",batsman_run_list);
				show_inn_summary.SendMessage("Show_batsmanballs",batsman_ball_list);
				show_inn_summary.SendMessage("Show_bowlername",status_bowler_list);
				show_inn_summary.SendMessage("Show_bowlerwicket",bowler_wicket_list);
				show_inn_summary.SendMessage("Show_bowler_runs",bowler_run_list);
				show_inn_summary.SendMessage("Show_bowler_over",bowler_ball_list);
				show_inn_summary.SendMessage("totalScore",total_runs.ToString());
			}

	}
	
	/// <summary>
	/// Returns the innings-one total text directly, without overs, instead of sending it.
	/// </summary>
	public string getFirstInnTotal()
	{
		return total_runs;
	}

}
