/*
 * Drives the career screen from PlayerPrefs. On Start it chooses between showing the offers panel
 * and resuming the tour, and it shows a retirement panel when the saved flags ask for one.
 * Resuming runs Start_tour, then reStart_fix, then either getPlayerDetail (through SendMessage) or
 * userUpgradeandDowngrade, and it ends in the inherited getCurrentTuranement. Most keys are
 * prefixed with profile_id, so Start must load it before the other methods run.
 * userUpgradeandDowngrade switches on the myCurrentStand field rather than the saved value, and
 * getPlayerDetail refreshes that field first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class matchFixure : matchResultFixing
{
	public GameObject detailpannel;

	/// <summary>
	/// Tournament id chosen in getPlayerDetail. It is saved as "mid" and used as the suffix of the
	/// stat keys in resetplayer, and it stays 0 until getPlayerDetail runs on this instance.
	/// </summary>
	private int detailid;

	public GameObject offers_pannel;

	public GameObject winner_pannel;

	public GameObject headline;

	public GameObject final;

	public GameObject finalalort;

	/// <summary>
	/// Stand that userUpgradeandDowngrade switches on. It starts as "Training", so a check made
	/// before getPlayerDetail acts as if the player were in Training.
	/// </summary>
	private string myCurrentStand = "Training";

	private string profile_id = string.Empty;

	/// <summary>
	/// Counts Start_tour calls on this instance; the 26th call forces a winner.
	/// </summary>
	private int contineousCallChk;

	private void Start()
	{
		profile_id = PlayerPrefs.GetString("Profile_id");
		PlayerPrefs.SetString("QuickstartStadium_name", string.Empty);
		// Start_tour is reached only when offers_team holds something other than empty or "n".
		// Every other case, including a tutorial profile with no offer, opens the offers panel.
		if (PlayerPrefs.GetString(profile_id + "isTutoriel").ToLower() != "y" || PlayerPrefs.GetString(profile_id + "offers_team") != string.Empty)
		{
			if (PlayerPrefs.GetString(profile_id + "offers_team") != "n")
			{
				if (PlayerPrefs.GetString(profile_id + "offers_team") == string.Empty)
				{
					offers_pannel.SetActive(value: true);
				}
				else
				{
					Start_tour();
				}
			}
			else
			{
				offers_pannel.SetActive(value: true);
			}
		}
		else
		{
			offers_pannel.SetActive(value: true);
		}
		// "y" needs currentYear of 20 or more, while "yes" shows the final panel at any year.
		// Noretaire writes "n", which matches neither branch.
		if (PlayerPrefs.GetInt(profile_id + "currentYear") > 19 && PlayerPrefs.GetString(profile_id + "isretir") == "y")
		{
			finalalort.SetActive(value: true);
		}
		else if (PlayerPrefs.GetString(profile_id + "isretir") == "yes")
		{
			final.SetActive(value: true);
		}
	}

	public void Noretaire()
	{
		PlayerPrefs.SetString(profile_id + "isretir", "n");
	}

	public void Start_tour()
	{
		contineousCallChk++;
		// On the 26th call the counter resets and a winner is written so the tour stops. The
		// profile's final1 key only decides whether the global myTeam or the global final1 value
		// becomes the winner.
		if (contineousCallChk > 25)
		{
			contineousCallChk = 0;
			if (PlayerPrefs.GetString(profile_id + "final1") == string.Empty)
			{
				PlayerPrefs.SetString(profile_id + "winner", PlayerPrefs.GetString("myTeam"));
			}
			else
			{
				PlayerPrefs.SetString(profile_id + "winner", PlayerPrefs.GetString("final1"));
			}
		}
		// An empty winner means the tour goes on, so the opponent is cleared and the fixtures are
		// rebuilt; any winner opens the winner panel instead.
		if (PlayerPrefs.GetString(profile_id + "winner") == string.Empty)
		{
			PlayerPrefs.SetString("myOpp", string.Empty);
			reStart_fix();
			if (PlayerPrefs.GetString(profile_id + "isNewsOn") == "y")
			{
				headline.SetActive(value: true);
			}
		}
		else
		{
			winner_pannel.SetActive(value: true);
		}
	}

	/// <summary>
	/// Waits one second and then finishes with no further action.
	/// </summary>
	private IEnumerator continueObj()
	{
		yield return new WaitForSeconds(1f);
	}

	public void reStart_fix()
	{
		// Sets the next match to 20 overs with a red ball.
		PlayerPrefs.SetInt("M_Over", 20);
		detailpannel = GameObject.Find("setPlayerdetails");
		PlayerPrefs.SetString("BallTexture", "red");
		// No saved stand means a new career, so the profile is flagged as in the tutorial.
		if (PlayerPrefs.GetString(profile_id + "myCurrentStand") == string.Empty)
		{
			PlayerPrefs.SetString(profile_id + "isTutoriel", "y");
		}
		// With an offer pending and a stand saved, SendMessage runs getPlayerDetail on every
		// script on this object, this one included.
		if (PlayerPrefs.GetString(profile_id + "offers_team") != string.Empty)
		{
			if (PlayerPrefs.GetString(profile_id + "myCurrentStand") != string.Empty)
			{
				base.gameObject.SendMessage("getPlayerDetail");
			}
		}
		else if (PlayerPrefs.GetString(profile_id + "myCurrentStand") != "Training")
		{
			// Without an offer, any stand other than "Training", an empty one included, goes
			// through the upgrade check using the myCurrentStand field as it was last set.
			userUpgradeandDowngrade();
		}
		else
		{
			// In Training the upgrade check is skipped during the tutorial, but the tournament is
			// loaded either way.
			if (PlayerPrefs.GetString(profile_id + "isTutoriel") != "y")
			{
				userUpgradeandDowngrade();
			}
			getCurrentTuranement();
		}
	}

	public void getPlayerDetail()
	{
		// Loaded before the upgrade so its switch sees the saved stand, then reloaded because the
		// upgrade may have promoted it.
		myCurrentStand = PlayerPrefs.GetString(profile_id + "myCurrentStand");
		userUpgradeandDowngrade();
		myCurrentStand = PlayerPrefs.GetString(profile_id + "myCurrentStand");
		// For example, "Div2Tur1" gives 1, and "leaguematch" and "leaugematch" both give 3. Any
		// unlisted name, "upgradechk" included, falls to the default of 9.
		switch (PlayerPrefs.GetString(profile_id + "currentTurnament"))
		{
		case "ipl":
			detailid = 5;
			break;
		case "aus_league":
			detailid = 6;
			break;
		case "pak_league":
			detailid = 10;
			break;
		case "ban_league":
			detailid = 11;
			break;
		case "training":
			detailid = 150;
			break;
		case "Div3Tur1":
			detailid = 0;
			break;
		case "under19div3":
			detailid = 7;
			break;
		case "div3u19wct20":
			detailid = 8;
			break;
		case "Div2Tur1":
			detailid = 1;
			break;
		case "div2u19wct20":
			detailid = 8;
			break;
		case "under19div2":
			detailid = 7;
			break;
		case "Div1Tur1":
			detailid = 2;
			break;
		case "under19div1":
			detailid = 7;
			break;
		case "div1u19wct20":
			detailid = 8;
			break;
		case "leaguematch":
			detailid = 3;
			break;
		case "leaugematch":
			detailid = 3;
			break;
		case "nationtriserius":
			detailid = 9;
			break;
		default:
			detailid = 9;
			break;
		}
		// The switch is case-sensitive and matches only "training", so this maps "Training" to 150
		// as well.
		if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "Training")
		{
			detailid = 150;
		}
		// Saved under the unprefixed "mid" key before the tournament is loaded.
		PlayerPrefs.SetInt("mid", detailid);
		getCurrentTuranement();
	}

	public void resetPlayerDetail()
	{
		// Writes the starting career: age 16, fame and star level 1, 100 cash, the Training stand,
		// and no tournament.
		PlayerPrefs.SetInt(profile_id + "myFameLevel", 1);
		PlayerPrefs.SetInt(profile_id + "maxfameByLevel", 100);
		PlayerPrefs.SetInt(profile_id + "mycontract_amd", 100);
		PlayerPrefs.SetInt(profile_id + "CashInHand", 100);
		PlayerPrefs.SetInt(profile_id + "myStarLevel", 1);
		PlayerPrefs.SetString(profile_id + "currentTurnament", string.Empty);
		PlayerPrefs.SetString(profile_id + "myCurrentStand", "Training");
		PlayerPrefs.SetString(profile_id + "myPreviousStand", "3rdDivition");
		PlayerPrefs.SetString(profile_id + "myNextStand", "ipl");
		PlayerPrefs.SetInt(profile_id + "myAge", 16);
	}

	public void resetplayer()
	{
		// The stat keys end with detailid, so only the stats for the current tournament id are
		// zeroed; that id is 0 if getPlayerDetail has not run here.
		PlayerPrefs.SetInt(profile_id + "matchPlayesInSession", 0);
		PlayerPrefs.SetInt(profile_id + "matchCount" + detailid, 0);
		PlayerPrefs.SetInt(profile_id + "innsCount" + detailid, 0);
		PlayerPrefs.SetInt(profile_id + "notout" + detailid, 0);
		PlayerPrefs.SetInt(profile_id + "runscount" + detailid, 0);
		PlayerPrefs.SetInt(profile_id + "highestrun" + detailid, 0);
		PlayerPrefs.SetInt(profile_id + "ballfaced" + detailid, 0);
		PlayerPrefs.SetInt(profile_id + "100s" + detailid, 0);
		PlayerPrefs.SetInt(profile_id + "50s" + detailid, 0);
		PlayerPrefs.SetInt(profile_id + "30s" + detailid, 0);
		PlayerPrefs.SetInt(profile_id + "4s" + detailid, 0);
		PlayerPrefs.SetInt(profile_id + "6s" + detailid, 0);
		PlayerPrefs.SetInt("user_bat_id", 3);
		PlayerPrefs.SetInt(profile_id + "upgradeMatchCount", 9);
		PlayerPrefs.SetString(profile_id + "player_Country", string.Empty);
		PlayerPrefs.SetString("myTeam", string.Empty);
	}

	public void userUpgradeandDowngrade()
	{
		// Promotion runs only when currentTurnament is "upgradechk". Each case writes the next
		// stand, records the stand being left and sets its first tournament.
		if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "upgradechk")
		{
			switch (myCurrentStand)
			{
			case "Training":
				// "Training" becomes lowercase "training", which no case matches, so a later check
				// from there only clears offers_team.
				PlayerPrefs.SetString(profile_id + "myCurrentStand", "training");
				PlayerPrefs.SetString(profile_id + "myPreviousStand", "Training");
				PlayerPrefs.SetString(profile_id + "myNextStand", "3rdDivition");
				PlayerPrefs.SetString(profile_id + "currentTurnament", "training");
				break;
			case "3rdDivition":
				PlayerPrefs.SetString(profile_id + "myCurrentStand", "2ndDivition");
				PlayerPrefs.SetString(profile_id + "myPreviousStand", "3rdDivition");
				PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
				PlayerPrefs.SetString(profile_id + "currentTurnament", "Div2Tur1");
				break;
			case "2ndDivition":
				Debug.Log("second division called");
				// The bat id is reset to 3 only when the previous stand differs, that is, when
				// this stand is entered fresh.
				if (PlayerPrefs.GetString(profile_id + "myPreviousStand") != "2ndDivition")
				{
					PlayerPrefs.SetInt("user_bat_id", 3);
				}
				PlayerPrefs.SetString(profile_id + "myCurrentStand", "1stDivition");
				PlayerPrefs.SetString(profile_id + "myPreviousStand", "2ndDivition");
				PlayerPrefs.SetString(profile_id + "myNextStand", "state");
				PlayerPrefs.SetString(profile_id + "currentTurnament", "Div1Tur1");
				break;
			case "1stDivition":
				if (PlayerPrefs.GetString(profile_id + "myPreviousStand") != "1stDivition")
				{
					PlayerPrefs.SetInt("user_bat_id", 3);
				}
				PlayerPrefs.SetString(profile_id + "myCurrentStand", "statelevel");
				PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
				PlayerPrefs.SetString(profile_id + "myNextStand", "nation");
				PlayerPrefs.SetString(profile_id + "currentTurnament", "leaguematch");
				break;
			case "statelevel":
				if (PlayerPrefs.GetString(profile_id + "myPreviousStand") != "statelevel")
				{
					PlayerPrefs.SetInt("user_bat_id", 3);
				}
				PlayerPrefs.SetString(profile_id + "myCurrentStand", "nationlevel");
				PlayerPrefs.SetString(profile_id + "myPreviousStand", "statelevel");
				PlayerPrefs.SetString(profile_id + "myNextStand", "nationlevel");
				PlayerPrefs.SetString(profile_id + "currentTurnament", "leaugematch");
				break;
			case "nationlevel":
				if (PlayerPrefs.GetString(profile_id + "myPreviousStand") != "nationlevel")
				{
					PlayerPrefs.SetInt("user_bat_id", 3);
				}
				// nationlevel stays nationlevel; only its tournament is set to nationtriserius.
				PlayerPrefs.SetString(profile_id + "myCurrentStand", "nationlevel");
				PlayerPrefs.SetString(profile_id + "myPreviousStand", "nationlevel");
				PlayerPrefs.SetString(profile_id + "myNextStand", "nationlevel");
				PlayerPrefs.SetString(profile_id + "currentTurnament", "nationtriserius");
				break;
			// Like aus_league, this case leaves currentTurnament as "upgradechk", which
			// getPlayerDetail then maps to 9.
			case "ipl":
				PlayerPrefs.SetString(profile_id + "myCurrentStand", "ipl");
				PlayerPrefs.SetString(profile_id + "myPreviousStand", "ipl");
				PlayerPrefs.SetString(profile_id + "myNextStand", "ipl");
				break;
			case "aus_league":
				PlayerPrefs.SetString(profile_id + "myCurrentStand", "aus_league");
				PlayerPrefs.SetString(profile_id + "myPreviousStand", "ipl");
				PlayerPrefs.SetString(profile_id + "myNextStand", "ipl");
				break;
			}
			// The offer is cleared after any "upgradechk", even when no case matched, so the check
			// below opens the offers panel.
			PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
		}
		if (PlayerPrefs.GetString(profile_id + "offers_team") == string.Empty)
		{
			offers_pannel.SetActive(value: true);
		}
	}
}
