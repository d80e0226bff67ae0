/*
 * Runs an eight-team single-elimination bracket one round per call, with results kept in
 * PlayerPrefs under div3knockoutRes followed by the round and match number. StartGen reads the
 * round from matchPlayesInSession, sets up the player's match if the player is still in, and
 * randomly settles every other open match of that round. If the player has no match in the round,
 * it advances matchPlayesInSession and calls itself for the next round, until the winner is stored
 * and matchDecider is told via Start_tour.
 */
using UnityEngine;

public class div3nockout : AllTeam {
	
	private int lastmatch_self = 0;
	
	public string curr_team     = string.Empty;
	
	string myTeamname = string.Empty;
	
	string matchStr = string.Empty;
	
	/// <summary>
	/// Bracket order: round 0 pairs positions 0 and 1, 2 and 3, and so on.
	/// </summary>
	int[] teamNames_id = {1,2,3,4,5,6,7,0};
	string[] teamNames = new string[8];
	/// <summary>
	/// Set when the player has a match this round or the winner has just been stored; nothing in
	/// this class sets it back to false.
	/// </summary>
	bool countinueProcess=false;
	/// <summary>
	/// Number of previous-round results paired in each round: round 1 pairs 4, round 2 pairs 2 (the
	/// final), and round 3 reads 0 and stores the winner; index 0 is not read.
	/// </summary>
	int[] standchk = {8,4,2,0};

	public void StartGen()
	{
		PlayerCurrendStand("div");
		teamNames = new string[teamNames_id.Length];
		myTeamname = PlayerPrefs.GetString("offers_team");
		for(int i=0;i<teamNames_id.Length;i++)
		{
			teamNames[i] = (string)getCorrectTeamName(teamNames_id[i]);
		}
		PlayerPrefs.SetString("myCountryDress", "nil");
		PlayerPrefs.SetString("oppCountryDress", "nil");
		PlayerPrefs.SetString("myTeam", myTeamname);
		
		lastmatch_self = PlayerPrefs.GetInt("matchPlayesInSession");
		matchStr="DIV Knockout R "+(lastmatch_self+1);
		if(lastmatch_self==0)
		{
			clearRounds("div3knockoutRes");
			int k=1;
			// Round 0 forms match k from teams 2k-2 and 2k-1, so k runs from 1 to 4.
			for(int i=0;i<teamNames.Length;i+=2)
			{
				if(teamNames[i] == myTeamname || teamNames[i+1] == myTeamname)
				{
					PlayerPrefs.SetString("currentresultsetprefab", "div3knockoutRes"+lastmatch_self+string.Empty+k);
					if(teamNames[i] == myTeamname)
					{
						PlayerPrefs.SetString("myOpp", (string)teamNames[i+1]);
					}
					else
					{
						PlayerPrefs.SetString("myOpp", (string)teamNames[i]);
					}
					countinueProcess=true;
				}
				else if(PlayerPrefs.GetString("div3knockoutRes"+lastmatch_self+k)==string.Empty)
				{
					int a= Random.Range(0,10);
					// a>5 (6 to 9 out of 0 to 9) sends the first team through in 4 of 10 draws.
					if(a>5)PlayerPrefs.SetString("div3knockoutRes"+lastmatch_self+string.Empty+k, (string)teamNames[i]);
					else PlayerPrefs.SetString("div3knockoutRes"+lastmatch_self+string.Empty+k, (string)teamNames[i+1]);
				}
				
				k++;
			}
		}
		else if(PlayerPrefs.GetString("winner") == string.Empty)
		{
			float a = standchk[lastmatch_self];

			int k=1;
			
			if(a >= 2)
			{
				// Pairs previous-round results i and i+1 into match k; in round 2, results 1 and 2
				// meet in match 1.
				for(int i=1;i<=a;i+=2)
				{
					if(PlayerPrefs.GetString("div3knockoutRes"+(lastmatch_self-1)+string.Empty+i) == myTeamname  || PlayerPrefs.GetString("div3knockoutRes"+(lastmatch_self-1)+string.Empty+(i+1)) == myTeamname)
					{
						
						PlayerPrefs.SetString("currentresultsetprefab", "div3knockoutRes"+(lastmatch_self)+string.Empty+k);
						// A round with two entrants is the final, so the player's result is stored
						// under winner instead.
						if(a==2)
						{
							PlayerPrefs.SetString("currentresultsetprefab", "winner");
						}
						matchStr="DIV Knockout "+(lastmatch_self+1);
						
						if(PlayerPrefs.GetString("div3knockoutRes"+(lastmatch_self-1)+string.Empty+i) == myTeamname)
						{
							PlayerPrefs.SetString("myOpp", (string)PlayerPrefs.GetString("div3knockoutRes"+(lastmatch_self-1)+string.Empty+(i+1)));
						}
						else
						{
							PlayerPrefs.SetString("myOpp", (string)PlayerPrefs.GetString("div3knockoutRes"+(lastmatch_self-1)+string.Empty+i));
						}
						
						countinueProcess=true;
					}
					else if(PlayerPrefs.GetString("div3knockoutRes"+(lastmatch_self)+string.Empty+k)==string.Empty)
					{
						int c= Random.Range(0,10);
						if(c>5)PlayerPrefs.SetString("div3knockoutRes"+lastmatch_self+string.Empty+k, (string)PlayerPrefs.GetString("div3knockoutRes"+(lastmatch_self-1)+string.Empty+i));
						else PlayerPrefs.SetString("div3knockoutRes"+lastmatch_self+string.Empty+k, (string)PlayerPrefs.GetString("div3knockoutRes"+(lastmatch_self-1)+string.Empty+(i+1)));
						
					}
					
					k++;
				}
		}
			else if(PlayerPrefs.GetString("winner") == string.Empty)
			{
			// final stage completed ..now it is a winner
				countinueProcess=true;
				// k is still 1 here, so the winner is copied from the single round 2 result, key
				// div3knockoutRes21.
				PlayerPrefs.SetString("winner", (string)PlayerPrefs.GetString("div3knockoutRes"+(lastmatch_self-1)+string.Empty+k));

				print("winner :" +PlayerPrefs.GetString("div3knockoutRes"+(lastmatch_self-1)+string.Empty+k));

				GameObject.Find ("matchDecider").SendMessage("Start_tour");

			}
		
		}
		
		// The player has no match this round, so the code moves to the next round and runs again;
		// each recursion settles one round until the player is found or round 3 stores the winner.
		if(countinueProcess == false && PlayerPrefs.GetString("winner") == string.Empty)
		{
			PlayerPrefs.SetInt("matchPlayesInSession", PlayerPrefs.GetInt("matchPlayesInSession")+1);
			StartGen ();
		} 
		
		GameObject.Find("flagdecider").SendMessage("setTurnament", matchStr);
	}
}
