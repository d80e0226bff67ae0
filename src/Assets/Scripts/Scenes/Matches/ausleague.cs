/*
 * Runs an eight-team league followed by a knockout, keeping all progress in PlayerPrefs under keys
 * prefixed by the current profile id. StartGen is the entry point. It turns the parallel id arrays
 * into name arrays and resets saved state when the stored match index is zero. It then lists up to
 * four upcoming fixtures for the player's team and walks the schedule from that index, giving
 * random results to other teams' matches until it reaches the player's next match. CalculatePoints
 * rebuilds the table from stored results. Once the player has no group match left, StartGen ranks
 * the table, seeds the top four and calls simulateFinals, which either sets up the player's
 * semifinal or final or draws the remaining knockout results at random.
 */
using System;
using UnityEngine;

public class ausleague : AllTeam
{
	public int matchCount = 18;
	/// <summary>
	/// Home team id of each group match, by match index. The other per-match arrays are read with
	/// the same index, so their order must stay in step. Its 56 entries set teamNames.Length, which
	/// bounds every match loop.
	/// </summary>
	public int[] teamNames_id = new int[]
	{
		0,
		5,
		0,
		7,
		1,
		2,
		5,
		6,
		5,
		4,
		3,
		7,
		7,
		3,
		1,
		4,
		0,
		6,
		5,
		6,
		1,
		0,
		2,
		6,
		4,
		7,
		3,
		2,
		1,
		4,
		3,
		6,
		3,
		6,
		6,
		4,
		7,
		0,
		2,
		4,
		1,
		0,
		7,
		3,
		5,
		2,
		2,
		3,
		5,
		7,
		4,
		0,
		1,
		2,
		5,
		1
	};

	/// <summary>
	/// Away team id for the same match index as teamNames_id. Ids run 0 to 7, matching the eight
	/// table slots.
	/// </summary>
	public int[] teamNames_opp_id = new int[]
	{
		1,
		4,
		3,
		6,
		3,
		6,
		6,
		4,
		7,
		0,
		2,
		4,
		1,
		0,
		7,
		3,
		5,
		1,
		2,
		3,
		5,
		7,
		4,
		0,
		1,
		2,
		5,
		1,
		0,
		5,
		7,
		7,
		1,
		2,
		5,
		6,
		5,
		4,
		3,
		7,
		6,
		2,
		3,
		4,
		0,
		0,
		5,
		6,
		1,
		0,
		2,
		6,
		4,
		7,
		3,
		2
	};

	/// <summary>
	/// Filled by StartGen from teamNames_id. CalculatePoints reads its Length, so it is only valid
	/// after StartGen has built it.
	/// </summary>
	public string[] teamNames;

	public string[] teamNames_opp;

	/// <summary>
	/// Per-match date string. Only its first six characters are used, and a computed year is
	/// appended to them.
	/// </summary>
	public string[] date_pl = new string[]
	{
		"22/02/2015",
		"22/02/2015",
		"23/02/2015",
		"23/02/2015",
		"24/02/2015",
		"25/02/2015",
		"26/02/2015",
		"26/02/2015",
		"27/02/2015",
		"27/02/2015",
		"28/02/2015",
		"28/02/2015",
		"01/03/2015",
		"01/03/2015",
		"02/03/2015",
		"02/03/2015",
		"03/03/2015",
		"04/03/2015",
		"05/03/2015",
		"05/03/2015",
		"06/03/2015",
		"06/03/2015",
		"07/03/2015",
		"08/03/2015",
		"09/03/2015",
		"09/03/2015",
		"10/03/2015",
		"11/03/2015",
		"12/03/2015",
		"13/03/2015",
		"13/03/2015",
		"14/03/2015",
		"14/03/2015",
		"15/03/2015",
		"15/03/2015",
		"16/03/2015",
		"16/03/2015",
		"17/03/2015",
		"17/03/2015",
		"18/03/2015",
		"19/03/2015",
		"20/03/2015",
		"20/03/2015",
		"21/03/2015",
		"22/03/2015",
		"22/03/2015",
		"23/03/2015",
		"23/03/2015",
		"24/03/2015",
		"24/03/2015",
		"25/03/2015",
		"25/03/2015",
		"26/03/2015",
		"26/03/2015",
		"27/03/2015",
		"28/03/2015",
		"28/03/2015",
		"29/03/2015",
		"29/03/2015",
		"30/03/2015",
		"30/03/2015",
		"31/03/2015",
		"31/03/2015",
		"01/04/2015",
		"02/04/2015",
		"02/04/2015",
		"03/04/2015",
		"04/04/2015",
		"05/04/2015",
		"06/04/2015",
		"07/04/2015",
		"07/04/2015"
	};

	/// <summary>
	/// Per-match sky value, stored under the skybox key when that match is the player's next one.
	/// Knockout matches always use sun instead.
	/// </summary>
	public string[] dayandnightcycle = new string[]
	{
		"cloud",
		"cloud",
		"sun",
		"cloud",
		"sun",
		"cloud",
		"cloud",
		"cloud",
		"cloud",
		"cloud",
		"cloud",
		"sun",
		"cloud",
		"sun",
		"cloud",
		"sun",
		"cloud",
		"cloud",
		"cloud",
		"cloud",
		"cloud",
		"cloud",
		"cloud",
		"sun",
		"cloud",
		"cloud",
		"sun",
		"cloud",
		"cloud",
		"cloud",
		"sun",
		"cloud",
		"sun",
		"cloud",
		"cloud",
		"sun",
		"cloud",
		"sun",
		"cloud",
		"cloud",
		"sun",
		"cloud",
		"sun",
		"cloud",
		"sun",
		"cloud",
		"cloud",
		"sun",
		"cloud",
		"sun",
		"cloud",
		"sun",
		"cloud",
		"sun",
		"cloud",
		"sun"
	};

	/// <summary>
	/// Holds the player's team name during the group stage, but the opponent's name once
	/// simulateFinals sets it.
	/// </summary>
	public string curr_team = string.Empty;

	/// <summary>
	/// Match index that the schedule walk starts from, loaded from the profile. A value of zero
	/// triggers a full reset.
	/// </summary>
	private int lastmatch_self;

	private string myTeamname = string.Empty;

	/// <summary>
	/// Label sent to the flagdecider object and saved as groupstageDesc, for example Group Stage,
	/// Match :5 for index 4.
	/// </summary>
	private string matchStr = string.Empty;

	private string profile_id = string.Empty;

	/// <summary>
	/// Rebuilds the table from scratch. Slot i is renamed to team i and zeroed, then every match
	/// whose stored result is not nil adds one played game to both teams, plus a win, tie or loss
	/// to each. Because it resets first, calling it again never double-counts.
	/// </summary>
	private void CalculatePoints()
	{
		for (int i = 0; i < 8; i++)
		{
			PlayerPrefs.SetString("iplteam" + i, getCorrectTeamName(i));
			PlayerPrefs.SetInt("iplteam_win" + i, 0);
			PlayerPrefs.SetInt("iplteam_loss" + i, 0);
			PlayerPrefs.SetInt("iplteam_mcount" + i, 0);
			PlayerPrefs.SetInt("iplteam_tie" + i, 0);
		}
		for (int j = 0; j < teamNames.Length; j++)
		{
			// Unplayed matches keep the nil marker and add nothing.
			if (!(PlayerPrefs.GetString(profile_id + "div1ipl" + j) == "nil"))
			{
				for (int k = 0; k < 8; k++)
				{
					// Slots are matched by team name rather than by index.
					if (getCorrectTeamName(teamNames_id[j]) == PlayerPrefs.GetString("iplteam" + k))
					{
						// A stored result is either the winner's name or tie, and any other value
						// counts as a loss for this team. For example, result B for A against B
						// gives A a loss, B a win and both one more in iplteam_mcount.
						if (PlayerPrefs.GetString("iplteam" + k) == PlayerPrefs.GetString(profile_id + "div1ipl" + j))
						{
							PlayerPrefs.SetInt("iplteam_win" + k, PlayerPrefs.GetInt("iplteam_win" + k) + 1);
						}
						else if (PlayerPrefs.GetString(profile_id + "div1ipl" + j) == "tie")
						{
							PlayerPrefs.SetInt("iplteam_tie" + k, PlayerPrefs.GetInt("iplteam_tie" + k) + 1);
						}
						else
						{
							PlayerPrefs.SetInt("iplteam_loss" + k, PlayerPrefs.GetInt("iplteam_loss" + k) + 1);
						}
						PlayerPrefs.SetInt("iplteam_mcount" + k, PlayerPrefs.GetInt("iplteam_mcount" + k) + 1);
					}
					// The away team is checked separately in the same pass over k, so both sides
					// of every counted match are updated.
					if (getCorrectTeamName(teamNames_opp_id[j]) == PlayerPrefs.GetString("iplteam" + k))
					{
						if (PlayerPrefs.GetString("iplteam" + k) == PlayerPrefs.GetString(profile_id + "div1ipl" + j))
						{
							PlayerPrefs.SetInt("iplteam_win" + k, PlayerPrefs.GetInt("iplteam_win" + k) + 1);
						}
						else if (PlayerPrefs.GetString(profile_id + "div1ipl" + j) == "tie")
						{
							PlayerPrefs.SetInt("iplteam_tie" + k, PlayerPrefs.GetInt("iplteam_tie" + k) + 1);
						}
						else
						{
							PlayerPrefs.SetInt("iplteam_loss" + k, PlayerPrefs.GetInt("iplteam_loss" + k) + 1);
						}
						PlayerPrefs.SetInt("iplteam_mcount" + k, PlayerPrefs.GetInt("iplteam_mcount" + k) + 1);
					}
				}
			}
		}
	}

	/// <summary>
	/// Advances the tournament by one step for the current profile. It skips all tournament work
	/// when a winner is already stored.
	/// </summary>
	public void StartGen()
	{
		this.profile_id = PlayerPrefs.GetString("Profile_id");
		PlayerPrefs.SetInt("OverCount", 20);
		if (PlayerPrefs.GetString(this.profile_id + "winner") == string.Empty)
		{
			this.PlayerCurrendStand("aus_league");
			// Name arrays are rebuilt from the id arrays on every call.
			this.teamNames = new string[this.teamNames_id.Length];
			this.teamNames_opp = new string[this.teamNames_id.Length];
			this.myTeamname = PlayerPrefs.GetString(this.profile_id + "offers_team");
			for (int i = 0; i < this.teamNames_id.Length; i++)
			{
				this.teamNames[i] = getCorrectTeamName(this.teamNames_id[i]);
				this.teamNames_opp[i] = getCorrectTeamName(this.teamNames_opp_id[i]);
			}
			PlayerPrefs.SetString("myCountryDress", "nil");
			PlayerPrefs.SetString("oppCountryDress", "nil");
			PlayerPrefs.SetString("isStatematch", "n");
			PlayerPrefs.SetInt("pointscount", 8);
			PlayerPrefs.SetInt("pointstype", 1);
			PlayerPrefs.SetString("playerCurrendStand_for_flag", "aus_league");
			PlayerPrefs.SetString("playerCurrendStand_for_team", "aus_league");
			PlayerPrefs.SetString("myTeam", this.myTeamname);
			this.lastmatch_self = PlayerPrefs.GetInt(this.profile_id + "matchPlayesInSession");
			// A stored index of zero is treated as a fresh start. All group results go back to
			// nil, knockout keys 1 to 8 are cleared and the table is zeroed.
			if (this.lastmatch_self == 0)
			{
				for (int j = this.lastmatch_self; j < this.teamNames.Length; j++)
				{
					PlayerPrefs.SetString(this.profile_id + "div1ipl" + j, "nil");
				}
				for (int k = 1; k <= 8; k++)
				{
					PlayerPrefs.SetString(this.profile_id + "quaterfinal" + k, string.Empty);
					PlayerPrefs.SetString(this.profile_id + "semifinal" + k, string.Empty);
					PlayerPrefs.SetString(this.profile_id + "final" + k, string.Empty);
				}
				for (int l = 0; l < 8; l++)
				{
					PlayerPrefs.SetString("iplteam" + l, getCorrectTeamName(l));
					PlayerPrefs.SetInt("iplteam_win" + l, 0);
					PlayerPrefs.SetInt("iplteam_loss" + l, 0);
					PlayerPrefs.SetInt("iplteam_mcount" + l, 0);
					PlayerPrefs.SetInt("iplteam_tie" + l, 0);
				}
			}
			// Fixture slots 0 to 3 are cleared first, so when fewer than four matches remain the
			// unused slots stay empty.
			for (int m = 0; m < 4; m++)
			{
				PlayerPrefs.SetString("fixture_t1_" + m, string.Empty);
				PlayerPrefs.SetString("fixture_t2_" + m, string.Empty);
			}
			int num2 = 0;
			// Collects the player's next four matches from the stored index onward. The break
			// fires right after the fourth fixture is written.
			for (int n = this.lastmatch_self; n < this.teamNames.Length; n++)
			{
				if (this.teamNames[n] == this.myTeamname || this.teamNames_opp[n] == this.myTeamname)
				{
					PlayerPrefs.SetString("fixture_t1_" + num2, this.teamNames[n]);
					PlayerPrefs.SetString("fixture_t2_" + num2, this.teamNames_opp[n]);
					// Keeps the day and month part of the date string and appends a year computed
					// from a fixed base plus the profile's currentYear.
					PlayerPrefs.SetString("fixture_date" + num2, this.date_pl[n].Substring(0, 6) + (2015 + PlayerPrefs.GetInt(this.profile_id + "currentYear")));
					num2++;
					if (num2 > 3)
					{
						break;
					}
				}
			}
			// flag stays true only when no remaining match involves the player's team, meaning
			// their group stage is over.
			bool flag = true;
			// Walks forward from the stored index, giving random results to other teams' matches
			// passed on the way, and stops at the player's first match.
			for (int num3 = this.lastmatch_self; num3 < this.teamNames.Length; num3++)
			{
				// Home case: saves this index so the next call resumes here. It also stores the
				// result key for this match and its sky, and the opponent name.
				if (this.teamNames[num3] == this.myTeamname)
				{
					this.matchStr = "Group Stage, Match :" + (num3 + 1);
					this.curr_team = this.teamNames[num3];
					PlayerPrefs.SetString("currentPlayStatus_ipl", "home");
					PlayerPrefs.SetInt(this.profile_id + "matchPlayesInSession", num3);
					PlayerPrefs.SetString(this.profile_id + "currentresultsetprefab", this.profile_id + "div1ipl" + num3);
					PlayerPrefs.SetString("skybox", this.dayandnightcycle[num3]);
					PlayerPrefs.SetString("myOpp", this.teamNames_opp[num3]);
					flag = false;
					break;
				}
				// Away case: same bookkeeping as the home case, with the home team as opponent.
				if (this.teamNames_opp[num3] == this.myTeamname)
				{
					this.matchStr = "Group Stage, Match :" + (num3 + 1);
					this.curr_team = this.teamNames_opp[num3];
					PlayerPrefs.SetString("currentPlayStatus_ipl", "away");
					PlayerPrefs.SetInt(this.profile_id + "matchPlayesInSession", num3);
					PlayerPrefs.SetString(this.profile_id + "currentresultsetprefab", this.profile_id + "div1ipl" + num3);
					PlayerPrefs.SetString("skybox", this.dayandnightcycle[num3]);
					PlayerPrefs.SetString("myOpp", this.teamNames[num3]);
					flag = false;
					break;
				}
				// Only matches still marked nil are simulated, so stored results are kept.
				// Range(0, 10) gives 0 to 9: 0 to 4 is a home win (50%), 5 to 8 an away win (40%)
				// and 9 a tie (10%).
				if (PlayerPrefs.GetString(this.profile_id + "div1ipl" + num3) == "nil")
				{
					int num4 = UnityEngine.Random.Range(0, 10);
					if (num4 <= 4)
					{
						PlayerPrefs.SetString(this.profile_id + "div1ipl" + num3, this.teamNames[num3]);
					}
					else if (num4 <= 8)
					{
						PlayerPrefs.SetString(this.profile_id + "div1ipl" + num3, this.teamNames_opp[num3]);
					}
					else
					{
						PlayerPrefs.SetString(this.profile_id + "div1ipl" + num3, "tie");
					}
				}
			}
			// The table is rebuilt after the new random results so that it includes them.
			this.CalculatePoints();
			// Group stage is over for the player: clear the fixtures, then seed the knockout once,
			// or continue it if the seeds already exist.
			if (flag)
			{
				for (int num5 = 0; num5 < 4; num5++)
				{
					PlayerPrefs.SetString("fixture_t1_" + num5, string.Empty);
					PlayerPrefs.SetString("fixture_t2_" + num5, string.Empty);
				}
				if (PlayerPrefs.GetString(this.profile_id + "semifinal" + 1) == string.Empty)
				{
					// Exchange sort over the eight slots, descending by points, where points equal
					// ties plus twice the wins. Each comparison rereads PlayerPrefs, so earlier
					// swaps count. Equal points favour the player, since a later slot holding the
					// player's team moves up. Example: 5 wins and 1 tie scores 11, which sorts
					// above 5 wins and 0 ties at 10.
					for (int i2 = 0; i2 < 8; i2++)
					{
						for (int k2 = i2 + 1; k2 < 8; k2++)
						{
							int num4 = PlayerPrefs.GetInt("iplteam_tie" + i2) + PlayerPrefs.GetInt("iplteam_win" + i2) * 2;
							int num6 = PlayerPrefs.GetInt("iplteam_tie" + k2) + PlayerPrefs.GetInt("iplteam_win" + k2) * 2;
							if (num4 < num6 && num4 != num6 || (num4 == num6 && PlayerPrefs.GetString("iplteam" + k2) == PlayerPrefs.GetString("myTeam")))
							{
								// Swaps the whole record, the name and all four counters, between
								// the two slots.
								int num7 = PlayerPrefs.GetInt("iplteam_win" + i2);
								int num8 = PlayerPrefs.GetInt("iplteam_loss" + i2);
								string @string = PlayerPrefs.GetString("iplteam" + i2);
								int num9 = PlayerPrefs.GetInt("iplteam_mcount" + i2);
								int num10 = PlayerPrefs.GetInt("iplteam_tie" + i2);
								PlayerPrefs.SetString("iplteam" + i2, PlayerPrefs.GetString("iplteam" + k2));
								PlayerPrefs.SetInt("iplteam_win" + i2, PlayerPrefs.GetInt("iplteam_win" + k2));
								PlayerPrefs.SetInt("iplteam_loss" + i2, PlayerPrefs.GetInt("iplteam_loss" + k2));
								PlayerPrefs.SetInt("iplteam_mcount" + i2, PlayerPrefs.GetInt("iplteam_mcount" + k2));
								PlayerPrefs.SetInt("iplteam_tie" + i2, PlayerPrefs.GetInt("iplteam_tie" + k2));
								PlayerPrefs.SetString("iplteam" + k2, @string);
								PlayerPrefs.SetInt("iplteam_win" + k2, num7);
								PlayerPrefs.SetInt("iplteam_loss" + k2, num8);
								PlayerPrefs.SetInt("iplteam_mcount" + k2, num9);
								PlayerPrefs.SetInt("iplteam_tie" + k2, num10);
							}
						}
					}
					// The top four slots become seeds 1 to 4. simulateFinals pairs seed 1 with
					// seed 3 and seed 2 with seed 4.
					PlayerPrefs.SetString(this.profile_id + "semifinal" + 1, PlayerPrefs.GetString("iplteam" + 0));
					PlayerPrefs.SetString(this.profile_id + "semifinal" + 2, PlayerPrefs.GetString("iplteam" + 1));
					PlayerPrefs.SetString(this.profile_id + "semifinal" + 3, PlayerPrefs.GetString("iplteam" + 2));
					PlayerPrefs.SetString(this.profile_id + "semifinal" + 4, PlayerPrefs.GetString("iplteam" + 3));
					this.simulateFinals();
				}
				else
				{
					this.simulateFinals();
				}
			}
			// Sent after any knockout setup, so the label reflects the stage chosen in this call.
			GameObject.Find("flagdecider").SendMessage("setTurnament", matchStr);
			PlayerPrefs.SetString("groupstageDesc", matchStr);
		}
	}

	/// <summary>
	/// Moves the knockout on by one stage using the stored keys. final1 holds the winner of seeds 1
	/// and 3, final2 the winner of seeds 2 and 4, and winner the champion. It sets up the player's
	/// match if they are still in, otherwise it draws results at random.
	/// </summary>
	private void simulateFinals()
	{
		if (PlayerPrefs.GetString(this.profile_id + "winner") != string.Empty)
		{
			return;
		}
		// If either finalist is missing, the semifinals are still open.
		if (PlayerPrefs.GetString(this.profile_id + "final2") == string.Empty || PlayerPrefs.GetString(this.profile_id + "final1") == string.Empty)
		{
			// The player is in semifinal 2, so the opponent is the other of seeds 2 and 4, and
			// this match's result goes under final2.
			if (PlayerPrefs.GetString(this.profile_id + "semifinal" + 2) == this.myTeamname || PlayerPrefs.GetString(this.profile_id + "semifinal" + 4) == this.myTeamname)
			{
				if (PlayerPrefs.GetString(this.profile_id + "semifinal" + 2) != this.myTeamname)
				{
					this.curr_team = PlayerPrefs.GetString(this.profile_id + "semifinal" + 2);
				}
				else
				{
					this.curr_team = PlayerPrefs.GetString(this.profile_id + "semifinal" + 4);
				}
				PlayerPrefs.SetString(this.profile_id + "currentresultsetprefab", this.profile_id + "final2");
				PlayerPrefs.SetString("skybox", "sun");
				PlayerPrefs.SetString("myOpp", this.curr_team);
				this.matchStr = "SEMI FINAL 2";
				// The other semifinal is drawn now if it is not stored yet. A value above 5 means
				// 6 to 9, so seed 1 goes through 40% of the time and seed 3 60%.
				if (PlayerPrefs.GetString(this.profile_id + "final1") == string.Empty)
				{
					int num = UnityEngine.Random.Range(0, 10);
					if (num > 5)
					{
						PlayerPrefs.SetString(this.profile_id + "final1", PlayerPrefs.GetString(this.profile_id + "semifinal" + 1));
					}
					else
					{
						PlayerPrefs.SetString(this.profile_id + "final1", PlayerPrefs.GetString(this.profile_id + "semifinal" + 3));
					}
				}
			}
			else if (PlayerPrefs.GetString(this.profile_id + "semifinal" + 1) == this.myTeamname || PlayerPrefs.GetString(this.profile_id + "semifinal" + 3) == this.myTeamname)
			{
				// Mirror of the semifinal 2 case for seeds 1 and 3. The result goes under final1,
				// and semifinal 2 is drawn if it is missing.
				if (PlayerPrefs.GetString(this.profile_id + "semifinal" + 1) != this.myTeamname)
				{
					this.curr_team = PlayerPrefs.GetString(this.profile_id + "semifinal" + 1);
				}
				else
				{
					this.curr_team = PlayerPrefs.GetString(this.profile_id + "semifinal" + 3);
				}
				PlayerPrefs.SetString(this.profile_id + "currentresultsetprefab", this.profile_id + "final1");
				PlayerPrefs.SetString("skybox", "sun");
				PlayerPrefs.SetString("myOpp", this.curr_team);
				this.matchStr = "SEMI FINAL 1";
				if (PlayerPrefs.GetString(this.profile_id + "final2") == string.Empty)
				{
					int num2 = UnityEngine.Random.Range(0, 10);
					if (num2 > 5)
					{
						PlayerPrefs.SetString(this.profile_id + "final2", PlayerPrefs.GetString(this.profile_id + "semifinal" + 2));
					}
					else
					{
						PlayerPrefs.SetString(this.profile_id + "final2", PlayerPrefs.GetString(this.profile_id + "semifinal" + 4));
					}
				}
			}
			else
			{
				// The player is not in the top four, so both semifinals and the final are drawn at
				// once, each with the same 40/60 split, and matchDecider is told to run
				// Start_tour.
				int num3 = UnityEngine.Random.Range(0, 10);
				if (num3 > 5)
				{
					PlayerPrefs.SetString(this.profile_id + "final2", PlayerPrefs.GetString(this.profile_id + "semifinal" + 2));
				}
				else
				{
					PlayerPrefs.SetString(this.profile_id + "final2", PlayerPrefs.GetString(this.profile_id + "semifinal" + 4));
				}
				num3 = UnityEngine.Random.Range(0, 10);
				if (num3 > 5)
				{
					PlayerPrefs.SetString(this.profile_id + "final1", PlayerPrefs.GetString(this.profile_id + "semifinal" + 1));
				}
				else
				{
					PlayerPrefs.SetString(this.profile_id + "final1", PlayerPrefs.GetString(this.profile_id + "semifinal" + 3));
				}
				// In the final, final1 wins on 6 to 9 and final2 wins on 0 to 5.
				num3 = UnityEngine.Random.Range(0, 10);
				if (num3 > 5)
				{
					PlayerPrefs.SetString(this.profile_id + "winner", PlayerPrefs.GetString(this.profile_id + "final1"));
				}
				else
				{
					PlayerPrefs.SetString(this.profile_id + "winner", PlayerPrefs.GetString(this.profile_id + "final2"));
				}
				GameObject.Find("matchDecider").SendMessage("Start_tour");
			}
		}
		else if (PlayerPrefs.GetString(this.profile_id + "final1") == this.myTeamname || PlayerPrefs.GetString(this.profile_id + "final2") == this.myTeamname)
		{
			// Both finalists are known and the player is one of them. curr_team becomes the other
			// finalist, and the result key is winner.
			if (PlayerPrefs.GetString(this.profile_id + "final1") == this.myTeamname)
			{
				this.curr_team = PlayerPrefs.GetString(this.profile_id + "final2");
			}
			else
			{
				this.curr_team = PlayerPrefs.GetString(this.profile_id + "final1");
			}
			PlayerPrefs.SetString(this.profile_id + "currentresultsetprefab", this.profile_id + "winner");
			PlayerPrefs.SetString("skybox", "sun");
			PlayerPrefs.SetString("myOpp", this.curr_team);
			this.matchStr = "Final";
		}
		else
		{
			// The player missed the final, so it is drawn at random, with final1 winning on 6 to
			// 9, and Start_tour is then triggered.
			int num4 = UnityEngine.Random.Range(0, 10);
			if (num4 > 5)
			{
				PlayerPrefs.SetString(this.profile_id + "winner", PlayerPrefs.GetString(this.profile_id + "final1"));
			}
			else
			{
				PlayerPrefs.SetString(this.profile_id + "winner", PlayerPrefs.GetString(this.profile_id + "final2"));
			}
			GameObject.Find("matchDecider").SendMessage("Start_tour");
		}
	}
}
