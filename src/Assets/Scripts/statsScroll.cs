/*
 * Cycles a single heading/value pair through 13 statistics read from the suffix-5 keys, changing
 * every two seconds. Start fills stats_val in the same order as heading, then starts ScrollStats
 * through SendMessage. ScrollStats shows the pair at count, waits, advances count with wraparound
 * and starts itself again, so the loop never ends on its own.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class statsScroll : MonoBehaviour {
	public Text stats_head;
	public Text stats_value;
	int count;
	/// <summary>
	/// heading and stats_val are parallel, and each holds 13 entries; entries 11 and 12 are derived
	/// rather than read.
	/// </summary>
	string[] heading = {"Match", "Inns", "Notout", "Runs", "HS", "BF", "100s", "50s", "30s", "4s", "6", "AVG","SR"};
	string[] stats_val = new string[13];
	string profile_id = string.Empty;
	void Start () 
	{
		profile_id = PlayerPrefs.GetString ("Profile_id");
		// Every key in this method uses suffix 5, the same index stats_show reads when stats_label
		// is pl.
		int i = 5;
		stats_val[0] = PlayerPrefs.GetInt(profile_id+"matchCount"+i).ToString();
		stats_val[1] = PlayerPrefs.GetInt(profile_id+"innsCount"+i).ToString();
		stats_val[2] = PlayerPrefs.GetInt(profile_id+"notout"+i).ToString();
		stats_val[3] = PlayerPrefs.GetInt(profile_id+"runscount"+i).ToString();
		stats_val[4] = PlayerPrefs.GetInt(profile_id+"highestrun"+i).ToString();
		stats_val[5] = PlayerPrefs.GetInt(profile_id+"ballfaced"+i).ToString();
		stats_val[6] = PlayerPrefs.GetInt(profile_id+"100s"+i).ToString();
		stats_val[7] = PlayerPrefs.GetInt(profile_id+"50s"+i).ToString();
		stats_val[8] = PlayerPrefs.GetInt(profile_id+"30s"+i).ToString();
		stats_val[9] = PlayerPrefs.GetInt(profile_id+"4s"+i).ToString();
		stats_val[10] =  PlayerPrefs.GetInt(profile_id+"6s"+i).ToString();
		float avg_f = 0f;
		if (PlayerPrefs.GetInt (profile_id + "innsCount" + i) > PlayerPrefs.GetInt (profile_id + "notout" + i)) {
			// The average is truncated to two decimals: 250 runs over 3 dismissals gives 25000 / 3
			// = 8333, shown as 83.33; NA is shown when there are no dismissals.
			avg_f = PlayerPrefs.GetInt (profile_id + "runscount" + i) * 100 / (PlayerPrefs.GetInt (profile_id + "innsCount" + i) - PlayerPrefs.GetInt (profile_id + "notout" + i));
			stats_val [11] = ((avg_f / 100) + string.Empty);
		} else {
			stats_val [11] = "NA";
		}
		float sr = 0;
		if (PlayerPrefs.GetInt (profile_id + "ballfaced" + i) > 0) {
			// A whole-number strike rate from integer division.
			sr = PlayerPrefs.GetInt (profile_id + "runscount" + i) * 100 / PlayerPrefs.GetInt (profile_id + "ballfaced" + i);
		}
		stats_val [12] = (sr + string.Empty);
		gameObject.SendMessage("ScrollStats");
	}

	IEnumerator ScrollStats () 
	{
		stats_head.text = heading[count];
		stats_value.text = stats_val[count];
		yield return new WaitForSeconds (2);
		count++;
		// count wraps back to 0 after the last heading, so the display repeats from Match.
		if(count>=heading.Length)
		{
			count = 0;
		}
		gameObject.SendMessage("ScrollStats");
	}
}
