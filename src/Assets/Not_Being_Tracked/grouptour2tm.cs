/*
 * Runs a two-group division tournament kept in PlayerPrefs. StartGen walks the group fixtures from
 * the saved session index and settles each match not involving the user's team at random, until it
 * reaches the user's next match, which becomes the current opponent and result key. When no group
 * match is left for the user, win counts pick two semifinalists per group, and then the semifinal
 * and final stages follow. After the semifinalists are stored, StartGen calls itself once so the
 * same call moves on to the semifinal stage.
 */
using UnityEngine;

public class grouptour2tm : AllTeam
{
	private int lastmatch_self = 0;
	/// <summary>
	/// Match i is teamNames_id[i] against teamNames_other_id[i]; every pairing stays inside a
	/// group, ids 1 to 4 or 5 to 8.
	/// </summary>
	public int[] teamNames_id = new int[]{1,5,3,7,1,6,2,5,1,5,2,6};
	public int[] teamNames_other_id = new int[]{2,6,4,8,4,7,3,8,3,7,4,8};
	public int[] g1Team_id = new int[]{1,2,3,4};
	public int[] g2Team_id = new int[]{5,6,7,8};
	public string[] teamNames;
	public string[] teamNames_other;
	public string[] g1Team;
	public string[] g2Team;
	public string curr_team = string.Empty;
	string myTeamname = string.Empty;
	public string matchStr = string.Empty;
	private bool ischkLeagueEnd=true;
	/// <summary>
	/// Set only during the recursive StartGen call, so group results stored so far are not wiped
	/// while the session index is still 0.
	/// </summary>
	private bool keepStoredResults = false;
	public void StartGen()
	{
		PlayerPrefs.SetString("myCountryDress", "nil");
		PlayerPrefs.SetString("oppCountryDress", "nil");
		
		// player stand
		this.PlayerCurrendStand("div");
		PlayerPrefs.SetString("playerCurrendStand","div");
		
		
		teamNames=new string[teamNames_id.Length];
		teamNames_other=new string[teamNames_id.Length];
		
		myTeamname = PlayerPrefs.GetString("offers_team");
		
		
		for (int i=0; i<teamNames_id.Length; i++) {
			teamNames[i]=getCorrectTeamName(teamNames_id[i]);
			teamNames_other[i]=getCorrectTeamName(teamNames_other_id[i]);
		}
		
		g1Team = new string[g1Team_id.Length];
		g2Team = new string[g1Team_id.Length];
		for (int i=0; i<g1Team_id.Length; i++) {
			g1Team[i] = getCorrectTeamName(g1Team_id[i]);
			g2Team[i] = getCorrectTeamName(g2Team_id[i]);
		}
		
		PlayerPrefs.SetString("myTeam", myTeamname);
		
		
		lastmatch_self = PlayerPrefs.GetInt("matchPlayesInSession");
		// A session index of 0 means a new tournament: group results reset to "nil" and knockout
		// slots are cleared.
		if(lastmatch_self == 0 && !keepStoredResults)
		{
			for (int i=lastmatch_self; i<teamNames.Length; i++) {
				PlayerPrefs.SetString("div3grouptur1"+i, "nil");
			}
			for (int i=1; i<=8; i++) {
				PlayerPrefs.SetString("quaterfinal"+i, string.Empty);
				PlayerPrefs.SetString("semifinal"+i, string.Empty);
				PlayerPrefs.SetString("final"+i, string.Empty);
			}
		}
		
		ischkLeagueEnd = true;
		for(int i=lastmatch_self; i<teamNames.Length; i++)
		{
			if(teamNames[i] == myTeamname)
			{
				matchStr = "DIV Group3 "+(i+1);
				curr_team = teamNames[i];
				
				PlayerPrefs.SetInt("matchPlayesInSession", i);
				PlayerPrefs.SetString("currentresultsetprefab", "div3grouptur1" + i);
				PlayerPrefs.SetString("myOpp", teamNames_other[i]);
				ischkLeagueEnd = false;
				break;
			}
			else if(teamNames_other[i] == myTeamname)
			{
				matchStr = "DIV Group3 "+(i+1);
				curr_team = teamNames_other[i];
				PlayerPrefs.SetInt("matchPlayesInSession", i);
				PlayerPrefs.SetString("currentresultsetprefab", "div3grouptur1" + i);
				PlayerPrefs.SetString("myOpp", teamNames[i]);
				ischkLeagueEnd = false;
				break;
			}
			
			// Random.Range(0, 10) gives 0 to 9, so teamNames[i] wins on 6 to 9, four draws in ten.
			if(PlayerPrefs.GetString("div3grouptur1" + i) == "nil")
			{
				int wini = Random.Range (0, 10);
				if(wini>5)
					PlayerPrefs.SetString("div3grouptur1"+i, teamNames[i]);
				else
					PlayerPrefs.SetString("div3grouptur1"+i, teamNames_other[i]);
			}				
			
		}
		
		
		if(ischkLeagueEnd)
		{
			
			if(PlayerPrefs.GetString("semifinal1") == string.Empty)
			{
				semifinalist1stgroup();
				semifinalist2ndgroup();
				// Semifinalists are now stored, so the second pass skips the reset and goes on to
				// the semifinal stage.
				if(ischkLeagueEnd)
				{ keepStoredResults = true; StartGen(); keepStoredResults = false;}
				
			}
			else
			{
				if(PlayerPrefs.GetString("winner") == string.Empty)
				{
					setfinal("final1", "semifinal1", "semifinal3");
					setfinal("final2", "semifinal2", "semifinal4");
					if (ischkLeagueEnd)
						finalmatch();
				}
				
			}
		}
	}
	
	/// <summary>
	/// Counts group-one wins in the stored results and sorts g1Team by wins, highest first, keeping
	/// the earlier order on equal counts. Example: wins {1,3,2,0} become {3,2,1,0} with the teams
	/// swapped alongside; the top two become semifinal1 and semifinal2.
	/// </summary>
	void semifinalist1stgroup()
	{
		int[] q1 = new int[]{0,0,0,0};
		
		for(int i=0; i<teamNames.Length; i++)
		{
			for (int j=0; j<q1.Length; j++) {
				if(PlayerPrefs.GetString("div3grouptur1"+i) == g1Team[j])
				{
					q1[j]++;
				}
			}
		}
		
		for (int i=0; i<q1.Length; i++) {
			for (int j=i; j<q1.Length; j++) {
				if(q1[i] < q1[j])
				{
					//1
					string tn = g1Team[i];
					g1Team[i] = g1Team[j];
					g1Team[j] = tn;
					//2
					int tn1 = q1[i];
					q1[i] = q1[j];
					q1[j] = tn1;
				}
			}
			
		}
		
		PlayerPrefs.SetString("semifinal1", g1Team[0]);
		PlayerPrefs.SetString("semifinal2", g1Team[1]);
	}
	
	/// <summary>
	/// Same ranking for group two, filling semifinal3 and semifinal4.
	/// </summary>
	void semifinalist2ndgroup()
	{
		int[] q2 = new int[]{0,0,0,0};
		
		for(int i=0; i<teamNames.Length; i++)
		{
			for (int j=0; j<q2.Length; j++) {
				if(PlayerPrefs.GetString("div3grouptur1"+i) == g2Team[j])
				{
					q2[j]++;
				}
			}
		}
		
		for (int i=0; i<q2.Length; i++) {
			for (int j=i; j<q2.Length; j++) {
				if(q2[i] < q2[j])
				{
					//1
					string tn = g2Team[i];
					g2Team[i] = g2Team[j];
					g2Team[j] = tn;
					//2
					int tn1 = q2[i];
					q2[i] = q2[j];
					q2[j] = tn1;
				}
			}
			
		}
		
		PlayerPrefs.SetString("semifinal3", g2Team[0]);
		PlayerPrefs.SetString("semifinal4", g2Team[1]);
	}
	
	void setfinal(string final, string semi1, string semi2)
	{
		// A true result makes the user's match the next one, which clears ischkLeagueEnd so
		// finalmatch is skipped; curr_team is read from "myOpp".
		if (playSemifinal(final, semi1, semi2, myTeamname))
		{
			ischkLeagueEnd = false;
			matchStr = "DIV Group Semi";
			curr_team = PlayerPrefs.GetString("myOpp");
		}
	}

	/// <summary>
	/// A user's team holding final1 or final2 meets the other holder, with the session index set
	/// past the group fixtures; otherwise an empty "winner" is drawn with the same four-in-ten odds
	/// for winfn2, and "Start_tour" is sent to matchDecider.
	/// </summary>
	void finalmatch()
	{
		string winfn = PlayerPrefs.GetString("final1");
		string winfn2 = PlayerPrefs.GetString("final2");
		
		if(winfn == myTeamname || winfn2 == myTeamname)
		{
			ischkLeagueEnd=false;
			
			if(winfn == myTeamname)
			{
				matchStr = "Final";
				curr_team = winfn2;
				PlayerPrefs.SetInt("matchPlayesInSession", teamNames.Length);
				PlayerPrefs.SetString("currentresultsetprefab", "winner");
				PlayerPrefs.SetString("myOpp", winfn2);
			}
			else
			{
				matchStr = "Final";
				curr_team = winfn;
				PlayerPrefs.SetInt("matchPlayesInSession", teamNames.Length);
				PlayerPrefs.SetString("currentresultsetprefab", "winner");
				PlayerPrefs.SetString("myOpp", winfn);
			}
		}
		else if(PlayerPrefs.GetString("winner") == string.Empty)
		{
			
			int wini = Random.Range (0, 10);
			if(wini>5)
				PlayerPrefs.SetString("winner", winfn2);
			else
				PlayerPrefs.SetString("winner", winfn);
			GameObject.Find("matchDecider").SendMessage("Start_tour");
		}
		
	}
}
