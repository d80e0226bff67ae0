/*
 * Runs a six-team state league stored in PlayerPrefs under a per-profile prefix. StartGen settles
 * every fixture before the user's next match at random and records that match as current. It also
 * lists up to four upcoming user fixtures for the fixture screen and rebuilds the points table
 * with CalculatePoints. Once the user has no league match left, setfinal ranks the table and
 * stores the top two as finalists. finalmatch then either sets the user up for the final or draws
 * a random winner.
 */
using UnityEngine;

public class under19div3 : AllTeam
{ 
	private int lastmatch_self=0;
	
	/// <summary>
	/// Match i pairs teamNames_id[i] with teamNames_other_id[i]; ids 0 to 5 give fifteen pairings,
	/// each pair of teams once, and date_pl and dayandnightcycle are read with the same index.
	/// </summary>
	public int[]teamNames_id = new int[]{3,2,0,1,5,0,3,1,4,0,2,4,3,0,5};
	public int[]teamNames_other_id = new int[]{4,1,5,3,4,2,5,0,2,3,5,1,2,4,1};
	
	
	
	string myTeamname = string.Empty;
	
	public string[] teamNames;
	public string[] teamNames_other;
	
	public string curr_team= string.Empty;
	string matchStr = string.Empty;
	
	bool ischkLeagueEnd=true;
	public string[] date_pl = new string[]{"13/10/", "14/10/", "15/10/", "16/10/", "17/10/", "19/10/", "20/10/", "21/10/", "22/10/", "23/10/", "24/10/", "26/10/", "27/10/", "28/10/", "28/10/"};
	public string[] dayandnightcycle = new string[]{"sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun"};
	
	/// <summary>
	/// Prefix from "Profile_id" that keeps each profile's results, session index and finalists
	/// apart; the points table and fixture keys carry no prefix.
	/// </summary>
	private string profile_id = string.Empty;
	
	/// <summary>
	/// Rebuilds the six-row table from scratch, then credits both sides of each settled match
	/// before lastmatch_self. The team named as the stored result gets a win, "tie" gives both a
	/// tie, and the other side a loss; every credit also adds one to that team's match count.
	/// </summary>
	private void CalculatePoints()
	{
		//for setting UIPointTen
		for (int i=0; i<6; i++) {
			PlayerPrefs.SetString("iplteam"+i, getCorrectTeamName(i));
			PlayerPrefs.SetInt("iplteam_win"+i, 0);
			PlayerPrefs.SetInt("iplteam_loss"+i, 0);
			PlayerPrefs.SetInt("iplteam_mcount"+i, 0);
			PlayerPrefs.SetInt("iplteam_tie"+i, 0);
		}
		
		for (int i=0; i<teamNames.Length; i++) {
			// lastmatch_self is now the index of the user's next match, or the fixture count when
			// none is left, so only settled matches count.
			if(PlayerPrefs.GetString(profile_id+"ui9state"+i) != "nil" && i<lastmatch_self)
			{
				for (int j=0; j<6; j++) {
					if(getCorrectTeamName(teamNames_id[i]) == PlayerPrefs.GetString("iplteam"+j))
					{
						if(PlayerPrefs.GetString("iplteam"+j) == PlayerPrefs.GetString(profile_id+"ui9state"+i))
						{
							PlayerPrefs.SetInt("iplteam_win"+j, PlayerPrefs.GetInt("iplteam_win"+j) + 1);
						}
						else if(PlayerPrefs.GetString(profile_id+"ui9state"+i) == "tie")
						{
							PlayerPrefs.SetInt("iplteam_tie"+j, PlayerPrefs.GetInt("iplteam_tie"+j) + 1);
						}
						else
						{
							PlayerPrefs.SetInt("iplteam_loss"+j, PlayerPrefs.GetInt("iplteam_loss"+j) + 1);
						}
						PlayerPrefs.SetInt("iplteam_mcount"+j, PlayerPrefs.GetInt("iplteam_mcount"+j) + 1);
					}
					if(getCorrectTeamName(teamNames_other_id[i]) == PlayerPrefs.GetString("iplteam"+j))
					{
						if(PlayerPrefs.GetString("iplteam"+j) == PlayerPrefs.GetString(profile_id+"ui9state"+i))
						{
							PlayerPrefs.SetInt("iplteam_win"+j, PlayerPrefs.GetInt("iplteam_win"+j) + 1);
						}
						else if(PlayerPrefs.GetString(profile_id+"ui9state"+i) == "tie")
						{
							PlayerPrefs.SetInt("iplteam_tie"+j, PlayerPrefs.GetInt("iplteam_tie"+j) + 1);
						}
						else
						{
							PlayerPrefs.SetInt("iplteam_loss"+j, PlayerPrefs.GetInt("iplteam_loss"+j) + 1);
						}
						PlayerPrefs.SetInt("iplteam_mcount"+j, PlayerPrefs.GetInt("iplteam_mcount"+j) + 1);
					}
				}
			}
		}
	}

	public void StartGen()
	{
		profile_id = PlayerPrefs.GetString("Profile_id");
		
		//type 1 for genaral ui9 state
		PlayerPrefs.SetInt("pointstype", 1);
		PlayerPrefs.SetInt("pointscount", 6);
		
		PlayerPrefs.SetString("myCountryDress", "nil");
		PlayerPrefs.SetString("oppCountryDress", "nil");
		
		
		PlayerPrefs.SetString("isStatematch", "y");
		
		
		// player stand
		this.PlayerCurrendStand("state");
		PlayerPrefs.SetString("playerCurrendStand_for_flag", "state");
		PlayerPrefs.SetString("playerCurrendStand_for_team", "state");
		
		teamNames=new string[teamNames_id.Length];
		teamNames_other=new string[teamNames_id.Length];
		
		
		
		// The user's team comes from the profile's "player_State" key, not "offers_team".
		myTeamname = PlayerPrefs.GetString(profile_id + "player_State");
		
		
		PlayerPrefs.SetString("myTeam", myTeamname);
		
		for (int i=0; i<teamNames_id.Length; i++) {
			teamNames[i]=getCorrectTeamName(teamNames_id[i]);
			teamNames_other[i]=getCorrectTeamName(teamNames_other_id[i]);
		}
		
		
		lastmatch_self = PlayerPrefs.GetInt(profile_id + "matchPlayesInSession");
		// Index 0 starts a new league: all results go back to "nil" and the finalist slots are
		// cleared.
		if(lastmatch_self == 0)
		{
			for (int i=lastmatch_self; i<teamNames.Length; i++) {
				PlayerPrefs.SetString(profile_id + "ui9state"+i, "nil");
			}
			
			for (int i=1; i<=8; i++) {
				PlayerPrefs.SetString(profile_id+"final"+i, string.Empty);
			}
		}
		
		
		
		ischkLeagueEnd = true;
		for(int i=lastmatch_self; i<teamNames.Length; i++)
		{
			if(teamNames[i] == myTeamname)
			{
				matchStr = "State "+(i+1);
				curr_team = teamNames[i];
				
				PlayerPrefs.SetInt(profile_id + "matchPlayesInSession", i);
				PlayerPrefs.SetString(profile_id + "currentresultsetprefab", profile_id + "ui9state" + i);
				
				PlayerPrefs.SetString("skybox", dayandnightcycle[i]);
				
				PlayerPrefs.SetString("myOpp", teamNames_other[i]);
				ischkLeagueEnd = false;
				break;
			}
			else if(teamNames_other[i] == myTeamname)
			{
				matchStr = "State "+(i+1);
				curr_team = teamNames_other[i];
				
				PlayerPrefs.SetInt(profile_id + "matchPlayesInSession", i);
				PlayerPrefs.SetString(profile_id + "currentresultsetprefab", profile_id + "ui9state" + i);
				
				PlayerPrefs.SetString("skybox", dayandnightcycle[i]);
				
				PlayerPrefs.SetString("myOpp", teamNames[i]);
				ischkLeagueEnd = false;
				break;
			}
			
			if(PlayerPrefs.GetString(profile_id + "ui9state" + i) == "nil")
			{
				// Random.Range(0, 10) yields 0 to 9, so teamNames[i] wins on 6 to 9, four draws in
				// ten.
				int wini = Random.Range (0, 10);
				if(wini>5)
					PlayerPrefs.SetString(profile_id + "ui9state"+i, teamNames[i]);
				else
					PlayerPrefs.SetString(profile_id  + "ui9state"+i, teamNames_other[i]);
			}				
			// Moving past each settled match lets the fixture list below start at the user's next
			// match.
			lastmatch_self=i+1;
			
		}
		
		
		// Clears the four slots first so a shorter list leaves no stale entries; up to four of the
		// user's remaining matches then fill them for the fixture screen.
		for (int i=0; i<4; i++) {
			PlayerPrefs.SetString("fixture_t1_"+i, string.Empty);
			PlayerPrefs.SetString("fixture_t2_"+i, string.Empty);
		}
		int s=0;
		for(int i=lastmatch_self; i<teamNames.Length; i++)
		{
			if(teamNames[i] == myTeamname || teamNames_other[i] == myTeamname)
			{
				PlayerPrefs.SetString("fixture_t1_"+s, teamNames[i]);
				PlayerPrefs.SetString("fixture_t2_"+s, teamNames_other[i]);
				PlayerPrefs.SetString("fixture_date"+s, date_pl[i]);
				s++;
				if(s>3)
					break;
			}
		}
		
		CalculatePoints();
		
		
		PlayerPrefs.SetString("groupstageDesc", matchStr);
		
		if(ischkLeagueEnd)
		{
			
			// An empty final1 means the finalists are not chosen yet; setfinal leaves
			// ischkLeagueEnd unchanged, so finalmatch follows it in the same call.
			if(PlayerPrefs.GetString(profile_id + "final1") == string.Empty)
			{
				setfinal();
				if(ischkLeagueEnd)
				{
					finalmatch();
				}
			}
			else
			{
				if(PlayerPrefs.GetString(profile_id + "winner") == string.Empty)
				{
					finalmatch();
				}
			}
			
		}
	}
	
	
	/// <summary>
	/// Sorts the table rows in PlayerPrefs by points, two per win and one per tie, by swapping all
	/// five keys of rows j and k. The top two names become final1 and final2. Example: 3 wins and 1
	/// tie give 7 points, ahead of 2 wins and 2 ties at 6.
	/// </summary>
	void setfinal()
	{
		//first team = 0 and second team = 1
		
		for (int j=0; j<6; j++) 
		{
			for (int k=j+1; k<6; k++) {
				int p1 = PlayerPrefs.GetInt("iplteam_tie"+j) + PlayerPrefs.GetInt("iplteam_win"+j)*2;
				int p2 = PlayerPrefs.GetInt("iplteam_tie"+k) + PlayerPrefs.GetInt("iplteam_win"+k)*2;
				
				// On equal points the user's team moves to the earlier row, so it takes a tied
				// final place.
				if( (p1 < p2 && p1!=p2) || (p1==p2  && PlayerPrefs.GetString("iplteam"+k) == PlayerPrefs.GetString("myTeam") ))
				{
					int tomw = PlayerPrefs.GetInt("iplteam_win"+j);
					int toml = PlayerPrefs.GetInt("iplteam_loss"+j);
					string teln = PlayerPrefs.GetString("iplteam"+j);
					int tomc = PlayerPrefs.GetInt("iplteam_mcount"+j);
					int tomt = PlayerPrefs.GetInt("iplteam_tie"+j);
					
					
					
					PlayerPrefs.SetString("iplteam"+j, PlayerPrefs.GetString("iplteam"+k));
					PlayerPrefs.SetInt("iplteam_win"+j, PlayerPrefs.GetInt("iplteam_win"+k));
					PlayerPrefs.SetInt("iplteam_loss"+j, PlayerPrefs.GetInt("iplteam_loss"+k));
					PlayerPrefs.SetInt("iplteam_mcount"+j, PlayerPrefs.GetInt("iplteam_mcount"+k));
					PlayerPrefs.SetInt("iplteam_tie"+j, PlayerPrefs.GetInt("iplteam_tie"+k));
					
					
					PlayerPrefs.SetString("iplteam"+k, teln);
					PlayerPrefs.SetInt("iplteam_win"+k, tomw);
					PlayerPrefs.SetInt("iplteam_loss"+k, toml);
					PlayerPrefs.SetInt("iplteam_mcount"+k, tomc);
					PlayerPrefs.SetInt("iplteam_tie"+k, tomt);
				}
			}			
		}
		
		PlayerPrefs.SetString(profile_id + "final1", PlayerPrefs.GetString("iplteam"+0));
		PlayerPrefs.SetString(profile_id+"final2", PlayerPrefs.GetString("iplteam"+1));
	}
	
	void finalmatch()
	{
		// A user who is a finalist plays the other finalist, with the profile's "winner" as result
		// key; otherwise the winner is drawn and "Start_tour" is sent to matchDecider.
		if(PlayerPrefs.GetString(profile_id + "final1") == myTeamname || PlayerPrefs.GetString(profile_id + "final2") == myTeamname)
		{
			if(PlayerPrefs.GetString(profile_id + "final1") == myTeamname)
			{
				curr_team = PlayerPrefs.GetString(profile_id + "final2");
			}
			else
			{
				curr_team = PlayerPrefs.GetString(profile_id + "final1");
			}
			
			PlayerPrefs.SetString(profile_id + "currentresultsetprefab", profile_id + "winner");
			PlayerPrefs.SetString("skybox", "sun");
			PlayerPrefs.SetString("myOpp", curr_team);
			matchStr = "Final";
		}
		else
		{
			
			int wini = Random.Range (0, 10);
			if(wini>5)
				PlayerPrefs.SetString(profile_id + "winner", PlayerPrefs.GetString(profile_id + "final1"));
			else
				PlayerPrefs.SetString(profile_id + "winner", PlayerPrefs.GetString(profile_id + "final2"));
			GameObject.Find("matchDecider").SendMessage("Start_tour");
		}
		
	}
}
