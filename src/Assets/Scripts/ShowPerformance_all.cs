/*
 * Fills a career statistics panel from PlayerPrefs keys that start with the current profile id
 * and, for the per-index figures, end with a match_id number. Start must read the profile id
 * before anything else, because every lookup in showPerformance concatenates it into the key.
 * Start then shows index 0. Calling showPerformance again with another index redraws the panel
 * from that index's keys.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowPerformance_all : MonoBehaviour {
	public Text level;
	public Text age;
	public Text season;
	public Text player_name;
	public Text match;
	public Text inns;
	public Text runs;
	public Text highest;
	public Text avg;
	public Text sr;
	public Text hundred;
	public Text fifty;
	public Text Mom;
	public Text wkt_stats;
	string profile_id = string.Empty;
	void Start () {
		profile_id = PlayerPrefs.GetString ("Profile_id");
		showPerformance (0); 
		level.text = (PlayerPrefs.GetInt(profile_id+"myStarLevel") + string.Empty);
	}

	public void showPerformance(int match_id)
	{
		level.text = (PlayerPrefs.GetInt(profile_id+"myStarLevel") + string.Empty);
		player_name.text = PlayerPrefs.GetString(profile_id+"player_Name");
		// The age shown is the stored myAge plus currentYear, so myAge 18 and currentYear 2
		// display as 20.
		age.text = string.Empty+(PlayerPrefs.GetInt(profile_id+"myAge") + PlayerPrefs.GetInt(profile_id+"currentYear"));
		// season and wkt_stats are optional fields, and the Unity object check skips them when
		// they are not assigned.
		if (season) {
			season.text = "Season : " + (PlayerPrefs.GetInt (profile_id + "currentYear"));
		}
		match.text = (PlayerPrefs.GetInt(profile_id+"matchCount"+match_id)+string.Empty);
		inns.text = (PlayerPrefs.GetInt(profile_id+"innsCount"+match_id)+string.Empty);
		runs.text = (PlayerPrefs.GetInt(profile_id+"runscount"+match_id)+string.Empty);
		// The string stored under highestrun_state is appended to the number with no separator.
		highest.text = PlayerPrefs.GetInt(profile_id+"highestrun"+match_id)+PlayerPrefs.GetString(profile_id+"highestrun_state"+match_id);
		hundred.text = (PlayerPrefs.GetInt(profile_id+"100s"+match_id)+string.Empty);
		fifty.text = (PlayerPrefs.GetInt(profile_id+"50s"+match_id)+string.Empty);
		float avg_f = 0f;
		// An average is only computed when dismissals (innings minus not-outs) are above zero,
		// which also rules out dividing by zero; otherwise NA is shown.
		if (PlayerPrefs.GetInt (profile_id + "innsCount" + match_id) > PlayerPrefs.GetInt (profile_id + "notout" + match_id)) {
			// This is integer arithmetic that keeps two decimals by truncation: 250 runs, 4
			// innings and 1 not-out give 25000 / 3 = 8333, which is shown as 83.33.
			avg_f = PlayerPrefs.GetInt (profile_id + "runscount" + match_id) * 100 / (PlayerPrefs.GetInt (profile_id + "innsCount" + match_id) - PlayerPrefs.GetInt (profile_id + "notout" + match_id));
			avg.text = ((avg_f / 100) + string.Empty);
		} else {
			avg.text = "NA";
		}
		float sr_f = 0;
		if (PlayerPrefs.GetInt (profile_id + "ballfaced" + match_id) > 0) {
			// Integer division gives a whole-number strike rate: 45 runs off 40 balls is 4500 / 40
			// = 112.
			sr_f = PlayerPrefs.GetInt (profile_id + "runscount" + match_id) * 100 / PlayerPrefs.GetInt (profile_id + "ballfaced" + match_id);
		}	
		sr.text = (sr_f + string.Empty);
		Mom.text = (PlayerPrefs.GetInt(profile_id+"mom_count"+match_id)+string.Empty);
		if(wkt_stats)
		{
			// Shown as wickets/overs.balls, so 3 wickets with 20 balls bowled displays as 3/3.2.
			wkt_stats.text = PlayerPrefs.GetInt(profile_id + "wicket_count" + match_id)+string.Empty+"/"+(PlayerPrefs.GetInt(profile_id+"ball_bowled"+match_id)/6)+"."+(PlayerPrefs.GetInt(profile_id+"ball_bowled"+match_id)%6);
		}
	}
}
