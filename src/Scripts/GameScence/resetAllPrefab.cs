/*
 * Fills a profile's saved game state in PlayerPrefs with starting values. Start reads the active
 * profile id from the unprefixed "Profile_id" key and calls resetAllData only when that profile's
 * player_Name is empty. resetAllData builds each key from profile_id plus a fixed name, and for
 * list-like data plus a loop index, so every profile keeps its own copy of each value. The only
 * state the class holds is profile_id, and it must be set before resetAllData runs for the keys to
 * land under the right profile.
 */
using UnityEngine;

public class resetAllPrefab : MonoBehaviour {

	// Use this for initialization
	string profile_id = string.Empty;
	void Start () {
		// profile_id stays empty until this line runs, so a call to the public resetAllData before
		// Start writes every prefixed key without any profile prefix.
		profile_id = PlayerPrefs.GetString ("Profile_id");
		// PlayerPrefs.GetString returns an empty string for a missing key. A profile that never
		// stored a name is therefore reset, and so is one whose name was saved as empty.
		if(PlayerPrefs.GetString(profile_id+"player_Name")==string.Empty)
		{
		resetAllData();
		}

	}

	/// <summary>
	/// Overwrites keys rather than deleting them, so afterwards each listed key exists with its
	/// starting value. Keys not named here are left as they were. Because player_Name is set back
	/// to empty further down, every later Start on this profile runs the reset again until other
	/// code stores a name.
	/// </summary>
	public void resetAllData()
	{
		PlayerPrefs.SetInt(profile_id+"batdir_count",0);
		PlayerPrefs.SetString(profile_id+"isYearUpdate","n");
		PlayerPrefs.SetString(profile_id+"isFirstOffer","y");
		PlayerPrefs.SetInt(profile_id+"pointstype",1);
		PlayerPrefs.SetInt(profile_id+"pointscount",10);
		PlayerPrefs.SetString(profile_id+"isPracticematchEnd","n");
		PlayerPrefs.SetString(profile_id+"isStatematch","n");
		PlayerPrefs.SetString(profile_id+"playerCurrendStand_for_flag",string.Empty);
		PlayerPrefs.SetString(profile_id+"playerCurrendStand_for_team",string.Empty);
		PlayerPrefs.SetString( profile_id+"Rate_CC2016","none");
		PlayerPrefs.SetInt(profile_id+"FconnectBonus",5000);
		PlayerPrefs.SetInt(profile_id+"stayOnPlace",0);
		PlayerPrefs.SetInt(profile_id+"stayOnPlace_ausLeague",0);
		PlayerPrefs.SetInt(profile_id+"oppScore_for_news",0);

		PlayerPrefs.SetString(profile_id+"islevelupshown","n");
		PlayerPrefs.SetInt(profile_id+"popawardcount",0);
		PlayerPrefs.SetInt(profile_id+"inn_for_news",1);
		// The index is appended as text. With profile id "p1" and i=3 the keys are
		// "p1teamOrder_ipl3" and "p1teamOrder_ausLeague3", so this loop covers slots 0 to 9.
		for(int i=0;i<10;i++)
		{
			PlayerPrefs.SetString(profile_id+"teamOrder_ipl"+i,string.Empty);
			PlayerPrefs.SetString(profile_id+"teamOrder_ausLeague"+i,string.Empty);
		}
		// Clears 25 counters, "unlockShowCount0" through "unlockShowCount24".
		for(int k=0;k<25;k++)
		{
			PlayerPrefs.SetInt(profile_id+"unlockShowCount"+k,0);
		}
		PlayerPrefs.SetString(profile_id+"isPlayMatch","n");
		PlayerPrefs.SetString(profile_id+"isShowDirection","y");
		for(int j=0;j<8;j++)
		{
			PlayerPrefs.SetString(profile_id+"myTeamListIPL"+j,string.Empty);
			PlayerPrefs.SetString(profile_id+"myTeamListBPL"+j,string.Empty);
		}
		PlayerPrefs.SetInt(profile_id+"endro_amd",0);
		PlayerPrefs.SetInt(profile_id+"salary_amd",0);
		PlayerPrefs.SetString(profile_id+"isfirstmatch","n");

		PlayerPrefs.SetInt(profile_id+"specialshortcount",0);
		PlayerPrefs.SetInt(profile_id+"unlockrun",0);
		PlayerPrefs.SetString(profile_id+"unlockShort",string.Empty);

		// Clears 60 counters, "achicount0" through "achicount59"; any index above 59 keeps its old
		// value.
		for(int i=0;i<60;i++)
		{
			PlayerPrefs.SetInt(profile_id+"achicount"+i,0);
		}

		PlayerPrefs.SetInt(profile_id+"captonmatchCount",0);
		PlayerPrefs.SetInt(profile_id+"captonmatchCount_ausLeague",0);

		PlayerPrefs.SetInt(profile_id+"mom_conti_count",0);
		PlayerPrefs.SetInt(profile_id+"counti_four_count",0);
		PlayerPrefs.SetInt(profile_id+"counti_six_count",0);
		PlayerPrefs.SetInt(profile_id+"matchfours",0);

		PlayerPrefs.SetInt(profile_id+"matchsix",0);
		PlayerPrefs.SetString(profile_id+"isCapton","n");
		PlayerPrefs.SetString(profile_id+"isCapton_ausLeague","n");
		PlayerPrefs.SetInt(profile_id+"myplayingplace",3);
		PlayerPrefs.SetInt(profile_id+"myplayingplace_ausLeague",3);
		PlayerPrefs.SetInt(profile_id+"myPrevPlayingplace",3);

		PlayerPrefs.SetInt(profile_id+"myPrevPlayingplace_ausLeague",3);

		PlayerPrefs.SetInt(profile_id+"dropcount",0);
		PlayerPrefs.SetInt(profile_id+"dropcount_ausLeague",0);
		PlayerPrefs.SetInt(profile_id+"Player_run_tut",0);

		PlayerPrefs.SetString(profile_id+"myCurrentStand","3rdDivition");
		PlayerPrefs.SetString(profile_id+"currentTurnament","Div3Tur1");
		PlayerPrefs.SetString(profile_id+"offers_team",string.Empty);
		PlayerPrefs.SetString(profile_id+"prev_offers_team",string.Empty);
		PlayerPrefs.SetString(profile_id+"winner",string.Empty);

		PlayerPrefs.SetInt(profile_id+"matchPlayesInSession",0);
		PlayerPrefs.SetInt(profile_id+"CashInHand",10);
		PlayerPrefs.SetInt(profile_id+"myStarLevel",1);
		PlayerPrefs.SetInt(profile_id+"myStarLevel_unlock_shown",1);
		PlayerPrefs.SetInt(profile_id+"happinessValue",50);
		PlayerPrefs.SetInt(profile_id+"staminaValue",50);
		PlayerPrefs.SetInt(profile_id+"myFameLevel",0);
		PlayerPrefs.SetInt(profile_id+"maxfameByLevel",100);
		PlayerPrefs.SetInt(profile_id+"currentYear",0);
		PlayerPrefs.SetInt(profile_id+"score_store_player",0);
		PlayerPrefs.SetInt(profile_id+"score_store_player_ausLeague",0);

		PlayerPrefs.SetInt(profile_id+"matchCountPower",0);
		PlayerPrefs.SetFloat(profile_id+"currentkitPower",0);

		// These two keys have no profile_id prefix, so every profile reads and writes the same
		// fitnessValue and relationValue.
		PlayerPrefs.SetFloat("fitnessValue",100);
		PlayerPrefs.SetFloat("relationValue",10);
		// Per-index copies of values also reset above without an index. "score_store_player" and
		// "score_store_player0" are different keys, so both sets must be written to clear
		// everything.
		for(int i=0;i<15;i++)
		{
			PlayerPrefs.SetInt(profile_id+"score_store_player"+i,0);
			PlayerPrefs.SetInt(profile_id+"myplayingplace"+i,3);
			PlayerPrefs.SetInt(profile_id+"prevplayingplace"+i,3);
			PlayerPrefs.SetString(profile_id+"isCapton"+i,"n");
			PlayerPrefs.SetInt(profile_id+"stayOnPlace"+i,0);

			PlayerPrefs.SetInt(profile_id+"captonmatchCount"+i,0);
			PlayerPrefs.SetInt(profile_id+"dropcount"+i,0);
			// For i=4 this builds "myscore_4_". That is a different key from "myscore4", which the
			// later loop clears.
			PlayerPrefs.SetInt(profile_id+"myscore_"+i+"_",0);

			PlayerPrefs.SetString(profile_id+"isdropShown"+i,"n");
			PlayerPrefs.SetString(profile_id+"alort_capton_y"+i,"n");
			PlayerPrefs.SetString(profile_id+"alort_capton_n"+i,"n");
		}

		for(int i=0;i<20;i++)
		{
			// Zeroes slots 0 to 19 in each of the five families (kids, life, ucan, property,
			// endo).
			PlayerPrefs.SetInt(profile_id+"kids"+i,0);
			PlayerPrefs.SetInt(profile_id+"life"+i,0);
			PlayerPrefs.SetInt(profile_id+"ucan"+i,0);
			PlayerPrefs.SetInt(profile_id+"property"+i,0);
			PlayerPrefs.SetInt(profile_id+"endo"+i,0);
		}
		// Must come after the loop above, which zeroes every kids slot. Written earlier, these
		// values would be overwritten. Afterwards kids0 holds 1, kids5 holds 10, and every other
		// kids slot holds 0.
		PlayerPrefs.SetInt(profile_id+"kids"+0,1);
		// Stores the text "kids0", the name of the slot that was just set to 1, not a number.
		PlayerPrefs.SetString(profile_id+"currentkit","kids"+0);
		PlayerPrefs.SetInt(profile_id+"kids"+5,10);
		PlayerPrefs.SetInt(profile_id+"isFirstReset",1);
		PlayerPrefs.SetInt(profile_id+"currentEntro_id",-1);



		// selct team score prefes
		for(int i=0;i<10;i++)
		{
			// Ten slots, 0 to 9. In this loop playerOutState is the only key that starts as "y";
			// the others start at 0 or empty.
			PlayerPrefs.SetInt(profile_id+"matchCount"+i,0);
			PlayerPrefs.SetInt(profile_id+"innsCount"+i,0);
			PlayerPrefs.SetInt(profile_id+"notout"+i,0);
			PlayerPrefs.SetInt(profile_id+"runscount"+i,0);
			PlayerPrefs.SetInt(profile_id+"highestrun"+i,0);

			PlayerPrefs.SetString(profile_id+"highestrun_state"+i,string.Empty);
			PlayerPrefs.SetInt(profile_id+"ballfaced"+i,0);
			PlayerPrefs.SetInt(profile_id+"100s"+i,0);
			PlayerPrefs.SetInt(profile_id+"50s"+i,0);
			PlayerPrefs.SetInt(profile_id+"30s"+i,0);

			PlayerPrefs.SetInt(profile_id+"4s"+i,0);
			PlayerPrefs.SetInt(profile_id+"6s"+i,0);
			PlayerPrefs.SetInt(profile_id+"ball_bowled"+i,0);
			PlayerPrefs.SetInt(profile_id+"wicket_count"+i,0);
			PlayerPrefs.SetInt(profile_id+"tempScore"+i,0);

			PlayerPrefs.SetInt(profile_id+"tempBalls"+i,0);
			PlayerPrefs.SetString(profile_id+"playerOutState"+i,"y");
		}
		for(int i=0;i<10;i++)
		{
			// Clears "myscore0" to "myscore9". These sit apart from the "myscore_i_" keys cleared
			// earlier.
			PlayerPrefs.SetInt(profile_id+"myscore"+i,0);
			PlayerPrefs.SetInt(profile_id+"myscore_ausLeague"+i,0);
			PlayerPrefs.SetInt(profile_id+"notout_ipl"+i,0);

			PlayerPrefs.SetInt(profile_id+"notout_ausLeague"+i,0);

			PlayerPrefs.SetInt(profile_id+"mom_count"+i,0);
			PlayerPrefs.SetString(profile_id+"iplteam"+i,string.Empty);

			PlayerPrefs.SetInt(profile_id+"iplteam_win"+i,0);
			PlayerPrefs.SetInt(profile_id+"iplteam_tie"+i,0);
			PlayerPrefs.SetInt(profile_id+"iplteam_loss"+i,0);
			PlayerPrefs.SetInt(profile_id+"iplteam_mcount"+i,0);

			// The fixture_t1_/fixture_t2_ keys have ten slots. The
			// fixture_team1/fixture_team2/fixture_date keys below are separate and have only
			// three.
			PlayerPrefs.SetString(profile_id+"fixture_t1_"+i,string.Empty);
			PlayerPrefs.SetString(profile_id+"fixture_t2_"+i,string.Empty);
		}
		for(int i=0;i<3;i++)
		{
			PlayerPrefs.SetString(profile_id+"fixture_team1"+i,string.Empty);
			PlayerPrefs.SetString(profile_id+"fixture_team2"+i,string.Empty);
			PlayerPrefs.SetString(profile_id+"fixture_date"+i,string.Empty);
		}

		PlayerPrefs.SetString(profile_id+"currentresultsetprefab",string.Empty);

		PlayerPrefs.SetInt(profile_id+"user_bat_id",3);
		PlayerPrefs.SetInt(profile_id+"upgradeMatchCount",9);
		PlayerPrefs.SetString(profile_id+"player_batting_style",string.Empty);
		PlayerPrefs.SetString (profile_id + "iscarrerStart",string.Empty);
		PlayerPrefs.SetString(profile_id+"player_Country",string.Empty);

		PlayerPrefs.SetString(profile_id+"player_State",string.Empty);
		PlayerPrefs.SetString(profile_id+"myTeam",string.Empty);
		PlayerPrefs.SetString (profile_id + "isTutoriel","n");
		PlayerPrefs.SetInt (profile_id + "tut_id",0);
		PlayerPrefs.SetString (profile_id + "iscarrerStart",string.Empty);

		PlayerPrefs.SetString(profile_id+"player_Name",string.Empty);
		PlayerPrefs.SetInt(profile_id+"myAge",16);
		PlayerPrefs.SetInt(profile_id+"relaction_family",50);
		PlayerPrefs.SetInt(profile_id+"relaction_fans",50);
		PlayerPrefs.SetInt(profile_id+"relaction_teams",50);

		PlayerPrefs.SetInt(profile_id+"relaction_coach",50);
		PlayerPrefs.SetInt(profile_id+"relaction_endors",50);
		PlayerPrefs.SetInt(profile_id+"relaction_activity",0);
		PlayerPrefs.SetString(profile_id+"mom_name",string.Empty);
		PlayerPrefs.SetInt(profile_id+"mycontract_amd",0);

		PlayerPrefs.SetInt(profile_id+"myMom_amd",0);
		PlayerPrefs.SetString(profile_id+"newstype_change",string.Empty);
		PlayerPrefs.SetString(profile_id+"isNewsOn","n");
		PlayerPrefs.SetString(profile_id+"resultfornews",string.Empty);

		PlayerPrefs.SetInt(profile_id + "SeasonScore",0);
		PlayerPrefs.SetInt(profile_id + "Seasonnotout",0);
		PlayerPrefs.SetInt(profile_id + "Seasonballfaced",0);
		PlayerPrefs.SetInt(profile_id + "SeasonHS",0);
		PlayerPrefs.SetString(profile_id+"SeasonHS_out_state",string.Empty);

		PlayerPrefs.SetInt(profile_id+"Seasonfifty",0);
		PlayerPrefs.SetInt(profile_id + "Seasonhundreds",0);
		PlayerPrefs.SetInt(profile_id + "Seasonfours",0);
		PlayerPrefs.SetInt(profile_id + "SeasonSix",0);
		PlayerPrefs.SetInt(profile_id + "SeasonInns",0);
		PlayerPrefs.SetInt(profile_id + "Seasonmatches",0);
		PlayerPrefs.SetString(profile_id+"winner_ipl_stadium",string.Empty);
		PlayerPrefs.SetString(profile_id+"runner_ipl_stadium",string.Empty);
		PlayerPrefs.SetString(profile_id+"winner_ausLeague_stadium",string.Empty);
		PlayerPrefs.SetString(profile_id+"runner_ausLeague_stadium",string.Empty);
		//player stats
		PlayerPrefs.SetString(profile_id+"firstCol",string.Empty);
		PlayerPrefs.SetString(profile_id+"SecondCol","DIVISION-III");

		PlayerPrefs.SetString(profile_id+"thirdcol",string.Empty);
		PlayerPrefs.SetString(profile_id + "isPlayerPlayMatch","n");
		PlayerPrefs.SetInt(profile_id+"ActivityForFamily",0);
		PlayerPrefs.SetInt(profile_id+"ActivityForFans",0);
		PlayerPrefs.SetInt(profile_id+"ActivityForEndo",0);

		PlayerPrefs.SetInt(profile_id+"ActivityForcoach",0);
		PlayerPrefs.SetInt(profile_id+"ActivityForTeam",0);

		for(int i=0;i<3;i++)
		{
			// Indexed slots 0 to 2 for each activity name, kept alongside the unindexed keys of
			// the same names set just above.
			PlayerPrefs.SetInt(profile_id + "ActivityForFamily"+i,0);
			PlayerPrefs.SetInt(profile_id + "ActivityForFans"+i,0);
			PlayerPrefs.SetInt(profile_id+"ActivityForEndo"+i,0);
			PlayerPrefs.SetInt(profile_id+"ActivityForcoach"+i,0);
			PlayerPrefs.SetInt(profile_id+"ActivityForTeam"+i,0);
		}


		PlayerPrefs.SetInt(profile_id+"player_high_level",0);

		PlayerPrefs.SetInt(profile_id+"int_div_chance",15);
		PlayerPrefs.SetInt(profile_id+"state_div_chance",10);
		PlayerPrefs.SetInt(profile_id+"int_state_chance",7);

		PlayerPrefs.SetInt(profile_id+"state_drop_count",0);
		PlayerPrefs.SetInt(profile_id+"intr_drop_count",0);
		PlayerPrefs.SetInt(profile_id+"sponcers_drop_matcount",0);
		PlayerPrefs.SetString(profile_id+"skybox","sun");

		PlayerPrefs.SetString(profile_id+"isAdsShow","y");
		PlayerPrefs.SetString(profile_id+"isstadium_all","n");
		PlayerPrefs.SetInt(profile_id+"MatchCount_ads",1);
		PlayerPrefs.SetString(profile_id+"isFconnectAdd","n");
		PlayerPrefs.SetString(profile_id+"turPlayed",string.Empty);
		PlayerPrefs.SetString(profile_id+"isShadowOn","y");
		PlayerPrefs.SetInt(profile_id+"totalRunForLeaderboard",0);

		PlayerPrefs.SetString(profile_id+"unselectTxt",string.Empty);
		PlayerPrefs.SetString(profile_id+"is10overQuickunlock","n");
		PlayerPrefs.SetString(profile_id+"is20overQuickunlock","n");
		PlayerPrefs.SetInt(profile_id+"match_energy",6);

		// Each name is appended to profile_id and set to "y". The array has 22 entries, but
		// repeated names rewrite the same key, so 10 distinct keys are written.
		string[] scenenames={"Div3Tur1_debu","Div2Tur1_debu","Div1Tur1_debu","under19_debu","under19_debu","under19_debu","u19wct20_debu", "u19wct20_debu","u19wct20_debu", "Firstclass_debu", "aus_league_debu","ipl_debu", "nation_debu","nation_debu","nation_debu","nation_debu","nation_debu","nation_debu","nation_debu", "nation_debu","nation_debu","nationworldcupt20_debu"};
		for(int i=0;i<scenenames.Length;i++)
		{
			PlayerPrefs.SetString(profile_id+scenenames[i],"y");	
		}
		PlayerPrefs.SetString(profile_id+"isFirstEntry","n");
		PlayerPrefs.SetInt(profile_id+"QuickplayCashAdded",0);
		PlayerPrefs.SetString(profile_id+"current_scene_name",string.Empty);
		PlayerPrefs.SetString(profile_id+"QuickstartStadium_name",string.Empty);
		PlayerPrefs.SetString(profile_id+"isretir","y");
		PlayerPrefs.SetString(profile_id+"myBowlingHand","right");
		PlayerPrefs.SetString(profile_id+"myBowlingStyle",string.Empty);

	}
}
