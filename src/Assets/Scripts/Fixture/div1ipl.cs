/*
 * Runs an eight-team league season kept entirely in PlayerPrefs. Parallel arrays describe each
 * group match by index (home id, away id, skybox). StartGen turns them into names, randomly
 * decides every other-team match up to the player's next one, and records that match as the one to
 * play; CalculatePoints then rebuilds the eight-slot standings table from the stored results. Once
 * the player has no group match left, the table is sorted by points, the top four become
 * semifinalists, and simulateFinals moves the knockout stage on, either setting up the player's
 * semifinal or final or deciding rounds without them. The result of match j is stored under
 * profile_id + "div1ipl" + j as the winning team's name or "tie".
 */
using System;
using UnityEngine;

public class div1ipl : AllTeam
{
	public int matchCount = 18;

	/// <summary>
	/// Home team id for each group match. Index j here, in teamNames_opp_id and in dayandnightcycle
	/// describes the same match, and ids become names through getCorrectTeamName. StartGen rewrites
	/// ids 0 and 5 to 8 and 9 in place when the player's team is one of the two names it checks.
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
	/// Away team id for each match, parallel to teamNames_id.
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
	/// Display date per match index, copied into the fixture_date keys for the player's upcoming
	/// matches; only indexes below the length of teamNames are read.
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
	/// Skybox name per match index, written to the "skybox" key when that match becomes the
	/// player's next one.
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
	/// Index of the first group match not yet counted. It is loaded from matchPlayesInSession, then
	/// moved past each simulated match by StartGen, and CalculatePoints tallies only indexes below
	/// it.
	/// </summary>
	private int lastmatch_self;

	/// <summary>
	/// Home and away names resolved from the id arrays in StartGen; the length of teamNames sets
	/// how many group matches are walked.
	/// </summary>
	public string[] teamNames;

	public string[] teamNames_opp;

	/// <summary>
	/// Holds the player's own side during the group stage, but the opponent's name once
	/// simulateFinals has run.
	/// </summary>
	public string curr_team = string.Empty;

	private string myTeamname = string.Empty;

	private string matchStr = string.Empty;

	/// <summary>
	/// Prefix prepended to the per-profile result, session and bracket keys.
	/// </summary>
	private string profile_id = string.Empty;

	/// <summary>
	/// Rebuilds the standings from scratch on each call. Slots 0..7 get a team name, using the same
	/// 0→8, 5→9 remap StartGen applies to ids, and zeroed counters; then each counted match adds a
	/// result to the slots of both its teams. A stored result equal to the slot's name is a win,
	/// "tie" is a tie, anything else is a loss, and mcount rises in every case. Example: a match
	/// stored as the home team's name gives the home slot win+1 and the away slot loss+1.
	/// </summary>
	private void CalculatePoints()
	{
		for (int i = 0; i < 8; i++)
		{
			int num = i;
			if (this.myTeamname == "Gujarat" || this.myTeamname == "Pune")
			{
				if (i == 0)
				{
					num = 8;
				}
				else if (i == 5)
				{
					num = 9;
				}
			}
			PlayerPrefs.SetString("iplteam" + i, this.getCorrectTeamName(num));
			PlayerPrefs.SetInt("iplteam_win" + i, 0);
			PlayerPrefs.SetInt("iplteam_loss" + i, 0);
			PlayerPrefs.SetInt("iplteam_mcount" + i, 0);
			PlayerPrefs.SetInt("iplteam_tie" + i, 0);
		}
		for (int j = 0; j < this.teamNames.Length; j++)
		{
			// Only matches before lastmatch_self are tallied, so the player's pending match and
			// everything after it add nothing.
			if (PlayerPrefs.GetString("div1ipl" + j) != "nil" && j < this.lastmatch_self)
			{
				for (int k = 0; k < 8; k++)
				{
					if (this.getCorrectTeamName(this.teamNames_id[j]) == PlayerPrefs.GetString("iplteam" + k))
					{
						if (PlayerPrefs.GetString("iplteam" + k) == PlayerPrefs.GetString(this.profile_id + "div1ipl" + j))
						{
							PlayerPrefs.SetInt("iplteam_win" + k, PlayerPrefs.GetInt("iplteam_win" + k) + 1);
						}
						else if (PlayerPrefs.GetString(this.profile_id + "div1ipl" + j) == "tie")
						{
							PlayerPrefs.SetInt("iplteam_tie" + k, PlayerPrefs.GetInt("iplteam_tie" + k) + 1);
						}
						else
						{
							PlayerPrefs.SetInt("iplteam_loss" + k, PlayerPrefs.GetInt("iplteam_loss" + k) + 1);
						}
						PlayerPrefs.SetInt("iplteam_mcount" + k, PlayerPrefs.GetInt("iplteam_mcount" + k) + 1);
					}
					if (this.getCorrectTeamName(this.teamNames_opp_id[j]) == PlayerPrefs.GetString("iplteam" + k))
					{
						if (PlayerPrefs.GetString("iplteam" + k) == PlayerPrefs.GetString(this.profile_id + "div1ipl" + j))
						{
							PlayerPrefs.SetInt("iplteam_win" + k, PlayerPrefs.GetInt("iplteam_win" + k) + 1);
						}
						else if (PlayerPrefs.GetString(this.profile_id + "div1ipl" + j) == "tie")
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
	/// Does nothing unless the "winner" key is empty, and expects the player's team under
	/// offers_team, since every lookup compares against it. After writing the match settings
	/// (pointscount 8, OverCount 20), it resolves names, resets state on a new season, lists
	/// upcoming fixtures, simulates up to the player's match and recomputes points, in that order.
	/// It moves on to the knockouts only if no group match remains.
	/// </summary>
	public void StartGen()
	{
		PlayerPrefs.SetInt("pointstype", 1);
		PlayerPrefs.SetInt("pointscount", 8);
		PlayerPrefs.SetInt("OverCount", 20);
		PlayerPrefs.SetString("isStatematch", "n");
		PlayerPrefs.SetString("playerCurrendStand_for_flag", "ipl");
		PlayerPrefs.SetString("playerCurrendStand_for_team", "ipl");
		if (PlayerPrefs.GetString("winner") == string.Empty)
		{
			base.PlayerCurrendStand("ipl");
			this.teamNames = new string[this.teamNames_id.Length];
			this.teamNames_opp = new string[this.teamNames_id.Length];
			this.myTeamname = PlayerPrefs.GetString(this.profile_id + "offers_team");
			// Repeat calls leave already-remapped ids alone, because 8 and 9 pass neither the 0
			// nor the 5 test.
			for (int i = 0; i < this.teamNames_id.Length; i++)
			{
				if (this.myTeamname == "Gujarat" || this.myTeamname == "Pune")
				{
					if (this.teamNames_id[i] == 0)
					{
						this.teamNames_id[i] = 8;
					}
					else if (this.teamNames_id[i] == 5)
					{
						this.teamNames_id[i] = 9;
					}
					if (this.teamNames_opp_id[i] == 0)
					{
						this.teamNames_opp_id[i] = 8;
					}
					else if (this.teamNames_opp_id[i] == 5)
					{
						this.teamNames_opp_id[i] = 9;
					}
				}
			}
			for (int j = 0; j < this.teamNames_id.Length; j++)
			{
				this.teamNames[j] = base.getCorrectTeamName(this.teamNames_id[j]);
				this.teamNames_opp[j] = base.getCorrectTeamName(this.teamNames_opp_id[j]);
			}
			PlayerPrefs.SetString("myCountryDress", "nil");
			PlayerPrefs.SetString("oppCountryDress", "nil");
			PlayerPrefs.SetString("myTeam", this.myTeamname);
			this.lastmatch_self = PlayerPrefs.GetInt(this.profile_id + "matchPlayesInSession");
			// A zero session counter marks a new season. Every match result is set to "nil",
			// bracket keys 1..8 are cleared, and the table's names, wins and losses are reset.
			if (this.lastmatch_self == 0)
			{
				for (int k = this.lastmatch_self; k < this.teamNames.Length; k++)
				{
					PlayerPrefs.SetString(this.profile_id + "div1ipl" + k, "nil");
				}
				for (int l = 1; l <= 8; l++)
				{
					PlayerPrefs.SetString(this.profile_id + "quaterfinal" + l, string.Empty);
					PlayerPrefs.SetString(this.profile_id + "semifinal" + l, string.Empty);
					PlayerPrefs.SetString(this.profile_id + "final" + l, string.Empty);
				}
				for (int m = 0; m < 8; m++)
				{
					int num = m;
					if (this.myTeamname == "Gujarat" || this.myTeamname == "Pune")
					{
						if (m == 0)
						{
							num = 8;
						}
						else if (m == 5)
						{
							num = 9;
						}
					}
					PlayerPrefs.SetString("iplteam" + m, this.getCorrectTeamName(num));
					PlayerPrefs.SetInt("iplteam_win" + m, 0);
					PlayerPrefs.SetInt("iplteam_loss" + m, 0);
				}
			}
			// Clears, then fills, up to four fixture slots with the player's matches from
			// lastmatch_self onward; the break fires right after the fourth write.
			for (int n = 0; n < 4; n++)
			{
				PlayerPrefs.SetString("fixture_t1_" + n, string.Empty);
				PlayerPrefs.SetString("fixture_t2_" + n, string.Empty);
			}
			int num2 = 0;
			for (int num3 = this.lastmatch_self; num3 < this.teamNames.Length; num3++)
			{
				if (this.teamNames[num3] == this.myTeamname || this.teamNames_opp[num3] == this.myTeamname)
				{
					PlayerPrefs.SetString("fixture_t1_" + num2, this.teamNames[num3]);
					PlayerPrefs.SetString("fixture_t2_" + num2, this.teamNames_opp[num3]);
					PlayerPrefs.SetString("fixture_date" + num2, this.date_pl[num3]);
					num2++;
					if (num2 > 3)
					{
						break;
					}
				}
			}
			bool flag = true;
			// Walks forward from lastmatch_self. The first match with the player on either side
			// becomes the current one: its index is saved as matchPlayesInSession, its result key
			// as currentresultsetprefab, and the loop breaks before lastmatch_self moves past it.
			// Every other match still at "nil" is decided randomly.
			for (int num4 = this.lastmatch_self; num4 < this.teamNames.Length; num4++)
			{
				if (this.teamNames[num4] == this.myTeamname)
				{
					this.matchStr = "Group Stage, Match :" + (num4 + 1);
					this.curr_team = this.teamNames[num4];
					PlayerPrefs.SetString("currentPlayStatus_ipl", "home");
					PlayerPrefs.SetInt(this.profile_id + "matchPlayesInSession", num4);
					PlayerPrefs.SetString(this.profile_id + "currentresultsetprefab", this.profile_id + "div1ipl" + num4);
					PlayerPrefs.SetString("skybox", this.dayandnightcycle[num4]);
					PlayerPrefs.SetString("myOpp", this.teamNames_opp[num4]);
					flag = false;
					break;
				}
				if (this.teamNames_opp[num4] == this.myTeamname)
				{
					this.matchStr = "Group Stage, Match :" + (num4 + 1);
					this.curr_team = this.teamNames_opp[num4];
					PlayerPrefs.SetString("currentPlayStatus_ipl", "away");
					PlayerPrefs.SetInt(this.profile_id + "matchPlayesInSession", num4);
					PlayerPrefs.SetString(this.profile_id + "currentresultsetprefab", this.profile_id + "div1ipl" + num4);
					PlayerPrefs.SetString("skybox", this.dayandnightcycle[num4]);
					PlayerPrefs.SetString("myOpp", this.teamNames[num4]);
					flag = false;
					break;
				}
				if (PlayerPrefs.GetString(this.profile_id + "div1ipl" + num4) == "nil")
				{
					// Range(0, 10) yields 0..9: 0–4 is a home win (5 in 10), 5–8 an away win (4 in
					// 10), and 9 a tie (1 in 10).
					int num5 = UnityEngine.Random.Range(0, 10);
					if (num5 <= 4)
					{
						PlayerPrefs.SetString(this.profile_id + "div1ipl" + num4, this.teamNames[num4]);
					}
					else if (num5 <= 8)
					{
						PlayerPrefs.SetString(this.profile_id + "div1ipl" + num4, this.teamNames_opp[num4]);
					}
					else
					{
						PlayerPrefs.SetString(this.profile_id + "div1ipl" + num4, "tie");
					}
				}
				// After the loop, lastmatch_self is the player's match index, or the match count
				// if the player has none left; CalculatePoints uses it as its cut-off.
				this.lastmatch_self = num4 + 1;
			}
			this.CalculatePoints();
			// A flag that is still true means the player has no group match left, so the group
			// stage is over.
			if (flag)
			{
				for (int num6 = 0; num6 < 4; num6++)
				{
					PlayerPrefs.SetString("fixture_t1_" + num6, string.Empty);
					PlayerPrefs.SetString("fixture_t2_" + num6, string.Empty);
				}
				if (PlayerPrefs.GetString("semifinal" + 1) == string.Empty)
				{
					// Exchange sort into descending points, where points = ties + 2 × wins; for
					// example, 3 wins and 1 tie gives 7. On equal points, the later slot moves up
					// only if it holds the player's team. Each swap moves all five fields
					// together, so a slot's counts stay with its name.
					for (int num7 = 0; num7 < 8; num7++)
					{
						for (int num8 = num7 + 1; num8 < 8; num8++)
						{
							int num9 = PlayerPrefs.GetInt("iplteam_tie" + num7) + PlayerPrefs.GetInt("iplteam_win" + num7) * 2;
							int num10 = PlayerPrefs.GetInt("iplteam_tie" + num8) + PlayerPrefs.GetInt("iplteam_win" + num8) * 2;
							if ((num9 < num10 && num9 != num10) || (num9 == num10 && PlayerPrefs.GetString("iplteam" + num8) == PlayerPrefs.GetString("myTeam")))
							{
								int @int = PlayerPrefs.GetInt("iplteam_win" + num7);
								int int2 = PlayerPrefs.GetInt("iplteam_loss" + num7);
								string @string = PlayerPrefs.GetString("iplteam" + num7);
								int int3 = PlayerPrefs.GetInt("iplteam_mcount" + num7);
								int int4 = PlayerPrefs.GetInt("iplteam_tie" + num7);
								PlayerPrefs.SetString("iplteam" + num7, PlayerPrefs.GetString("iplteam" + num8));
								PlayerPrefs.SetInt("iplteam_win" + num7, PlayerPrefs.GetInt("iplteam_win" + num8));
								PlayerPrefs.SetInt("iplteam_loss" + num7, PlayerPrefs.GetInt("iplteam_loss" + num8));
								PlayerPrefs.SetInt("iplteam_mcount" + num7, PlayerPrefs.GetInt("iplteam_mcount" + num8));
								PlayerPrefs.SetInt("iplteam_tie" + num7, PlayerPrefs.GetInt("iplteam_tie" + num8));
								PlayerPrefs.SetString("iplteam" + num8, @string);
								PlayerPrefs.SetInt("iplteam_win" + num8, @int);
								PlayerPrefs.SetInt("iplteam_loss" + num8, int2);
								PlayerPrefs.SetInt("iplteam_mcount" + num8, int3);
								PlayerPrefs.SetInt("iplteam_tie" + num8, int4);
							}
						}
					}
					// The top four sorted slots become semifinalists 1–4; simulateFinals pairs 1
					// with 3 and 2 with 4.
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
			// Passes the stage label to the "flagdecider" object, which GameObject.Find must
			// locate in the scene.
			GameObject.Find("flagdecider").SendMessage("setTurnament", this.matchStr);
			PlayerPrefs.SetString("groupstageDesc", this.matchStr);
		}
	}

	/// <summary>
	/// Moves the knockout stage on by one step per call and does nothing once the profile's winner
	/// is set. While a final slot is empty, a player who is a semifinalist gets their semifinal as
	/// the current match, and the other semifinal is decided randomly. Otherwise both semifinals
	/// and the final are decided at once. With both finalists known, the player's final is set up,
	/// or the winner is drawn if the player is not in it. Each random pick is Range(0, 10) &gt; 5,
	/// so the first-named team wins 4 in 10.
	/// </summary>
	private void simulateFinals()
	{
		if (PlayerPrefs.GetString(this.profile_id + "winner") == string.Empty)
		{
			if (PlayerPrefs.GetString(this.profile_id + "final2") == string.Empty || PlayerPrefs.GetString(this.profile_id + "final1") == string.Empty)
			{
				// Semifinalists 2 and 4 meet, and the winner fills final2; semifinalists 1 and 3
				// fill final1.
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
					// The player missed the top four, so both semifinals and the final are drawn
					// here, and "matchDecider" receives Start_tour.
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
}
