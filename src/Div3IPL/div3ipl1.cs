/*
 * Runs a one-group league among eight team slots, then semifinals and a final, with all progress
 * kept in PlayerPrefs so each StartGen call resumes from the stored match index. StartGen turns
 * the parallel id arrays into team names and lists the player's next fixtures. It stops at the
 * player's next group match and randomly settles every unplayed match before it. CalculatePoints
 * then rebuilds the table from the stored results. Once the player has no group match left, the
 * table is sorted and the top four go to semifinal1 to semifinal4, and simulateFinals either sets
 * up the player's knockout match or settles the rest and signals matchDecider.
 */
using UnityEngine;

public class div3ipl1 : AllTeam {

	/// <summary>
	/// Match index that the scans start from, read from matchPlayesInSession; zero means a fresh
	/// league and triggers the reset block in StartGen.
	/// </summary>
	private int lastmatch_self = 0;

	/// <summary>
	/// Player's team name, read from offers_team and compared against every home, away, semifinal
	/// and final name.
	/// </summary>
	string myTeamname = string.Empty;

	/// <summary>
	/// Stage label sent to flagdecider; it stays empty when the group stage is over and
	/// simulateFinals sets up no match for the player.
	/// </summary>
	string matchStr = string.Empty;

	/// <summary>
	/// Home-side names by match index, built in StartGen from teamNames_id; CalculatePoints loops
	/// over its length, so StartGen must fill it first.
	/// </summary>
	public string[] teamNames;

	public string[] teamNames_opp;
	public int matchCount=18;


	/// <summary>
	/// Home team id for each match index, read in parallel with teamNames_opp_id, dayandnightcycle
	/// and date_pl at the same index; both id arrays hold 56 entries.
	/// </summary>
	public  int[] teamNames_id = {0,5, 0,7,1,2, 5,6,5,4,3,7, 7,3,1,4, 0,6,5,6, 1,0,2,6,4,7, 3,2,1,4,3,6, 3,6,6,4,7,0, 2,4,1,0,7,3, 5,2,2,3,5,7, 4,0,1,2,5,1 };

	public int[] teamNames_opp_id = {1,4, 3,6,3,6, 6,4,7,0,2,4, 1,0,7,3,5,1, 2,3,5,7,4,0, 1,2,5,1,0,5, 7,7,1,2,5,6, 5,4,3,7,6,2, 3,4,0,0,5,6, 1,0,2,6,4,7, 3,2};



	public string[] date_pl = { "22/02/2015" ,
		"22/02/2015",
		"23/02/2015" ,
		"23/02/2015",
		"24/02/2015",
		"25/02/2015" ,
		"26/02/2015" ,
		"26/02/2015" ,
		"27/02/2015" ,
		"27/02/2015" ,
		"28/02/2015" ,
		"28/02/2015" ,
		"01/03/2015" ,
		"01/03/2015" ,
		"02/03/2015" ,
		"02/03/2015" ,
		"03/03/2015" ,
		"04/03/2015" ,
		"05/03/2015" ,
		"05/03/2015" ,
		"06/03/2015" ,
		"06/03/2015" ,
		"07/03/2015" ,
		"08/03/2015" ,
		"09/03/2015" ,
		"09/03/2015" ,
		"10/03/2015" ,
		"11/03/2015" ,
		"12/03/2015" ,
		"13/03/2015" ,
		"13/03/2015" ,
		"14/03/2015" ,
		"14/03/2015" ,
		"15/03/2015" ,
		"15/03/2015" ,
		"16/03/2015" ,
		"16/03/2015" ,
		"17/03/2015" ,
		"17/03/2015" ,
		"18/03/2015" ,
		"19/03/2015" ,
		"20/03/2015" ,
		"20/03/2015" ,
		"21/03/2015" ,
		"22/03/2015" ,
		"22/03/2015" ,
		"23/03/2015" ,
		"23/03/2015" ,
		"24/03/2015" ,
		"24/03/2015" ,
		"25/03/2015" ,
		"25/03/2015" ,
		"26/03/2015" ,
		"26/03/2015" ,
		"27/03/2015" ,
		"28/03/2015" ,
		"28/03/2015" ,
		"29/03/2015" ,
		"29/03/2015" ,
		"30/03/2015" ,
		"30/03/2015" ,
		"31/03/2015" ,
		"31/03/2015" ,
		"01/04/2015" ,
		"02/04/2015" ,
		"02/04/2015" ,
		"03/04/2015" ,
		"04/04/2015" ,
		"05/04/2015",
		"06/04/2015",
		"07/04/2015",
		"07/04/2015"
	};
	/// <summary>
	/// Skybox name by match index, stored as skybox when the player's group match at that index is
	/// set up.
	/// </summary>
	public string[] dayandnightcycle = {  "cloud" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"cloud" ,
		"cloud" ,
		"cloud" ,
		"cloud" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"cloud" ,
		"cloud" ,
		"cloud" ,
		"cloud" ,
		"cloud" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"cloud" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"sun" ,
		"cloud" ,
		"sun"
	};

	/// <summary>
	/// Player's side in a group match, or the opponent's name once simulateFinals sets up a
	/// knockout match.
	/// </summary>
	public string curr_team     = string.Empty;

	/// <summary>
	/// Rebuilds the table from scratch: slots iplteam0 to iplteam7 get their names and zeroed
	/// counters, then each decided match adds one played match plus a win, tie or loss to the slots
	/// named after its home and away sides. A result is either a winning team's name or tie, so a
	/// result naming the home side gives the home slot a win and the away slot a loss.
	/// </summary>
	private void CalculatePoints()
	{
		for(int i=0;i<8;i++)
		{
			PlayerPrefs.SetString("iplteam"+i, (string)getCorrectTeamName(i));
			PlayerPrefs.SetInt("iplteam_win"+i, 0); 
			PlayerPrefs.SetInt("iplteam_loss"+i, 0); 
			PlayerPrefs.SetInt("iplteam_mcount"+i, 0); 
			PlayerPrefs.SetInt("iplteam_tie"+i, 0); 			
		}
		for(int i=0;i<teamNames.Length;i++)
		{
			// nil marks a match with no result yet, so it adds nothing to any slot.
			if(PlayerPrefs.GetString("div3ipl"+i)!="nil")
			{
				//checking for 1st team
				for(int j=0;j<8;j++)
				{
					// The home side is found by comparing names across the eight slots rather than
					// by indexing with its id.
					if(getCorrectTeamName(teamNames_id[i])==PlayerPrefs.GetString("iplteam"+j))
					{
						if(PlayerPrefs.GetString("iplteam"+j)==PlayerPrefs.GetString("div3ipl"+i))
						{
							PlayerPrefs.SetInt("iplteam_win"+j, PlayerPrefs.GetInt("iplteam_win"+j)+1); 
						}
						else if(PlayerPrefs.GetString("div3ipl"+i)=="tie")
						{
							PlayerPrefs.SetInt("iplteam_tie"+j, PlayerPrefs.GetInt("iplteam_tie"+j)+1); 
						}
						else{
							PlayerPrefs.SetInt("iplteam_loss"+j, PlayerPrefs.GetInt("iplteam_loss"+j)+1); 
						}
						PlayerPrefs.SetInt("iplteam_mcount"+j, PlayerPrefs.GetInt("iplteam_mcount"+j)+1); 
					}
					// Same bookkeeping for the away side of match i.
					if(getCorrectTeamName(teamNames_opp_id[i])==PlayerPrefs.GetString("iplteam"+j))
					{
						if(PlayerPrefs.GetString("iplteam"+j)==PlayerPrefs.GetString("div3ipl"+i))
						{
							PlayerPrefs.SetInt("iplteam_win"+j, PlayerPrefs.GetInt("iplteam_win"+j)+1); 
						}
						else if(PlayerPrefs.GetString("div3ipl"+i)=="tie")
						{
							PlayerPrefs.SetInt("iplteam_tie"+j, PlayerPrefs.GetInt("iplteam_tie"+j)+1); 
						}
						else{
							PlayerPrefs.SetInt("iplteam_loss"+j, PlayerPrefs.GetInt("iplteam_loss"+j)+1); 
						}
						PlayerPrefs.SetInt("iplteam_mcount"+j, PlayerPrefs.GetInt("iplteam_mcount"+j)+1); 
					}
				}
			}
		}
	}

	/// <summary>
	/// Entry point for a league session; it does nothing once winner is set, apart from the three
	/// match settings written first.
	/// </summary>
	public void StartGen()
	{

		PlayerPrefs.SetInt("pointstype", 1);
		PlayerPrefs.SetInt("pointscount", 10);
		PlayerPrefs.SetInt("OverCount", 20);
		if(PlayerPrefs.GetString("winner")== string.Empty)
		{
			PlayerCurrendStand("ipl");
			// Names are rebuilt on every call from the id arrays, giving one entry per match
			// index.
			teamNames = new string[teamNames_id.Length];
			teamNames_opp = new string[teamNames_id.Length];
			myTeamname = PlayerPrefs.GetString("offers_team");
			for(int i=0;i<teamNames_id.Length;i++)
			{
				teamNames[i] = (string)getCorrectTeamName(teamNames_id[i]);
				teamNames_opp[i] = (string)getCorrectTeamName(teamNames_opp_id[i]);
			}
			PlayerPrefs.SetString("myCountryDress", "nil");
			PlayerPrefs.SetString("oppCountryDress", "nil");
			
			PlayerPrefs.SetString("myTeam", (string)myTeamname);
			
			lastmatch_self = PlayerPrefs.GetInt("matchPlayesInSession");

			// A zero index means a new league: every result goes back to nil, the knockout keys 1
			// to 8 are emptied, and the slot names and win/loss counters are reset.
			if(lastmatch_self==0)
			{
				//scheduling played matches
				for(int i=lastmatch_self;i<teamNames.Length;i++)
				{
					PlayerPrefs.SetString("div3ipl"+i, "nil");
				}

				for(int i=1;i<=8;i++)
				{
					
					PlayerPrefs.SetString("quaterfinal"+i, string.Empty);
					PlayerPrefs.SetString("semifinal"+i, string.Empty);
					PlayerPrefs.SetString("final"+i, string.Empty);
				}
				
				for(int i=0;i<8;i++)
				{
					PlayerPrefs.SetString("iplteam"+i, (string)getCorrectTeamName(i));
					PlayerPrefs.SetInt("iplteam_win"+i, 0); 
					PlayerPrefs.SetInt("iplteam_loss"+i, 0); 
				}
			}
			
			// Lists up to four upcoming matches involving the player, from the current index
			// onward, into fixture slots 0 to 3; the jk>3 check stops after the fourth.
			for(int i=0;i<4;i++)
			{
				//clearing the fixture 
				PlayerPrefs.SetString("fixture_t1_"+i, string.Empty);
				PlayerPrefs.SetString("fixture_t2_"+i, string.Empty);
			}
			int jk=0;
			for(int i=lastmatch_self;i<teamNames.Length;i++)
			{
				if(teamNames[i] ==  myTeamname || teamNames_opp[i] ==  myTeamname)
				{
					PlayerPrefs.SetString("fixture_t1_"+jk, teamNames[i]);
					PlayerPrefs.SetString("fixture_t2_"+jk, teamNames_opp[i]);
					PlayerPrefs.SetString("fixture_date"+jk, date_pl[i]);
					jk++;
					if(jk>3)break;
				}
			}




			// Stays true only if the scan below reaches the end without finding a player match,
			// which moves the session on to the knockout stage.
			bool allCompleted = true;
			// The first match involving the player ends the scan and becomes the match to play:
			// its index goes to matchPlayesInSession and its key div3ipl+i to
			// currentresultsetprefab. Unplayed matches before it are simulated, and matches after
			// it are left for a later call.
			for(int i=lastmatch_self;i<teamNames.Length;i++)
			{
				if(teamNames[i] ==  myTeamname)
				{
					matchStr="Group Stage, Match :"+(i+1);
					curr_team = (string) teamNames[i];
					PlayerPrefs.SetString("currentPlayStatus_ipl", "home");
					PlayerPrefs.SetInt("matchPlayesInSession", i);
					PlayerPrefs.SetString("currentresultsetprefab", "div3ipl"+i);
					
					PlayerPrefs.SetString("skybox", (string)dayandnightcycle[i]);
					PlayerPrefs.SetString("myOpp", teamNames_opp[i]);
					
					allCompleted  = false;
					break;
				}
				else if(teamNames_opp[i] ==  myTeamname)
				{
					matchStr="Group Stage, Match :"+(i+1);
					curr_team = (string) teamNames_opp[i];
					PlayerPrefs.SetString("currentPlayStatus_ipl", "away");
					PlayerPrefs.SetInt("matchPlayesInSession", i);
					PlayerPrefs.SetString("currentresultsetprefab", "div3ipl"+i);
					
					PlayerPrefs.SetString("skybox", (string)dayandnightcycle[i]);
					
					PlayerPrefs.SetString("myOpp", teamNames[i]);
					
					allCompleted  = false;
					break;
				}

				else if(PlayerPrefs.GetString("div3ipl"+i)=="nil")
				{
					// Integer Random.Range excludes 10, giving 0 to 9: 0 to 4 is a home win (5 in
					// 10), 5 to 8 an away win (4 in 10) and 9 a tie (1 in 10).
					int chance=Random.Range(0,10);
					if(chance<=4)PlayerPrefs.SetString("div3ipl"+i, (string)teamNames[i]);
					else if(chance<=8)PlayerPrefs.SetString("div3ipl"+i, (string)teamNames_opp[i]);
					else 
						PlayerPrefs.SetString("div3ipl"+i, "tie");
				}
			}
			// Run after the simulation so the table includes the results just drawn.
			CalculatePoints();


			if(allCompleted)
			{
				for(int i=0;i<4;i++)
				{
					//clearing the fixture 
					PlayerPrefs.SetString("fixture_t1_"+i, string.Empty);
					PlayerPrefs.SetString("fixture_t2_"+i, string.Empty);
				}
				// An empty semifinal1 means the table has not yet been turned into seeds;
				// otherwise the seeds from an earlier call are reused.
				if(PlayerPrefs.GetString("semifinal"+1)==string.Empty)
				{
					// find top 4 teams
					for(int i=0;i<8;i++)
					{
						// Exchange sort by points, wins times two plus ties: slot i is compared
						// with each later slot and swapped when that slot has strictly more, so
						// after each outer pass slot i holds the highest remaining total. For
						// example, 3 wins and 1 tie give 7 points and outrank 3 wins and no ties
						// at 6.
						for(int j=i+1;j<8;j++)
						{
							int chk1 = PlayerPrefs.GetInt("iplteam_tie"+i) + PlayerPrefs.GetInt("iplteam_win"+i)*2;
							int chk2 = PlayerPrefs.GetInt("iplteam_tie"+j) + PlayerPrefs.GetInt("iplteam_win"+j)*2;

							if(chk1 < chk2 && chk1 != chk2)
							{
								int a1 = PlayerPrefs.GetInt("iplteam_win"+i);
								int a2 = PlayerPrefs.GetInt("iplteam_loss"+i);
								string a3 = PlayerPrefs.GetString("iplteam"+i);
								int a4 = PlayerPrefs.GetInt("iplteam_mcount"+i);
								int a5 = PlayerPrefs.GetInt("iplteam_tie"+i);

								PlayerPrefs.SetString("iplteam"+i, PlayerPrefs.GetString("iplteam"+j));
								PlayerPrefs.SetInt("iplteam_win"+i, PlayerPrefs.GetInt("iplteam_win" +j)); 
								PlayerPrefs.SetInt("iplteam_loss"+i,PlayerPrefs.GetInt("iplteam_loss" +j)); 
								PlayerPrefs.SetInt("iplteam_mcount"+i, PlayerPrefs.GetInt("iplteam_mcount" +j)); 
								PlayerPrefs.SetInt("iplteam_tie"+i, PlayerPrefs.GetInt("iplteam_tie" +j)); 

								PlayerPrefs.SetString("iplteam"+j, a3);
								PlayerPrefs.SetInt("iplteam_win"+j, a1); 
								PlayerPrefs.SetInt("iplteam_loss"+j, a2); 
								PlayerPrefs.SetInt("iplteam_mcount"+j, a4); 
								PlayerPrefs.SetInt("iplteam_tie"+j, a5); 
                             
							}

						}
					}
					// The four highest slots become the seeds; simulateFinals pairs seed 1 with
					// seed 3 and seed 2 with seed 4.
					PlayerPrefs.SetString("semifinal"+1, PlayerPrefs.GetString("iplteam"+0));
					PlayerPrefs.SetString("semifinal"+2, PlayerPrefs.GetString("iplteam"+1));
					PlayerPrefs.SetString("semifinal"+3, PlayerPrefs.GetString("iplteam"+2));
					PlayerPrefs.SetString("semifinal"+4, PlayerPrefs.GetString("iplteam"+3));
					
					
					simulateFinals();

				}
				else
				{
					simulateFinals();
				}

			}

			// The stage label goes to the flagdecider object via SendMessage and is also saved as
			// groupstageDesc.
			GameObject.Find("flagdecider").SendMessage("setTurnament", matchStr);
			PlayerPrefs.SetString("groupstageDesc",matchStr);
		}
	}

	/// <summary>
	/// Drives the knockout stage from stored keys. While final1 or final2 is empty, it sets up the
	/// player's semifinal or settles the semifinals; once both finalists exist, it sets up the
	/// player's final or settles the winner. Semifinal 1 against 3 decides final1, and semifinal 2
	/// against 4 decides final2.
	/// </summary>
	void simulateFinals()
	{
		if(PlayerPrefs.GetString("winner")== string.Empty)
		{
			if(PlayerPrefs.GetString("final2")== string.Empty || PlayerPrefs.GetString("final1")== string.Empty)
			{
				
				// The player is in the 2 against 4 semifinal: the opponent is the other of the
				// two, the player's result is stored under final2, and the other semifinal is
				// drawn now if still open.
				if(PlayerPrefs.GetString("semifinal"+2) == myTeamname || PlayerPrefs.GetString("semifinal"+4) == myTeamname)
				{
					if(PlayerPrefs.GetString("semifinal"+2) != myTeamname)
					{
						curr_team = PlayerPrefs.GetString("semifinal"+2);
					}
					else
					{
						curr_team = PlayerPrefs.GetString("semifinal"+4);
					}
					
					PlayerPrefs.SetString("currentresultsetprefab", "final2");
					PlayerPrefs.SetString("skybox", "sun");
					
					PlayerPrefs.SetString("myOpp", (string)curr_team);
					
					matchStr="SEMI FINAL 2";
					
					if(PlayerPrefs.GetString("final1")== string.Empty )
					{
						// Values 0 to 9 are possible, so a>5 (6 to 9) sends semifinal1's team
						// through in 4 of 10 draws and semifinal3's team otherwise.
						int a = Random.Range(0,10);
						if(a>5)
						PlayerPrefs.SetString("final1", PlayerPrefs.GetString("semifinal"+1));
						else 
							PlayerPrefs.SetString("final1", PlayerPrefs.GetString("semifinal"+3));
					}
					
					
				}
				else if(PlayerPrefs.GetString("semifinal"+1) == myTeamname || PlayerPrefs.GetString("semifinal"+3) == myTeamname)
				{
					
					// Mirror case for the 1 against 3 semifinal, with the result stored under
					// final1 and the other semifinal drawn into final2.
					if(PlayerPrefs.GetString("semifinal"+1) != myTeamname)
					{
						curr_team = PlayerPrefs.GetString("semifinal"+1);
					}
					else
					{
						curr_team = PlayerPrefs.GetString("semifinal"+3);
					}
					
					PlayerPrefs.SetString("currentresultsetprefab", "final1");
					PlayerPrefs.SetString("myOpp", (string)curr_team);
					PlayerPrefs.SetString("skybox", "sun");
					matchStr="SEMI FINAL 1";
					if(PlayerPrefs.GetString("final2")== string.Empty )
					{
						int a = Random.Range(0,10);
						if(a>5)
						PlayerPrefs.SetString("final2", PlayerPrefs.GetString("semifinal"+2));
						else 
							PlayerPrefs.SetString("final2", PlayerPrefs.GetString("semifinal"+4));
					}					
					
				}
				else
				{
					// The player missed the top four, so both semifinals and the final are drawn
					// at once with the same 4-in-10 split, and matchDecider is told to start via
					// Start_tour.
					int a = Random.Range(0,10);
					if(a>5)
					PlayerPrefs.SetString("final2", PlayerPrefs.GetString("semifinal"+2));
					else 
						PlayerPrefs.SetString("final2", PlayerPrefs.GetString("semifinal"+4));
					
					a = Random.Range(0,10);
					if(a>5)
					PlayerPrefs.SetString("final1", PlayerPrefs.GetString("semifinal"+1));
					else 
						PlayerPrefs.SetString("final1", PlayerPrefs.GetString("semifinal"+3));
					 
					a= Random.Range(0,10);
					if(a>5)
						PlayerPrefs.SetString("winner", PlayerPrefs.GetString("final1"));
					else
						PlayerPrefs.SetString("winner", PlayerPrefs.GetString("final2"));


					GameObject.Find("matchDecider").SendMessage("Start_tour");
					
				}
				
				
			}
			else
			{
				// Both finalists are known; if the player is one, the final is set up with its
				// result stored under winner.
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
					PlayerPrefs.SetString("skybox", "sun");
					PlayerPrefs.SetString("myOpp", (string)curr_team);		
					
					matchStr="Final";
					
				}
				else
				{
					
					// The player is not a finalist, so the final is drawn directly: final1's team
					// wins in 4 of 10 draws.
					int a = Random.Range(0,10);
					if(a>5)
						PlayerPrefs.SetString("winner", PlayerPrefs.GetString("final1"));
					else
						PlayerPrefs.SetString("winner", PlayerPrefs.GetString("final2"));



					GameObject.Find("matchDecider").SendMessage("Start_tour");	
				}
			}
		}
		
		
	}
}
