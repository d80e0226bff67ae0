/*
 * Loads one career profile's saved state from Unity PlayerPrefs into public fields, and writes
 * those fields back under the same key names. Nearly every key is the current "Profile_id"
 * preference value followed by a fixed name, so several profiles can share one PlayerPrefs store
 * without colliding. collect_User_data reads single values directly and folds each indexed key
 * family (name0, name1, …) into one comma-joined string field. resetAllUserData splits those
 * strings with the inherited helpers and writes each element back to its numbered key. Callers
 * load first, edit fields, then save, and the element counts and key lists in both methods have to
 * stay matched.
 */
using UnityEngine;

/// <summary>
/// The base class supplies stringtoarray and stringToIntArray, which unpack the comma-joined fields
/// on save. Every field except profile_id is public, so any script holding this object can change
/// values between a load and a save; the save writes whatever the fields hold at that moment.
/// </summary>
public class User : stringFunctions {
	public int batdir_count;
	/// <summary>
	/// Key prefix for the loaded profile, set at the start of collect_User_data. resetAllUserData
	/// does not use this field: it reads "Profile_id" again into a local, so if the active profile
	/// changes between load and save, the values are written under the new profile's keys.
	/// </summary>
	string profile_id = string.Empty;
	public string fbuser = string.Empty;
	public string isYearUpdate = string.Empty;
	public string isFirstOffer = string.Empty;
	public int pointstype;
	public int pointscount;
	public string isPracticematchEnd = string.Empty;
	public string isStatematch = string.Empty;
	public string playerCurrendStand_for_flag = string.Empty;
	public string playerCurrendStand_for_team = string.Empty;
	public string Rate_CC2016 = string.Empty;
	public int FconnectBonus;
	public int stayOnPlace;
	public int stayOnPlace_ausLeague;
	public int oppScore_for_news;
	public string islevelupshown = string.Empty;
	public int popawardcount;
	public int inn_for_news;
	/// <summary>
	/// Each *_arr string field stores an indexed key family flattened in index order, with a comma
	/// after every element. Ten empty strings become ten commas, and three ints 4, 0 and 9 become
	/// "4,0,9,". An element's position in the string is the numeric suffix of its key, which is how
	/// the save finds the key for each piece.
	/// </summary>
	public string teamOrder_ipl_arr = string.Empty;
	public string teamOrder_ausLeague_arr = string.Empty;
	public string unlockShowCount_arr = string.Empty;
	public string isPlayMatch = string.Empty;
	public string isShowDirection = string.Empty;
	public string myTeamListIPL_arr = string.Empty;
	public string myTeamListBPL_arr = string.Empty;
	public int endro_amd;
	public int salary_amd;
	public string isfirstmatch = string.Empty;
	public int specialshortcount;
	public int unlockrun;
	public string unlockShort = string.Empty;
	public string achicount_arr = string.Empty;
	public int captonmatchCount;
	public int captonmatchCount_ausLeague;
	public int mom_conti_count;
	public int counti_four_count;
	public int counti_six_count;
	public int matchfours;
	public int matchsix;
	public string isCapton = string.Empty;
	public string isCapton_ausLeague = string.Empty;
	public int myplayingplace;
	public int myplayingplace_ausLeague;
	public int myPrevPlayingplace;
	public int myPrevPlayingplace_ausLeague;
	public int dropcount;
	public int dropcount_ausLeague;
	public int Player_run_tut;
	public string myCurrentStand = string.Empty;
	public int matchPlayesInSession;
	public string currentTurnament = string.Empty;
	public string offers_team = string.Empty;
	public string prev_offers_team = string.Empty;
	public string winner = string.Empty;
	public int CashInHand;
	public int myStarLevel;
	public int myStarLevel_unlock_shown;
	public int happinessValue;
	public int staminaValue;
	public int myFameLevel;
	public int currentYear;
	public int score_store_player;
	public int score_store_player_ausLeague;
	public int matchCountPower;
	public int currentkitPower;
	/// <summary>
	/// Unlike almost every other field, fitnessValue and relationValue are read and written under
	/// keys with no profile prefix, so all profiles share one value for each.
	/// </summary>
	public float fitnessValue;
	public float relationValue;
	/// <summary>
	/// Fifteen scores from one row of the same "myscore_&lt;row&gt;_&lt;col&gt;" table that
	/// myscore__arr holds in full. The row is picked by the global, unprefixed "mid" preference.
	/// resetAllUserData does not write this field back, so edits to it are not persisted.
	/// </summary>
	public string last15Match = string.Empty;
	public string score_store_player_arr = string.Empty;
	public string myplayingplace_arr = string.Empty;
	public string prevplayingplace_arr = string.Empty;
	public string isCapton_arr = string.Empty;
	public string stayOnPlace_arr = string.Empty;
	public string captonmatchCount_arr = string.Empty;
	public string dropcount_arr = string.Empty;
	/// <summary>
	/// The full 15 × 15 table from "myscore_i_j", flattened row by row, giving 225 entries. Entry
	/// (i, j) sits at position i*15+j, so row 2, column 3 is position 33.
	/// </summary>
	public string myscore__arr = string.Empty;
	public string isdropShown_arr = string.Empty;
	public string alort_capton_y_arr = string.Empty;
	public string alort_capton_n_arr = string.Empty;
	public string kids_arr = string.Empty;
	public string lifestyle_arr = string.Empty;
	public string ucan_arr = string.Empty;
	public string property_arr = string.Empty;
	public string endo_arr = string.Empty;
	public string currentkit = string.Empty;
	public int isFirstReset;
	public int currentEntro_id;
	public string matchCount_arr = string.Empty;
	public string innsCount_arr = string.Empty;
	public string notout_arr = string.Empty;
	public string runscount_arr = string.Empty;
	public string highestrun_arr = string.Empty;
	/// <summary>
	/// After a load, each entry is either an empty string or "*", because collect_User_data
	/// rewrites the stored value to one of those two before reading it.
	/// </summary>
	public string highestrun_state_arr = string.Empty;
	public string ballfaced_arr = string.Empty;
	public string arr_100s = string.Empty;
	public string arr_50s = string.Empty;
	public string arr_30s = string.Empty;
	public string arr_4s = string.Empty;
	public string arr_6s = string.Empty;
	public string ball_bowled_arr = string.Empty;
	public string wicket_count_arr = string.Empty;
	public string tempScore_arr = string.Empty;
	public string tempBalls_arr = string.Empty;
	public string playerOutState_arr = string.Empty;
	public string myscore_arr = string.Empty;
	public string myscore_ausLeague_arr = string.Empty;
	public string notout_ipl_arr = string.Empty;
	public string notout_ausLeague_arr = string.Empty;
	public string mom_count_arr = string.Empty;
	public string iplteam_arr = string.Empty;
	public string iplteam_win_arr = string.Empty;
	public string iplteam_tie_arr = string.Empty;
	public string iplteam_loss_arr = string.Empty;
	public string iplteam_mcount_arr = string.Empty;
	public string fixture_t1__arr = string.Empty;
	public string fixture_t2__arr = string.Empty;
	public string fixture_team1_arr = string.Empty;
	public string fixture_team2_arr = string.Empty;
	public string fixture_date_arr = string.Empty;
	public string currentresultsetprefab = string.Empty;
	public int user_bat_id;
	public int upgradeMatchCount;
	public string player_batting_style = string.Empty;
	public string iscarrerStart = string.Empty;
	public string player_Country = string.Empty;
	public string player_State = string.Empty;
	public string myTeam = string.Empty;
	public string isTutoriel = string.Empty;
	public int tut_id;
	public string player_Name = string.Empty;
	public int myAge;
	public int relaction_family;
	public int relaction_fans;
	public int relaction_teams;
	public int relaction_coach;
	public int relaction_endors;
	public int relaction_activity;
	public string mom_name = string.Empty;
	public int mycontract_amd;
	public int myMom_amd;
	public string newstype_change = string.Empty;
	public string isNewsOn = string.Empty;
	public string resultfornews = string.Empty;
	public int SeasonScore;
	public int Seasonnotout;
	public int Seasonballfaced;
	public int SeasonHS;
	public string SeasonHS_out_state = string.Empty;
	public int Seasonfifty;
	public int Seasonhundreds;
	public int Seasonfours;
	public int SeasonSix;
	public int SeasonInns;
	public int Seasonmatches;
	public string winner_ipl_stadium = string.Empty;
	public string runner_ipl_stadium = string.Empty;
	public string winner_ausLeague_stadium = string.Empty;
	public string runner_ausLeague_stadium = string.Empty;
	public string firstCol = string.Empty;
	public string SecondCol = string.Empty;
	public string thirdcol = string.Empty;
	public string isPlayerPlayMatch = string.Empty;
	public int ActivityForFamily;
	public int ActivityForFans;
	public int ActivityForEndo;
	public int ActivityForcoach;
	public int ActivityForTeam;
	public string ActivityForFamily_arr = string.Empty;
	public string ActivityForFans_arr = string.Empty;
	public string ActivityForEndo_arr = string.Empty;
	public string ActivityForcoach_arr = string.Empty;
	public string ActivityForTeam_arr = string.Empty;
	public int player_high_level;
	public int int_div_chance;
	public int state_div_chance;
	public int int_state_chance;
	public int state_drop_count;
	public int intr_drop_count;
	public int sponcers_drop_matcount;
	public string skybox = string.Empty;
	public string isAdsShow = string.Empty;
	public string isstadium_all = string.Empty;
	public int MatchCount_ads;
	public string isFconnectAdd = string.Empty;
	public string turPlayed = string.Empty;
	public string isShadowOn = string.Empty;
	public int totalRunForLeaderboard;
	public string unselectTxt = string.Empty;
	public string is10overQuickunlock = string.Empty;
	public string is20overQuickunlock = string.Empty;
	public int match_energy;
	/// <summary>
	/// One entry for each of the 22 positions in the debut key list, in list order. A key that
	/// appears several times in that list contributes its value once per appearance.
	/// </summary>
	public string debu_tur_arr = string.Empty;
	public string isFirstEntry = string.Empty;
	public int QuickplayCashAdded;
	public string current_scene_name = string.Empty;
	public string QuickstartStadium_name = string.Empty;
	public string isretir = string.Empty;
	public string myBowlingHand = string.Empty;
	public string myBowlingStyle = string.Empty;
	public string div1ipl_arr = string.Empty;
	public string div1tur1_arr = string.Empty;
	public string div2u19wc_arr = string.Empty;
	public string ui9state_arr = string.Empty;
	public string div2tur1_arr = string.Empty;
	public string div3tur1_arr = string.Empty;
	public string nation1and1_arr = string.Empty;
	public string nationtriserius_arr = string.Empty;
	public string leaugematch_arr = string.Empty;
	public string final1 = string.Empty;
	public string final2 = string.Empty;
	public string semifinal1 = string.Empty;
	public string semifinal2 = string.Empty;
	public string semifinal3 = string.Empty;
	public string semifinal4 = string.Empty;

	/// <summary>
	/// Fills every field from PlayerPrefs for the profile named by "Profile_id". A missing key
	/// reads as PlayerPrefs' fallback: 0, 0f or "" unless an explicit default is passed. The read
	/// is mostly passive, with one exception: the highestrun_state loop writes a normalised value
	/// back into PlayerPrefs while loading.
	/// </summary>
	public void collect_User_data(){
		// This has to run first, because every key built below starts with this prefix.
		profile_id = PlayerPrefs.GetString ("Profile_id");

		batdir_count = PlayerPrefs.GetInt (profile_id + "batdir_count");
		isYearUpdate = PlayerPrefs.GetString (profile_id + "isYearUpdate");
		isFirstOffer = PlayerPrefs.GetString (profile_id + "isFirstOffer");
		pointstype = PlayerPrefs.GetInt (profile_id + "pointstype");
		pointscount = PlayerPrefs.GetInt (profile_id + "pointscount");
		isPracticematchEnd = PlayerPrefs.GetString (profile_id + "isPracticematchEnd");
		isStatematch = PlayerPrefs.GetString (profile_id + "isStatematch");
		playerCurrendStand_for_flag = PlayerPrefs.GetString (profile_id + "playerCurrendStand_for_flag");
		playerCurrendStand_for_team = PlayerPrefs.GetString (profile_id + "playerCurrendStand_for_team");
		Rate_CC2016 = PlayerPrefs.GetString (profile_id + "Rate_CC2016");
		FconnectBonus = PlayerPrefs.GetInt (profile_id + "FconnectBonus");
		stayOnPlace = PlayerPrefs.GetInt (profile_id + "stayOnPlace");
		stayOnPlace_ausLeague = PlayerPrefs.GetInt (profile_id + "stayOnPlace_ausLeague");
		oppScore_for_news = PlayerPrefs.GetInt (profile_id + "oppScore_for_news");
		islevelupshown = PlayerPrefs.GetString (profile_id + "islevelupshown");
		popawardcount = PlayerPrefs.GetInt (profile_id + "popawardcount");
		inn_for_news = PlayerPrefs.GetInt (profile_id + "inn_for_news");
		// These strings are cleared first because the loops append to them. Without the reset, a
		// second load would double their contents and shift every position the save relies on.
		teamOrder_ipl_arr = "";
		teamOrder_ausLeague_arr = "";

		// Ten slots per league team order. Each empty slot still adds a comma, so each string
		// always holds ten positions.
		for (int i = 0; i < 10; i++) {
			teamOrder_ipl_arr = teamOrder_ipl_arr + PlayerPrefs.GetString (profile_id + "teamOrder_ipl" + i) + ",";
			teamOrder_ausLeague_arr = teamOrder_ausLeague_arr + PlayerPrefs.GetString (profile_id + "teamOrder_ausLeague" + i) + ",";
		}
		unlockShowCount_arr = "";

		// Twenty-five slots. PlayerPrefs.GetInt converts each value to its decimal text before it
		// is joined.
		for (int i = 0; i < 25; i++) {
			unlockShowCount_arr = unlockShowCount_arr + PlayerPrefs.GetInt (profile_id + "unlockShowCount" + i) + ",";
		}
		isPlayMatch = PlayerPrefs.GetString (profile_id + "isPlayMatch");
		isShowDirection = PlayerPrefs.GetString (profile_id + "isShowDirection");
		myTeamListIPL_arr = "";
		myTeamListBPL_arr = "";
		// Eight slots for each of the two team lists, read together in the same loop.
		for (int i = 0; i < 8; i++) {
			myTeamListIPL_arr = myTeamListIPL_arr + PlayerPrefs.GetString (profile_id + "myTeamListIPL" + i) + ",";
			myTeamListBPL_arr = myTeamListBPL_arr + PlayerPrefs.GetString (profile_id + "myTeamListBPL" + i) + ",";
		}
		endro_amd = PlayerPrefs.GetInt (profile_id + "endro_amd");
		salary_amd = PlayerPrefs.GetInt (profile_id + "salary_amd");
		isfirstmatch = PlayerPrefs.GetString (profile_id + "isfirstmatch");
		specialshortcount = PlayerPrefs.GetInt (profile_id + "specialshortcount");
		unlockrun = PlayerPrefs.GetInt (profile_id + "unlockrun");
		unlockShort = PlayerPrefs.GetString (profile_id + "unlockShort");
		achicount_arr = "";
		// Sixty achievement counters. Missing keys show up as 0 in the string.
		for (int i = 0; i < 60; i++) {
			achicount_arr = achicount_arr + PlayerPrefs.GetInt (profile_id + "achicount" + i) + ",";
		}
		captonmatchCount = PlayerPrefs.GetInt (profile_id + "captonmatchCount");
		captonmatchCount_ausLeague = PlayerPrefs.GetInt (profile_id + "captonmatchCount_ausLeague");
		mom_conti_count = PlayerPrefs.GetInt (profile_id + "mom_conti_count");
		counti_four_count = PlayerPrefs.GetInt (profile_id + "counti_four_count");
		counti_six_count = PlayerPrefs.GetInt (profile_id + "counti_six_count");
		matchfours = PlayerPrefs.GetInt (profile_id + "matchfours");
		matchsix = PlayerPrefs.GetInt (profile_id + "matchsix");
		isCapton = PlayerPrefs.GetString (profile_id + "isCapton");
		isCapton_ausLeague = PlayerPrefs.GetString (profile_id + "isCapton_ausLeague");
		myplayingplace = PlayerPrefs.GetInt (profile_id + "myplayingplace");
		myplayingplace_ausLeague = PlayerPrefs.GetInt (profile_id + "myplayingplace_ausLeague");
		myPrevPlayingplace = PlayerPrefs.GetInt (profile_id + "myPrevPlayingplace");
		myPrevPlayingplace_ausLeague = PlayerPrefs.GetInt (profile_id + "myPrevPlayingplace_ausLeague");
		dropcount = PlayerPrefs.GetInt (profile_id + "dropcount");
		dropcount_ausLeague = PlayerPrefs.GetInt (profile_id + "dropcount_ausLeague");
		Player_run_tut = PlayerPrefs.GetInt (profile_id + "Player_run_tut");
		myCurrentStand = PlayerPrefs.GetString (profile_id + "myCurrentStand");
		currentTurnament = PlayerPrefs.GetString (profile_id + "currentTurnament");
		offers_team = PlayerPrefs.GetString (profile_id + "offers_team");
		prev_offers_team = PlayerPrefs.GetString (profile_id + "prev_offers_team");
		this.winner = PlayerPrefs.GetString (profile_id + "winner");
		matchPlayesInSession = PlayerPrefs.GetInt (profile_id + "matchPlayesInSession");
		// The defaults apply only when the key has never been written. A fresh profile therefore
		// starts with 10 cash, star level 1 on both star fields, and happiness and stamina at 50.
		CashInHand = PlayerPrefs.GetInt (profile_id + "CashInHand", 10);
		myStarLevel = PlayerPrefs.GetInt (profile_id + "myStarLevel", 1);
		myStarLevel_unlock_shown = PlayerPrefs.GetInt (profile_id + "myStarLevel_unlock_shown", 1);
		happinessValue = PlayerPrefs.GetInt (profile_id + "happinessValue", 50);
		staminaValue = PlayerPrefs.GetInt (profile_id + "staminaValue", 50);
		myFameLevel = PlayerPrefs.GetInt (profile_id + "myFameLevel", 0);
		currentYear = PlayerPrefs.GetInt (profile_id + "currentYear", 0);
		score_store_player = PlayerPrefs.GetInt (profile_id + "score_store_player", 0);
		score_store_player_ausLeague = PlayerPrefs.GetInt (profile_id + "score_store_player_ausLeague", 0);
		matchCountPower = PlayerPrefs.GetInt (profile_id + "matchCountPower", 0);
		// The stored float is truncated toward zero on load, so 7.9 becomes 7. The save writes the
		// int back as a float, which drops the fraction from storage on the first round trip.
		currentkitPower = (int)PlayerPrefs.GetFloat (profile_id + "currentkitPower", 0);
		// These two keys carry no profile prefix, so their defaults of 100 and 10 apply only until
		// some profile saves them.
		fitnessValue = PlayerPrefs.GetFloat ("fitnessValue", 100);
		relationValue = PlayerPrefs.GetFloat ("relationValue", 10);
		// Fifteen slots for each per-slot family. None of these strings are cleared before the
		// loop, so they are appended to whatever the fields already hold; on a newly created
		// object that is the empty initial value.
		for (int i = 0; i < 15; i++) {
			// The row is chosen by the global "mid" preference, which is read again on every pass.
			// If mid is 3, this gathers myscore_3_0 through myscore_3_14.
			last15Match = last15Match + PlayerPrefs.GetInt (profile_id + "myscore_" + PlayerPrefs.GetInt ("mid") + "_" + i) + ",";
			score_store_player_arr = score_store_player_arr + PlayerPrefs.GetInt (profile_id + "score_store_player" + i) + ",";
			myplayingplace_arr = myplayingplace_arr + PlayerPrefs.GetInt (profile_id + "myplayingplace" + i) + ",";
			prevplayingplace_arr = prevplayingplace_arr + PlayerPrefs.GetInt (profile_id + "prevplayingplace" + i) + ",";
			isCapton_arr = isCapton_arr + PlayerPrefs.GetString (profile_id + "isCapton" + i) + ",";
			stayOnPlace_arr = stayOnPlace_arr + PlayerPrefs.GetInt (profile_id + "stayOnPlace" + i) + ",";
			captonmatchCount_arr = captonmatchCount_arr + PlayerPrefs.GetInt (profile_id + "captonmatchCount" + i) + ",";
			dropcount_arr = dropcount_arr + PlayerPrefs.GetInt (profile_id + "dropcount" + i) + ",";
			isdropShown_arr = isdropShown_arr + PlayerPrefs.GetString (profile_id + "isdropShown" + i) + ",";
			alort_capton_y_arr = alort_capton_y_arr + PlayerPrefs.GetString (profile_id + "alort_capton_y" + i) + ",";
			alort_capton_n_arr = alort_capton_n_arr + PlayerPrefs.GetString (profile_id + "alort_capton_n" + i) + ",";
            // For each outer slot i, fifteen columns are appended. After the outer loop ends, the
            // string holds 15 × 15 = 225 entries in row order.
            for (int j = 0; j < 15; j++)
            {
                myscore__arr = myscore__arr + PlayerPrefs.GetInt(profile_id + "myscore_" + i + "_" + j) + ",";
            }
		}

		// Twenty slots for each of five families. The lifestyle family is stored under the shorter
		// key "life", and the save uses the same key, so the two stay consistent.
		for (int i = 0; i < 20; i++) {
			kids_arr= kids_arr + PlayerPrefs.GetInt (profile_id + "kids" + i)+",";
			lifestyle_arr= lifestyle_arr + PlayerPrefs.GetInt (profile_id + "life" + i)+",";
			ucan_arr= ucan_arr + PlayerPrefs.GetInt (profile_id + "ucan" + i)+",";
			property_arr= property_arr + PlayerPrefs.GetInt (profile_id + "property" + i)+",";
			endo_arr= endo_arr + PlayerPrefs.GetInt (profile_id + "endo" + i)+",";
		}

		currentkit = PlayerPrefs.GetString (profile_id + "currentkit");				
		isFirstReset = PlayerPrefs.GetInt (profile_id + "isFirstReset");
		currentEntro_id = PlayerPrefs.GetInt (profile_id + "currentEntro_id");

	// Ten slots for each career statistic family. The save later indexes all of these arrays by
	// the length of playerOutState_arr, so they must keep the same count.
	for(int i=0;i<10;i++){
			matchCount_arr = matchCount_arr + PlayerPrefs.GetInt (profile_id + "matchCount"+ i) + ",";
			innsCount_arr = innsCount_arr + PlayerPrefs.GetInt (profile_id + "innsCount"+ i) + ",";
			notout_arr = notout_arr + PlayerPrefs.GetInt (profile_id + "notout"+ i) + ",";
			runscount_arr = runscount_arr + PlayerPrefs.GetInt (profile_id + "runscount"+ i) + ",";			
			highestrun_arr = highestrun_arr + PlayerPrefs.GetInt (profile_id + "highestrun"+ i) + ",";
		
			// Normalises the stored flag before reading it. A "0" or an empty value is stored as
			// empty, and anything else is stored as "*". For example, "1" becomes "*". This is a
			// write to PlayerPrefs during a load, so merely opening a profile changes the stored
			// value.
			if (PlayerPrefs.GetString (profile_id + "highestrun_state" + i) == "0" || PlayerPrefs.GetString (profile_id + "highestrun_state" + i) == string.Empty) {
				PlayerPrefs.SetString (profile_id + "highestrun_state" + i, string.Empty);
			} else {
				PlayerPrefs.SetString (profile_id + "highestrun_state" + i, "*");
			}
			// This reads back the value that was just normalised, so the field sees only "" or
			// "*".
			highestrun_state_arr = highestrun_state_arr + PlayerPrefs.GetString (profile_id + "highestrun_state"+ i)+",";
			ballfaced_arr = ballfaced_arr + PlayerPrefs.GetInt (profile_id + "ballfaced"+ i) + ",";
			arr_100s = arr_100s + PlayerPrefs.GetInt (profile_id + "100s"+ i) + ",";
			arr_50s = arr_50s + PlayerPrefs.GetInt (profile_id + "50s"+ i) + ",";			
			arr_30s = arr_30s + PlayerPrefs.GetInt (profile_id + "30s"+ i) + ",";
			arr_4s = arr_4s + PlayerPrefs.GetInt (profile_id + "4s"+ i) + ",";
			arr_6s = arr_6s + PlayerPrefs.GetInt (profile_id + "6s"+ i) + ",";			
			ball_bowled_arr = ball_bowled_arr + PlayerPrefs.GetInt (profile_id + "ball_bowled"+ i) + ",";
			wicket_count_arr = wicket_count_arr + PlayerPrefs.GetInt (profile_id + "wicket_count"+ i) + ",";
			tempScore_arr = tempScore_arr + PlayerPrefs.GetInt (profile_id + "tempScore"+ i) + ",";
			tempBalls_arr = tempBalls_arr + PlayerPrefs.GetInt (profile_id + "tempBalls"+ i) + ",";
			playerOutState_arr = playerOutState_arr + PlayerPrefs.GetString (profile_id + "playerOutState"+ i) + ",";
		}

		// Twenty slots for per-match scores, not-out flags, award counts, team records and the two
		// fixture columns. All of them are indexed together on save.
		for (int i = 0; i < 20; i++) {
			myscore_arr = myscore_arr + PlayerPrefs.GetInt (profile_id + "myscore" + i) + ",";
			myscore_ausLeague_arr = myscore_ausLeague_arr + PlayerPrefs.GetInt (profile_id + "myscore_ausLeague" + i) + ",";
			notout_ipl_arr = notout_ipl_arr+PlayerPrefs.GetInt (profile_id + "notout_ipl"+ i)+",";
			notout_ausLeague_arr = notout_ausLeague_arr + PlayerPrefs.GetInt (profile_id + "notout_ausLeague"+ i) + ",";			
			mom_count_arr = mom_count_arr + PlayerPrefs.GetInt (profile_id + "mom_count"+ i) + ",";
			iplteam_arr = iplteam_arr + PlayerPrefs.GetString (profile_id + "iplteam"+ i) + ",";			
			iplteam_win_arr = iplteam_win_arr + PlayerPrefs.GetInt (profile_id + "iplteam_win"+ i) + ",";
			iplteam_tie_arr = iplteam_tie_arr + PlayerPrefs.GetInt (profile_id + "iplteam_tie"+ i) + ",";
			iplteam_loss_arr = iplteam_loss_arr + PlayerPrefs.GetInt (profile_id + "iplteam_loss"+ i) + ",";	
			iplteam_mcount_arr = iplteam_mcount_arr + PlayerPrefs.GetInt (profile_id + "iplteam_mcount"+ i) + ",";			
			fixture_t1__arr = fixture_t1__arr + PlayerPrefs.GetString (profile_id + "fixture_t1_" + i) + ",";
			fixture_t2__arr = fixture_t2__arr + PlayerPrefs.GetString (profile_id + "fixture_t2_" + i) + ",";
		}
		// Three upcoming fixtures, each with team, opponent and date text.
		for (int i = 0; i < 3; i++) {		
			fixture_team1_arr = fixture_team1_arr + PlayerPrefs.GetString (profile_id + "fixture_team1" + i) + ",";
			fixture_team2_arr = fixture_team2_arr + PlayerPrefs.GetString (profile_id + "fixture_team2" + i) + ",";
			fixture_date_arr = fixture_date_arr + PlayerPrefs.GetString (profile_id + "fixture_date" + i) + ",";
		}

		currentresultsetprefab = PlayerPrefs.GetString (profile_id + "currentresultsetprefab");		
		user_bat_id = PlayerPrefs.GetInt (profile_id + "user_bat_id");
		upgradeMatchCount = PlayerPrefs.GetInt (profile_id + "upgradeMatchCount");
		player_batting_style = PlayerPrefs.GetString (profile_id + "player_batting_style");
		
		iscarrerStart = PlayerPrefs.GetString (profile_id + "iscarrerStart");
		player_Country = PlayerPrefs.GetString (profile_id + "player_Country");
		player_State = PlayerPrefs.GetString (profile_id + "player_State");
		myTeam = PlayerPrefs.GetString (profile_id + "myTeam");
		isTutoriel = PlayerPrefs.GetString (profile_id + "isTutoriel");
		tut_id = PlayerPrefs.GetInt (profile_id + "tut_id");
		player_Name = PlayerPrefs.GetString (profile_id + "player_Name");
		myAge = PlayerPrefs.GetInt (profile_id + "myAge");
		relaction_family = PlayerPrefs.GetInt (profile_id + "relaction_family");
		relaction_fans = PlayerPrefs.GetInt (profile_id + "relaction_fans");
		relaction_teams = PlayerPrefs.GetInt (profile_id + "relaction_teams");
		relaction_coach = PlayerPrefs.GetInt (profile_id + "relaction_coach");
		relaction_endors = PlayerPrefs.GetInt (profile_id + "relaction_endors");
		relaction_activity = PlayerPrefs.GetInt (profile_id + "relaction_activity");
		mom_name = PlayerPrefs.GetString (profile_id + "mom_name");
		mycontract_amd = PlayerPrefs.GetInt (profile_id + "mycontract_amd");
		myMom_amd = PlayerPrefs.GetInt (profile_id + "myMom_amd");		
		newstype_change = PlayerPrefs.GetString (profile_id + "newstype_change");
		isNewsOn = PlayerPrefs.GetString (profile_id + "isNewsOn");
		resultfornews = PlayerPrefs.GetString (profile_id + "resultfornews");
		
		// Season totals are plain ints and strings that default to 0 or empty when unsaved.
		SeasonScore = PlayerPrefs.GetInt (profile_id + "SeasonScore");
		Seasonnotout = PlayerPrefs.GetInt (profile_id + "Seasonnotout");
		Seasonballfaced = PlayerPrefs.GetInt (profile_id + "Seasonballfaced");
		SeasonHS = PlayerPrefs.GetInt (profile_id + "SeasonHS");
		SeasonHS_out_state = PlayerPrefs.GetString (profile_id + "SeasonHS_out_state");
		Seasonfifty = PlayerPrefs.GetInt (profile_id + "Seasonfifty");
		Seasonhundreds = PlayerPrefs.GetInt (profile_id + "Seasonhundreds");
		Seasonfours = PlayerPrefs.GetInt (profile_id + "Seasonfours");
		SeasonSix = PlayerPrefs.GetInt (profile_id + "SeasonSix");
		SeasonInns = PlayerPrefs.GetInt (profile_id + "SeasonInns");
		Seasonmatches = PlayerPrefs.GetInt (profile_id + "Seasonmatches");
		winner_ipl_stadium = PlayerPrefs.GetString (profile_id + "winner_ipl_stadium");
		runner_ipl_stadium = PlayerPrefs.GetString (profile_id + "runner_ipl_stadium");
		winner_ausLeague_stadium = PlayerPrefs.GetString (profile_id + "winner_ausLeague_stadium");
		runner_ausLeague_stadium = PlayerPrefs.GetString (profile_id + "runner_ausLeague_stadium");
		firstCol = PlayerPrefs.GetString (profile_id + "firstCol");
		SecondCol = PlayerPrefs.GetString (profile_id + "SecondCol");
		thirdcol = PlayerPrefs.GetString (profile_id + "thirdcol");		
		isPlayerPlayMatch = PlayerPrefs.GetString (profile_id + "isPlayerPlayMatch");
		// The single activity values and their three-slot histories share key stems. The indexed
		// keys simply add 0, 1 or 2 to the same name.
		ActivityForFamily = PlayerPrefs.GetInt (profile_id + "ActivityForFamily");
		ActivityForFans = PlayerPrefs.GetInt (profile_id + "ActivityForFans");
		ActivityForEndo = PlayerPrefs.GetInt (profile_id + "ActivityForEndo");
		ActivityForcoach = PlayerPrefs.GetInt (profile_id + "ActivityForcoach");
		ActivityForTeam = PlayerPrefs.GetInt (profile_id + "ActivityForTeam");
		// Three slots per activity. The save walks all five families using the family string's
		// length.
		for (int i = 0; i < 3; i++) {
			ActivityForFamily_arr = ActivityForFamily_arr + PlayerPrefs.GetInt (profile_id + "ActivityForFamily" + i) + ",";
			ActivityForFans_arr = ActivityForFans_arr + PlayerPrefs.GetInt (profile_id + "ActivityForFans" + i) + ",";
			ActivityForEndo_arr = ActivityForEndo_arr + PlayerPrefs.GetInt (profile_id + "ActivityForEndo" + i) + ",";
			ActivityForcoach_arr = ActivityForcoach_arr + PlayerPrefs.GetInt (profile_id + "ActivityForcoach" + i) + ",";
			ActivityForTeam_arr = ActivityForTeam_arr + PlayerPrefs.GetInt (profile_id + "ActivityForTeam" + i) + ",";
		}

		player_high_level = PlayerPrefs.GetInt (profile_id + "player_high_level");		
		int_div_chance = PlayerPrefs.GetInt (profile_id + "int_div_chance");
		state_div_chance = PlayerPrefs.GetInt (profile_id + "state_div_chance");
		int_state_chance = PlayerPrefs.GetInt (profile_id + "int_state_chance");
		state_drop_count = PlayerPrefs.GetInt (profile_id + "state_drop_count");
		intr_drop_count = PlayerPrefs.GetInt (profile_id + "intr_drop_count");
		sponcers_drop_matcount = PlayerPrefs.GetInt (profile_id + "sponcers_drop_matcount");
		skybox = PlayerPrefs.GetString (profile_id + "skybox");
		// These settings have non-empty defaults. Ads start on ("y"), the all-stadium and connect
		// flags start off ("n"), and the ad match counter starts at 1.
		isAdsShow = PlayerPrefs.GetString (profile_id + "isAdsShow", "y");
		isstadium_all = PlayerPrefs.GetString (profile_id + "isstadium_all", "n");
		MatchCount_ads = PlayerPrefs.GetInt (profile_id + "MatchCount_ads", 1);
		isFconnectAdd = PlayerPrefs.GetString (profile_id + "isFconnectAdd", "n");
		turPlayed = PlayerPrefs.GetString (profile_id + "turPlayed");
		isShadowOn = PlayerPrefs.GetString (profile_id + "isShadowOn");
		totalRunForLeaderboard = PlayerPrefs.GetInt (profile_id + "totalRunForLeaderboard");
		unselectTxt = PlayerPrefs.GetString (profile_id + "unselectTxt");
		is10overQuickunlock = PlayerPrefs.GetString (profile_id + "is10overQuickunlock");
		is20overQuickunlock = PlayerPrefs.GetString (profile_id + "is20overQuickunlock");
		match_energy = PlayerPrefs.GetInt (profile_id + "match_energy");

		// Position matters in this list, not uniqueness. Repeated names read the same key again,
		// so its value appears several times in debu_tur_arr. The save uses an identical list and
		// writes the positions in order, so a repeated key ends up holding the value at its last
		// position: position 5 for under19_debu, 8 for u19wct20_debu, and 20 for nation_debu. Both
		// lists must be changed together.
		string[] arr = new string[]{ "Div3Tur1_debu", "Div2Tur1_debu", "Div1Tur1_debu", "under19_debu", "under19_debu", 
			"under19_debu", "u19wct20_debu", "u19wct20_debu", "u19wct20_debu", "Firstclass_debu", "aus_league_debu",
			"ipl_debu", "nation_debu", "nation_debu", "nation_debu", "nation_debu", "nation_debu", "nation_debu",
			"nation_debu", "nation_debu", "nation_debu", "nationworldcupt20_debu"  };
		for (int i = 0; i < arr.Length; i++) {
			debu_tur_arr = debu_tur_arr + PlayerPrefs.GetString (profile_id + arr[i]) + ",";
		}
		// Fresh profiles default to isFirstEntry "n", retirement flag "y", no quick-play cash, and
		// no stored scene or stadium name.
		isFirstEntry = PlayerPrefs.GetString (profile_id + "isFirstEntry", "n");
		QuickplayCashAdded = PlayerPrefs.GetInt (profile_id + "QuickplayCashAdded", 0);
		current_scene_name = PlayerPrefs.GetString (profile_id + "current_scene_name", "");
		QuickstartStadium_name = PlayerPrefs.GetString (profile_id + "QuickstartStadium_name", "");
		isretir = PlayerPrefs.GetString (profile_id + "isretir", "y");

		// The bowling hand defaults to "right"; the bowling style defaults to empty.
		myBowlingHand = PlayerPrefs.GetString(profile_id+"myBowlingHand","right");
		myBowlingStyle = PlayerPrefs.GetString (profile_id + "myBowlingStyle","");

		// Sixty slots for each of nine progression families. The save writes exactly 60 per
		// family, so this count and the save loop's count must match.
		for(int i=0;i<60;i++){
			div1ipl_arr = div1ipl_arr + PlayerPrefs.GetString (profile_id + "div1ipl" + i) + ",";
			div1tur1_arr=div1tur1_arr + PlayerPrefs.GetString (profile_id + "div1tur1" + i) + ",";
			div2u19wc_arr=div2u19wc_arr + PlayerPrefs.GetString (profile_id + "div2u19wc" + i) + ",";
			ui9state_arr=ui9state_arr + PlayerPrefs.GetString (profile_id + "ui9state" + i) + ",";
			leaugematch_arr=leaugematch_arr + PlayerPrefs.GetString (profile_id + "leaugematch" + i) + ",";
			div2tur1_arr=div2tur1_arr + PlayerPrefs.GetString (profile_id + "div2tur1" + i) + ",";
			div3tur1_arr=div3tur1_arr + PlayerPrefs.GetString (profile_id + "div3tur1" + i) + ",";
			nation1and1_arr= nation1and1_arr+PlayerPrefs.GetString (profile_id + "nation1and1" + i) + ",";
			nationtriserius_arr= nationtriserius_arr+PlayerPrefs.GetString (profile_id + "nationtriserius" + i) + ",";
		}
		// The int is concatenated onto the string, so these keys are "final1", "final2", and
		// "semifinal1" through "semifinal4".
		final1=PlayerPrefs.GetString (profile_id + "final"+1);
		final2=PlayerPrefs.GetString (profile_id + "final"+2);
		semifinal1=PlayerPrefs.GetString (profile_id + "semifinal"+1);
		semifinal2=PlayerPrefs.GetString (profile_id + "semifinal"+2);
		semifinal3=PlayerPrefs.GetString (profile_id + "semifinal"+3);
		semifinal4=PlayerPrefs.GetString (profile_id + "semifinal"+4);		
	}


		/// <summary>
		/// Despite the name, this deletes nothing: it persists the current field values into
		/// PlayerPrefs under the active profile's keys. The indexed loops take their bounds from
		/// the unpacked arrays, or from a fixed 60. They then index sibling arrays at the same
		/// position, so each group of *_arr strings must hold the element counts that
		/// collect_User_data produces. If a sibling is shorter, the array index throws partway
		/// through, after some keys have already been written.
		/// </summary>
		public void resetAllUserData(){
		// This local hides the profile_id field, so the prefix comes from the preference as it
		// stands now, not from the one used at load.
		string profile_id = PlayerPrefs.GetString ("Profile_id");
		// Single values are written straight back under the same names collect_User_data read them
		// from.
		PlayerPrefs.SetInt (profile_id + "batdir_count", batdir_count);
		PlayerPrefs.SetString (profile_id + "isYearUpdate", isYearUpdate);
		PlayerPrefs.SetString (profile_id + "isFirstOffer", isFirstOffer);
		PlayerPrefs.SetInt (profile_id + "pointstype", pointstype);
		PlayerPrefs.SetInt (profile_id + "pointscount", pointscount);
		PlayerPrefs.SetString (profile_id + "isPracticematchEnd", isPracticematchEnd);
		PlayerPrefs.SetString (profile_id + "isStatematch", isStatematch);
		PlayerPrefs.SetString (profile_id + "playerCurrendStand_for_flag", playerCurrendStand_for_flag);
		PlayerPrefs.SetString (profile_id + "playerCurrendStand_for_team", playerCurrendStand_for_team);
		PlayerPrefs.SetString (profile_id + "Rate_CC2016", Rate_CC2016);
		PlayerPrefs.SetInt (profile_id + "FconnectBonus", FconnectBonus);
		PlayerPrefs.SetInt (profile_id + "stayOnPlace", stayOnPlace);
		PlayerPrefs.SetInt (profile_id + "stayOnPlace_ausLeague", stayOnPlace_ausLeague);
		PlayerPrefs.SetInt (profile_id + "oppScore_for_news", oppScore_for_news);
		PlayerPrefs.SetString (profile_id + "islevelupshown", islevelupshown);
		PlayerPrefs.SetInt (profile_id + "popawardcount", popawardcount);
		PlayerPrefs.SetInt (profile_id + "inn_for_news", inn_for_news);
		
		// Each joined string is split back at the commas it was built with. Any element that
		// itself contains a comma would come back as more than one piece and shift every later
		// position.
		string[] ipl_arr = stringtoarray (teamOrder_ipl_arr, ",");
		string[] ausLeague_arr = stringtoarray (teamOrder_ausLeague_arr, ",");
		
		// The loop is bounded by the other league's array but also indexes ipl_arr at each i, so
		// the IPL order must have at least as many elements.
		for (int i = 0; i < ausLeague_arr.Length; i++) {
			PlayerPrefs.SetString (profile_id + "teamOrder_ipl" + i, ipl_arr [i]);
			PlayerPrefs.SetString (profile_id + "teamOrder_ausLeague" + i, ausLeague_arr [i]);
		}

		// The counters are parsed back to ints here. Their count sets how many "unlockShowCount"
		// keys are written.
		int[] unlockShowCount = stringToIntArray (unlockShowCount_arr, ",");

		for (int i = 0; i < unlockShowCount.Length; i++) {
			PlayerPrefs.SetInt (profile_id + "unlockShowCount" + i, unlockShowCount [i]);
		}

		PlayerPrefs.SetString (profile_id + "isPlayMatch", isPlayMatch);
		PlayerPrefs.SetString (profile_id + "isShowDirection", isShowDirection);
		
		string[] myTeamListIPL = stringtoarray (myTeamListIPL_arr, ",");
		string[] myTeamListBPL = stringtoarray (myTeamListBPL_arr, ",");
		// Bounded by the IPL list while also reading the BPL list at each i, so the second list
		// must be at least as long.
		for (int i = 0; i < myTeamListIPL.Length; i++) {
			PlayerPrefs.SetString (profile_id + "myTeamListIPL" + i, myTeamListIPL [i]);
			PlayerPrefs.SetString (profile_id + "myTeamListBPL" + i, myTeamListBPL [i]);
		}

		PlayerPrefs.SetInt (profile_id + "endro_amd", endro_amd);
		PlayerPrefs.SetInt (profile_id + "salary_amd", salary_amd);
		PlayerPrefs.SetString (profile_id + "isfirstmatch", isfirstmatch);
		PlayerPrefs.SetInt (profile_id + "specialshortcount", specialshortcount);
		PlayerPrefs.SetInt (profile_id + "unlockrun", unlockrun);
		PlayerPrefs.SetString (profile_id + "unlockShort", unlockShort);
		
		// Achievement counters are written back one key per parsed element.
		int[] achicount = stringToIntArray (achicount_arr, ",");
		for (int i = 0; i < achicount.Length; i++) {
			PlayerPrefs.SetInt (profile_id + "achicount" + i, achicount [i]);
		}

		PlayerPrefs.SetInt (profile_id + "captonmatchCount", captonmatchCount);
		PlayerPrefs.SetInt (profile_id + "captonmatchCount_ausLeague", captonmatchCount_ausLeague);
		PlayerPrefs.SetInt (profile_id + "mom_conti_count", mom_conti_count);
		PlayerPrefs.SetInt (profile_id + "counti_four_count", counti_four_count);
		PlayerPrefs.SetInt (profile_id + "counti_six_count", counti_six_count);
		PlayerPrefs.SetInt (profile_id + "matchfours", matchfours);
		PlayerPrefs.SetInt (profile_id + "matchsix", matchsix);
		PlayerPrefs.SetString (profile_id + "isCapton", isCapton);
		PlayerPrefs.SetString (profile_id + "isCapton_ausLeague", isCapton_ausLeague);
		PlayerPrefs.SetInt (profile_id + "myplayingplace", myplayingplace);
		PlayerPrefs.SetInt (profile_id + "myplayingplace_ausLeague", myplayingplace_ausLeague);
		PlayerPrefs.SetInt (profile_id + "myPrevPlayingplace", myPrevPlayingplace);
		PlayerPrefs.SetInt (profile_id + "myPrevPlayingplace_ausLeague", myPrevPlayingplace_ausLeague);
		PlayerPrefs.SetInt (profile_id + "dropcount", dropcount);
		PlayerPrefs.SetInt (profile_id + "dropcount_ausLeague", dropcount_ausLeague);
		PlayerPrefs.SetInt (profile_id + "Player_run_tut", Player_run_tut);
		PlayerPrefs.SetString (profile_id + "myCurrentStand", myCurrentStand);
		PlayerPrefs.SetString (profile_id + "currentTurnament", currentTurnament);
		PlayerPrefs.SetString (profile_id + "offers_team", offers_team);
		PlayerPrefs.SetString (profile_id + "prev_offers_team", prev_offers_team);
		PlayerPrefs.SetString (profile_id + "winner", this.winner);
		PlayerPrefs.SetInt (profile_id + "matchPlayesInSession", matchPlayesInSession);
		// These keys were loaded with non-zero defaults. Writing them here makes those defaults
		// permanent for this profile, even if the fields were never changed.
		PlayerPrefs.SetInt (profile_id + "CashInHand", CashInHand);
		PlayerPrefs.SetInt (profile_id + "myStarLevel", myStarLevel);
		PlayerPrefs.SetInt (profile_id + "myStarLevel_unlock_shown", myStarLevel_unlock_shown);
		PlayerPrefs.SetInt (profile_id + "happinessValue", happinessValue);
		PlayerPrefs.SetInt (profile_id + "staminaValue", staminaValue);
		PlayerPrefs.SetInt (profile_id + "myFameLevel", myFameLevel);
		PlayerPrefs.SetInt (profile_id + "currentYear", currentYear);
		PlayerPrefs.SetInt (profile_id + "score_store_player", score_store_player);
		PlayerPrefs.SetInt (profile_id + "score_store_player_ausLeague", score_store_player_ausLeague);
		PlayerPrefs.SetInt (profile_id + "matchCountPower", matchCountPower);
		// The int field is widened to float, matching the GetFloat used on load.
		PlayerPrefs.SetFloat (profile_id + "currentkitPower", currentkitPower);
		// Unprefixed keys, so this save overwrites the value every other profile will load.
		PlayerPrefs.SetFloat ("fitnessValue", fitnessValue);
		PlayerPrefs.SetFloat ("relationValue", relationValue);
		
		// Unpacks the fifteen-slot families. Each array is indexed by the same i in the loop
		// below.
		int[] score = stringToIntArray (score_store_player_arr, ",");		
		int[] playingplace = stringToIntArray (myplayingplace_arr, ",");		
		int[] prevplayingplace = stringToIntArray (prevplayingplace_arr, ",");
		string[] capton = stringtoarray (isCapton_arr, ",");
		int[] stayOn = stringToIntArray (stayOnPlace_arr, ",");
		int[] captoncount = stringToIntArray (captonmatchCount_arr, ",");
		int[] dropcounts = stringToIntArray (dropcount_arr, ",");
		int[] myscore = stringToIntArray (myscore__arr, ",");
		string[] dropshown = stringtoarray (isdropShown_arr, ",");
		string[] capyescount = stringtoarray (alort_capton_y_arr, ",");
		string[] capnocount = stringtoarray (alort_capton_n_arr, ",");
		
		// The loop runs one fewer time than the parsed score count, so if score unpacks to 16
		// entries, slots 0–14 are written. Each sibling array must reach that index, and myscore
		// must hold 15 entries for each slot written.
		for (int i = 0; i < score.Length - 1; i++) {
			PlayerPrefs.SetInt (profile_id + "score_store_player" + i, score [i]);			
			PlayerPrefs.SetInt (profile_id + "myplayingplace" + i, playingplace [i]);
			PlayerPrefs.SetInt (profile_id + "prevplayingplace" + i, prevplayingplace [i]);			
			PlayerPrefs.SetString (profile_id + "isCapton" + i, capton [i]);
			PlayerPrefs.SetInt (profile_id + "stayOnPlace" + i, stayOn [i]);
			PlayerPrefs.SetInt (profile_id + "captonmatchCount" + i, captoncount [i]);
			PlayerPrefs.SetInt (profile_id + "dropcount" + i, dropcounts [i]);
			PlayerPrefs.SetString (profile_id + "isdropShown" + i, dropshown [i]);
			PlayerPrefs.SetString (profile_id + "alort_capton_y" + i, capyescount [i]);
			PlayerPrefs.SetString (profile_id + "alort_capton_n" + i, capnocount [i]);

            for(int j=0;j<15;j++)
            {
                // This undoes the row-order flattening from the load. For slot i = 2 and column j
                // = 3, it reads myscore[33] and writes it to "myscore_2_3".
                PlayerPrefs.SetInt(profile_id + "myscore_" + i + "_" + j, myscore[i*15+j]);
            }
		}

		// The five twenty-slot families are bounded by kids' length. Lifestyle values go back
		// under the "life" key that the load reads.
		int[] kids  = stringToIntArray (kids_arr, ",");
		int[] lifestyle = stringToIntArray (lifestyle_arr, ",");
		int[] ucan = stringToIntArray (ucan_arr, ",");
		int[] property = stringToIntArray (property_arr, ",");
		int[] endo = stringToIntArray (endo_arr, ",");
		for (int i = 0; i < kids.Length; i++) {
			PlayerPrefs.SetInt (profile_id + "kids" + i, kids [i]);
			PlayerPrefs.SetInt (profile_id + "life" + i, lifestyle [i]);
			PlayerPrefs.SetInt (profile_id + "ucan" + i, ucan [i]);
			PlayerPrefs.SetInt (profile_id + "property" + i, property [i]);
			PlayerPrefs.SetInt (profile_id + "endo" + i, endo [i]);
		}

		// Kit name, reset marker and endorsement id are plain single keys.
		PlayerPrefs.SetString (profile_id + "currentkit", currentkit);				
		PlayerPrefs.SetInt (profile_id + "isFirstReset", isFirstReset);
		PlayerPrefs.SetInt (profile_id + "currentEntro_id", currentEntro_id);

		// Unpacks the ten-slot career statistics. The loop below is bounded by the out-state
		// array, so every array here must be at least that long.
		int[] matchCount = stringToIntArray (matchCount_arr, ",");
		int[] innsCount = stringToIntArray (innsCount_arr, ",");
		int[] notout = stringToIntArray (notout_arr, ",");
		int[] runscount = stringToIntArray (runscount_arr, ",");
		int[] highestrun = stringToIntArray (highestrun_arr, ",");
		string[] highestrun_state = stringtoarray (highestrun_state_arr, ",");
		int[] ballfaced = stringToIntArray (ballfaced_arr, ",");
		int[] runs_100s = stringToIntArray (arr_100s, ",");
		int[] runs_50s = stringToIntArray (arr_50s, ",");
		int[] runs_30s = stringToIntArray (arr_30s, ",");
		int[] runs_4s = stringToIntArray (arr_4s, ",");
		int[] runs_6s = stringToIntArray (arr_6s, ",");
		int[] balls_bowled = stringToIntArray(ball_bowled_arr,",");
		int[] wicket_runout = stringToIntArray(wicket_count_arr,",");
		int[] tscore = stringToIntArray(tempScore_arr,",");
		int[] tbalsl = stringToIntArray(tempBalls_arr,",");
		string[] playerOutStates = stringtoarray(playerOutState_arr,",");

		for (int i = 0; i < playerOutStates.Length; i++) {
			PlayerPrefs.SetInt (profile_id + "matchCount" + i, matchCount [i]);
			PlayerPrefs.SetInt (profile_id + "innsCount" + i, innsCount [i]);
			PlayerPrefs.SetInt (profile_id + "notout" + i, notout [i]);
			PlayerPrefs.SetInt (profile_id + "runscount" + i, runscount [i]);		
			PlayerPrefs.SetInt (profile_id + "highestrun" + i, highestrun [i]);
			// The "" or "*" value is written as it stands. The next load normalises it again, and
			// both of those values pass through unchanged.
			PlayerPrefs.SetString (profile_id + "highestrun_state" + i, highestrun_state [i]);
			PlayerPrefs.SetInt (profile_id + "ballfaced" + i, ballfaced [i]);
			PlayerPrefs.SetInt (profile_id + "100s" + i, runs_100s [i]);
			PlayerPrefs.SetInt (profile_id + "50s" + i, runs_50s [i]);
			PlayerPrefs.SetInt (profile_id + "30s" + i, runs_30s [i]);
			PlayerPrefs.SetInt (profile_id + "4s" + i, runs_4s [i]);
			PlayerPrefs.SetInt (profile_id + "6s" + i, runs_6s [i]);
			PlayerPrefs.SetInt (profile_id + "ball_bowled" + i, balls_bowled [i]);
			PlayerPrefs.SetInt (profile_id + "wicket_count" + i, wicket_runout [i]);
			PlayerPrefs.SetInt (profile_id + "tempScore" + i, tscore [i]);
			PlayerPrefs.SetInt (profile_id + "tempBalls" + i, tbalsl [i]);
			PlayerPrefs.SetString (profile_id + "playerOutState" + i, playerOutStates [i]);
		}

		// Unpacks the twenty-slot score, team and fixture-column families. All of them are indexed
		// by myscore1's length.
		int[] myscore1 = stringToIntArray (myscore_arr, ",");
		int[] myscore_ausLeague = stringToIntArray (myscore_ausLeague_arr, ",");
		int[] notout_ipl = stringToIntArray (notout_ipl_arr, ",");
		int[] notout_ausLeague = stringToIntArray (notout_ausLeague_arr, ",");		
		int[] mom_count = stringToIntArray (mom_count_arr, ",");
		string[] iplteam = stringtoarray (iplteam_arr, ",");		
		int[] iplteam_win = stringToIntArray (iplteam_win_arr, ",");
		int[] iplteam_tie = stringToIntArray (iplteam_tie_arr, ",");
		int[] iplteam_loss = stringToIntArray (iplteam_loss_arr, ",");
		int[] iplteam_mcount = stringToIntArray (iplteam_mcount_arr, ",");
		string[] fixture_t1_ = stringtoarray (fixture_t1__arr, ",");
		string[] fixture_t2_ = stringtoarray (fixture_t2__arr, ",");

		for (int i = 0; i < myscore1.Length; i++) {
			PlayerPrefs.SetInt (profile_id + "myscore" + i, myscore1 [i]);
			PlayerPrefs.SetInt (profile_id + "myscore_ausLeague" + i, myscore_ausLeague [i]);
			PlayerPrefs.SetInt (profile_id + "notout_ipl" + i, notout_ipl [i]);
			PlayerPrefs.SetInt (profile_id + "notout_ausLeague" + i, notout_ausLeague [i]);
			PlayerPrefs.SetInt (profile_id + "mom_count" + i, mom_count [i]);
			PlayerPrefs.SetString (profile_id + "iplteam" + i, iplteam [i]);
			PlayerPrefs.SetInt (profile_id + "iplteam_win" + i, iplteam_win [i]);
			PlayerPrefs.SetInt (profile_id + "iplteam_tie" + i, iplteam_tie [i]);
			PlayerPrefs.SetInt (profile_id + "iplteam_loss" + i, iplteam_loss [i]);
			PlayerPrefs.SetInt (profile_id + "iplteam_mcount" + i, iplteam_mcount [i]);
			PlayerPrefs.SetString (profile_id + "fixture_t1_" + i, fixture_t1_ [i]);
			PlayerPrefs.SetString (profile_id + "fixture_t2_" + i, fixture_t2_ [i]);
		}

		string[] fixture_team1 = stringtoarray (fixture_team1_arr, ",");
		string[] fixture_team2 = stringtoarray (fixture_team2_arr, ",");
		string[] fixture_date = stringtoarray (fixture_date_arr, ",");
		// The fixture team and date arrays are bounded by the first team column, so all three must
		// hold the same number of entries.
		for (int i = 0; i < fixture_team1.Length; i++) {
			PlayerPrefs.SetString (profile_id + "fixture_team1" + i, fixture_team1 [i]);
			PlayerPrefs.SetString (profile_id + "fixture_team2" + i, fixture_team2 [i]);
			PlayerPrefs.SetString (profile_id + "fixture_date" + i, fixture_date [i]);
		}

		// Result prefab, bat choice, upgrade counter and batting style go back as single keys.
		PlayerPrefs.SetString (profile_id + "currentresultsetprefab", currentresultsetprefab);		
		PlayerPrefs.SetInt (profile_id + "user_bat_id", user_bat_id);
		PlayerPrefs.SetInt (profile_id + "upgradeMatchCount", upgradeMatchCount);
		PlayerPrefs.SetString (profile_id + "player_batting_style", player_batting_style);

		// Identity and tutorial keys are written with the same names they were loaded from.
		PlayerPrefs.SetString (profile_id + "iscarrerStart", iscarrerStart);
		PlayerPrefs.SetString (profile_id + "player_Country", player_Country);
		PlayerPrefs.SetString (profile_id + "player_State", player_State);
		PlayerPrefs.SetString (profile_id + "myTeam", myTeam);
		PlayerPrefs.SetString (profile_id + "isTutoriel", isTutoriel);
		PlayerPrefs.SetInt (profile_id + "tut_id", tut_id);

		PlayerPrefs.SetString (profile_id + "iscarrerStart", iscarrerStart);
		PlayerPrefs.SetString (profile_id + "player_Name", player_Name);
		PlayerPrefs.SetInt (profile_id + "myAge", myAge);
		PlayerPrefs.SetInt (profile_id + "relaction_family", relaction_family);
		PlayerPrefs.SetInt (profile_id + "relaction_fans", relaction_fans);
		PlayerPrefs.SetInt (profile_id + "relaction_teams", relaction_teams);
		PlayerPrefs.SetInt (profile_id + "relaction_coach", relaction_coach);
		PlayerPrefs.SetInt (profile_id + "relaction_endors", relaction_endors);
		PlayerPrefs.SetInt (profile_id + "relaction_activity", relaction_activity);
		PlayerPrefs.SetString (profile_id + "mom_name", mom_name);
		PlayerPrefs.SetInt (profile_id + "mycontract_amd", mycontract_amd);
		PlayerPrefs.SetInt (profile_id + "myMom_amd", myMom_amd);

		// News settings and the last result text.
		PlayerPrefs.SetString (profile_id + "newstype_change", newstype_change);
		PlayerPrefs.SetString (profile_id + "isNewsOn", isNewsOn);
		PlayerPrefs.SetString (profile_id + "resultfornews", resultfornews);

		// Season totals are written back as single values.
		PlayerPrefs.SetInt (profile_id + "SeasonScore", SeasonScore);
		PlayerPrefs.SetInt (profile_id + "Seasonnotout", Seasonnotout);
		PlayerPrefs.SetInt (profile_id + "Seasonballfaced", Seasonballfaced);
		PlayerPrefs.SetInt (profile_id + "SeasonHS", SeasonHS);
		PlayerPrefs.SetString (profile_id + "SeasonHS_out_state", SeasonHS_out_state);
		PlayerPrefs.SetInt (profile_id + "Seasonfifty", Seasonfifty);
		PlayerPrefs.SetInt (profile_id + "Seasonhundreds", Seasonhundreds);
		PlayerPrefs.SetInt (profile_id + "Seasonfours", Seasonfours);
		PlayerPrefs.SetInt (profile_id + "SeasonSix", SeasonSix);
		PlayerPrefs.SetInt (profile_id + "SeasonInns", SeasonInns);
		PlayerPrefs.SetInt (profile_id + "Seasonmatches", Seasonmatches);
		PlayerPrefs.SetString (profile_id + "winner_ipl_stadium", winner_ipl_stadium);
		PlayerPrefs.SetString (profile_id + "runner_ipl_stadium", runner_ipl_stadium);
		PlayerPrefs.SetString (profile_id + "winner_ausLeague_stadium", winner_ausLeague_stadium);
		PlayerPrefs.SetString (profile_id + "runner_ausLeague_stadium", runner_ausLeague_stadium);
		PlayerPrefs.SetString (profile_id + "firstCol", firstCol);
		PlayerPrefs.SetString (profile_id + "SecondCol", SecondCol);
		PlayerPrefs.SetString (profile_id + "thirdcol", thirdcol);
		PlayerPrefs.SetString (profile_id + "isPlayerPlayMatch", isPlayerPlayMatch);
		PlayerPrefs.SetInt (profile_id + "ActivityForFamily", ActivityForFamily);
		PlayerPrefs.SetInt (profile_id + "ActivityForFans", ActivityForFans);
		PlayerPrefs.SetInt (profile_id + "ActivityForEndo", ActivityForEndo);
		PlayerPrefs.SetInt (profile_id + "ActivityForcoach", ActivityForcoach);
		PlayerPrefs.SetInt (profile_id + "ActivityForTeam", ActivityForTeam);

		// Unpacks the three-slot activity histories. All five are indexed by the family list's
		// length.
		int[] Pfams = stringToIntArray (ActivityForFamily_arr, ",");
		int[] Pfans = stringToIntArray (ActivityForFans_arr, ",");
		int[] Pendos  = stringToIntArray (ActivityForEndo_arr, ",");
		int[] Pcoachs = stringToIntArray (ActivityForcoach_arr, ",");
		int[] Pteams  = stringToIntArray (ActivityForTeam_arr, ",");
		for (int i = 0; i < Pfams.Length; i++) {
			PlayerPrefs.SetInt (profile_id + "ActivityForFamily" + i, Pfams [i]);
			PlayerPrefs.SetInt (profile_id + "ActivityForFans" + i, Pfans [i]);
			PlayerPrefs.SetInt (profile_id + "ActivityForEndo" + i, Pendos [i]);
			PlayerPrefs.SetInt (profile_id + "ActivityForcoach" + i, Pcoachs [i]);
			PlayerPrefs.SetInt (profile_id + "ActivityForTeam" + i, Pteams [i]);
		}

		// Progression chances, drop counters and display settings. The ad and stadium flags keep
		// whatever value was loaded, including defaults for profiles that never saved them.
		PlayerPrefs.SetInt (profile_id + "player_high_level", player_high_level);
		PlayerPrefs.SetInt (profile_id + "int_div_chance", int_div_chance);
		PlayerPrefs.SetInt (profile_id + "state_div_chance", state_div_chance);
		PlayerPrefs.SetInt (profile_id + "int_state_chance", int_state_chance);
		PlayerPrefs.SetInt (profile_id + "state_drop_count", state_drop_count);
		PlayerPrefs.SetInt (profile_id + "intr_drop_count", intr_drop_count);
		PlayerPrefs.SetInt (profile_id + "sponcers_drop_matcount", sponcers_drop_matcount);
		PlayerPrefs.SetString (profile_id + "skybox", skybox);
		PlayerPrefs.SetString (profile_id + "isAdsShow", isAdsShow);
		PlayerPrefs.SetString (profile_id + "isstadium_all", isstadium_all);
		PlayerPrefs.SetInt (profile_id + "MatchCount_ads", MatchCount_ads);
		PlayerPrefs.SetString (profile_id + "isFconnectAdd", isFconnectAdd);
		PlayerPrefs.SetString (profile_id + "turPlayed", turPlayed);
		PlayerPrefs.SetString (profile_id + "isShadowOn", isShadowOn);
		PlayerPrefs.SetInt (profile_id + "totalRunForLeaderboard", totalRunForLeaderboard);
		PlayerPrefs.SetString (profile_id + "unselectTxt", unselectTxt);
		PlayerPrefs.SetString (profile_id + "is10overQuickunlock", is10overQuickunlock);
		PlayerPrefs.SetString (profile_id + "is20overQuickunlock", is20overQuickunlock);
		PlayerPrefs.SetInt (profile_id + "match_energy", match_energy);

		// Must list the same names in the same order as the load's list, because arr2[i] came from
		// position i there. With repeats, a later position overwrites an earlier one for the same
		// key.
		string[] arr = new string[]{ "Div3Tur1_debu", "Div2Tur1_debu", "Div1Tur1_debu", "under19_debu", "under19_debu", 
			"under19_debu", "u19wct20_debu", "u19wct20_debu", "u19wct20_debu", "Firstclass_debu", "aus_league_debu",
			"ipl_debu", "nation_debu", "nation_debu", "nation_debu", "nation_debu", "nation_debu", "nation_debu",
			"nation_debu", "nation_debu", "nation_debu", "nationworldcupt20_debu"  };
		// Needs at least 22 entries, one per position in the key list, or the loop below throws
		// midway.
		string[]arr2 = stringtoarray(debu_tur_arr,",");
		for (int i = 0; i < arr.Length; i++) {
			PlayerPrefs.SetString (profile_id + arr[i], arr2[i]);
		}

		// Entry, quick-play, scene, retirement and bowling values are written back under their
		// load keys.
		PlayerPrefs.SetString (profile_id + "isFirstEntry", isFirstEntry);
		PlayerPrefs.SetInt (profile_id + "QuickplayCashAdded", QuickplayCashAdded);
		PlayerPrefs.SetString (profile_id + "current_scene_name", current_scene_name);
		PlayerPrefs.SetString (profile_id + "QuickstartStadium_name", QuickstartStadium_name);
		PlayerPrefs.SetString (profile_id + "isretir", isretir);
		PlayerPrefs.SetString(profile_id+"myBowlingHand", myBowlingHand);
		PlayerPrefs.SetString (profile_id + "myBowlingStyle", myBowlingStyle);

		// Writes the current offer team to the Unity console on every save.
		Debug.Log (offers_team + " current offer");
		// Unpacks the nine sixty-slot progression families. arr2 is already in use above, so the
		// locals skip that name.
		string[] arr1 = stringtoarray (div1ipl_arr, ",");
		string[] arr3 = stringtoarray (div1tur1_arr, ",");
		string[] arr4 = stringtoarray (div2u19wc_arr, ",");
		string[] arr5 = stringtoarray (ui9state_arr, ",");
		string[] arr7 = stringtoarray (div2tur1_arr, ",");
		string[] arr8 = stringtoarray (div3tur1_arr, ",");
		string[] arr9 = stringtoarray (nation1and1_arr, ",");
		string[] arr10 = stringtoarray (nationtriserius_arr, ",");
		string[] arr11 = stringtoarray (leaugematch_arr, ",");

		// A fixed count of 60, matching the load loop. Each unpacked array must reach index 59, or
		// the write stops partway with the earlier slots already changed.
		for (int i = 0; i < 60; i++) {
			PlayerPrefs.SetString (profile_id + "div1ipl" + i, arr1[i]);
			PlayerPrefs.SetString (profile_id + "div1tur1" + i, arr3[i]);
			PlayerPrefs.SetString (profile_id + "div2u19wc" + i, arr4[i]);
			PlayerPrefs.SetString (profile_id + "ui9state" + i, arr5[i]);
			PlayerPrefs.SetString (profile_id + "leaugematch" + i, arr11[i]);
			PlayerPrefs.SetString (profile_id + "div2tur1" + i, arr7[i]);
			PlayerPrefs.SetString (profile_id + "div3tur1" + i, arr8[i]);
			PlayerPrefs.SetString (profile_id + "nation1and1" + i, arr9[i]);
			PlayerPrefs.SetString (profile_id + "nationtriserius" + i, arr10[i]);
		}

		// Same concatenated keys as the load: "final1", "final2", and "semifinal1" through
		// "semifinal4".
		PlayerPrefs.SetString (profile_id + "final"+1,final1);
		PlayerPrefs.SetString (profile_id + "final"+2,final2);
		PlayerPrefs.SetString (profile_id + "semifinal"+1,semifinal1);
		PlayerPrefs.SetString (profile_id + "semifinal"+2,semifinal2);
		PlayerPrefs.SetString (profile_id + "semifinal"+3,semifinal3);
		PlayerPrefs.SetString (profile_id + "semifinal"+4,semifinal4);

		}
}
