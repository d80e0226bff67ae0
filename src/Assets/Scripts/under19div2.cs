/*
 * Runs a six-team state league of fifteen fixed fixtures, in which each team meets every other
 * once, followed by a final between the top two. Progress is stored in PlayerPrefs under keys
 * prefixed by the current profile id. StartGen resumes from the saved match index and gives random
 * winners to earlier matches that do not involve the player. It then makes the player's next
 * fixture current, lists up to four upcoming player fixtures and rebuilds the points table through
 * CalculatePoints. When the player has no fixture left, setfinal sorts the table and fills the two
 * final slots, and finalmatch either sets up the player's final or draws a winner.
 */
using UnityEngine;

public class under19div2 : AllTeam {
	
	/// <summary>
	/// Match i is teamNames_id[i] against teamNames_other_id[i]; the fifteen pairs cover each
	/// pairing of ids 0..5 once, and date_pl and dayandnightcycle are indexed by the same match
	/// number.
	/// </summary>
	public int[] teamNames_id = new int[] {3,2,0,1,5,0,3,1,4,0,2,4,3,0,5};
	
	public int[] teamNames_other_id = new int[] {4,1,5,3,4,2,5,0,2,3,5,1,2,4,1};
	public string[] teamNames;
	public string[] teamNames_other;	
	
	private int lastmatch_self ;
	public string curr_team=string.Empty;
	private string myTeamname=string.Empty;
	private string matchStr=string.Empty;
	bool ischkLeagueEnd=true;
	public string[] date_pl = new string[] {"13/10/",
		"14/10/",
		"15/10/",
		"16/10/",
		"17/10/",
		"19/10/",
		"20/10/",
		"21/10/",
		"22/10/",
		"23/10/",
		"24/10/",
		"26/10/",
		"27/10/",
		"28/10/",
		"29/10/"};
	public string[] dayandnightcycle = new string[] {"sun",
		"sun",
		"sun",
		"sun",
		"sun",
		"sun",
		"sun",
		"sun",
		"sun",
		"sun",
		"sun",
		"sun",
		"sun",
		"sun",
		"sun"};
	/// <summary>
	/// Prefix for per-profile keys; the points-table keys ("iplteam...") and fixture keys are
	/// written without it.
	/// </summary>
	private string profile_id=string.Empty; 
	/// <summary>
	/// Rebuilds the points table from scratch: slot i starts as the team with id i and zero counts,
	/// then each decided match before lastmatch_self adds a played game and a win, tie or loss for
	/// both of its sides. A stored result equal to the side's name counts as a win, "tie" counts as
	/// a tie, and any other value counts as a loss.
	/// </summary>
	void CalculatePoints(){
		for (int i = 0; i<6; i++) {
			PlayerPrefs.SetString ("iplteam"+i, getCorrectTeamName(i));
			PlayerPrefs.SetInt ("iplteam_win"+i, 0);
			PlayerPrefs.SetInt ("iplteam_loss"+i, 0);
			PlayerPrefs.SetInt ("iplteam_mcount"+i, 0);
			PlayerPrefs.SetInt ("iplteam_tie"+i, 0);
		}
		for (int i = 0; i<teamNames.Length; i++) {
			if(PlayerPrefs.GetString(profile_id+"ui9state"+i)!="nil" && i<lastmatch_self)
			{
				// Both sides of a match are checked against every slot, so one match updates two
				// different slots.
				for(int j=0;j<6;j++)
				{
					
					if(getCorrectTeamName(teamNames_id[i])==PlayerPrefs.GetString("iplteam"+j))
					{
						if(PlayerPrefs.GetString("iplteam"+j)==PlayerPrefs.GetString(profile_id+"ui9state"+i))
						{
							PlayerPrefs.SetInt ("iplteam_win"+j, PlayerPrefs.GetInt ("iplteam_win"+j)+1);
						}else if(PlayerPrefs.GetString(profile_id+"ui9state"+i)=="tie"){
							PlayerPrefs.SetInt ("iplteam_tie"+j, PlayerPrefs.GetInt ("iplteam_tie"+j)+1); 
						}else{
							PlayerPrefs.SetInt ("iplteam_loss"+j, PlayerPrefs.GetInt ("iplteam_loss"+j)+1); 
						}
						PlayerPrefs.SetInt ("iplteam_mcount"+j, PlayerPrefs.GetInt ("iplteam_mcount"+j)+1); 
					}
					
					
					if(getCorrectTeamName(teamNames_other_id[i])==PlayerPrefs.GetString("iplteam"+j))
					{
						if(PlayerPrefs.GetString("iplteam"+j)==PlayerPrefs.GetString(profile_id+"ui9state"+i))
						{
							PlayerPrefs.SetInt ("iplteam_win"+j, PlayerPrefs.GetInt ("iplteam_win"+j)+1);
						}else if(PlayerPrefs.GetString(profile_id+"ui9state"+i)=="tie"){
							PlayerPrefs.SetInt ("iplteam_tie"+j, PlayerPrefs.GetInt ("iplteam_tie"+j)+1); 
						}else{
							PlayerPrefs.SetInt ("iplteam_loss"+j, PlayerPrefs.GetInt ("iplteam_loss"+j)+1); 
						}
						PlayerPrefs.SetInt ("iplteam_mcount"+j, PlayerPrefs.GetInt ("iplteam_mcount"+j)+1); 
					}
					
				}
			}
		}
	}
	public void StartGen()
	{
		profile_id=PlayerPrefs.GetString ("Profile_id");
		PlayerPrefs.SetString ("myCountryDress", "nil");
		PlayerPrefs.SetString ("oppCountryDress", "nil");
		PlayerPrefs.SetString ("isStatematch", "y");
		PlayerCurrendStand("state");
		PlayerPrefs.SetString ("playerCurrendStand_for_flag", "state");
		PlayerPrefs.SetString ("playerCurrendStand_for_team", "state");
		PlayerPrefs.SetInt ("pointscount", 6);
		PlayerPrefs.SetInt ("pointstype", 1);
		
		teamNames=new string[teamNames_id.Length]  ;
		teamNames_other=new string[teamNames_id.Length]  ;
		myTeamname=PlayerPrefs.GetString (profile_id + "player_State");
		PlayerPrefs.SetString ("myTeam", myTeamname);
		for (int mycount = 0; mycount<teamNames_id.Length;mycount++) {
			teamNames[mycount]=getCorrectTeamName(teamNames_id[mycount]);
			teamNames_other[mycount]=getCorrectTeamName(teamNames_other_id[mycount]);	
		}
		
		lastmatch_self=PlayerPrefs.GetInt (profile_id+"matchPlayesInSession");
		// A saved index of zero starts a new league: all results are reset to "nil" and the final
		// slots are emptied.
		if (lastmatch_self == 0) {
			for (int mycount = lastmatch_self; mycount<teamNames.Length; mycount++) {
				PlayerPrefs.SetString(profile_id+"ui9state"+mycount,"nil");
			}

			for (int i=1; i<=8; i++) {
				PlayerPrefs.SetString (profile_id+"final" + i, string.Empty);
			}
		}
		ischkLeagueEnd = true;
		// lastmatch_self advances past each simulated match. After the loop it holds the index of
		// the player's next fixture, or the fixture count if none remain, and that value bounds
		// both the fixture list and CalculatePoints.
		for (int mycount = lastmatch_self; mycount<teamNames.Length; mycount++) {
			if(teamNames[mycount]==myTeamname){
				matchStr="State " + (mycount+1);
				curr_team=teamNames[mycount];
				PlayerPrefs.SetInt (profile_id+"matchPlayesInSession", mycount);
				PlayerPrefs.SetString(profile_id+"currentresultsetprefab", profile_id+"ui9state"+mycount);
				PlayerPrefs.SetString("skybox",dayandnightcycle[mycount]);
				PlayerPrefs.SetString("myOpp",teamNames_other[mycount]);
				ischkLeagueEnd=false;
				break;
			}else if(teamNames_other[mycount]==myTeamname){
				matchStr="State " + (mycount+1);
				curr_team=teamNames_other[mycount];
				PlayerPrefs.SetInt (profile_id+"matchPlayesInSession", mycount);
				PlayerPrefs.SetString(profile_id+"currentresultsetprefab", profile_id+"ui9state"+mycount);
				PlayerPrefs.SetString("skybox",dayandnightcycle[mycount]);
				PlayerPrefs.SetString("myOpp",teamNames[mycount]);
				ischkLeagueEnd=false;
				break;
			}else if(PlayerPrefs.GetString(profile_id+"ui9state"+mycount)=="nil"){
				// Range(0,10) gives 0..9, so g>5 hands the first team the win 4 times in 10.
				int g=UnityEngine.Random.Range(0,10);
				if(g>5){
					PlayerPrefs.SetString(profile_id+"ui9state"+mycount,teamNames[mycount]);
				}else{
					PlayerPrefs.SetString(profile_id+"ui9state"+mycount,teamNames_other[mycount]);
				}
			}
			lastmatch_self=mycount+1;
		}
		// The four fixture slots are cleared first so a shorter list leaves no stale teams; dates
		// are overwritten only for the slots that get used.
		for (int i=0; i<4; i++) {
			PlayerPrefs.SetString("fixture_t1_"+i, string.Empty);
			PlayerPrefs.SetString("fixture_t2_"+i, string.Empty);
		}
		int p=0;
		// Collects at most four fixtures involving the player, starting with the current one.
		for (int mycount = lastmatch_self; mycount<teamNames.Length; mycount++) {
			if(teamNames[mycount]==myTeamname || teamNames_other[mycount] == myTeamname){
				PlayerPrefs.SetString("fixture_t1_"+p, teamNames[mycount]);
				PlayerPrefs.SetString("fixture_t2_"+p, teamNames_other[mycount]);
				PlayerPrefs.SetString("fixture_date"+p, date_pl[mycount]);
				p++;
				if(p>3){
					break;
				}
			}
		}
		CalculatePoints ();
		PlayerPrefs.SetString("groupstageDesc",matchStr);

		print(ischkLeagueEnd + "  is continue or not");
		if (ischkLeagueEnd) {
			if (PlayerPrefs.GetString (profile_id+"final1") == string.Empty) {
				setfinal ();
				// setfinal leaves the flag untouched, so finalmatch always follows it here.
				if (ischkLeagueEnd) {
					finalmatch ();
				}
			} else if (PlayerPrefs.GetString (profile_id+"winner") == string.Empty) {
				finalmatch ();
			}
		}
	}
	/// <summary>
	/// Sorts the six table slots by points, two per win and one per tie, highest first, and swaps
	/// all five fields of a slot together; points are re-read on each comparison, so earlier swaps
	/// are taken into account. On equal points the player's team ("myTeam") moves up. Example: 3
	/// wins and 1 tie give 7 points and rank above 3 wins with no ties at 6. The top two become
	/// final1 and final2.
	/// </summary>
	void setfinal(){

		for (int i = 0; i<6; i++) {
			for (int j = i+1; j<6; j++) {
				int t0=PlayerPrefs.GetInt ("iplteam_tie"+i)+PlayerPrefs.GetInt ("iplteam_win"+i)*2;
				int t1=PlayerPrefs.GetInt ("iplteam_tie"+j)+PlayerPrefs.GetInt ("iplteam_win"+j)*2;
				if((t0<t1 && t0!=t1)||
				   (t0==t1 && PlayerPrefs.GetString("iplteam"+j)==PlayerPrefs.GetString("myTeam"))) {
						
					int win0=PlayerPrefs.GetInt ("iplteam_win"+i);
					int loss0=PlayerPrefs.GetInt ("iplteam_loss"+i);
					string iplteam0=PlayerPrefs.GetString ("iplteam"+i);
					int iplteam_mcount0=PlayerPrefs.GetInt ("iplteam_mcount"+i);
					int iplteam_tie0=PlayerPrefs.GetInt ("iplteam_tie"+i);
					PlayerPrefs.SetString ("iplteam"+i, PlayerPrefs.GetString("iplteam"+j));
					PlayerPrefs.SetInt ("iplteam_win"+i, PlayerPrefs.GetInt ("iplteam_win"+j));
					PlayerPrefs.SetInt ("iplteam_loss"+i, PlayerPrefs.GetInt ("iplteam_loss"+j));
					PlayerPrefs.SetInt ("iplteam_mcount"+i, PlayerPrefs.GetInt ("iplteam_mcount"+j));
					PlayerPrefs.SetInt ("iplteam_tie"+i, PlayerPrefs.GetInt ("iplteam_tie"+j));
					
					PlayerPrefs.SetString ("iplteam"+j, iplteam0);
					PlayerPrefs.SetInt ("iplteam_win"+j, win0);
					PlayerPrefs.SetInt ("iplteam_loss"+j, loss0);
					PlayerPrefs.SetInt ("iplteam_mcount"+j, iplteam_mcount0);
					PlayerPrefs.SetInt ("iplteam_tie"+j, iplteam_tie0);
				}		
			}
		}
		PlayerPrefs.SetString (profile_id+"final1", PlayerPrefs.GetString("iplteam"+0));
		PlayerPrefs.SetString (profile_id+"final2", PlayerPrefs.GetString("iplteam"+1));
	}
	/// <summary>
	/// If the player holds either final slot, sets the final up with its result stored under the
	/// profile's winner key. Otherwise draws the winner (final1 4 times in 10) and sends Start_tour
	/// to "matchDecider".
	/// </summary>
	void finalmatch(){
		if ((PlayerPrefs.GetString (profile_id+"final1") == myTeamname)|| (PlayerPrefs.GetString (profile_id+"final2") == myTeamname)) {
			if(PlayerPrefs.GetString (profile_id+"final1") == myTeamname){
				 curr_team=PlayerPrefs.GetString (profile_id+"final2");
			}else{
				 curr_team=PlayerPrefs.GetString (profile_id+"final1");
			}
			PlayerPrefs.SetString(profile_id+"currentresultsetprefab",profile_id+"winner");
			PlayerPrefs.SetString("skybox","sun");
			PlayerPrefs.SetString("myOpp",curr_team);
			matchStr="Final";
		}else{
			int g=UnityEngine.Random.Range(0,10);
			if(g>5){
				PlayerPrefs.SetString(profile_id+"winner",PlayerPrefs.GetString (profile_id+"final1"));
			}else{
				PlayerPrefs.SetString(profile_id+"winner",PlayerPrefs.GetString (profile_id+"final2"));
			}
			GameObject.Find("matchDecider").SendMessage("Start_tour");
		}
	}
}
