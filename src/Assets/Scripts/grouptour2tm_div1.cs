/*
 * Runs a two-group, eight-team division tournament for the player's team and keeps all progress in
 * PlayerPrefs, so each StartGen call picks up where the last one stopped. StartGen walks the
 * twelve group fixtures from the stored session index and simulates results until it reaches the
 * player's next match. When none remain, it ranks each group by wins to fill four semifinal slots
 * and calls itself again to move on. That pass either sets up the player's semifinal or final or
 * simulates the final winner, and the chosen match label is sent to the flagdecider object.
 */
using UnityEngine;

public class grouptour2tm_div1 : AllTeam
{

	/// <summary>
	/// Fixture index read from and written back to matchPlayesInSession; the group loop starts
	/// here, so fixtures already passed are not simulated again.
	/// </summary>
	private int lastmatch_self;

	/// <summary>
	/// Paired with teamNames_other_id by index, so fixture i is teamNames_id[i] against
	/// teamNames_other_id[i]. Ids 1–4 meet only each other and ids 5–8 meet only each other, each
	/// pair once, so every team plays three group matches.
	/// </summary>
	public int[] teamNames_id = new int[]{ 1, 5, 3, 7, 1, 6, 2, 5, 1, 5, 2, 6 };
	public int[] teamNames_other_id = new int[]{ 2, 6, 4, 8, 4, 7, 3, 8, 3, 7, 4, 8 };

	/// <summary>
	/// Group membership used by the semifinalist ranking; g1Team and g2Team hold the resolved names
	/// and are reordered in place by that ranking.
	/// </summary>
	public int[] g1Team_id = new int[]{ 1, 2, 3, 4 };
	public int[] g2Team_id = new int[]{ 5, 6, 7, 8 };

	public string[] teamNames;
	public string[] teamNames_other;

	public string[] g1Team;
	public string[] g2Team;


	public string curr_team = string.Empty;
	string myTeamname = string.Empty;
	string matchStr = string.Empty;

	bool ischkLeagueEnd = true;
	/// <summary>
	/// Set only around the recursive StartGen call, so the nested pass skips the reset of stored
	/// results even while the session index is still zero.
	/// </summary>
	bool keepStoredResults = false;

	public grouptour2tm_div1 ()
	{

	}

	public void StartGen ()
	{
		PlayerPrefs.SetString ("myCountryDress", "nil");
		PlayerPrefs.SetString ("oppCountryDress", "nil");
		PlayerCurrendStand ("div");
		PlayerPrefs.SetString ("playerCurrendStand", "div");
		teamNames = new string[teamNames_id.Length];
		teamNames_other = new string[teamNames_id.Length];
		myTeamname = PlayerPrefs.GetString ("offers_team");
		for (int i = 0; i < teamNames_id.Length; i++) {
			teamNames [i] = getCorrectTeamName (teamNames_id [i]);
			teamNames_other [i] = getCorrectTeamName (teamNames_other_id [i]);
		}
		g1Team = new string[g1Team_id.Length];
		g2Team = new string[g1Team_id.Length];
		for (int i = 0; i < g1Team_id.Length; i++) {
			g1Team [i] = getCorrectTeamName (g1Team_id [i]);
			g2Team [i] = getCorrectTeamName (g2Team_id [i]);
		}
		PlayerPrefs.SetString ("myTeam", myTeamname);
		lastmatch_self = PlayerPrefs.GetInt ("matchPlayesInSession");
		// A zero index means a fresh tournament: all twelve fixture results go back to "nil" and
		// the quaterfinal, semifinal and final slots 1–8 are emptied.
		if (lastmatch_self == 0 && !keepStoredResults) {
			for (int i = lastmatch_self; i < teamNames.Length; i++) {

				PlayerPrefs.SetString ("grouptour2tm_div1" + i, "nil");

			}
			for (int i = 1; i <= 8; i++) {

				PlayerPrefs.SetString ("quaterfinal" + i, string.Empty);
				PlayerPrefs.SetString ("semifinal" + i, string.Empty);
				PlayerPrefs.SetString ("final" + i, string.Empty);
			} 
		}
		ischkLeagueEnd = true;
		// Stops at the first fixture involving the player's team and records it as the match to
		// play; every earlier fixture with no result gets a random winner. Random.Range with int
		// bounds returns 0..9, so values 6..9 give teamNames[i] the win four times in ten, and the
		// other side wins otherwise.
		for (int i = lastmatch_self; i < teamNames.Length; i++) {
			if (teamNames [i] == myTeamname) {
				matchStr = "DIV Group2 " + (i + 1);
			
				curr_team = teamNames [i];
				PlayerPrefs.SetInt ("matchPlayesInSession", i);
				PlayerPrefs.SetString ("currentresultsetprefab", "grouptour2tm_div1" + i);
				PlayerPrefs.SetString ("myOpp", teamNames_other [i]);
				ischkLeagueEnd = false;

				break;
			} else if (teamNames_other [i] == myTeamname) {
				matchStr = "DIV Group2 " + (i + 1);
				curr_team = teamNames_other [i];
				PlayerPrefs.SetInt ("matchPlayesInSession", i);
				PlayerPrefs.SetString ("currentresultsetprefab", "grouptour2tm_div1" + i);
				PlayerPrefs.SetString ("myOpp", teamNames [i]);
				ischkLeagueEnd = false;

				break;
			}

			if (PlayerPrefs.GetString ("grouptour2tm_div1" + i) == "nil") {
				int teamRandomWIn = Random.Range (0, 10);
				if (teamRandomWIn > 5) {
					PlayerPrefs.SetString ("grouptour2tm_div1" + i, teamNames [i]);
				} else {
					PlayerPrefs.SetString ("grouptour2tm_div1" + i, teamNames_other [i]);
				}
			}
		}
		if (ischkLeagueEnd) {
			if (PlayerPrefs.GetString ("semifinal1") == string.Empty) {
				semifinalist1stgroup ();
				semifinalist2ndgroup ();

				// The semifinalist methods never touch ischkLeagueEnd, so this always calls
				// StartGen again. In that pass semifinal1 is filled, so control falls into the
				// winner branch and sets up the semifinal or final stage.
				if (ischkLeagueEnd) {
					keepStoredResults = true; StartGen (); keepStoredResults = false;
				}
			} else if (PlayerPrefs.GetString ("winner") == string.Empty) {
				setfinal ("final1", "semifinal1", "semifinal3");
				setfinal ("final2", "semifinal2", "semifinal4");
				if (ischkLeagueEnd)
					finalmatch ();
			}
		}
		// Runs on every pass, including the nested one, and sends whatever label the chosen stage
		// left in matchStr.
		GameObject.Find ("flagdecider").SendMessage ("setTurnament", matchStr);

	}

	/// <summary>
	/// Counts how many stored fixture results name each group 1 team as winner, then orders the
	/// names from most wins to fewest with a swap pass that keeps the earlier team on equal counts.
	/// Example: counts {1,3,0,2} become {3,2,1,0}, so the 3-win team fills semifinal1 and the 2-win
	/// team fills semifinal2.
	/// </summary>
	void semifinalist1stgroup ()
	{
		int[] tieMatch = new int[4];
		for (int i = 0; i < teamNames.Length; i++) {
			for (int j = 0; j < tieMatch.Length; j++) {
				if (PlayerPrefs.GetString ("grouptour2tm_div1" + i) == g1Team [j]) {
					tieMatch [j]++;
				}

			}
		}
		//sorting

		for (int i = 0; i < tieMatch.Length; i++) {
			for (int j = i; j < tieMatch.Length; j++) {
				if (tieMatch [i] < tieMatch [j]) {
					string tempNames = g1Team [i];
					g1Team [i] = g1Team [j];
					g1Team [j] = tempNames;

					int tempId = tieMatch [i];
					tieMatch [i] = tieMatch [j];
					tieMatch [j] = tempId;
				}
			}
		}
		PlayerPrefs.SetString ("semifinal1", g1Team [0]);
		PlayerPrefs.SetString ("semifinal2", g1Team [1]);

	}

	/// <summary>
	/// Same ranking for group 2, filling semifinal3 and semifinal4.
	/// </summary>
	void semifinalist2ndgroup ()
	{
		int[] tieMatch = new int[4];
		for (int i = 0; i < teamNames.Length; i++) {
			for (int j = 0; j < tieMatch.Length; j++) {
				if (PlayerPrefs.GetString ("grouptour2tm_div1" + i) == g2Team [j]) {
					tieMatch [j]++;
				}

			}
		}
		//sorting

		for (int i = 0; i < tieMatch.Length; i++) {
			for (int j = i; j < tieMatch.Length; j++) {
				if (tieMatch [i] < tieMatch [j]) {
					string tempNames = g2Team [i];
					g2Team [i] = g2Team [j];
					g2Team [j] = tempNames;

					int tempId = tieMatch [i];
					tieMatch [i] = tieMatch [j];
					tieMatch [j] = tempId;
				}
			}
		}
		PlayerPrefs.SetString ("semifinal3", g2Team [0]);
		PlayerPrefs.SetString ("semifinal4", g2Team [1]);
	}



	/// <summary>
	/// Called with the two group winners for final1 and the two runners-up for final2. When
	/// playSemifinal returns true for the player's team, clearing ischkLeagueEnd keeps finalmatch
	/// from running, and the opponent label is read back from myOpp.
	/// </summary>
	void setfinal(string final, string semi1, string semi2)
	{
		if (playSemifinal(final, semi1, semi2, myTeamname))
		{
			ischkLeagueEnd = false;
			matchStr = "DIV Group Semi";
			curr_team = PlayerPrefs.GetString("myOpp");
		}
	}

	/// <summary>
	/// If the player's team holds either final slot, the other slot becomes the opponent. The
	/// session index moves to twelve, so a later group loop finds no fixture. Otherwise, when no
	/// winner is stored, one is drawn: 6..9 of 0..9 picks final2 four times in ten, else final1,
	/// and matchDecider receives Start_tour.
	/// </summary>
	void finalmatch ()
	{
		if (PlayerPrefs.GetString ("final1") == myTeamname || PlayerPrefs.GetString ("final2") == myTeamname) {
			ischkLeagueEnd = false;
			if (PlayerPrefs.GetString ("final1") == myTeamname) {
				matchStr = "Final";
				curr_team = PlayerPrefs.GetString ("final2");
				PlayerPrefs.SetInt ("matchPlayesInSession", teamNames.Length);
				PlayerPrefs.SetString ("currentresultsetprefab", "winner");
				PlayerPrefs.SetString ("myOpp", PlayerPrefs.GetString ("final2"));
			} else {
				matchStr = "Final";
				curr_team = PlayerPrefs.GetString ("final1");
				PlayerPrefs.SetInt ("matchPlayesInSession", teamNames.Length);
				PlayerPrefs.SetString ("currentresultsetprefab", "winner");
				PlayerPrefs.SetString ("myOpp", PlayerPrefs.GetString ("final1"));
			}


		} else {
			if (PlayerPrefs.GetString ("winner") == string.Empty) {
				int teamRandomWIn = Random.Range (0, 10);
				if (teamRandomWIn > 5) {
					PlayerPrefs.SetString ("winner", PlayerPrefs.GetString ("final2"));
				} else {
					PlayerPrefs.SetString ("winner", PlayerPrefs.GetString ("final1"));
				}
				GameObject.Find ("matchDecider").SendMessage ("Start_tour");
			}
		}
	}



}
