/*
 * Runs a six-team league of 30 matches for the current profile, then a two-team final, keeping all
 * progress in PlayerPrefs. StartGen turns the schedule into team names through the base class and
 * resumes from the stored match index. It settles at random each earlier match that does not
 * involve the player's team, and stops at the player's next match to publish the opponent and the
 * result key. It then lists upcoming fixtures and rebuilds the standings with CalculatePoints.
 * Once the player has no league match left, setfinal ranks the table and finalmatch plays or
 * simulates the final.
 */
using UnityEngine;
using System;

public class leaugematch : AllTeam
{
	/// <summary>
	/// Match index the league resumes from, read in StartGen from the profile's
	/// matchPlayesInSession key; it is 0 when the key is missing.
	/// </summary>
	private int lastmatch_self;
	/// <summary>
	/// Home and away ids per match, passed straight to getCorrectTeamName. Entries 15 to 29 repeat
	/// entries 0 to 14, and those fifteen pairs cover every pairing of ids 0 to 5 once. date_pl and
	/// dayandnightcycle are indexed by the same match index, so all four arrays must keep one
	/// length.
	/// </summary>
	public int[] teamNames_id = new int[]{3,2,0,1,5,0, 3,1,4,0,2,4 ,3,0,5,3,2,0,1, 5,0,3,1,4,0,2,4 ,3,0,5};
	public int[] teamNames_other_id = new int[]{4,1,5,3,4,2, 5,0,2,3,5,1 ,2,4,1,4,1,5,3, 4,2,5,0,2,3,5,1 ,2,4,1};
	public string[] teamNames;public string[] teamNames_other;
	public string curr_team=string.Empty;
	private string myTeamname=string.Empty;
	private string matchStr=string.Empty;
	private bool ischkLeagueEnd=true;
	public string[] date_pl = new string[] {
//red
#region matchdate
"13/10/", "14/10/", "15/10/", "16/10/", "17/10/", "19/10/", "20/10/", 
"21/10/", "22/10/", "23/10/", "24/10/", "26/10/", "27/10/", "28/10/", "29/10/", "13/10/", "14/10/", 
"15/10/", "16/10/", "17/10/", "19/10/", "20/10/", "21/10/", "22/10/", "23/10/", "24/10/", "26/10/", 
"27/10/", "28/10/", "29/10/"
#endregion
};

	public string[] dayandnightcycle = new string[] {
//red
#region matchdate
"sun", "sun", "sun", "sun", "sun", "sun", "sun", 
"sun", "sun", "sun", "sun", "sun", "sun", "sun", "sun", "sun", "sun", 
"sun", "sun", "sun", "sun", "sun", "sun", "sun", "sun", "sun", "sun", 
"sun", "sun", "sun",
#endregion
};
	string profile_id=string.Empty;
	
	/// <summary>
	/// Rebuilds standings from stored results. Rows 0 to 5 get team names and zeroed counters, then
	/// each decided match (result not nil) adds a match and a win, tie or loss to both sides' rows.
	/// A result equal to the row's name is a win, tie is a tie, and any other name is a loss. The
	/// iplteam keys have no profile prefix, so profiles share this table.
	/// </summary>
	void CalculatePoints()
	{
		for(int row=0;row<6;row++)
		{
			PlayerPrefs.SetString("iplteam"+row,getCorrectTeamName(row));
		}
		for(int row=0;row<10;row++)
		{
				PlayerPrefs.SetInt("iplteam_win"+row,0);
				PlayerPrefs.SetInt("iplteam_loss"+row,0);
				PlayerPrefs.SetInt("iplteam_mcount"+row,0);
				PlayerPrefs.SetInt("iplteam_tie"+row,0);
		}
		for(int matchc=0;matchc<teamNames.Length;matchc++)
		{
			if(PlayerPrefs.GetString(profile_id+"leaugematch"+matchc)!="nil")
			{
				for(int row=0;row<6;row++)
				{
					if(getCorrectTeamName(teamNames_id[matchc])==PlayerPrefs.GetString("iplteam"+row))
					{
						if(PlayerPrefs.GetString("iplteam"+row)==PlayerPrefs.GetString(profile_id+"leaugematch"+matchc))
						{
							PlayerPrefs.SetInt("iplteam_win"+row,PlayerPrefs.GetInt("iplteam_win"+row)+1);
						}else if(PlayerPrefs.GetString(profile_id+"leaugematch"+matchc)=="tie")
						{
							PlayerPrefs.SetInt("iplteam_tie"+row,PlayerPrefs.GetInt("iplteam_tie"+row)+1);
						}else
						{
							PlayerPrefs.SetInt("iplteam_loss"+row,PlayerPrefs.GetInt("iplteam_loss"+row)+1);
						}
						PlayerPrefs.SetInt("iplteam_mcount"+row,PlayerPrefs.GetInt("iplteam_mcount"+row)+1);
					}
					if(getCorrectTeamName(teamNames_other_id[matchc])==PlayerPrefs.GetString("iplteam"+row))
					{
						if(PlayerPrefs.GetString("iplteam"+row)==PlayerPrefs.GetString(profile_id+"leaugematch"+matchc))
						{
							PlayerPrefs.SetInt("iplteam_win"+row,PlayerPrefs.GetInt("iplteam_win"+row)+1);
						}else if(PlayerPrefs.GetString(profile_id+"leaugematch"+matchc)=="tie")
						{
							PlayerPrefs.SetInt("iplteam_tie"+row,PlayerPrefs.GetInt("iplteam_tie"+row)+1);
						}else
						{
							PlayerPrefs.SetInt("iplteam_loss"+row,PlayerPrefs.GetInt("iplteam_loss"+row)+1);
						}
						PlayerPrefs.SetInt("iplteam_mcount"+row,PlayerPrefs.GetInt("iplteam_mcount"+row)+1);
					}
				}	
			}
		}
	}
	
	void Start ()
	{
		StartGen();
	}


	public void  StartGen()
	{
		profile_id=PlayerPrefs.GetString("Profile_id");
		PlayerPrefs.SetString("myCountryDress","nil");
		PlayerPrefs.SetString("oppCountryDress","nil");
		PlayerPrefs.SetString("isStatematch","y");
		PlayerPrefs.SetInt("pointscount",6);
		PlayerPrefs.SetInt("pointstype",1);
		
		base.PlayerCurrendStand("state");
		PlayerPrefs.SetString("playerCurrendStand_for_flag","state");
		PlayerPrefs.SetString("playerCurrendStand_for_team","state");
		
		teamNames = new string[teamNames_id.Length];
		teamNames_other = new string[teamNames_id.Length];
		
		myTeamname = PlayerPrefs.GetString(profile_id+"player_State");
		PlayerPrefs.SetString("myTeam",myTeamname);
		
		for(int id=0;id<teamNames_id.Length;id++)
		{
			teamNames[id] = base.getCorrectTeamName(teamNames_id[id]);
			teamNames_other[id] = base.getCorrectTeamName(teamNames_other_id[id]);
		}
		
		// A stored index of 0, including a missing key, resets every league result to nil and
		// clears final1 to final8.
		lastmatch_self = PlayerPrefs.GetInt(profile_id+"matchPlayesInSession");
		if(lastmatch_self==0)
		{
			for(int tid=lastmatch_self;tid<teamNames.Length;tid++)
			{
				PlayerPrefs.SetString(profile_id+"leaugematch"+tid,"nil");
			}
			for(int tid=1;tid<=8;tid++)
			{
						PlayerPrefs.SetString(profile_id+"final"+tid,string.Empty);
			}
		}
		
		
		ischkLeagueEnd=true;
		// The first match with the player's team from the resume index becomes current and ends
		// the walk. Each undecided match before it is settled at random: Random.Range(0,10) gives
		// 0 to 9, so dice above 5 (6 to 9) gives the home side the win 40% of the time.
		for(int matchid=lastmatch_self;matchid<teamNames.Length;matchid++)
		{
			if(teamNames[matchid]==myTeamname)
			{
				matchStr="State "+(matchid+1);
				curr_team=teamNames[matchid];
				
				// Stores this index for the next resume and points currentresultsetprefab at the
				// result key the played match should fill.
				PlayerPrefs.SetInt(profile_id+"matchPlayesInSession",matchid);
				PlayerPrefs.SetString(profile_id+"currentresultsetprefab",profile_id+"leaugematch"+matchid);
				PlayerPrefs.SetString("skybox",dayandnightcycle[matchid]);
				PlayerPrefs.SetString("myOpp",teamNames_other[matchid]);
				
				ischkLeagueEnd=false;
				break;
			}
			if(teamNames_other[matchid]==myTeamname)
			{
				matchStr="State "+(matchid+1);
				curr_team=teamNames_other[matchid];
				
				PlayerPrefs.SetInt(profile_id+"matchPlayesInSession",matchid);
				PlayerPrefs.SetString(profile_id+"currentresultsetprefab",profile_id+"leaugematch"+matchid);
				PlayerPrefs.SetString("myOpp",teamNames[matchid]);
				PlayerPrefs.SetString("skybox",dayandnightcycle[matchid]);
				
				ischkLeagueEnd=false;
				break;
			}else if(PlayerPrefs.GetString(profile_id+"leaugematch"+matchid)=="nil")
			{
					int dice = UnityEngine.Random.Range(0,10);
					if(dice>5)
					{
						PlayerPrefs.SetString(profile_id+"leaugematch"+matchid,teamNames[matchid]);
					}
					else
					{
						PlayerPrefs.SetString(profile_id+"leaugematch"+matchid,teamNames_other[matchid]);
					}
			}
		}
		
		// Clears four fixture slots, then fills up to four of the player's matches from the resume
		// index on; scounter>3 stops after the fourth.
		for(int i=0; i<4;i++)
		{
			PlayerPrefs.SetString("fixture_t1_"+i,string.Empty);
			PlayerPrefs.SetString("fixture_t2_"+i,string.Empty);
		}
		int scounter=0;
		for(int i=lastmatch_self;i<teamNames.Length;i++)
		{
			if((teamNames[i]==myTeamname)||(teamNames_other[i]==myTeamname))
			{
				PlayerPrefs.SetString("fixture_t1_"+scounter,teamNames[i]);
				PlayerPrefs.SetString("fixture_t2_"+scounter,teamNames_other[i]);
				PlayerPrefs.SetString("fixture_date"+scounter,date_pl[i]);
				scounter++;
				if(scounter>3)
				{
					break;
			}
			}
		}
		
		// Must run before setfinal, which sorts the table written here.
		CalculatePoints();
		PlayerPrefs.SetString("groupstageDesc",matchStr);
		
		if(ischkLeagueEnd)
		{
			if(PlayerPrefs.GetString(profile_id+"final1") == string.Empty)
			{
				// setfinal leaves ischkLeagueEnd untouched, so finalmatch always follows it.
				setfinal();
				if(ischkLeagueEnd)
				{
					finalmatch();
				}
				
			}else
			{
				if(PlayerPrefs.GetString(profile_id+"winner") == string.Empty)
				{
					finalmatch();	
				}
			}
		}
		
	}

	/// <summary>
	/// Sorts the six rows by points, where a win scores 2 and a tie 1, highest first. It compares
	/// every ordered pair of rows and swaps whole rows when the first has more points, rereading
	/// points because earlier swaps move rows. For points 2, 4, 0 the swaps give 0, 4, 2, then 4,
	/// 0, 2, then 4, 2, 0. Rows 0 and 1 become final1 and final2.
	/// </summary>
	void setfinal()
	{
		for(int c1=0;c1<6;c1++)
		{
			for(int c2=0;c2<6;c2++)
			{
				int t1c=PlayerPrefs.GetInt("iplteam_tie"+c1)+PlayerPrefs.GetInt("iplteam_win"+c1)*2;
				int t2c=PlayerPrefs.GetInt("iplteam_tie"+c2)+PlayerPrefs.GetInt("iplteam_win"+c2)*2;
				
				if((t1c>t2c)&&(t1c!=t2c))
				{
					int temp_win=PlayerPrefs.GetInt("iplteam_win"+c1);
					int temp_loss=PlayerPrefs.GetInt("iplteam_loss"+c1);
					string temp_name=PlayerPrefs.GetString("iplteam"+c1);
					int temp_mcount=PlayerPrefs.GetInt("iplteam_mcount"+c1);
					int temp_tie=PlayerPrefs.GetInt("iplteam_tie"+c1);
					PlayerPrefs.SetString("iplteam"+c1,PlayerPrefs.GetString("iplteam"+c2));
					PlayerPrefs.SetInt("iplteam_win"+c1,PlayerPrefs.GetInt("iplteam_win"+c2));
					PlayerPrefs.SetInt("iplteam_loss"+c1,PlayerPrefs.GetInt("iplteam_loss"+c2));
					PlayerPrefs.SetInt("iplteam_mcount"+c1,PlayerPrefs.GetInt("iplteam_mcount"+c2));
					PlayerPrefs.SetInt("iplteam_tie"+c1,PlayerPrefs.GetInt("iplteam_tie"+c2));
					PlayerPrefs.SetString("iplteam"+c2,temp_name);
					PlayerPrefs.SetInt("iplteam_win"+c2,temp_win);
					PlayerPrefs.SetInt("iplteam_loss"+c2,temp_loss);
					PlayerPrefs.SetInt("iplteam_mcount"+c2,temp_mcount);
					PlayerPrefs.SetInt("iplteam_tie"+c2,temp_tie);
				}
				
			}
			
		}
		PlayerPrefs.SetString(profile_id+"final1",PlayerPrefs.GetString("iplteam"+0));
		PlayerPrefs.SetString(profile_id+"final2",PlayerPrefs.GetString("iplteam"+1));
	}

	/// <summary>
	/// If the player's team is a finalist, the other finalist becomes the opponent and the result
	/// key becomes winner. Otherwise final1 wins on dice 6 to 9 (40%), and Start_tour is sent to
	/// the object named matchDecider, which GameObject.Find must locate or the call throws.
	/// </summary>
	void finalmatch()
	{
		int dice;
		if((PlayerPrefs.GetString(profile_id+"final1") ==myTeamname)||(PlayerPrefs.GetString(profile_id+"final2")==myTeamname))
		{
			if(PlayerPrefs.GetString(profile_id+"final1") ==myTeamname)
			{
				curr_team=PlayerPrefs.GetString(profile_id+"final2");

			}else
			{
				curr_team=PlayerPrefs.GetString(profile_id+"final1");
			}
			
			PlayerPrefs.SetString(profile_id+"currentresultsetprefab",profile_id+"winner");
			PlayerPrefs.SetString("skybox","sun");
			PlayerPrefs.SetString("myOpp",curr_team);
			
			matchStr="Final";
		}else
		{
			dice = UnityEngine.Random.Range(0,10);
			if(dice>5)
			{
				PlayerPrefs.SetString(profile_id+"winner",PlayerPrefs.GetString(profile_id+"final1"));
			}else
			{
				PlayerPrefs.SetString(profile_id+"winner",PlayerPrefs.GetString(profile_id+"final2"));
			}
			GameObject.Find("matchDecider").SendMessage("Start_tour");
		}
	}
	
}
