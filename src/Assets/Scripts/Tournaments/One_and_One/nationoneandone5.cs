/*
 * Sets up a one-and-one series between nations stored in PlayerPrefs, picks the player's next
 * match and rebuilds the standings for two teams. StartGen turns teamNames_id and teamNames_opp_id
 * into name pairings via getOneandOneNames(5), finds the current match, writes its keys, and then
 * calls CalculatePoints. CalculatePoints reads profile_id and teamNames, so StartGen has to set
 * them before calling it.
 */
using UnityEngine;
using System.Text;

public class nationoneandone5 : AllTeam {

	public string[] teamNames;
	public string[] teamNames_opp;
	/// <summary>
	/// These five-entry arrays, which Inspector values can replace, make every default match name
	/// index 0 against name index 1.
	/// </summary>
	public int[] teamNames_id = new int[5];
	public int[] teamNames_opp_id = new int[5]{1,1,1,1,1};
	private int lastmatch_self;
	
	public string curr_team=string.Empty;
	private string myTeamname=string.Empty;
	private string matchStr=string.Empty;
	public string[] date_pl={"22/8/","30/8/","9/9/","9/9/","9/9/"};
	/// <summary>
	/// Five entries, one per match index read in StartGen.
	/// </summary>
	public string[] dayandnightcycle={"sun","sun","cloud","sun","cloud"};
	string profile_id=string.Empty;

	/// <summary>
	/// Every call rebuilds the counts from scratch: slots 0 to 9 reset, slots 0 and 1 renamed to
	/// the first two series names, and only those two tallied.
	/// </summary>
	void CalculatePoints(){
		string[]teamarrayopp=getOneandOneNames(5);
		for (int ij=0;ij<10;ij++)
		{
			PlayerPrefs.SetString("iplteam"+ij,getCorrectTeamName(ij));
			
			PlayerPrefs.SetInt("iplteam_win"+ij,0);		
			PlayerPrefs.SetInt("iplteam_loss"+ij,0);
			PlayerPrefs.SetInt("iplteam_mcount"+ij,0);
			PlayerPrefs.SetInt("iplteam_tie"+ij,0);
		}
		PlayerPrefs.SetString("iplteam"+0,teamarrayopp[0]);
		PlayerPrefs.SetString("iplteam"+1,teamarrayopp[1]);
		
		print(PlayerPrefs.GetString("iplteam"+0) + "  :  "+PlayerPrefs.GetString("iplteam"+1));
		
		// For example, results "nil", "tie" and "X" over X v Y matches give both slots one tie and
		// two matches, X one win and Y one loss.
		for (int ij=0;ij<teamNames.Length;ij++)
		{
			if(PlayerPrefs.GetString(profile_id+"nation1and1"+ij) != "nil")
			{
				for(int ji=0;ji<2;ji++)
				{
					// The home and opponent checks are separate, so identical ids on both sides
					// credit one slot twice.
					if(teamarrayopp[teamNames_id[ij]]== PlayerPrefs.GetString("iplteam"+ji))
					{
						
						if(PlayerPrefs.GetString("iplteam"+ji) == PlayerPrefs.GetString(profile_id+"nation1and1"+ij))
						{							
							PlayerPrefs.SetInt("iplteam_win"+ji,PlayerPrefs.GetInt("iplteam_win"+ji)+1);
						}
						else if(PlayerPrefs.GetString(profile_id+"nation1and1"+ij) == "tie")
						{
							PlayerPrefs.SetInt("iplteam_tie"+ji,PlayerPrefs.GetInt("iplteam_tie"+ji)+1);
						}
						else
						{
							PlayerPrefs.SetInt("iplteam_loss"+ji,PlayerPrefs.GetInt("iplteam_loss"+ji)+1);
						}
						PlayerPrefs.SetInt("iplteam_mcount"+ji,PlayerPrefs.GetInt("iplteam_mcount"+ji)+1);
					}	
					if(teamarrayopp[teamNames_opp_id[ij]]== PlayerPrefs.GetString("iplteam"+ji))
					{
						
						if(PlayerPrefs.GetString("iplteam"+ji) == PlayerPrefs.GetString(profile_id+"nation1and1"+ij))
						{							
							PlayerPrefs.SetInt("iplteam_win"+ji,PlayerPrefs.GetInt("iplteam_win"+ji)+1);
						}
						else if(PlayerPrefs.GetString(profile_id+"nation1and1"+ij) == "tie")
						{
							PlayerPrefs.SetInt("iplteam_tie"+ji,PlayerPrefs.GetInt("iplteam_tie"+ji)+1);
						}
						else
						{
							PlayerPrefs.SetInt("iplteam_loss"+ji,PlayerPrefs.GetInt("iplteam_loss"+ji)+1);
						}
						PlayerPrefs.SetInt("iplteam_mcount"+ji,PlayerPrefs.GetInt("iplteam_mcount"+ji)+1);
					}
				}
			}
			
		}	
	}		
	public void StartGen()
	{
		profile_id=PlayerPrefs.GetString("Profile_id");
		if(PlayerPrefs.GetInt("currentYear") % 2 ==0){
			PlayerPrefs.SetString("currentPlayStatus_ipl","home");
		}
		else{
			PlayerPrefs.SetString("currentPlayStatus_ipl","away");
		}
		PlayerPrefs.SetInt("total_match_count",teamNames_id.Length);
		PlayerPrefs.SetInt("pointstype",1);
		PlayerPrefs.SetInt("pointscount",2);		
		PlayerPrefs.SetString("myCountryDress","nil");
		PlayerPrefs.SetString("oppCountryDress","nil");
		PlayerPrefs.SetString("isStatematch","n");
		PlayerCurrendStand("country");
		PlayerPrefs.SetString("playerCurrendStand_for_flag","country");
		PlayerPrefs.SetString("playerCurrendStand_for_team","country");
		teamNames = new string[teamNames_id.Length];
		teamNames_opp = new string[teamNames_id.Length];
		myTeamname=PlayerPrefs.GetString(profile_id + "player_Country");
		string[] teamArray=getOneandOneNames(5);
		for (int i=0;i<teamNames_id.Length;i++)
		{
			teamNames[i]=teamArray[teamNames_id[i]];
			teamNames_opp[i]=teamArray[teamNames_opp_id[i]];
		}			
		PlayerPrefs.SetString("myTeam",myTeamname);
		// PlayerPrefs.GetInt yields 0 when the key is absent, which is treated as a new series and
		// clears every stored result and knockout slot.
		lastmatch_self=PlayerPrefs.GetInt(profile_id + "matchPlayesInSession");
		
		if(lastmatch_self==0)
		{
			for(int i=lastmatch_self;i<teamNames.Length;i++)
			{
				PlayerPrefs.SetString(profile_id+"nation1and1"+i,"nil");	
			}
			for(int i=1;i<=8;i++)
			{
				PlayerPrefs.SetString(profile_id+"quaterfinal"+i,string.Empty);
				PlayerPrefs.SetString(profile_id+"semifinal"+i,string.Empty);
				PlayerPrefs.SetString(profile_id+"final"+i,string.Empty);
			}
		}
		// Fixture slots 0 to 3 are blanked before at most 4 of the player's remaining matches are
		// written into them.
		for(int i=0;i<4;i++)
		{
			PlayerPrefs.SetString("fixture_t1_"+i,string.Empty);
			PlayerPrefs.SetString("fixture_t2_"+i,string.Empty);
		}
		int j=0;
		for(int i=lastmatch_self;i<teamNames.Length;i++)
		{
			if(teamNames[i]==myTeamname || teamNames_opp[i]==myTeamname)
			{
				PlayerPrefs.SetString("fixture_t1_"+j,teamNames[i]);
				PlayerPrefs.SetString("fixture_t2_"+j,teamNames_opp[i]);
				j++;
				if(j>3)break;
			}
		}
		// With 5 matches and resume index 4, only i = 4 runs, so last stays true and the final
		// slots are set; a lower resume index clears it on its first pass.
		bool last=true;
		for(int i=lastmatch_self;i<teamNames.Length;i++)
		{
			if(i<teamNames.Length-1)last=false;
			else
			{
				PlayerPrefs.SetString(profile_id+"final"+1,teamNames[0]);
				PlayerPrefs.SetString(profile_id+"final"+2,teamNames_opp[0]);
			}
			// The stored session index becomes this match's own index, and its result key is named
			// for the result screen.
			if(teamNames[i]==myTeamname)
			{
				matchStr="One and One "+(i+1);
				curr_team=teamNames[i];
				PlayerPrefs.SetInt(profile_id + "matchPlayesInSession",i);
				PlayerPrefs.SetString(profile_id+"currentresultsetprefab",profile_id+"nation1and1"+i);
				PlayerPrefs.SetString("skybox","sun");
				PlayerPrefs.SetString("myOpp",teamNames_opp[i]);
				PlayerPrefs.SetString("myCountryDress",myTeamname);
				PlayerPrefs.SetString("oppCountryDress",teamNames_opp[i]);
				PlayerPrefs.SetString("skybox",dayandnightcycle[i]);
				break;
			}
			else if(teamNames_opp[i]==myTeamname)
			{
				matchStr="One and One "+(i+1);
				curr_team=teamNames_opp[i];
				PlayerPrefs.SetInt(profile_id + "matchPlayesInSession",i);
				PlayerPrefs.SetString(profile_id+"currentresultsetprefab",profile_id+"nation1and1"+i);
				PlayerPrefs.SetString("skybox","sun");
				PlayerPrefs.SetString("myOpp",teamNames[i]);
				PlayerPrefs.SetString("myCountryDress",myTeamname);
				PlayerPrefs.SetString("oppCountryDress",teamNames[i]);
				PlayerPrefs.SetString("skybox",dayandnightcycle[i]);
				break;
			}
		}
		// When the player is at the last match, the winner key replaces the per-match result key.
		if(last)
		{
			PlayerPrefs.SetString(profile_id+"currentresultsetprefab",profile_id+"winner");
			PlayerPrefs.SetString(profile_id+"final"+1,teamNames[0]);
			PlayerPrefs.SetString(profile_id+"final"+2,teamNames_opp[0]);
		}
		
		CalculatePoints();
		
		// Copies the two tallied win counts to keys named after each team.
		PlayerPrefs.SetInt(PlayerPrefs.GetString("iplteam"+0)+"_win",PlayerPrefs.GetInt("iplteam_win"+0));
		PlayerPrefs.SetInt(PlayerPrefs.GetString("iplteam"+1)+"_win",PlayerPrefs.GetInt("iplteam_win"+1));
		
		// An empty or earlier matchStr is sent when no remaining match includes the player.
		GameObject.Find("flagdecider").SendMessage("setTurnament",matchStr);
		PlayerPrefs.SetString("groupstageDesc",matchStr);
	}
}
