/*
 * Runs a season of the div2ipl mode from data kept in PlayerPrefs: a group stage of 8 teams across
 * fixed fixture arrays, then semifinals and a final. StartGen is the entry point; on each call it
 * finds the player's next group match, simulates at random every unplayed match between other
 * teams before it, and stores the match setup in PlayerPrefs. CalculatePoints then rebuilds the
 * standings table ("iplteam"+slot plus win, loss, tie and match-count keys). Once the player has
 * no group match left, the standings are sorted to seed four semifinalists, and simulateFinals
 * stages or simulates the knockout. Finally the match title is sent to the "flagdecider" object.
 */
using UnityEngine;
using System;

public class div2ipl : AllTeam
{   
	/// <summary>
	/// Team names for the side listed first in each group match, built in StartGen from
	/// teamNames_id through getCorrectTeamName; index i is match i everywhere in this class.
	/// </summary>
	public string[] teamNames;

	public string[] teamNames_opp;

	private int lastmatch_self=0;

	public int matchCount=18;

	/// <summary>
	/// Team index of the first-listed side of each of the 56 group matches; it pairs by position
	/// with teamNames_opp_id, so both arrays must keep the same length and order. Indices 0 to 7
	/// are the same numbers used for the standings slots.
	/// </summary>
	public int[] teamNames_id = new int[]{0,5,0,7,1,2,5, 6,
		5,4,3,7,7,3,1,4,0,6,5,
		6,1,0,2,
		6,
		4,7,3,2,1,4,3,6,
		3,6,6,4,7,0,2,4,1,0,7,3,5,2,2,3,5,7,4,0,1,2,5,1};

	public int[] teamNames_opp_id = new int[]{1,4,3,6,3,6,6,4,7,0,2,4,1,0,7,3,5,1,2,3,5,7,4,0,1,2,5,1,0,5,7,7,
		1,2,5,6,5,4,3,7,6,2,3,4,0,0,5,6,1,0,2,6,4,7,3,2};

     /// <summary>
     /// Fixture date for each match index, read only when filling the upcoming-fixture keys; it
     /// needs at least one entry per match.
     /// </summary>
     public string[] date_pl=new string[]{"22/02/2015","22/02/2015","23/02/2015","23/02/2015",
		"24/02/2015","25/02/2015","26/02/2015","26/02/2015",
		"27/02/2015","27/02/2015","28/02/2015","28/02/2015",
		"01/03/2015","01/03/2015","02/03/2015","02/03/2015",
		"03/03/2015","04/03/2015","05/03/2015","05/03/2015",
		"06/03/2015","06/03/2015","07/03/2015","08/03/2015",
		"09/03/2015","09/03/2015","10/03/2015","11/03/2015",
		"12/03/2015","13/03/2015","13/03/2015","14/03/2015",
		"14/03/2015","15/03/2015","15/03/2015","16/03/2015",
		"16/03/2015","17/03/2015","17/03/2015","18/03/2015",
		"19/03/2015","20/03/2015","20/03/2015","21/03/2015",
		"22/03/2015","22/03/2015","23/03/2015","23/03/2015",
		"24/03/2015","24/03/2015","25/03/2015","25/03/2015",
		"26/03/2015","26/03/2015","27/03/2015","28/03/2015",
		"28/03/2015","29/03/2015","29/03/2015","30/03/2015",
		"30/03/2015","31/03/2015","31/03/2015","01/04/2015",
		"02/04/2015","02/04/2015","03/04/2015","04/04/2015",
		"05/04/2015","06/04/2015","07/04/2015","07/04/2015",

     };

	/// <summary>
	/// Skybox name for each of the 56 group matches, stored under "skybox" when the player's match
	/// is set up.
	/// </summary>
	public string[] dayandnightcycle=new string[]{"cloud","cloud","sun","cloud",
		"sun","cloud","cloud","cloud",
		"cloud","cloud","cloud","sun",
		"cloud","sun","cloud","sun",
		"cloud","cloud","cloud","cloud",
		"cloud","cloud","cloud","sun",
		"cloud","cloud","sun","cloud",
		"cloud","cloud","sun","cloud",
		"sun","cloud","cloud","sun",
		"cloud","sun","cloud","cloud",
		"sun","cloud","sun","cloud",
		"sun","cloud","cloud","sun",
		"cloud","sun","cloud","sun",
		"cloud","sun","cloud","sun"
     };
     
    /// <summary>
    /// In the group stage this is set to the player's own team, while in the semifinal and final
    /// branches it holds the opponent.
    /// </summary>
    public string curr_team = string.Empty;

	private string myTeamname=string.Empty;

	private string matchStr=string.Empty;

	public div2ipl()
	{
	}

	/// <summary>
	/// Rebuilds the standings from scratch on every call, so slot order resets to team index order
	/// before any sorting done later in StartGen.
	/// </summary>
	private void CalculatePoints()
	{
		for(int i=0;i<8;i++)
		{
			PlayerPrefs.SetString("iplteam"+i,getCorrectTeamName(i));
			PlayerPrefs.SetInt("iplteam_win"+i,0);
			PlayerPrefs.SetInt("iplteam_loss"+i,0);
			PlayerPrefs.SetInt("iplteam_mcount"+i,0);
			PlayerPrefs.SetInt("iplteam_tie"+i,0);
		}

		// Each match result is "nil" while unplayed, the winning team's name, or "tie"; both sides
		// of every played match get one entry in the table.
		for(int x=0;x<teamNames.Length;x++)
		{
			if(PlayerPrefs.GetString("div2ipl" + x)!="nil")
			{
				for(int z=0;z<8;z++)
				{
					// Each side is matched to its standings slot by name, so team names from
					// getCorrectTeamName must be unique.
					if(getCorrectTeamName(teamNames_id[x])==PlayerPrefs.GetString("iplteam"+z)) 
					{
						if(PlayerPrefs.GetString("iplteam"+z)==PlayerPrefs.GetString("div2ipl"+x))
						{
							PlayerPrefs.SetInt("iplteam_win"+z,PlayerPrefs.GetInt("iplteam_win"+z)+1);
						}
						else
							if(PlayerPrefs.GetString("div2ipl"+x)=="tie")
						{
							PlayerPrefs.SetInt("iplteam_tie"+z,PlayerPrefs.GetInt("iplteam_tie"+z)+1);
						}
						else
							{
								PlayerPrefs.SetInt("iplteam_loss"+z,PlayerPrefs.GetInt("iplteam_loss"+z)+1);
							}

							// The match count rises for a win, loss or tie alike.
							PlayerPrefs.SetInt("iplteam_mcount"+z,PlayerPrefs.GetInt("iplteam_mcount"+z)+1);
					}
					if(getCorrectTeamName(teamNames_opp_id[x])==PlayerPrefs.GetString("iplteam"+z)) 
					{
						if(PlayerPrefs.GetString("iplteam"+z)==PlayerPrefs.GetString("div2ipl"+x))
						{
							PlayerPrefs.SetInt("iplteam_win"+z,PlayerPrefs.GetInt("iplteam_win"+z)+1);
						}
						else
							if(PlayerPrefs.GetString("div2ipl"+x)=="tie")
						{
							PlayerPrefs.SetInt("iplteam_tie"+z,PlayerPrefs.GetInt("iplteam_tie"+z)+1);
						}
						else
						{
							PlayerPrefs.SetInt("iplteam_loss"+z,PlayerPrefs.GetInt("iplteam_loss"+z)+1);
						}
						
						PlayerPrefs.SetInt("iplteam_mcount"+z,PlayerPrefs.GetInt("iplteam_mcount"+z)+1);
					}
				}
			}
		}
	}


	public void StartGen()
	{   
		PlayerPrefs.SetInt("OverCount",20);

		// Nothing runs once an overall winner has been stored.
		if(PlayerPrefs.GetString("winner") == string.Empty)
		{
			PlayerCurrendStand("ipl");
			teamNames = new string[teamNames_id.Length];
			teamNames_opp = new string[teamNames_id.Length];
			myTeamname =  PlayerPrefs.GetString("offers_team");  

			for(int i=0;i<teamNames_id.Length;i++)
			{
				teamNames[i]=getCorrectTeamName(teamNames_id[i]);
				teamNames_opp[i] = getCorrectTeamName(teamNames_opp_id[i]);
			}  

			PlayerPrefs.SetString("myCountryDress","nil");
			PlayerPrefs.SetString("oppCountryDress","nil");
			PlayerPrefs.SetString("myTeam",myTeamname);

			// A value of 0 marks a new season, which wipes all group results, the knockout keys
			// and the standings.
			lastmatch_self = PlayerPrefs.GetInt("matchPlayesInSession");

			if(lastmatch_self == 0)
			{ 
				for(int i=lastmatch_self; i<teamNames.Length; i++){
					PlayerPrefs.SetString("div2ipl"+i,"nil");
				}

				for(int x=1; x<=8; x++)
				{
					// These keys are numbered 1 to 8 here, while only semifinal1 to 4 and final1
					// and final2 are read later.
					PlayerPrefs.SetString("quaterfinal"+x,string.Empty);
					PlayerPrefs.SetString("semifinal"+x,string.Empty);
					PlayerPrefs.SetString("final"+x,string.Empty);
				}

				for(int i=0;i<8;i++)
				{
					PlayerPrefs.SetString("iplteam"+i,getCorrectTeamName(i));
					PlayerPrefs.SetInt("iplteam_win"+i,0);
					PlayerPrefs.SetInt("iplteam_loss"+i,0);
				}
			}

			// Up to four upcoming fixtures for the player's team are listed from the current match
			// onward; dd stops the loop after the fourth is stored.
			for(int i=0;i<4;i++)
			{
				PlayerPrefs.SetString("fixture_t1_"+i,string.Empty);
				PlayerPrefs.SetString("fixture_t2_"+i,string.Empty);
			}
			
			int dd=0;

			for(int i=lastmatch_self; i<teamNames.Length; i++){

				if(teamNames[i] == myTeamname || teamNames_opp[i] == myTeamname)
				{
					PlayerPrefs.SetString("fixture_t1_"+dd,teamNames[i]);
					PlayerPrefs.SetString("fixture_t2_"+dd,teamNames_opp[i]);
					PlayerPrefs.SetString("fixture_date"+dd,date_pl[i]);
					dd++;

					if(dd>3)
					{
						break;
					}
					
				}
			}

			bool quaterfinal = true;	
			
			// The first match from the stored index that involves the player's team becomes the
			// current match, and the loop breaks there. Every earlier match still at "nil" is
			// simulated on the way.
			for(int i=lastmatch_self; i<teamNames.Length; i++){

				if(teamNames[i] == myTeamname){

					matchStr="Group Stage, Match :"+(i+1);
					curr_team = teamNames[i];
					PlayerPrefs.SetString("currentPlayStatus_ipl","home"); 
					// Saving i makes the next call start its scans at this same match.
					PlayerPrefs.SetInt("matchPlayesInSession", i);
					PlayerPrefs.SetString("currentresultsetprefab", "div2ipl"+i);
					PlayerPrefs.SetString("skybox", dayandnightcycle[i]);
					PlayerPrefs.SetString("myOpp", teamNames_opp[i]);
					quaterfinal = false;
					break;

				}else if(teamNames_opp[i] == myTeamname){
					matchStr="Group Stage, Match :"+(i+1);
					curr_team = teamNames_opp[i];
					PlayerPrefs.SetString("currentPlayStatus_ipl","away"); 
					PlayerPrefs.SetInt("matchPlayesInSession", i);
					PlayerPrefs.SetString("currentresultsetprefab", "div2ipl"+i);
					PlayerPrefs.SetString("skybox", dayandnightcycle[i]);
					PlayerPrefs.SetString("myOpp", teamNames[i]);
					quaterfinal = false;
					break;

				}else if(PlayerPrefs.GetString("div2ipl"+i) == "nil"){
					// Range(0,10) gives 0 to 9, so the first-listed side wins on 0 to 4 (5 in 10),
					// the other side on 5 to 8 (4 in 10), and 9 gives a tie.
					int teamArrangement = UnityEngine.Random.Range(0,10);
					if(teamArrangement <= 4)
					{
						PlayerPrefs.SetString("div2ipl"+i, teamNames[i]);
					}
					else if(teamArrangement > 4 && teamArrangement <= 8)
					{
						PlayerPrefs.SetString("div2ipl"+i, teamNames_opp[i]);
					}
					else
					{
						PlayerPrefs.SetString("div2ipl"+i, "tie");
					}
				}
			}
			
			// Standings are recounted after the simulated results above are saved, so they include
			// them.
			CalculatePoints();

			// The flag stays true only when no remaining match involves the player's team, which
			// ends the group stage.
			if(quaterfinal)
			{   
				for(int i=0;i<4;i++)
				{
					PlayerPrefs.SetString("fixture_t1_"+i,string.Empty);
					PlayerPrefs.SetString("fixture_t2_"+i,string.Empty);
				}
				
				// Seeding runs only while semifinal1 is still empty; after that, later calls go
				// straight to simulateFinals.
				if(PlayerPrefs.GetString("semifinal" + 1) == string.Empty)
				{  
					
					// Points are two per win and one per tie. For each slot i, every later slot j
					// with more points swaps its whole record into i; for example, 3 wins and 1
					// tie (7 points) in slot 0 swaps with 4 wins (8 points) in slot 1. Equal
					// points never swap, so earlier slots win ties.
					for(int i=0; i<8; i++)
					{
						for(int j=i+1; j<8; j++)
						{										
							int point_pevious =  PlayerPrefs.GetInt("iplteam_tie"+i) + PlayerPrefs.GetInt("iplteam_win"+i)*2; 
							int point_next =  PlayerPrefs.GetInt("iplteam_tie"+j) + PlayerPrefs.GetInt("iplteam_win"+j)*2; 
							
							if(point_pevious < point_next && point_pevious != point_next)
							{  
								int win_idx = PlayerPrefs.GetInt("iplteam_win"+i);
								int loss_idx = PlayerPrefs.GetInt("iplteam_loss"+i);
								string teamName_idx = PlayerPrefs.GetString("iplteam"+i);
								int matchCount_idx = PlayerPrefs.GetInt("iplteam_mcount"+i);  
								int tie_idx = PlayerPrefs.GetInt("iplteam_tie"+i);
													
								PlayerPrefs.SetString("iplteam"+i, PlayerPrefs.GetString("iplteam"+j));
								PlayerPrefs.SetInt("iplteam_win"+i, PlayerPrefs.GetInt("iplteam_win"+j));
								PlayerPrefs.SetInt("iplteam_loss"+i, PlayerPrefs.GetInt("iplteam_loss"+j));
								PlayerPrefs.SetInt("iplteam_mcount"+i, PlayerPrefs.GetInt("iplteam_mcount"+j));
								PlayerPrefs.SetInt("iplteam_tie"+i, PlayerPrefs.GetInt("iplteam_tie"+j));


								PlayerPrefs.SetString("iplteam"+j, teamName_idx);
								PlayerPrefs.SetInt("iplteam_win"+j, win_idx);
								PlayerPrefs.SetInt("iplteam_loss"+j, loss_idx);
								PlayerPrefs.SetInt("iplteam_mcount"+j, matchCount_idx);
								PlayerPrefs.SetInt("iplteam_tie"+j, tie_idx);

							}

						}
					}

					// The top four slots become semifinal1 to semifinal4, and the semifinals pair
					// 1 with 3 and 2 with 4.
					PlayerPrefs.SetString("semifinal" + 1, PlayerPrefs.GetString("iplteam" + 0));
					PlayerPrefs.SetString("semifinal" + 2, PlayerPrefs.GetString("iplteam" + 1));
					PlayerPrefs.SetString("semifinal" + 3, PlayerPrefs.GetString("iplteam" + 2));
					PlayerPrefs.SetString("semifinal" + 4, PlayerPrefs.GetString("iplteam" + 3));

					simulateFinals();
					
				}else{
					simulateFinals();
				}
			}

			
			GameObject.Find("flagdecider").SendMessage("setTurnament",matchStr);
			PlayerPrefs.SetString("groupstageDesc", matchStr);
		}
	}

	/// <summary>
	/// Semifinal 1 (seeds 1 and 3) feeds final1 and semifinal 2 (seeds 2 and 4) feeds final2. If
	/// the player is in a pending semifinal or the final, that match is staged for play and only
	/// the other semifinal is simulated. Otherwise the remaining matches are simulated through to
	/// "winner", and Start_tour is sent to "matchDecider".
	/// </summary>
	void simulateFinals()
	{
		if(PlayerPrefs.GetString("winner")==string.Empty)
		{
			if(PlayerPrefs.GetString("final2") == string.Empty || PlayerPrefs.GetString("final1")== string.Empty)
			{   
				// The opponent is whichever of the two seeds in this semifinal is not the player's
				// team.
				if(PlayerPrefs.GetString("semifinal"+2) == myTeamname || PlayerPrefs.GetString("semifinal"+4) == myTeamname)
				{
					if(PlayerPrefs.GetString("semifinal"+2) != myTeamname)
					{
						curr_team = PlayerPrefs.GetString("semifinal"+2);
					}
					else
					{
						curr_team=PlayerPrefs.GetString("semifinal"+4);
					}
					
					PlayerPrefs.SetString("currentresultsetprefab", "final2");
					PlayerPrefs.SetString("skybox","sun");
					PlayerPrefs.SetString("myOpp", curr_team);
					matchStr = "SEMI FINAL 2";
					
					
					if(PlayerPrefs.GetString("final1")== string.Empty)
					{
						// rand above 5 means 6 to 9, so the first seed goes through 4 times in 10
						// and the other 6 times in 10; the same split is used for every simulated
						// knockout match here.
						int rand = UnityEngine.Random.Range(0,10);
						if(rand > 5)
						{
							PlayerPrefs.SetString("final1",PlayerPrefs.GetString("semifinal"+1));
						}
						else
						{
							PlayerPrefs.SetString("final1",PlayerPrefs.GetString("semifinal"+3));
						}
					}
				}else if(PlayerPrefs.GetString("semifinal"+1) == myTeamname || PlayerPrefs.GetString("semifinal"+3) == myTeamname)
				{
					if(PlayerPrefs.GetString("semifinal"+1) != myTeamname)
					{
						curr_team = PlayerPrefs.GetString("semifinal"+1);
					}
					else
					{
						curr_team=PlayerPrefs.GetString("semifinal"+3);
					}	
					
					PlayerPrefs.SetString("currentresultsetprefab", "final1");
					PlayerPrefs.SetString("skybox","sun");
					PlayerPrefs.SetString("myOpp", curr_team);
					matchStr = "SEMI FINAL 1";
					
					
					if(PlayerPrefs.GetString("final2")== string.Empty)
					{
						int rand = UnityEngine.Random.Range(0,10);
						if(rand > 5)
						{
							PlayerPrefs.SetString("final2",PlayerPrefs.GetString("semifinal"+2));
						}
						else
						{
							PlayerPrefs.SetString("final2",PlayerPrefs.GetString("semifinal"+4));
						}
					}
				}
				else
				{
					// The player missed both semifinals, so both semifinals and the final are
					// decided at random in one call.
					int rand = UnityEngine.Random.Range(0,10);
					if(rand > 5)
					{
						PlayerPrefs.SetString("final2",PlayerPrefs.GetString("semifinal"+2));
					}
					else
					{
						PlayerPrefs.SetString("final2",PlayerPrefs.GetString("semifinal"+4));
					}
					
					rand = UnityEngine.Random.Range(0,10);
					if(rand > 5)
					{
						PlayerPrefs.SetString("final1",PlayerPrefs.GetString("semifinal"+1));
					}
					else
					{
						PlayerPrefs.SetString("final1",PlayerPrefs.GetString("semifinal"+3));
					}
					
					rand = UnityEngine.Random.Range(0,10);
					if(rand > 5)
					{
						PlayerPrefs.SetString("winner",PlayerPrefs.GetString("final1"));
					}
					else
					{
						PlayerPrefs.SetString("winner",PlayerPrefs.GetString("final2"));
					}
					
					GameObject.Find("matchDecider").SendMessage("Start_tour");
				}
			}
			else
			{
				// Both finalists are known; if the player's team is one of them, the final is
				// staged against the other and its result key is "winner".
				if(PlayerPrefs.GetString("final1") == myTeamname || PlayerPrefs.GetString("final2") == myTeamname)
				{
					if(PlayerPrefs.GetString("final1") == myTeamname)
					{	
						curr_team = PlayerPrefs.GetString("final2");
					}
					else
					{
						curr_team = PlayerPrefs.GetString("final1");
					}
					
					PlayerPrefs.SetString("currentresultsetprefab", "winner");
					PlayerPrefs.SetString("skybox","sun");
					PlayerPrefs.SetString("myOpp", curr_team);
					matchStr="Final";
				}
				else
				{  
					int rand = UnityEngine.Random.Range(0,10);
					if(rand > 5)
					{
						PlayerPrefs.SetString("winner",PlayerPrefs.GetString("final1"));
					}
					else
					{
						PlayerPrefs.SetString("winner",PlayerPrefs.GetString("final2"));
					}
					GameObject.Find("matchDecider").SendMessage("Start_tour");
				}
			}
		}
	}
}
