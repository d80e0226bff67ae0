/*
 * Runs a six-team round-robin state competition followed by a final, storing per-profile progress
 * under keys prefixed with the Profile_id value. StartGen resumes from the stored fixture index,
 * simulates every unplayed fixture up to the player's next match, lists up to four upcoming player
 * fixtures and rebuilds a points table with CalculatePoints. When the player has no fixtures left,
 * setfinal ranks the table to pick two finalists. finalmatch then either sets up the player's
 * final or simulates its winner.
 */
using UnityEngine;

public class under19div1 : AllTeam
{


	/// <summary>
	/// Starts as the stored fixture index and moves past each simulated fixture. After the group
	/// loop it is therefore the player's next fixture, or 15 when none remain, and both the fixture
	/// list and CalculatePoints read it at that point.
	/// </summary>
	private int lastmatch_self;

	/// <summary>
	/// Fixture i pairs teamNames_id[i] with teamNames_other_id[i], and the fifteen pairs cover
	/// every pairing of ids 0–5 once, so each team plays five matches. date_pl and dayandnightcycle
	/// are indexed by the same fixture number.
	/// </summary>
	public int[] teamNames_id = new int[]{ 3, 2, 0, 1, 5, 0, 3, 1, 4, 0, 2, 4, 3, 0, 5 };
	public int[] teamNames_other_id = new int[]{ 4, 1, 5, 3, 4, 2, 5, 0, 2, 3, 5, 1, 2, 4, 1 };
	public string[] date_pl=new string[]{"13/10/","14/10/","15/10/","16/10/","17/10/","19/10/","20/10/","21/10/","22/10/","23/10/","24/10/","26/10/","27/10/","28/10/","29/10/"};
		public string[] dayandnightcycle=new string[]{"sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun"};
	/// <summary>
	/// Prefix for the result, session, final and winner keys; the iplteam table, fixture and myOpp
	/// keys carry no prefix.
	/// </summary>
	string profile_id = string.Empty;
	public string[] teamNames;
	public string[] teamNames_other;


	public string curr_team = string.Empty;
	string myTeamname = string.Empty;
	string matchStr = string.Empty;

	bool ischkLeagueEnd = true;

	public under19div1 ()
	{
	}
	/// <summary>
	/// Rebuilds the six-row table from scratch on each call: row j starts as team id j with zero
	/// counts, then each counted fixture credits both of its teams. A team gets a win when the
	/// result string equals its name, a tie when the result is "tie" and a loss otherwise, and
	/// mcount rises in every case. Example: lastmatch_self 4 with results stored for fixtures 0–3
	/// adds eight appearances across the table.
	/// </summary>
	private void CalculatePoints(){
		for (int i = 0; i < 6; i++) {
			PlayerPrefs.SetString("iplteam"+i,getCorrectTeamName(i));
			PlayerPrefs.SetInt("iplteam_win"+i,0);
			PlayerPrefs.SetInt("iplteam_loss"+i,0);
			PlayerPrefs.SetInt("iplteam_mcount"+i,0);
			PlayerPrefs.SetInt("iplteam_tie"+i,0);
		}

		for (int i1 = 0; i1 < teamNames.Length; i1++) {
			// "nil" marks an unplayed fixture, and the index limit leaves out fixtures from the
			// player's next match onward.
			if (PlayerPrefs.GetString (profile_id + "ui9state" + i1) != "nil" && i1 < lastmatch_self) {

				for (int j1 = 0; j1 < 6; j1++) {
					if (getCorrectTeamName (teamNames_id [i1]) == PlayerPrefs.GetString ("iplteam" + j1)) {
						if (PlayerPrefs.GetString ("iplteam" + j1) == PlayerPrefs.GetString (profile_id + "ui9state" + i1)) {
							PlayerPrefs.SetInt ("iplteam_win" + j1, PlayerPrefs.GetInt ("iplteam_win" + j1) + 1);
						} else if (PlayerPrefs.GetString (profile_id + "ui9state" + i1) == "tie") {
							PlayerPrefs.SetInt ("iplteam_tie" + j1, PlayerPrefs.GetInt ("iplteam_tie" + j1) + 1);
						} else {
							PlayerPrefs.SetInt ("iplteam_loss" + j1, PlayerPrefs.GetInt ("iplteam_loss" + j1) + 1);
						}
						PlayerPrefs.SetInt ("iplteam_mcount" + j1,PlayerPrefs.GetInt ("iplteam_mcount" + j1)+1);
					} 
					if (getCorrectTeamName (teamNames_other_id [i1]) == PlayerPrefs.GetString ("iplteam" + j1)) {
						if (PlayerPrefs.GetString ("iplteam" + j1) == PlayerPrefs.GetString (profile_id + "ui9state" + i1)) {
							PlayerPrefs.SetInt ("iplteam_win" + j1, PlayerPrefs.GetInt ("iplteam_win" + j1) + 1);
						} else if (PlayerPrefs.GetString (profile_id + "ui9state" + i1) == "tie") {
							PlayerPrefs.SetInt ("iplteam_tie" + j1, PlayerPrefs.GetInt ("iplteam_tie" + j1) + 1);
						} else {
							PlayerPrefs.SetInt ("iplteam_loss" + j1, PlayerPrefs.GetInt ("iplteam_loss" + j1) + 1);
						}
						PlayerPrefs.SetInt ("iplteam_mcount" + j1,PlayerPrefs.GetInt ("iplteam_mcount" + j1)+1);
					}

				}

			}


		}
	}

	public void StartGen ()
	{
		profile_id = PlayerPrefs.GetString ("Profile_id");
		PlayerPrefs.SetString ("myCountryDress", "nil");
		PlayerPrefs.SetString ("oppCountryDress", "nil");
		PlayerPrefs.SetString ("isStatematch", "y");
		PlayerCurrendStand ("state");
		PlayerPrefs.SetString ("playerCurrendStand_for_flag", "state");
		PlayerPrefs.SetString ("playerCurrendStand_for_team", "state");
		teamNames = new string[teamNames_id.Length];
		teamNames_other = new string[teamNames_id.Length];
		myTeamname = PlayerPrefs.GetString (profile_id + "player_State");
		PlayerPrefs.SetString ("myTeam", myTeamname);

		PlayerPrefs.SetInt("pointscount",6);
		PlayerPrefs.SetInt("pointstype",1);

		for (int i = 0; i < teamNames_id.Length; i++) {
			teamNames [i] = getCorrectTeamName (teamNames_id [i]);
			teamNames_other [i] = getCorrectTeamName (teamNames_other_id [i]);
		}
		lastmatch_self = PlayerPrefs.GetInt (profile_id + "matchPlayesInSession");
		// A zero index starts a new season for this profile: all fifteen results go back to "nil"
		// and final1..final8 are emptied.
		if (lastmatch_self == 0) {
			for (int i = lastmatch_self; i < teamNames.Length; i++) {
				PlayerPrefs.SetString (profile_id + "ui9state" + i, "nil");
			}
			for (int i = 1; i <= 8; i++) {


				PlayerPrefs.SetString (profile_id + "final" + i, string.Empty);
			} 
		}
		ischkLeagueEnd = true;
		// Stops at the player's first remaining fixture and records it with its opponent and
		// skybox. Every earlier fixture without a result gets a random winner: 6..9 of 0..9
		// favours teamNames[i] four times in ten.
		for (int i = lastmatch_self; i < teamNames.Length; i++) {
			if (teamNames [i] == myTeamname) {
				matchStr = "State " + (i + 1);
				curr_team = teamNames [i];
				PlayerPrefs.SetInt (profile_id + "matchPlayesInSession", i);
				PlayerPrefs.SetString (profile_id + "currentresultsetprefab", profile_id + "ui9state" + i);
				PlayerPrefs.SetString ("skybox",dayandnightcycle[i]);
				PlayerPrefs.SetString ("myOpp", teamNames_other [i]);
				ischkLeagueEnd = false;
				break;
			}
			if (teamNames_other [i] == myTeamname) {
				matchStr = "State " + (i + 1);
				curr_team = teamNames_other [i];
				PlayerPrefs.SetInt (profile_id + "matchPlayesInSession", i);
				PlayerPrefs.SetString (profile_id + "currentresultsetprefab", profile_id + "ui9state" + i);
				PlayerPrefs.SetString ("myOpp", teamNames [i]);
				PlayerPrefs.SetString ("skybox",dayandnightcycle[i]);
				ischkLeagueEnd = false;
				break;

			}

			if (PlayerPrefs.GetString (profile_id + "ui9state" + i) == "nil") {
				int teamRandomWIn = Random.Range (0, 10);
				if (teamRandomWIn > 5) {
					PlayerPrefs.SetString (profile_id + "ui9state" + i, teamNames [i]);
				} else {
					PlayerPrefs.SetString (profile_id + "ui9state" + i, teamNames_other [i]);
				}
			}
			// Advances only past fixtures that are not the player's, so after the break
			// lastmatch_self points at the player's fixture.
			lastmatch_self = i + 1;
		}

		// Empties four fixture slots, then fills them in order with the player's fixtures from
		// lastmatch_self on, including the current one, and stops after four.
		for (int i1 = 0; i1 < 4; i1++) {
			PlayerPrefs.SetString ("fixture_t1_" + i1, string.Empty);
			PlayerPrefs.SetString ("fixture_t2_" + i1, string.Empty);
		}
		int i2 = 0;
		for (int i = lastmatch_self; i < teamNames.Length; i++) {
			if (teamNames [i] == myTeamname || teamNames_other [i] == myTeamname) {
				PlayerPrefs.SetString ("fixture_t1_" + i2, teamNames [i]);
				PlayerPrefs.SetString ("fixture_t2_" + i2, teamNames_other [i]);
				PlayerPrefs.SetString ("fixture_date" + i2,date_pl [i]);
				i2++;
				if (i2 > 3) {
					break;
				}
			}
		}
		CalculatePoints ();
		PlayerPrefs.SetString ("groupstageDesc", matchStr);
		// If no finalists are stored yet, setfinal picks them and finalmatch runs straight away,
		// since setfinal leaves ischkLeagueEnd true. If finalists exist but there is no winner,
		// only finalmatch runs.
		if (ischkLeagueEnd) {
			if (PlayerPrefs.GetString (profile_id + "final1") == string.Empty) {
				setfinal ();
				if (ischkLeagueEnd) {
					finalmatch ();
				}
			} else if (PlayerPrefs.GetString (profile_id + "winner") == string.Empty) {
				finalmatch ();						
			}
		}

	}

	/// <summary>
	/// Orders the table rows stored in PlayerPrefs by points, two per win plus one per tie, highest
	/// first, swapping every field of rows i and j together. On equal points, rows also swap when
	/// row j is the player's team, which lifts the player above equal teams ranked earlier.
	/// Example: 3 wins and 1 tie scores 7, while 3 wins and 2 ties scores 8, so the second row
	/// moves up. The top two rows become final1 and final2.
	/// </summary>
	void setfinal ()
	{
		for (int i = 0; i < 6; i++) {
			for (int j = i + 1; j < 6; j++) {
				int icount=PlayerPrefs.GetInt ("iplteam_tie" + i)+PlayerPrefs.GetInt ("iplteam_win" + i)*2;
				int jcount=PlayerPrefs.GetInt ("iplteam_tie" + j)+PlayerPrefs.GetInt ("iplteam_win" + j)*2;
				if ((icount<jcount && icount!=jcount)|| icount==jcount&&PlayerPrefs.GetString ("iplteam" + j)==PlayerPrefs.GetString("myTeam")) {
					int tempwin = PlayerPrefs.GetInt ("iplteam_win" + i);
					int temploss = PlayerPrefs.GetInt ("iplteam_loss" + i);
					string tempteamName = PlayerPrefs.GetString ("iplteam" + i);
					int tempNoOfMatch = PlayerPrefs.GetInt ("iplteam_mcount" + i);
					int tempTie= PlayerPrefs.GetInt ("iplteam_tie" + i);
					PlayerPrefs.SetString ("iplteam" + i, PlayerPrefs.GetString ("iplteam" + j));
					PlayerPrefs.SetInt ("iplteam_win" + i, PlayerPrefs.GetInt ("iplteam_win" + j));
					PlayerPrefs.SetInt ("iplteam_loss" + i, PlayerPrefs.GetInt ("iplteam_loss" + j));
					PlayerPrefs.SetInt ("iplteam_mcount" + i, PlayerPrefs.GetInt ("iplteam_mcount" + j));
					PlayerPrefs.SetInt ("iplteam_tie" + i, PlayerPrefs.GetInt ("iplteam_tie" + j));
					PlayerPrefs.SetString ("iplteam" + j, tempteamName);
					PlayerPrefs.SetInt ("iplteam_win" + j, tempwin);
					PlayerPrefs.SetInt ("iplteam_loss" + j, temploss);
					PlayerPrefs.SetInt ("iplteam_mcount" + j, tempNoOfMatch);
					PlayerPrefs.SetInt ("iplteam_tie" + j, tempTie);
				}
			}
		}
		PlayerPrefs.SetString (profile_id + "final1", PlayerPrefs.GetString ("iplteam" + 0));
		PlayerPrefs.SetString (profile_id + "final2", PlayerPrefs.GetString ("iplteam" + 1));
	}



	/// <summary>
	/// If the player's team is a finalist, the other finalist becomes the opponent and the result
	/// key points at the profile's winner entry. Otherwise a winner is drawn: 6..9 of 0..9 picks
	/// final1 four times in ten, else final2, and matchDecider receives Start_tour.
	/// </summary>
	void finalmatch ()
	{
		if (PlayerPrefs.GetString (profile_id + "final1") == myTeamname || PlayerPrefs.GetString (profile_id + "final2") == myTeamname) {
			if (PlayerPrefs.GetString (profile_id + "final1") == myTeamname) {
				curr_team = PlayerPrefs.GetString (profile_id + "final2");
			} else {
				curr_team = PlayerPrefs.GetString (profile_id + "final1");
			}
			PlayerPrefs.SetString (profile_id + "currentresultsetprefab", profile_id + "winner");
			PlayerPrefs.SetString ("skybox","sun");
			PlayerPrefs.SetString ("myOpp", curr_team);
			matchStr = "Final";

		} else {
			int teamRandomWIn = Random.Range (0, 10);
			if (teamRandomWIn > 5) {
				PlayerPrefs.SetString (profile_id + "winner", PlayerPrefs.GetString (profile_id + "final1"));
			} else {
				PlayerPrefs.SetString (profile_id + "winner", PlayerPrefs.GetString (profile_id + "final2"));
			}

			GameObject.Find ("matchDecider").SendMessage ("Start_tour");
		}
	}


}
