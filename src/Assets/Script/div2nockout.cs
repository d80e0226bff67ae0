/*
 * Runs the div knockout mode for 8 teams, keeping each round's winners in PlayerPrefs under
 * "div2knockoutRes" followed by the round number and a 1-based slot, for example
 * "div2knockoutRes01". StartGen reads the current round from "matchPlayesInSession". In a round
 * where the player's team plays, it stages that match with "currentresultsetprefab" and "myOpp"
 * and simulates the other matches at random. When the player has no match in a round, it advances
 * the round counter and calls itself again, until a winner is stored.
 */
using UnityEngine;

public class div2nockout : AllTeam {

	private int lastmatch_self=0;


	public string curr_team=string.Empty;
	private string myTeamname = "DSS Club";
	private bool countinueProcess = false;
	/// <summary>
	/// Bracket order: adjacent entries (0 and 1, 2 and 3, and so on) meet in the first round.
	/// </summary>
	private int[] teamNames_id = new int[]{1,2,3,4,5,6,7,0};
	private string[] teamNames = new string[8];
	
	private string matchStr=string.Empty;

	/// <summary>
	/// Number of teams that enter each round, indexed by round number; 0 marks the round after the
	/// final.
	/// </summary>
	private int[] standchk = new int[]{8,4,2,0};
	
	public div2nockout()
	{
	}

	public void StartGen()
	{   
		PlayerCurrendStand("div"); 
		teamNames = new string[teamNames_id.Length];
		myTeamname =  PlayerPrefs.GetString("offers_team");
		
		for(int i=0;i<teamNames_id.Length;i++)
		{
			teamNames[i]=getCorrectTeamName(teamNames_id[i]);
		}
		
		PlayerPrefs.SetString("myCountryDress","nil");
		PlayerPrefs.SetString("oppCountryDress","nil");
		PlayerPrefs.SetString("myTeam",myTeamname);

		lastmatch_self = PlayerPrefs.GetInt("matchPlayesInSession");
		matchStr = "DIV Knockout R "+(lastmatch_self+1);

		// Round 0 pairs the teams directly from the bracket; result slot count_next runs from 1 to
		// 4.
		if(lastmatch_self == 0)
		{ 
			clearRounds("div2knockoutRes");
			int count_next=1;
			for(int i=0; i<teamNames.Length; i=i+2){
				
				if(teamNames[i] == myTeamname || teamNames[i+1] == myTeamname)
				{					
					PlayerPrefs.SetString("currentresultsetprefab", "div2knockoutRes"+lastmatch_self+""+count_next);
					if(teamNames[i] == myTeamname)
					   PlayerPrefs.SetString("myOpp", teamNames[i+1]);
					else
					   PlayerPrefs.SetString("myOpp", teamNames[i]);
					countinueProcess = true;
				}
				else if(PlayerPrefs.GetString("div2knockoutRes"+lastmatch_self+""+count_next) == string.Empty )
				{
					int teamArrangement = UnityEngine.Random.Range(0,10);
					// Range(0,10) above 5 means 6 to 9, so the first team of a pair wins 4 times
					// in 10.
					if(teamArrangement > 5)
					{
						PlayerPrefs.SetString("div2knockoutRes"+lastmatch_self+""+count_next,teamNames[i]); 
					}
					else
					{
						PlayerPrefs.SetString("div2knockoutRes"+lastmatch_self+""+count_next,teamNames[i+1]);
					}
				}
				
				count_next++;
			}
		}
		else if(PlayerPrefs.GetString("winner")==string.Empty)
		{
			float stand = standchk[lastmatch_self];
			
			print(stand+" total stand in knock out");
			int team_idx_next = 1;
			if(stand >= 2f){
				
				// Slots k and k+1 of the previous round meet, and their winner goes to slot
				// team_idx_next of this round; with stand 4, k is 1 and 3, filling slots 1 and 2.
				for(int k=1; k<=stand; k=k+2)
				{
					
					if(PlayerPrefs.GetString("div2knockoutRes"+(lastmatch_self-1)+""+k) == myTeamname || PlayerPrefs.GetString("div2knockoutRes"+(lastmatch_self-1)+""+(k+1)) == myTeamname){
						
						PlayerPrefs.SetString("currentresultsetprefab", "div2knockoutRes"+lastmatch_self+""+team_idx_next);
						
						// With two teams left this match is the final, so its result key becomes
						// "winner".
						if(stand == 2f)
						{
							PlayerPrefs.SetString("currentresultsetprefab", "winner");
						}
						
						matchStr = "DIV Knockout "+(lastmatch_self+1);	
						
						if(PlayerPrefs.GetString("div2knockoutRes"+(lastmatch_self-1)+""+k) == myTeamname)
						{
							PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("div2knockoutRes"+(lastmatch_self-1)+""+(k+1)));
						}
						else
						{
							PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("div2knockoutRes"+(lastmatch_self-1)+""+(k)));
						}	
						countinueProcess = true;
						
					}
					else if(PlayerPrefs.GetString("div2knockoutRes"+lastmatch_self+""+team_idx_next) == string.Empty )
					{
						int teamArrangement = UnityEngine.Random.Range(0,10);
						
						if(teamArrangement > 5)
						{
							PlayerPrefs.SetString("div2knockoutRes"+lastmatch_self+""+team_idx_next, PlayerPrefs.GetString("div2knockoutRes"+(lastmatch_self-1)+""+k));
						}
						else
						{
							PlayerPrefs.SetString("div2knockoutRes"+lastmatch_self+""+team_idx_next, PlayerPrefs.GetString("div2knockoutRes"+(lastmatch_self-1)+""+(k+1)));
						}
					}
					
					team_idx_next++;
				}
			}
			else
			{
				// With stand 0, team_idx_next is still 1, so the winner is read from slot 1 of the
				// previous round.
				if(PlayerPrefs.GetString("winner") == string.Empty)
				{   
					countinueProcess = true; 
					PlayerPrefs.SetString("winner",PlayerPrefs.GetString("div2knockoutRes"+(lastmatch_self-1)+""+team_idx_next));
					print("winner :"+PlayerPrefs.GetString("div2knockoutRes"+(lastmatch_self-1)+""+team_idx_next));
					GameObject.Find("matchDecider").SendMessage("Start_tour");
				}
			}
		}
		
		// The player had no match to stage in this round, so the next round is generated at once
		// by recursion.
		if(!countinueProcess && PlayerPrefs.GetString("winner")==string.Empty)
		{   
			PlayerPrefs.SetInt("matchPlayesInSession", PlayerPrefs.GetInt("matchPlayesInSession")+1);
			StartGen();
		}
		
		GameObject.Find("flagdecider").SendMessage("setTurnament",matchStr);
	}
}
