/*
 * Runs an eight-team single-elimination bracket kept in PlayerPrefs, with one round per value of
 * matchPlayesInSession. The result of match n in round r is stored under "div1knockoutRes" + r + n
 * (round 0, match 3 gives "div1knockoutRes03"), and each later round pairs adjacent winners of the
 * previous one. When the player's team has a match in the current round, it is recorded as the one
 * to play. Otherwise StartGen increments the round counter and calls itself, simulating rounds
 * until a winner is stored.
 */
using System;
using UnityEngine;

public class div1nockout : AllTeam
{
	public string curr_team = string.Empty;

	private string myTeamname = "DSS Club";

	private int lastmatch_self;

	private bool countinueProcess;

	private string matchStr = string.Empty;

	/// <summary>
	/// Initial bracket order: slots 0/1, 2/3, 4/5 and 6/7 meet in round 0.
	/// </summary>
	private int[] teamNames_id = new int[]
	{
		1,
		2,
		3,
		4,
		5,
		6,
		7,
		0
	};

	private string[] teamNames = new string[8];

	/// <summary>
	/// Teams left at the start of each round index: 8, 4, 2, then 0 after the final, which sends
	/// StartGen down the path that records the champion.
	/// </summary>
	private int[] standchk = new int[]
	{
		8,
		4,
		2,
		0
	};

	/// <summary>
	/// Round 0 pairs the fixed slots; later rounds pair previous results k and k+1 (k = 1, 3, ...)
	/// into new match num4. Matches without the player are decided with Range(0, 10) &gt; 5, so the
	/// first team wins 4 in 10. Results already stored are not redrawn.
	/// </summary>
	public void StartGen()
	{
		base.PlayerCurrendStand("div");
		this.teamNames = new string[this.teamNames_id.Length];
		this.myTeamname = PlayerPrefs.GetString("offers_team");
		for (int i = 0; i < this.teamNames_id.Length; i++)
		{
			this.teamNames[i] = base.getCorrectTeamName(this.teamNames_id[i]);
		}
		PlayerPrefs.SetString("myCountryDress", "nil");
		PlayerPrefs.SetString("oppCountryDress", "nil");
		PlayerPrefs.SetString("myTeam", this.myTeamname);
		this.lastmatch_self = PlayerPrefs.GetInt("matchPlayesInSession");
		// Default label; it is replaced when the player has a match in a later round.
		this.matchStr = "DIV Knockout R " + (this.lastmatch_self + 1);
		if (this.lastmatch_self == 0)
		{
			clearRounds("div1knockoutRes");
			int num = 1;
			for (int j = 0; j < this.teamNames.Length; j += 2)
			{
				if (this.teamNames[j] == this.myTeamname || this.teamNames[j + 1] == this.myTeamname)
				{
					PlayerPrefs.SetString("currentresultsetprefab", string.Concat(new object[]
					{
						"div1knockoutRes",
						this.lastmatch_self,
						string.Empty,
						num
					}));
					if (this.teamNames[j] == this.myTeamname)
					{
						PlayerPrefs.SetString("myOpp", this.teamNames[j + 1]);
					}
					else
					{
						PlayerPrefs.SetString("myOpp", this.teamNames[j]);
					}
					this.countinueProcess = true;
				}
				else if (PlayerPrefs.GetString("div1knockoutRes" + this.lastmatch_self + num) == string.Empty)
				{
					int num2 = UnityEngine.Random.Range(0, 10);
					if (num2 > 5)
					{
						PlayerPrefs.SetString(string.Concat(new object[]
						{
							"div1knockoutRes",
							this.lastmatch_self,
							string.Empty,
							num
						}), this.teamNames[j]);
					}
					else
					{
						PlayerPrefs.SetString(string.Concat(new object[]
						{
							"div1knockoutRes",
							this.lastmatch_self,
							string.Empty,
							num
						}), this.teamNames[j + 1]);
					}
				}
				num++;
			}
		}
		else if (PlayerPrefs.GetString("winner") == string.Empty)
		{
			float num3 = (float)this.standchk[this.lastmatch_self];
			global::UnityEngine.MonoBehaviour.print(num3 + " total stand in knock out");
			int num4 = 1;
			if (num3 >= 2f)
			{
				for (int k = 1; k <= (int)num3; k += 2)
				{
					if (PlayerPrefs.GetString(string.Concat(new object[]
					{
						"div1knockoutRes",
						this.lastmatch_self - 1,
						string.Empty,
						k
					})) == this.myTeamname || PlayerPrefs.GetString(string.Concat(new object[]
					{
						"div1knockoutRes",
						this.lastmatch_self - 1,
						string.Empty,
						k + 1
					})) == this.myTeamname)
					{
						PlayerPrefs.SetString("currentresultsetprefab", string.Concat(new object[]
						{
							"div1knockoutRes",
							this.lastmatch_self,
							string.Empty,
							num4
						}));
						// With two teams left this is the final, so the player's result goes
						// straight to the "winner" key.
						if (num3 == 2f)
						{
							PlayerPrefs.SetString("currentresultsetprefab", "winner");
						}
						this.matchStr = "DIV Knockout " + (this.lastmatch_self + 1);
						if (PlayerPrefs.GetString(string.Concat(new object[]
						{
							"div1knockoutRes",
							this.lastmatch_self - 1,
							string.Empty,
							k
						})) == this.myTeamname)
						{
							PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString(string.Concat(new object[]
							{
								"div1knockoutRes",
								this.lastmatch_self - 1,
								string.Empty,
								k + 1
							})));
						}
						else
						{
							PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString(string.Concat(new object[]
							{
								"div1knockoutRes",
								this.lastmatch_self - 1,
								string.Empty,
								k
							})));
						}
						this.countinueProcess = true;
					}
					else if (PlayerPrefs.GetString(string.Concat(new object[]
					{
						"div1knockoutRes",
						this.lastmatch_self,
						string.Empty,
						num4
					})) == string.Empty)
					{
						int num5 = UnityEngine.Random.Range(0, 10);
						if (num5 > 5)
						{
							PlayerPrefs.SetString(string.Concat(new object[]
							{
								"div1knockoutRes",
								this.lastmatch_self,
								string.Empty,
								num4
							}), PlayerPrefs.GetString(string.Concat(new object[]
							{
								"div1knockoutRes",
								this.lastmatch_self - 1,
								string.Empty,
								k
							})));
						}
						else
						{
							PlayerPrefs.SetString(string.Concat(new object[]
							{
								"div1knockoutRes",
								this.lastmatch_self,
								string.Empty,
								num4
							}), PlayerPrefs.GetString(string.Concat(new object[]
							{
								"div1knockoutRes",
								this.lastmatch_self - 1,
								string.Empty,
								k + 1
							})));
						}
					}
					num4++;
				}
			}
			else if (PlayerPrefs.GetString("winner") == string.Empty)
			{
				this.countinueProcess = true;
				PlayerPrefs.SetString("winner", PlayerPrefs.GetString(string.Concat(new object[]
				{
					"div1knockoutRes",
					this.lastmatch_self - 1,
					string.Empty,
					num4
				})));
				global::UnityEngine.MonoBehaviour.print("winner :" + PlayerPrefs.GetString(string.Concat(new object[]
				{
					"div1knockoutRes",
					this.lastmatch_self - 1,
					string.Empty,
					num4
				})));
				GameObject.Find("matchDecider").SendMessage("Start_tour");
			}
		}
		// The player has no match in this round and no winner exists yet, so the round counter
		// advances and StartGen recurses to simulate the next round.
		if (!this.countinueProcess && PlayerPrefs.GetString("winner") == string.Empty)
		{
			PlayerPrefs.SetInt("matchPlayesInSession", PlayerPrefs.GetInt("matchPlayesInSession") + 1);
			this.StartGen();
		}
		GameObject.Find("flagdecider").SendMessage("setTurnament", this.matchStr);
	}
}
