/*
 * Sets up the next match in an eight-team cup whose state is kept in PlayerPrefs: two groups of
 * four, then knockout matches and a final. StartGen walks the twelve group slots from the stored
 * session index. It stops at the first slot that involves the player's team and randomly settles
 * every earlier unplayed slot along the way. When no group match remains, it ranks each group by
 * stored wins, seeds the semifinal keys and calls itself again, so the knockout step runs against
 * the seeded keys. The chosen label is then sent to the "flagdecider" object.
 */
using UnityEngine;

public class nationworldcupt50 : AllTeam {

	/// <summary>
	/// Read in pairs with teamNames_other_id by index. Ids 1 to 4 only meet each other and ids 5 to
	/// 8 only meet each other, so each group plays all six of its pairings once across the twelve
	/// slots.
	/// </summary>
	public int[] teamNames_id =   {1,5,
								   3,7,
								   1,6,
								   2,5,
								   1,5,
								   2,6};
	public int[] teamNames_other_id ={2,6,
									  4,8,
									  4,7,
									  3,8,
									  3,7,
									  4,8};

	public int[] g1Team_id ={1,2,3,4};
	public int[] g2Team_id ={5,6,7,8};

	int lastmatch_self;
	public string[] teamNames;
	public string[] teamNames_other;

	public string[] g1Team;
	public string[] g2Team;
	public string curr_team=string.Empty;

	string myTeamname=string.Empty;
	string matchStr=string.Empty;
	bool ischkLeagueEnd=true;
	bool keepStoredResults=false;
	
	public void StartGen(){
		
		PlayerPrefs.SetString("myCountryDress","nil");
		PlayerPrefs.SetString("oppCountryDress","nil");

		PlayerCurrendStand("div");
		PlayerPrefs.SetString("playerCurrendStand","div");
		teamNames = new string[teamNames_id.Length];
		teamNames_other = new string[teamNames_id.Length];
		myTeamname=PlayerPrefs.GetString("offers_team");
		for(int i=0;i<teamNames_id.Length;i++){
			teamNames[i]=getCorrectTeamName(teamNames_id[i]);
			teamNames_other[i]=getCorrectTeamName(teamNames_other_id[i]);
		}

		g1Team = new string[g1Team_id.Length];
		g2Team = new string[g1Team_id.Length];

		for(int i=0;i<g1Team_id.Length;i++){
			g1Team[i]=getCorrectTeamName(g1Team_id[i]);
			g2Team[i]=getCorrectTeamName(g2Team_id[i]);
		}

		PlayerPrefs.SetString("myTeam",myTeamname);
		lastmatch_self=PlayerPrefs.GetInt("matchPlayesInSession");
		// Results are wiped only when a session starts, and not during the recursive call below,
		// which must keep the group results it has just ranked.
		if(lastmatch_self==0 && !keepStoredResults){
			for(int i=lastmatch_self;i<teamNames.Length;i++){
				PlayerPrefs.SetString("nationworldcupt50"+(i),"nil");
			}
			for(int i=1;i<=8;i++){
				PlayerPrefs.SetString("quaterfinal"+i,string.Empty);
				PlayerPrefs.SetString("semifinal"+i,string.Empty);
				PlayerPrefs.SetString("final"+i,string.Empty);
			}
		}

		ischkLeagueEnd=true;
		for(int i=lastmatch_self;i<teamNames.Length;i++){

			if(teamNames[i]==myTeamname){
				matchStr="U19 WC "+(i+1);
				curr_team=teamNames[i];
				
				PlayerPrefs.SetInt("matchPlayesInSession",i);
				PlayerPrefs.SetString("currentresultsetprefab","nationworldcupt50"+i);
				PlayerPrefs.SetString("myOpp",teamNames_other[i]);
				ischkLeagueEnd=false;
				break;
			}
			if(teamNames_other[i]==myTeamname){
				matchStr="U19 WC "+(i+1);

				curr_team=teamNames_other[i];
				
				PlayerPrefs.SetInt("matchPlayesInSession",i);
				PlayerPrefs.SetString("currentresultsetprefab","nationworldcupt50"+i);
				PlayerPrefs.SetString("myOpp",	teamNames[i]);
				ischkLeagueEnd=false;
				break;
			}
			// Only slots still marked "nil" are simulated, so repeated calls never reroll a
			// settled result. Random.Range(0,10) yields 0 to 9: values 6 to 9 (four in ten) give
			// the slot to teamNames, and the rest give it to teamNames_other.
			if(PlayerPrefs.GetString("nationworldcupt50"+i)=="nil"){
				int newRand=Random.Range(0,10);
				if(newRand>5){
					PlayerPrefs.SetString("nationworldcupt50"+i,teamNames[i]);
				}else{
					PlayerPrefs.SetString("nationworldcupt50"+i,teamNames_other[i]);
				}
			}
		}
		if(ischkLeagueEnd){
			if(PlayerPrefs.GetString("semifinal1")==string.Empty){
				semifinalist1stgroup();
				semifinalist2ndgroup();

				if(ischkLeagueEnd){
					// The flag protects the stored results from the reset above. On this second
					// pass semifinal1 is filled, so the else-if branch sets up the knockout
					// matches instead.
					keepStoredResults = true; StartGen(); keepStoredResults = false;
				}
			}else if(PlayerPrefs.GetString("winner")==string.Empty){
				// Pairs the group leaders (semifinal1, semifinal3) for final1 and the runners-up
				// for final2. When the inherited playSemifinal returns true, ischkLeagueEnd is
				// cleared, so finalmatch is skipped and the label shows a semifinal.
				setfinal("final1", "semifinal1", "semifinal3");
				setfinal("final2", "semifinal2", "semifinal4");
				if (ischkLeagueEnd)
					finalmatch();
			}
		}
		GameObject.Find("flagdecider").SendMessage("setTurnament",matchStr);
	}

	void semifinalist1stgroup(){
		int[] m_w= new int[4];
		for(int i=0;i<teamNames.Length;i++){
			for(int j=0;j<m_w.Length;j++){
				if(PlayerPrefs.GetString("nationworldcupt50"+i)==g1Team[j]){
					m_w[j]++;
				}
			}
		}
		// Swaps whenever a later team has more wins, moving names together with their counts into
		// descending order; wins {1,3,2,0} become {3,2,1,0} after two swaps.
		for(int i=0;i<m_w.Length;i++){
			for(int j=i;j<m_w.Length;j++){
				if(m_w[i]<m_w[j]){
					string temp=g1Team[i];
					g1Team[i]=g1Team[j];
					g1Team[j]=temp;

					int tempint=m_w[i];
					m_w[i]=m_w[j];
					m_w[j]=tempint;
				}
			}
		}
		PlayerPrefs.SetString("semifinal1",g1Team[0]);
		PlayerPrefs.SetString("semifinal2",g1Team[1]);

	}
	void semifinalist2ndgroup(){
		int[] m_w= new int[4];
		for(int i=0;i<teamNames.Length;i++){
			for(int j=0;j<m_w.Length;j++){
				if(PlayerPrefs.GetString("nationworldcupt50"+i)==g2Team[j]){
					m_w[j]++;
				}
			}
		}
		for(int i=0;i<m_w.Length;i++){
			for(int j=i;j<m_w.Length;j++){
				if(m_w[i]<m_w[j]){
					string temp=g2Team[i];
					g2Team[i]=g2Team[j];
					g2Team[j]=temp;
					
					int tempint=m_w[i];
					m_w[i]=m_w[j];
					m_w[j]=tempint;
				}
			}
		}
		PlayerPrefs.SetString("semifinal3",g2Team[0]);
		PlayerPrefs.SetString("semifinal4",g2Team[1]);
		
	}
	void setfinal(string final, string semi1, string semi2)
	{
		if (playSemifinal(final, semi1, semi2, myTeamname))
		{
			ischkLeagueEnd = false;
			matchStr = "U19 WC Semi";
			curr_team = PlayerPrefs.GetString("myOpp");
		}
	}

	void finalmatch(){
		if(PlayerPrefs.GetString("final1")==myTeamname || PlayerPrefs.GetString("final2")==myTeamname){
			ischkLeagueEnd=false;
			if(PlayerPrefs.GetString("final1")==myTeamname){
				matchStr="Final";
				curr_team=PlayerPrefs.GetString("final2");
				// Setting the session index to teamNames.Length (12) makes the group loop in
				// StartGen run zero times on later calls, so the group stage stays skipped.
				PlayerPrefs.SetInt("matchPlayesInSession",teamNames.Length);
				PlayerPrefs.SetString("currentresultsetprefab","winner");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("final2"));
			}else{
				matchStr="Final";
				curr_team=PlayerPrefs.GetString("final1");
				PlayerPrefs.SetInt("matchPlayesInSession",teamNames.Length);
				PlayerPrefs.SetString("currentresultsetprefab","winner");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("final1"));
			}

		}else{
			if(PlayerPrefs.GetString("winner")==string.Empty){
				// When the player is not in the final, it is drawn at random: 6 to 9 give final2,
				// 0 to 5 give final1. matchDecider is then told to move on.
				int newRand=Random.Range(0,10);
				if(newRand>5){
					PlayerPrefs.SetString("winner",PlayerPrefs.GetString("final2"));
				}else{
					PlayerPrefs.SetString("winner",PlayerPrefs.GetString("final1"));
				}
				GameObject.Find("matchDecider").SendMessage("Start_tour");
			}
		}
	}
}
