/*
 * Runs a sixteen-team, four-group under-19 division tournament whose state is kept in PlayerPrefs,
 * with most keys prefixed by the active profile id. StartGen is the entry point. It resolves
 * fixture and group names, resumes from the saved fixture index, and randomly settles every league
 * match the player's team is not in until it reaches that team's next fixture, then records the
 * opponent and the key the result belongs under. When no player fixture remains, it fills the
 * first knockout stage whose keys are still blank through the group-ranking, semifinal and final
 * helpers, which share profile_id, myTeamname, matchStr, curr_team and ischkLeagueEnd with it. It
 * then lists upcoming fixtures, rebuilds the win/loss table and notifies two scene objects.
 */
using UnityEngine;

public class div2u19wct20 : AllTeam
{
	/// <summary>
	/// Index of the first fixture not settled in this pass: loaded from the saved session index,
	/// moved past each simulated fixture, left on the player's fixture when one is found, and 24
	/// once the league is over. CalculatePoints counts only fixtures below it.
	/// </summary>
	private int lastmatch_self;
	/// <summary>
	/// Parallel with teamNames_other_id: entry i holds the two 1-based team ids of league fixture
	/// i. The 24 pairs form three rounds of eight in which each team meets every other member of
	/// its group once; for example, fixtures 0, 8 and 16 set team 1 against 2, 4 and 3.
	/// </summary>
	public int[] teamNames_id = new int[]{1,5,9,13,3,7,11,15, 1,6,10,13,2,5,9,15, 1,5,9,13,2,6,10,16};
	public int[] teamNames_other_id = new int[]{2,6,10,14,4,8,12,16, 4,7,11,16,3,8,12,14, 3,7,11,15,4,8,12,14};

	/// <summary>
	/// Group membership as 1-based ids; the four groups cover ids 1 to 16 in blocks of four, the
	/// same blocks the fixture pairs use.
	/// </summary>
	public int[] g1Team_id = new int[]{1,2,3,4};
	public int[] g2Team_id = new int[]{5,6,7,8};
	public int[] g3Team_id = new int[]{9,10,11,12};
	public int[] g4Team_id = new int[]{13,14,15,16};

	/// <summary>
	/// Filled by StartGen, using each id minus one as the getCorrectTeamName index.
	/// </summary>
	public string[] teamNames,teamNames_other;
	/// <summary>
	/// Rebuilt on every StartGen call, because the group-ranking helpers sort them in place by
	/// wins.
	/// </summary>
	public string[] g1Team,g2Team,g3Team,g4Team;
	public  string curr_team = "";
	private string myTeamname = "";
	private string matchStr = "";
	/// <summary>
	/// True while the player's team has no pending match; cleared when StartGen or a knockout
	/// helper schedules one, which stops Start_tour from being sent in the final stage.
	/// </summary>
	private bool ischkLeagueEnd = true;
	/// <summary>
	/// Day/month prefixes indexed by fixture, with the season year appended by StartGen; this array
	/// and dayandnightcycle have 25 entries against 24 fixtures.
	/// </summary>
	public string[] date_pl = new string[]{"18/2/","18/2/","19/2/","19/2/","19/2/","19/2/","20/2/","20/2/","21/2/","21/2/","21/2/","21/2/","22/2/","22/2/","23/2/","23/2/","23/2/","23/2/","26/2/","26/2/","27/2/","27/2/","29/2/","1/3/","3/3/"};
	public string[] dayandnightcycle = new string[]{"sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun"};
	private string profile_id = "";
	
	/// <summary>
	/// Rebuilds the standings from stored results: the 16 slots are reset, then each counted
	/// fixture adds a win, tie or loss and one match to both of its teams.
	/// </summary>
	private void CalculatePoints(){
		// These keys carry no profile_id, so the table is shared and rebuilt from zero for
		// whichever profile is active.
		for (int i=0;i<16;i++) {
			PlayerPrefs.SetString("iplteam"+i,getCorrectTeamName(i));	
			PlayerPrefs.SetInt("iplteam_win"+i,0);
			PlayerPrefs.SetInt("iplteam_loss"+i,0);
			PlayerPrefs.SetInt("iplteam_mcount"+i,0);
			PlayerPrefs.SetInt("iplteam_tie"+i,0);
		}
		for (int i = 0; i < teamNames.Length; i++) {
			if(PlayerPrefs.GetString(profile_id+"div2u19wc"+i) != "nil"){
                // The player's pending fixture sits at lastmatch_self itself, so it is not
                // counted.
                if (i < lastmatch_self)
                {
                    for (int j = 0; j < 16; j++)
                    {
                        // Slots are matched by team name rather than by index, so the result goes
                        // to whichever slot holds the home team's name.
                        if (getCorrectTeamName(teamNames_id[i] - 1) == PlayerPrefs.GetString("iplteam" + j))
                        {

                            // A result is stored as the winning team's name or "tie"; any other
                            // value counts as a loss for this team.
                            if (PlayerPrefs.GetString("iplteam" + j) == PlayerPrefs.GetString(profile_id + "div2u19wc" + i))
                            {
                                PlayerPrefs.SetInt("iplteam_win" + j, PlayerPrefs.GetInt("iplteam_win" + j) + 1);
                            }
                            else if (PlayerPrefs.GetString(profile_id + "div2u19wc" + i) == "tie")
                            {
                                PlayerPrefs.SetInt("iplteam_tie" + j, PlayerPrefs.GetInt("iplteam_tie" + j) + 1);
                            }
                            else
                            {
                                PlayerPrefs.SetInt("iplteam_loss" + j, PlayerPrefs.GetInt("iplteam_loss" + j) + 1);
                            }
                            PlayerPrefs.SetInt("iplteam_mcount" + j, PlayerPrefs.GetInt("iplteam_mcount" + j) + 1);
                        }
                        // The same tally for the away side, so one fixture adds a match to both
                        // teams.
                        if (getCorrectTeamName(teamNames_other_id[i] - 1) == PlayerPrefs.GetString("iplteam" + j))
                        {
                            if (PlayerPrefs.GetString("iplteam" + j) == PlayerPrefs.GetString(profile_id + "div2u19wc" + i))
                            {
                                PlayerPrefs.SetInt("iplteam_win" + j, PlayerPrefs.GetInt("iplteam_win" + j) + 1);
                            }
                            else if (PlayerPrefs.GetString(profile_id + "div2u19wc" + i) == "tie")
                            {
                                PlayerPrefs.SetInt("iplteam_tie" + j, PlayerPrefs.GetInt("iplteam_tie" + j) + 1);
                            }
                            else
                            {
                                PlayerPrefs.SetInt("iplteam_loss" + j, PlayerPrefs.GetInt("iplteam_loss" + j) + 1);
                            }
                            PlayerPrefs.SetInt("iplteam_mcount" + j, PlayerPrefs.GetInt("iplteam_mcount" + j) + 1);
                        }
                    }

                }
			}
		}
	}
	/// <summary>
	/// Must run before the helpers below, because it fills profile_id, the name arrays and
	/// myTeamname, which they read.
	/// </summary>
	public void StartGen(){
		profile_id = PlayerPrefs.GetString("Profile_id");
		PlayerPrefs.SetInt("pointstype",4);
		PlayerPrefs.SetInt("pointscount",4);
		PlayerPrefs.SetString("myCountryDress","nil");
		PlayerPrefs.SetString("oppCountryDress","nil");
		PlayerPrefs.SetString("isStatematch","n");
		PlayerCurrendStand("country");
		PlayerPrefs.SetString ("playerCurrendStand_for_flag","country");
		PlayerPrefs.SetString ("playerCurrendStand_for_team","u19");
		teamNames = new string[teamNames_id.Length];
		teamNames_other = new string[teamNames_id.Length];
		myTeamname = PlayerPrefs.GetString(profile_id+"player_Country");
		PlayerPrefs.SetString("myTeam",myTeamname);

		PlayerPrefs.SetString("myCountryDress",myTeamname);
		for (int i = 0; i < teamNames_id.Length; i++) {
			teamNames [i] = getCorrectTeamName (teamNames_id[i]-1);
			teamNames_other [i] = getCorrectTeamName(teamNames_other_id[i]-1);
		}

		// All four group arrays take g1Team_id's length, since every group has four teams.
		g1Team= new string[g1Team_id.Length];
		g2Team= new string[g1Team_id.Length];
		g3Team= new string[g1Team_id.Length];
		g4Team= new string[g1Team_id.Length];
		for (int i = 0; i < g1Team_id.Length; i++) {
			g1Team[i] = getCorrectTeamName (g1Team_id[i]-1);
			g2Team[i] = getCorrectTeamName(g2Team_id[i]-1);
			g3Team[i] = getCorrectTeamName (g3Team_id[i]-1);
			g4Team[i] = getCorrectTeamName(g4Team_id[i]-1);
		}

		// GetInt returns 0 for a missing key, so a profile with no saved index starts the
		// tournament afresh.
		lastmatch_self = PlayerPrefs.GetInt(profile_id+"matchPlayesInSession");
		// A fresh start marks all 24 results "nil" and blanks knockout slots 1 to 8; the stored
		// winner is not reset here.
		if (lastmatch_self== 0) {
			for (int i = lastmatch_self; i < teamNames.Length; i++) {
				PlayerPrefs.SetString (profile_id+"div2u19wc" + i, "nil");
			}
			for (int i = 1; i <= 8; i++) {
				PlayerPrefs.SetString (profile_id+"quaterfinal" + i, "");
				PlayerPrefs.SetString (profile_id+"semifinal"+i, "");
				PlayerPrefs.SetString (profile_id+"final"+i, "");
			}
		}
		ischkLeagueEnd = true;
		print(lastmatch_self+" current play");
		// Walks the fixtures from the saved index. It stops at the first one involving the
		// player's team and simulates any unplayed fixture before it.
		for (int i = lastmatch_self; i < teamNames.Length; i++) {
			if (teamNames [i] == myTeamname) {
				matchStr = "DIV Group " + (i + 1);
				curr_team = teamNames [i];
				PlayerPrefs.SetInt (profile_id+"matchPlayesInSession", i);
				// Stores the name of the key that this fixture's result belongs under; the
				// knockout helpers use the same scheme with final1, final2 and winner.
				PlayerPrefs.SetString (profile_id+"currentresultsetprefab", profile_id+"div2u19wc"+i);
				PlayerPrefs.SetString("skybox",dayandnightcycle[i]);
				PlayerPrefs.SetString("myOpp",teamNames_other[i]);
				PlayerPrefs.SetString("oppCountryDress",teamNames_other[i]);
				ischkLeagueEnd = false;
				break;
			} else if (teamNames_other [i] == myTeamname) {
				matchStr = "DIV Group " + (i + 1);
				curr_team = teamNames_other [i];
				PlayerPrefs.SetInt (profile_id+"matchPlayesInSession", i);
				PlayerPrefs.SetString (profile_id+"currentresultsetprefab", profile_id+"div2u19wc"+i);
				PlayerPrefs.SetString("skybox",dayandnightcycle[i]);
				PlayerPrefs.SetString("myOpp",teamNames[i]);
				PlayerPrefs.SetString("oppCountryDress",teamNames[i]);
				ischkLeagueEnd = false;
				break;
			} else {
				
				// Only fixtures still marked "nil" are drawn, so resuming never redraws a stored
				// result. Random.Range with int bounds excludes the maximum and returns 0 to 9: 6
				// to 9 (4 in 10) gives the home side the win and 0 to 5 (6 in 10) the away side; a
				// tie is never drawn.
				if (PlayerPrefs.GetString (profile_id+"div2u19wc" + i) == "nil"){
					int ra = Random.Range (0, 10);
					if (ra > 5) {
						PlayerPrefs.SetString (profile_id+"div2u19wc" + i, teamNames [i]);
					} else {
						PlayerPrefs.SetString (profile_id+"div2u19wc" + i, teamNames_other [i]);
					}

				}
			
			}
			// Skipped on break, so lastmatch_self stays on the player's fixture; with no break it
			// ends at teamNames.Length, 24.
			lastmatch_self = i + 1;

		}
		if (ischkLeagueEnd) {
			// Group winners go in the odd quarterfinal slots. If any of them is blank, all four
			// groups are ranked, and each helper skips a group that is already filled.
			if (PlayerPrefs.GetString(profile_id+"quaterfinal1") == "" || PlayerPrefs.GetString(profile_id+"quaterfinal3") == "" || PlayerPrefs.GetString(profile_id+"quaterfinal5") == "" || PlayerPrefs.GetString(profile_id+"quaterfinal7") == "") {
				quaterfinalist1stgroup();
				quaterfinalist2ndgroup();
				quaterfinalist3rdgroup();	
				quaterfinalist4thgroup();
				print (PlayerPrefs.GetString(profile_id+"quaterfinal1") + " : " + PlayerPrefs.GetString(profile_id+"quaterfinal3") + " : " + PlayerPrefs.GetString(profile_id+"quaterfinal5") + " : " + PlayerPrefs.GetString(profile_id+"quaterfinal7") );
				// The semifinal slots take only the group winners: slot 1 from group one, 2 from
				// group three, 3 from group two and 4 from group four. The runners-up in the even
				// slots are not used.
				PlayerPrefs.SetString (profile_id+"semifinal1", PlayerPrefs.GetString (profile_id+"quaterfinal1"));
				PlayerPrefs.SetString (profile_id+"semifinal2", PlayerPrefs.GetString (profile_id+"quaterfinal5"));
				PlayerPrefs.SetString (profile_id+"semifinal3", PlayerPrefs.GetString (profile_id+"quaterfinal3"));
				PlayerPrefs.SetString (profile_id+"semifinal4", PlayerPrefs.GetString (profile_id+"quaterfinal7"));
				print ("Quater select ");
				if (ischkLeagueEnd) {
					GameObject.Find ("matchDecider").SendMessage ("Start_tour");
				}


			} else if (PlayerPrefs.GetString (profile_id+"semifinal1") == "" || PlayerPrefs.GetString(profile_id+"semifinal2") == "" || PlayerPrefs.GetString(profile_id+"semifinal3") == "" || PlayerPrefs.GetString(profile_id+"semifinal4") == "") {
				// Reached when the group winners exist but a semifinal slot is blank; it repeats
				// the same mapping.
				PlayerPrefs.SetString (profile_id+"semifinal1", PlayerPrefs.GetString(profile_id+"quaterfinal1"));
				PlayerPrefs.SetString (profile_id+"semifinal2", PlayerPrefs.GetString(profile_id+"quaterfinal5"));
				PlayerPrefs.SetString (profile_id+"semifinal3", PlayerPrefs.GetString(profile_id+"quaterfinal3"));
				PlayerPrefs.SetString (profile_id+"semifinal4", PlayerPrefs.GetString(profile_id+"quaterfinal7"));
				print (PlayerPrefs.GetString (profile_id+"semifinal1") + ":" + PlayerPrefs.GetString (profile_id+"semifinal2") + ":" + PlayerPrefs.GetString (profile_id+"semifinal3") + ":" + PlayerPrefs.GetString (profile_id+"semifinal4"));
				print ("semi select ");
				if (ischkLeagueEnd) {
					GameObject.Find ("matchDecider").SendMessage ("Start_tour");
				}
			} else if (PlayerPrefs.GetString(profile_id+"final1") == "" || PlayerPrefs.GetString(profile_id+"final2") == "") {
				// setfinal1 plays slot 1 against slot 3 (the winners of groups one and two) into
				// final1, and setfinal2 plays slot 2 against slot 4 into final2.
				setfinal1 ();
				setfinal2 ();
				print ("final select ");
				// A helper clears ischkLeagueEnd when the player's team is in its semifinal, so
				// Start_tour is sent only when both semifinals were simulated.
				if (ischkLeagueEnd) {
					GameObject.Find ("matchDecider").SendMessage ("Start_tour");
				}
			} else if (PlayerPrefs.GetString(profile_id+"winner") == "") {
				// Reached only when both finalists are set and no winner is stored.
				finalmatch ();
			}
		}

		for (int i = 0; i < 4; i++) {
			PlayerPrefs.SetString("fixture_t1_" + i, "");
			PlayerPrefs.SetString("fixture_t2_" + i, "");
		}
		int chktodisplay = 0;
		// Lists the player's remaining fixtures from the current one onward, at most four; after
		// the league lastmatch_self is 24, so nothing is listed.
		for (int i = lastmatch_self; i < teamNames.Length; i++) {
			if (teamNames [i] == myTeamname || teamNames_other [i] == myTeamname) {
				PlayerPrefs.SetString("fixture_t1_" + chktodisplay, teamNames [i]);
				PlayerPrefs.SetString("fixture_t2_" + chktodisplay, teamNames_other [i]);
				// The year is summed as an int before concatenation, so a stored currentYear of 3
				// appends 2019 to the day/month prefix.
				PlayerPrefs.SetString("fixture_date" + chktodisplay,date_pl[i] + (2016+PlayerPrefs.GetInt(profile_id+"currentYear")));
				chktodisplay++;
				// Stops after the fourth entry, the same number of slots cleared above.
				if (chktodisplay > 3) {
					break;
				}

			} 
		}	
		// Runs after lastmatch_self is settled, so the table covers exactly the fixtures before
		// the player's next one, or all 24.
		CalculatePoints ();
		GameObject.Find("flagdecider").SendMessage("setTurnament",matchStr);
        PlayerPrefs.SetString("groupstageDesc", matchStr);
      
    }
	/// <summary>
	/// Ranks group one by wins and writes the top two to quarterfinal slots 1 and 2, only if slot 1
	/// is still blank.
	/// </summary>
	private void quaterfinalist1stgroup(){
		if (PlayerPrefs.GetString(profile_id+"quaterfinal1")== "") {
			int[] points = new int[4];
			// A result matches a team only when it equals that team's name, so "tie" and "nil" add
			// nothing.
			for (int i = 0; i < teamNames.Length; i++) {
				for (int j = 0; j < points.Length; j++) {
					if (PlayerPrefs.GetString(profile_id+"div2u19wc" + i) == g1Team [j]) {
						points [j]++;
					}
				}
			}
			// An exchange sort into descending wins that swaps each name along with its points;
			// for example, wins {2,3,1,0} end as {3,2,1,0} with the first two teams swapped.
			for (int j = 0; j < points.Length; j++) {
				for (int k = j + 1; k < points.Length; k++) {
					if (points [j] < points [k]) {
						string t = g1Team [j];
						g1Team [j] = g1Team [k];
						g1Team [k] = t;
						int t1 = points [j];
						points [j] = points [k];
						points [k] = t1;
					}
				}
			}
			PlayerPrefs.SetString(profile_id+"quaterfinal1", g1Team [0]);
			PlayerPrefs.SetString(profile_id+"quaterfinal2", g1Team [1]);
			// When the top two are level, the player's team is made group winner, since only
			// winners reach the semifinal slots.
			if (points [1] == points [0]) {
				if (g1Team [1] == PlayerPrefs.GetString ("myTeam")) {
					PlayerPrefs.SetString(profile_id+"quaterfinal1", g1Team [1]);
					PlayerPrefs.SetString(profile_id+"quaterfinal2", g1Team [0]);
				}
			}
		}
	}
	/// <summary>
	/// Ranks group two into slots 3 and 4 in the same way; its inner loop starts at k = j, and
	/// comparing an entry with itself never swaps.
	/// </summary>
	private void quaterfinalist2ndgroup(){
		if (PlayerPrefs.GetString (profile_id+"quaterfinal3") == "") {
			int[] points = new int[4];
			for (int i = 0; i < teamNames.Length; i++) {
				for (int j = 0; j < points.Length; j++) {
					if (PlayerPrefs.GetString(profile_id+"div2u19wc" + i) == g2Team [j]) {
						points [j]++;
					}
				}
			}
			for (int j = 0; j < points.Length; j++) {
				for (int k = j; k < points.Length; k++) {
					if (points [j] < points [k]) {
						string t = g2Team [j];
						g2Team [j] = g2Team [k];
						g2Team [k] = t;
						int t1 = points [j];
						points [j] = points [k];
						points [k] = t1;
					}
				}
			}
			PlayerPrefs.SetString(profile_id+"quaterfinal3", g2Team [0]);
			PlayerPrefs.SetString(profile_id+"quaterfinal4", g2Team [1]);
			if (points [1] == points [0]) {
				if (g2Team [1] == PlayerPrefs.GetString ("myTeam")) {
					PlayerPrefs.SetString(profile_id+"quaterfinal3", g2Team [1]);
					PlayerPrefs.SetString(profile_id+"quaterfinal4", g2Team [0]);
				}
			}
		}
	}
	/// <summary>
	/// Ranks group three into slots 5 and 6, in the same way as group two.
	/// </summary>
	private void quaterfinalist3rdgroup(){
		if (PlayerPrefs.GetString(profile_id+"quaterfinal5") == "") {
			int[] points = new int[4];
			for (int i = 0; i < teamNames.Length; i++) {
				for (int j = 0; j < points.Length; j++) {
					if (PlayerPrefs.GetString(profile_id+"div2u19wc" + i) == g3Team [j]) {
						points [j]++;
					}
				}
			}
			for (int j = 0; j < points.Length; j++) {
				for (int k = j; k < points.Length; k++) {
					if (points [j] < points [k]) {
						string t = g3Team [j];
						g3Team [j] = g3Team [k];
						g3Team [k] = t;
						int t1 = points [j];
						points [j] = points [k];
						points [k] = t1;
					}
				}
			}
			PlayerPrefs.SetString(profile_id+"quaterfinal5", g3Team [0]);
			PlayerPrefs.SetString(profile_id+"quaterfinal6", g3Team [1]);
			if (points [1] == points [0]) {
				if (g3Team [1] == PlayerPrefs.GetString ("myTeam")) {
					PlayerPrefs.SetString(profile_id+"quaterfinal5", g3Team [1]);
					PlayerPrefs.SetString(profile_id+"quaterfinal6", g3Team [0]);
				}
			}
		}
	}

	/// <summary>
	/// Ranks group four into slots 7 and 8, in the same way as group two.
	/// </summary>
	private void quaterfinalist4thgroup(){
		if (PlayerPrefs.GetString(profile_id+"quaterfinal7") == "") {
			int[] points = new int[4];
			for (int i = 0; i < teamNames.Length; i++) {
				for (int j = 0; j < points.Length; j++) {
					if (PlayerPrefs.GetString(profile_id+"div2u19wc" + i) == g4Team [j]) {
						points [j]++;
					}
				}
			}
			for (int j = 0; j < points.Length; j++) {
				for (int k = j; k < points.Length; k++) {
					if (points [j] < points [k]) {
						string t = g4Team [j];
						g4Team [j] = g4Team [k];
						g4Team [k] = t;
						int t1 = points [j];
						points [j] = points [k];
						points [k] = t1;
					}
				}
			}
			PlayerPrefs.SetString(profile_id+"quaterfinal7", g4Team [0]);
			PlayerPrefs.SetString(profile_id+"quaterfinal8", g4Team [1]);
			if (points [1] == points [0]) {
				if (g4Team [1] == PlayerPrefs.GetString ("myTeam")) {
					PlayerPrefs.SetString(profile_id+"quaterfinal7", g4Team [1]);
					PlayerPrefs.SetString(profile_id+"quaterfinal8", g4Team [0]);
				}
			}
		}
	}

	/// <summary>
	/// Settles the semifinal between slots 1 and 3. If the player's team is in it, the match is
	/// scheduled for the player; otherwise the winner is drawn into final1.
	/// </summary>
	private void setfinal1(){
		// The opponent becomes curr_team and myOpp, and final1 is named as the key for the match
		// result.
		if (PlayerPrefs.GetString(profile_id+"semifinal1") == myTeamname || PlayerPrefs.GetString(profile_id+"semifinal3") == myTeamname) {
			ischkLeagueEnd = false;
			if (PlayerPrefs.GetString(profile_id+"semifinal1") == myTeamname) {
				matchStr = "DIV Group Semi";
				curr_team = PlayerPrefs.GetString(profile_id+"semifinal3");
				PlayerPrefs.SetString (profile_id+"currentresultsetprefab",profile_id+"final1");
				PlayerPrefs.SetString("skybox","sun");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString(profile_id+"semifinal3"));
				PlayerPrefs.SetString("oppCountryDress",PlayerPrefs.GetString("myOpp"));
			} else {
				matchStr = "DIV Group Semi";
				curr_team = PlayerPrefs.GetString(profile_id+"semifinal1");
				PlayerPrefs.SetString (profile_id+"currentresultsetprefab",profile_id+"final1");
				PlayerPrefs.SetString("skybox","sun");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString(profile_id+"semifinal1"));
				PlayerPrefs.SetString("oppCountryDress",PlayerPrefs.GetString("myOpp"));
			}
		} else if (PlayerPrefs.GetString(profile_id+"final1") == "") {
			// Drawn only while final1 is blank: 6 to 9 (4 in 10) sends slot 1 through and 0 to 5
			// sends slot 3.
			int ra = Random.Range (0, 10);
			if (ra > 5) {
				PlayerPrefs.SetString(profile_id+"final1", PlayerPrefs.GetString(profile_id+"semifinal1"));
			} else {
				PlayerPrefs.SetString(profile_id+"final1", PlayerPrefs.GetString(profile_id+"semifinal3"));
			}
		}
	}

	/// <summary>
	/// Settles the semifinal between slots 2 and 4 into final2, in the same way as setfinal1.
	/// </summary>
	private void setfinal2(){
		if (PlayerPrefs.GetString(profile_id+"semifinal4") == myTeamname || PlayerPrefs.GetString(profile_id+"semifinal2") == myTeamname) {
			ischkLeagueEnd = false;
			if (PlayerPrefs.GetString(profile_id+"semifinal4") == myTeamname) {
				matchStr = "DIV Group Semi";
				curr_team = PlayerPrefs.GetString(profile_id+"semifinal2");
				PlayerPrefs.SetString (profile_id+"currentresultsetprefab",profile_id+"final2");
				PlayerPrefs.SetString("skybox","sun");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString(profile_id+"semifinal2"));
				PlayerPrefs.SetString("oppCountryDress",PlayerPrefs.GetString("myOpp"));
			} else {
				matchStr = "DIV Group Semi";
				curr_team = PlayerPrefs.GetString(profile_id+"semifinal4");
				PlayerPrefs.SetString (profile_id+"currentresultsetprefab",profile_id+"final2");
				PlayerPrefs.SetString("skybox","sun");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString(profile_id+"semifinal4"));
				PlayerPrefs.SetString("oppCountryDress",PlayerPrefs.GetString("myOpp"));
			}
		} else {
			// There is no blank check here, so each call without the player's team draws final2
			// again: 4 in 10 for slot 2 and 6 in 10 for slot 4.
			int ra = Random.Range (0, 10);
			if (ra > 5) {
				PlayerPrefs.SetString(profile_id+"final2", PlayerPrefs.GetString(profile_id+"semifinal2"));
			} else {
				PlayerPrefs.SetString(profile_id+"final2", PlayerPrefs.GetString(profile_id+"semifinal4"));
			}
		}
	}

	/// <summary>
	/// Plays final1 against final2. If the player's team is in the final it is scheduled for the
	/// player; otherwise the winner is drawn.
	/// </summary>
	private void finalmatch(){
		if (PlayerPrefs.GetString(profile_id+"final1") == myTeamname || PlayerPrefs.GetString(profile_id+"final2") == myTeamname) {
			ischkLeagueEnd = false;
			if (PlayerPrefs.GetString(profile_id+"final1") == myTeamname) {
				matchStr = "Final";
				curr_team = PlayerPrefs.GetString(profile_id+"final2");
				// The result key becomes winner, the slot StartGen checks to end the knockout
				// chain.
				PlayerPrefs.SetString (profile_id+"currentresultsetprefab",profile_id+"winner");
				PlayerPrefs.SetString("skybox","sun");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString(profile_id+"final2"));
				PlayerPrefs.SetString("oppCountryDress",PlayerPrefs.GetString("myOpp"));
			} else {
				matchStr = "Final";
				curr_team = PlayerPrefs.GetString(profile_id+"final1");
				PlayerPrefs.SetString (profile_id+"currentresultsetprefab",profile_id+"winner");
				PlayerPrefs.SetString("skybox","sun");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString(profile_id+"final1"));
				PlayerPrefs.SetString("oppCountryDress",PlayerPrefs.GetString("myOpp"));
			}
		} else {
			if (PlayerPrefs.GetString(profile_id+"winner") == "") {
				// Drawn once: 6 to 9 (4 in 10) crowns final2 and 0 to 5 crowns final1. Start_tour
				// is sent here because StartGen sends none for this stage.
				int ra = Random.Range (0, 10);
				if (ra > 5) {
					PlayerPrefs.SetString(profile_id+"winner", PlayerPrefs.GetString(profile_id+"final2"));
				} else {
					PlayerPrefs.SetString(profile_id+"winner", PlayerPrefs.GetString(profile_id+"final1"));
				}
				GameObject.Find ("matchDecider").SendMessage ("Start_tour");
			}
		}
	}
}
