/*
 * Sets up the second stage of a two-nation "One and One" series, taking its names from
 * getOneandOneNames(1) and keeping all state in PlayerPrefs. StartGen reads the profile and the
 * player's country and maps the id arrays to per-match home and away names. It then clears results
 * when starting fresh, writes up to four fixtures, chooses the next match that includes the
 * player, and ends with CalculatePoints. CalculatePoints must run after StartGen has filled
 * profile_id and teamNames.
 */
using UnityEngine;

public class nationoneandone1 : AllTeam {

	/// <summary>
	/// Home-side names per match; its length bounds the result, fixture and match loops.
	/// </summary>
	public string[] teamNames;
	public string[] teamNames_opp;
	/// <summary>
	/// Saved match index for this profile; scans for fixtures and the next match begin from it.
	/// </summary>
	private int lastmatch_self;
	
	/// <summary>
	/// Home slot into the stage's name list for each match; teamNames_opp_id is read with the same
	/// index, so it needs at least this length. The defaults pair slot 0 with slot 1 in all five
	/// matches.
	/// </summary>
	public int[] teamNames_id = new int[] { 0, 0, 0, 0, 0 };
	public int[] teamNames_opp_id = new int[]{
		 1, 1, 1, 1, 1 
	};
	
	public string curr_team = string.Empty;
	private string myTeamname = string.Empty;
	private string matchStr = string.Empty;
	
	public string[] date_pl = new string[] { "30/6/", "9/7/", "15/7/", "22/7/", "30/7/" };
	/// <summary>
	/// Skybox per match index, read when the current match is chosen.
	/// </summary>
	public string[] dayandnightcycle = new string[]{ "sun", "cloud", "sun", "cloud", "cloud" };
	private string profile_id = string.Empty;
	
	/// <summary>
	/// Ten iplteam slots are reset with getCorrectTeamName names and zero counters; slots 0 and 1
	/// then take the stage's two names, the only slots scored below.
	/// </summary>
	void CalculatePoints ()
	{
		string[] iplteams = getOneandOneNames (1);
		
		for (int i = 0; i < 10; i++) {
			
			PlayerPrefs.SetString ("iplteam" + i, getCorrectTeamName (i));
			PlayerPrefs.SetInt ("iplteam_win" + i, 0);
			PlayerPrefs.SetInt ("iplteam_loss" + i, 0);
			PlayerPrefs.SetInt ("iplteam_mcount" + i, 0);
			PlayerPrefs.SetInt ("iplteam_tie" + i, 0);
			
		}
		PlayerPrefs.SetString ("iplteam" + 0, iplteams [0]);
		PlayerPrefs.SetString ("iplteam" + 1, iplteams [1]);
		print (PlayerPrefs.GetString ("iplteam" + 0) + "  :  " + PlayerPrefs.GetString ("iplteam" + 1));
		for (int i = 0; i < teamNames.Length; i++) {
			// Matches whose stored result is still "nil" are ignored. Example: result "tie" on
			// match 3 adds a tie and one match to each of the two slots.
			if (PlayerPrefs.GetString (profile_id + "nation1and1" + i) != "nil") {
				for (int j=0; j<2; j++) {
					// Home team: a win if the result equals its name, a tie on "tie", otherwise a
					// loss; the match count rises in all three cases.
					if (iplteams [teamNames_id [i]] == PlayerPrefs.GetString ("iplteam" + j)) {
						if (PlayerPrefs.GetString ("iplteam" + j) == PlayerPrefs.GetString (profile_id + "nation1and1" + i)) {
							PlayerPrefs.SetInt ("iplteam_win" + j, PlayerPrefs.GetInt ("iplteam_win" + j) + 1);
						
						} else if (PlayerPrefs.GetString (profile_id + "nation1and1" + i) == "tie") {
							PlayerPrefs.SetInt ("iplteam_tie" + j, PlayerPrefs.GetInt ("iplteam_tie" + j) + 1);
						} else {
							PlayerPrefs.SetInt ("iplteam_loss" + j, PlayerPrefs.GetInt ("iplteam_loss" + j) + 1);
						}
						PlayerPrefs.SetInt ("iplteam_mcount" + j, PlayerPrefs.GetInt ("iplteam_mcount" + j) + 1);
					}
					// Away team scored the same way, so both slots change for one match when the
					// names differ.
					if (iplteams [teamNames_opp_id [i]] == PlayerPrefs.GetString ("iplteam" + j)) {
	
						if (PlayerPrefs.GetString ("iplteam" + j) == PlayerPrefs.GetString (profile_id + "nation1and1" + i)) {
							PlayerPrefs.SetInt ("iplteam_win" + j, PlayerPrefs.GetInt ("iplteam_win" + j) + 1);
						} else if (PlayerPrefs.GetString (profile_id + "nation1and1" + i) == "tie") {
							PlayerPrefs.SetInt ("iplteam_tie" + j, PlayerPrefs.GetInt ("iplteam_tie" + j) + 1);
						} else {
							PlayerPrefs.SetInt ("iplteam_loss" + j, PlayerPrefs.GetInt ("iplteam_loss" + j) + 1);
						}
						PlayerPrefs.SetInt ("iplteam_mcount" + j, PlayerPrefs.GetInt ("iplteam_mcount" + j) + 1);
					}
				}
			}
		}
	}
	
	public void StartGen ()
	{
		profile_id =PlayerPrefs.GetString ("Profile_id");
		// Parity of currentYear picks home (even, including an absent key) or away (odd).
		if (PlayerPrefs.GetInt("currentYear")%2==0) {
				PlayerPrefs.SetString ("currentPlayStatus_ipl", "home");
		} else {
			PlayerPrefs.SetString ("currentPlayStatus_ipl", "away");
		}
		PlayerPrefs.SetInt ("total_match_count", teamNames_id.Length);
		PlayerPrefs.SetInt ("pointstype", 1);
		PlayerPrefs.SetInt ("pointscount",2);
		PlayerPrefs.SetString ("myCountryDress","nil");
		PlayerPrefs.SetString ("oppCountryDress","nil");
		PlayerPrefs.SetString ("isStatematch","n");
		PlayerCurrendStand ("country");
		PlayerPrefs.SetString ("playerCurrendStand_for_flag", "country");
		PlayerPrefs.SetString ("playerCurrendStand_for_team", "country");
		
		
		
		teamNames = new string[teamNames_id.Length];
		teamNames_opp = new string[teamNames_id.Length];
		myTeamname = PlayerPrefs.GetString (profile_id + "player_Country");
		string[] iplteams = getOneandOneNames (1);

		for (int i = 0; i<teamNames_id.Length; i++) {
			teamNames [i] = iplteams [teamNames_id [i]];
			teamNames_opp [i] = iplteams [teamNames_opp_id [i]];
		}
		PlayerPrefs.SetString ("myTeam", myTeamname);
		// An index of 0, the value also returned when the key is absent, restarts the stage:
		// results become "nil" and eight quaterfinal, semifinal and final slots are emptied.
		lastmatch_self = PlayerPrefs.GetInt (profile_id + "matchPlayesInSession");
		if (lastmatch_self == 0) {
			for (int i = lastmatch_self; i < teamNames.Length; i++) {
				PlayerPrefs.SetString (profile_id + "nation1and1" + i, "nil");
			}
			for (int i = 1; i <= 8; i++) {
				PlayerPrefs.SetString (profile_id + "quaterfinal" + i, string.Empty);
				PlayerPrefs.SetString (profile_id + "semifinal" + i, string.Empty);
				PlayerPrefs.SetString (profile_id + "final" + i, string.Empty);
			}
		}
		// Emptied first so old fixtures don't survive when fewer remain.
		for (int i = 0; i < 4; i++) {
			PlayerPrefs.SetString ("fixture_t1_" + i, string.Empty);
			PlayerPrefs.SetString ("fixture_t2_" + i, string.Empty);
		}
		int index = 0;
		// Fills at most four fixture slots with remaining matches that include the player; index 4
		// ends the loop.
		for (int i = lastmatch_self; i < teamNames.Length; i++) {
			if (teamNames [i] == myTeamname || teamNames_opp [i] == myTeamname) {
				PlayerPrefs.SetString ("fixture_t1_" + index, teamNames [i]);
				PlayerPrefs.SetString ("fixture_t2_" + index, teamNames_opp [i]);
				index++;
				if (index > 3)
					break;
			}
		}
		
		// True only when the loop never runs an index before the last. With five matches, saved
		// index 4 reaches only the else branch and keeps it true; index 1 sets it false.
		bool _mewinnerthenno = true;
		for (int i = lastmatch_self; i < teamNames.Length; i++) {
			if (i < teamNames.Length - 1) {
				_mewinnerthenno = false;      
			} else {
				PlayerPrefs.SetString (profile_id + "final" + 1, teamNames [0]);
				PlayerPrefs.SetString (profile_id + "final" + 2, teamNames_opp [0]);
			
			}
			// Earliest remaining match with the player on either side: its index is saved back and
			// the opponent, kits and skybox are stored. Index 0 gives the label "One and One 1".
			if (teamNames [i] == myTeamname) {
				matchStr = "One and One " + (i + 1) ;

				curr_team = teamNames [i];
				PlayerPrefs.SetInt (profile_id+"matchPlayesInSession", i);
				PlayerPrefs.SetString (profile_id + "currentresultsetprefab", profile_id + "nation1and1" + i);
				PlayerPrefs.SetString ("skybox", "sun");
				PlayerPrefs.SetString ("myOpp", teamNames_opp [i]);
				PlayerPrefs.SetString ("myCountryDress",myTeamname );
				PlayerPrefs.SetString ("oppCountryDress",teamNames_opp [i] );
				// Overrides the "sun" written above.
				PlayerPrefs.SetString ("skybox", dayandnightcycle [i]);
				break;
			} else if (teamNames_opp [i] == myTeamname) {
				matchStr = "One and One " + (i + 1) ;

				curr_team = teamNames_opp [i];

				PlayerPrefs.SetInt (profile_id+"matchPlayesInSession", i);
				PlayerPrefs.SetString (profile_id + "currentresultsetprefab", profile_id + "nation1and1" + i);
				PlayerPrefs.SetString ("skybox", "sun");
				PlayerPrefs.SetString ("myOpp", teamNames [i]);
				PlayerPrefs.SetString ("myCountryDress",myTeamname );
				PlayerPrefs.SetString ("oppCountryDress",teamNames [i] );
				PlayerPrefs.SetString ("skybox", dayandnightcycle [i]);
				break;
			}
		}
		// After the last match the result key points to profile_id + "winner" and final slots 1
		// and 2 repeat the match 0 pairing.
		if (_mewinnerthenno == true) {
			PlayerPrefs.SetString (profile_id + "currentresultsetprefab", profile_id + "winner");
			PlayerPrefs.SetString (profile_id + "final" + 1, teamNames [0]);
			PlayerPrefs.SetString (profile_id + "final" + 2, teamNames_opp [0]);
		}
		// Win totals are recomputed, then saved under each team name plus "_win".
		CalculatePoints ();
		PlayerPrefs.SetInt (PlayerPrefs.GetString ("iplteam" + 0) + "_win", PlayerPrefs.GetInt ("iplteam_win" + 0));
		PlayerPrefs.SetInt (PlayerPrefs.GetString ("iplteam" + 1) + "_win", PlayerPrefs.GetInt ("iplteam_win" + 1));
		// matchStr stays at its previous value if no match matched the player, and is empty on a
		// first call.
		GameObject.Find ("flagdecider").SendMessage ("setTurnament", matchStr);
		PlayerPrefs.SetString ("groupstageDesc", matchStr);      
	}
	
}
