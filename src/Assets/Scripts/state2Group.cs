/*
 * Runs a two-group stage of six matches, three teams per group, and then a final between the group
 * winners, storing progress in PlayerPrefs keys without a profile prefix. StartGen maps the
 * 1-based ids to names, resumes from the stored match index, settles earlier non-player matches at
 * random and stops at the player's next match. Once the player has no group match left, setfinal1
 * and setfinal2 pick each group's top team by wins, and finalmatch sets up or simulates the final.
 * StartGen then writes fixtures, rebuilds the points table and sends the stage label to
 * flagdecider.
 */
using UnityEngine;

public class state2Group : AllTeam
{
	
	private int lastmatch_self;
	/// <summary>
	/// Match pairs as 1-based ids, reduced by one before getCorrectTeamName. Ids 1 to 3 only meet
	/// each other, as do 4 to 6, and each id appears in exactly two matches, forming one round
	/// robin per group.
	/// </summary>
	public int[] teamNames_id = new int[]{1,4,1, 4,2,6};
	public int[] teamNames_other_id = new int[]{3,6,2, 5,3,5};
	public string[] teamNames;public string[] teamNames_other;
	public string curr_team=string.Empty;
	private string myTeamname=string.Empty;
	private string matchStr=string.Empty;
	private bool ischkLeagueEnd=true;
	
	/// <summary>
	/// Group members, also 1-based. setfinal1 and setfinal2 reorder g1Team and g2Team in place, and
	/// StartGen rebuilds both on every call before those methods run.
	/// </summary>
	public string[] g1Team,g2Team;public int[] g1Team_id = new int[]{1,2,3},g2Team_id = new int[]{4,5,6};
	public string[] date_pl = new string[] {
//red
#region matchdate
"1/11/", "2/11/", "3/11/", "4/11/", 
"5/11/", "6/11/"
#endregion
};

	
	/// <summary>
	/// Same rebuild as the league standings, but it reads the state2Group result keys and shifts
	/// ids down by one. Rows 0 to 5 are named and zeroed, and each decided match adds a win, tie or
	/// loss to both sides' rows.
	/// </summary>
	void CalculatePoints()
	{
		for(int row=0;row<6;row++)
		{
			PlayerPrefs.SetString("iplteam"+row,getCorrectTeamName(row));
			PlayerPrefs.SetInt("iplteam_win"+row,0);
			PlayerPrefs.SetInt("iplteam_loss"+row,0);
			PlayerPrefs.SetInt("iplteam_mcount"+row,0);
			PlayerPrefs.SetInt("iplteam_tie"+row,0);
		}
		for(int matchc=0;matchc<teamNames.Length;matchc++)
		{
			if(PlayerPrefs.GetString("state2Group"+matchc)!="nil")
			{
				for(int row=0;row<10;row++)
				{
					if(getCorrectTeamName(teamNames_id[matchc]-1)==PlayerPrefs.GetString("iplteam"+row))
					{
						if(PlayerPrefs.GetString("iplteam"+row)==PlayerPrefs.GetString("state2Group"+matchc))
						{
							PlayerPrefs.SetInt("iplteam_win"+row,PlayerPrefs.GetInt("iplteam_win"+row)+1);
						}else if(PlayerPrefs.GetString("state2Group"+matchc)=="tie")
						{
							PlayerPrefs.SetInt("iplteam_tie"+row,PlayerPrefs.GetInt("iplteam_tie"+row)+1);
						}else
						{
							PlayerPrefs.SetInt("iplteam_loss"+row,PlayerPrefs.GetInt("iplteam_loss"+row)+1);
						}
						PlayerPrefs.SetInt("iplteam_mcount"+row,PlayerPrefs.GetInt("iplteam_mcount"+row)+1);
					}
					if(getCorrectTeamName(teamNames_other_id[matchc]-1)==PlayerPrefs.GetString("iplteam"+row))
					{
						if(PlayerPrefs.GetString("iplteam"+row)==PlayerPrefs.GetString("state2Group"+matchc))
						{
							PlayerPrefs.SetInt("iplteam_win"+row,PlayerPrefs.GetInt("iplteam_win"+row)+1);
						}else if(PlayerPrefs.GetString("state2Group"+matchc)=="tie")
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

	
	public void  StartGen()
	{
		PlayerPrefs.SetInt("pointstype",2);
		PlayerPrefs.SetInt("pointscount",3);
		PlayerPrefs.SetString("myCountryDress","nil");
		PlayerPrefs.SetString("oppCountryDress","nil");
		PlayerPrefs.SetString("isStatematch","y");
		
		base.PlayerCurrendStand("state");
		PlayerPrefs.SetString("playerCurrendStand_for_flag","state");
		PlayerPrefs.SetString("playerCurrendStand_for_team","state");
		
		teamNames = new string[teamNames_id.Length];
		teamNames_other = new string[teamNames_id.Length];
		
		// The team comes from an unprefixed player_State key and also becomes myCountryDress,
		// replacing the nil written above.
		myTeamname = PlayerPrefs.GetString("player_State");
		PlayerPrefs.SetString("myTeam",myTeamname);
		PlayerPrefs.SetString("myCountryDress",myTeamname);
		
		for(int id=0;id<teamNames_id.Length;id++)
		{
			teamNames[id] = base.getCorrectTeamName(teamNames_id[id]-1);
			teamNames_other[id] = base.getCorrectTeamName(teamNames_other_id[id]-1);
		}
		
		g1Team = new string[g1Team_id.Length];g2Team = new string[g1Team_id.Length];
		for(int id=0;id<g1Team_id.Length;id++)
		{
			g1Team[id] = base.getCorrectTeamName(g1Team_id[id]-1);
			g2Team[id] = base.getCorrectTeamName(g2Team_id[id]-1);
		}
		
		
		// A stored index of 0, or no key at all, resets all six results to nil and clears the
		// quaterfinal, semifinal and final keys 1 to 8.
		lastmatch_self = PlayerPrefs.GetInt("matchPlayesInSession");
		if(lastmatch_self==0)
		{
			for(int tid=lastmatch_self;tid<teamNames.Length;tid++)
			{
				PlayerPrefs.SetString("state2Group"+tid,"nil");
			}
			for(int tid=1;tid<=8;tid++)
			{
					PlayerPrefs.SetString("quaterfinal"+tid,string.Empty);
					PlayerPrefs.SetString("semifinal"+tid,string.Empty);
					PlayerPrefs.SetString("final"+tid,string.Empty);
		
			}
		}
		
		
		ischkLeagueEnd=true;
		// The first match with the player's team becomes current and stops the scan. Undecided
		// matches before it are settled at random, and the home side wins on dice 6 to 9 (40%).
		for(int matchid=lastmatch_self;matchid<teamNames.Length;matchid++)
		{
			if(teamNames[matchid]==myTeamname)
			{
				matchStr="DIV Group "+(matchid+1);
				curr_team=teamNames[matchid];
				
				PlayerPrefs.SetInt("matchPlayesInSession",matchid);
				PlayerPrefs.SetString("currentresultsetprefab","state2Group"+matchid);
				PlayerPrefs.SetString("myOpp",teamNames_other[matchid]);
				PlayerPrefs.SetString("oppCountryDress",teamNames_other[matchid]);
				
				ischkLeagueEnd=false;
				break;
			}
			if(teamNames_other[matchid]==myTeamname)
			{
				matchStr="DIV Group "+(matchid+1);
				curr_team=teamNames_other[matchid];
				
				PlayerPrefs.SetInt("matchPlayesInSession",matchid);
				PlayerPrefs.SetString("currentresultsetprefab","state2Group"+matchid);
				PlayerPrefs.SetString("myOpp",teamNames[matchid]);
				PlayerPrefs.SetString("oppCountryDress",teamNames[matchid]);
				
				ischkLeagueEnd=false;
				break;
			}else if(PlayerPrefs.GetString("state2Group"+matchid)=="nil")
			{
					int dice = UnityEngine.Random.Range(0,10);
					if(dice>5)
					{
						PlayerPrefs.SetString("state2Group"+matchid,teamNames[matchid]);
					}
					else
					{
						PlayerPrefs.SetString("state2Group"+matchid,teamNames_other[matchid]);
					}
			}
		}
		// Finalists come from the raw results, so this step does not depend on CalculatePoints,
		// which runs later.
		if(ischkLeagueEnd)
		{
			if(PlayerPrefs.GetString("final1") == string.Empty)
			{
				setfinal1();
				setfinal2();
				finalmatch();
				
			}else
			{
				if(PlayerPrefs.GetString("winner") == string.Empty)
				{
					finalmatch();	
				}
			}
		}

		for(int i=0; i<4;i++)
		{
			PlayerPrefs.SetString("fixture_t1_"+i,string.Empty);
			PlayerPrefs.SetString("fixture_t2_"+i,string.Empty);
		}
		// There are four slots, but each team plays only two group matches, so at most two slots
		// get filled.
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

		CalculatePoints();
		// Runs after finalmatch, so a player who reaches the final gets the label FC here. An
		// object named flagdecider must exist in the scene.
		GameObject.Find("flagdecider").SendMessage("setTurnament",matchStr);
		PlayerPrefs.SetString("groupstageDesc",matchStr);
	}

	/// <summary>
	/// Counts wins for each group-1 team by matching stored results against its name; tie and nil
	/// count for nobody. A selection pass then sorts teams by wins, highest first, carrying names
	/// along, and the top name becomes final1. For wins 1, 2, 0 the first pass swaps to 2, 1, 0.
	/// Swaps happen only on strictly more wins, so a tie for most wins goes to the team that comes
	/// earlier in g1Team.
	/// </summary>
	void setfinal1()
	{
		int[] arrrayPoints=new int[3];
		for(int matchid=0;matchid<teamNames.Length;matchid++)
		{
			for(int idc=0;idc<arrrayPoints.Length;idc++)
			{
				if(PlayerPrefs.GetString("state2Group"+matchid)==g1Team[idc])
				{
					arrrayPoints[idc]++;
				}
			}
		}
		for(int j=0; j<arrrayPoints.Length; ++j)
		{      
		        for(int i=j; i<arrrayPoints.Length; ++i)
		        {         
					 //if it is smaller, swap
		                if (arrrayPoints[j] < arrrayPoints[i])
		                {
						//swap team name
						string tmp = g1Team[j];
						g1Team[j] = g1Team[i];
						g1Team[i] = tmp;
						//swap team points
						int tmp_int = arrrayPoints[j];
						arrrayPoints[j] = arrrayPoints[i];
						arrrayPoints[i] = tmp_int;	                
		                }
		        }
		}
		PlayerPrefs.SetString("final1",g1Team[0]);
	}
	
	/// <summary>
	/// Same selection for group 2, writing final2.
	/// </summary>
	void setfinal2()
	{
		int[] arrrayPoints=new int[3];
		for(int matchid=0;matchid<teamNames.Length;matchid++)
		{
			for(int idc=0;idc<arrrayPoints.Length;idc++)
			{
				if(PlayerPrefs.GetString("state2Group"+matchid)==g2Team[idc])
				{
					arrrayPoints[idc]++;
				}
			}
		}
		for(int j=0; j<arrrayPoints.Length; ++j)
		{      
		        for(int i=j; i<arrrayPoints.Length; ++i)
		        {         
					 //if it is smaller, swap
		                if (arrrayPoints[j] < arrrayPoints[i])
		                {
						//swap team name
						string tmp = g2Team[j];
						g2Team[j] = g2Team[i];
						g2Team[i] = tmp;
						//swap team points
						int tmp_int = arrrayPoints[j];
						arrrayPoints[j] = arrrayPoints[i];
						arrrayPoints[i] = tmp_int;	                
		                }
		        }
		}
		PlayerPrefs.SetString("final2",g2Team[0]);
	}

	/// <summary>
	/// For a finalist player, it stores teamNames.Length (6) as the index, so the next StartGen
	/// scans no group match, keeps ischkLeagueEnd true and, with final1 set, goes straight to the
	/// winner check. The opponent and its dress are the other finalist, and the result key is
	/// winner. Otherwise, while no winner is stored, final2 wins on dice 6 to 9 (40%), and then
	/// matchDecider gets Start_tour.
	/// </summary>
	void finalmatch()
	{
		int dice;
		if((PlayerPrefs.GetString("final1") ==myTeamname)||(PlayerPrefs.GetString("final2")==myTeamname))
		{
			ischkLeagueEnd=false;
			if(PlayerPrefs.GetString("final1") ==myTeamname)
			{
				matchStr="FC";
				curr_team=PlayerPrefs.GetString("final2");

				PlayerPrefs.SetInt("matchPlayesInSession",teamNames.Length);
				PlayerPrefs.SetString("currentresultsetprefab","winner");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("final2"));
				PlayerPrefs.SetString("oppCountryDress",PlayerPrefs.GetString("myOpp"));
			}else
			{
				matchStr="FC";
				curr_team=PlayerPrefs.GetString("final1");

				PlayerPrefs.SetInt("matchPlayesInSession",teamNames.Length);
				PlayerPrefs.SetString("currentresultsetprefab","winner");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("final1"));
				PlayerPrefs.SetString("oppCountryDress",PlayerPrefs.GetString("myOpp"));
			}
			
			
		}else if(PlayerPrefs.GetString("winner") == string.Empty)
		{
			dice = UnityEngine.Random.Range(0,10);
			if(dice>5)
			{
				PlayerPrefs.SetString("winner",PlayerPrefs.GetString("final2"));
			}else
			{
				PlayerPrefs.SetString("winner",PlayerPrefs.GetString("final1"));
			}
			GameObject.Find("matchDecider").SendMessage("Start_tour");	
		}
	}
}
