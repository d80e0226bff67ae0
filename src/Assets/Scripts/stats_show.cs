/*
 * Fills a statistics table once in Start from PlayerPrefs keys that start with the current profile
 * id, with stats_label choosing the source. The default "div" adds each counter across key
 * suffixes 0, 1 and 2 and takes the largest of the three highest scores. "pl" reads suffix 5, and
 * any other label reads suffix 0 alone. Average and strike rate are derived from the same numbers
 * that are displayed.
 */
using UnityEngine;
using UnityEngine.UI;

public class stats_show : MonoBehaviour {

	public Text match;
	public Text inns;
	public Text notout;
	public Text runs;
	public Text highest;
	public Text bf;
	public Text avg;
	public Text sr;
	public Text hundred;
	public Text fifty;
	public Text thirty;
	public Text fours;
	public Text sixs;
	/// <summary>
	/// This default applies only when the serialized Inspector value is not changed.
	/// </summary>
	public string stats_label = "div";
	string profile_id = string.Empty;
	void Start () {
		profile_id = PlayerPrefs.GetString ("Profile_id");
		if (stats_label == "div") {
			match.text = (PlayerPrefs.GetInt (profile_id + "matchCount" + 0) + PlayerPrefs.GetInt (profile_id + "matchCount" + 1) + PlayerPrefs.GetInt (profile_id + "matchCount" + 2)) + string.Empty;
			inns.text = (PlayerPrefs.GetInt (profile_id + "innsCount" + 0) + PlayerPrefs.GetInt (profile_id + "innsCount" + 1) + PlayerPrefs.GetInt (profile_id + "innsCount" + 2)) + string.Empty;
			notout.text = (PlayerPrefs.GetInt (profile_id + "notout" + 0) + PlayerPrefs.GetInt (profile_id + "notout" + 1) + PlayerPrefs.GetInt (profile_id + "notout" + 2)) + string.Empty;
			runs.text = (PlayerPrefs.GetInt (profile_id + "runscount" + 0) + PlayerPrefs.GetInt (profile_id + "runscount" + 1) + PlayerPrefs.GetInt (profile_id + "runscount" + 2)) + string.Empty;
			// The nested Math.Max calls give the largest of the three highest scores rather than
			// their sum.
			highest.text = System.Math.Max (PlayerPrefs.GetInt (profile_id + "highestrun" + 0), System.Math.Max (PlayerPrefs.GetInt (profile_id + "highestrun" + 1), PlayerPrefs.GetInt (profile_id + "highestrun" + 2))) + string.Empty;
			bf.text = (PlayerPrefs.GetInt (profile_id + "ballfaced" + 0) + PlayerPrefs.GetInt (profile_id + "ballfaced" + 1) + PlayerPrefs.GetInt (profile_id + "ballfaced" + 2)) + string.Empty;
			hundred.text = (PlayerPrefs.GetInt (profile_id + "100s" + 0) + PlayerPrefs.GetInt (profile_id + "100s" + 1) + PlayerPrefs.GetInt (profile_id + "100s" + 2)) + string.Empty;
			fifty.text = (PlayerPrefs.GetInt (profile_id + "50s" + 0) + PlayerPrefs.GetInt (profile_id + "50s" + 1) + PlayerPrefs.GetInt (profile_id + "50s" + 2)) + string.Empty;
			thirty.text = (PlayerPrefs.GetInt (profile_id + "30s" + 0) + PlayerPrefs.GetInt (profile_id + "30s" + 1) + PlayerPrefs.GetInt (profile_id + "30s" + 2)) + string.Empty;
			fours.text = (PlayerPrefs.GetInt (profile_id + "4s" + 0) + PlayerPrefs.GetInt (profile_id + "4s" + 1) + PlayerPrefs.GetInt (profile_id + "4s" + 2)) + string.Empty;
			sixs.text = (PlayerPrefs.GetInt (profile_id + "6s" + 0) + PlayerPrefs.GetInt (profile_id + "6s" + 1) + PlayerPrefs.GetInt (profile_id + "6s" + 2)) + string.Empty;
			// inns_id and notout_id are totals across the three suffixes, not identifiers.
			int inns_id = PlayerPrefs.GetInt (profile_id + "innsCount" + 0) + PlayerPrefs.GetInt (profile_id + "innsCount" + 1) + PlayerPrefs.GetInt (profile_id + "innsCount" + 2);
			int notout_id = PlayerPrefs.GetInt (profile_id + "notout" + 0) + PlayerPrefs.GetInt (profile_id + "notout" + 1) + PlayerPrefs.GetInt (profile_id + "notout" + 2);
			// runs_new starts as the run total and is only turned into an average when there are
			// dismissals; with none, the average field shows the run total unchanged.
			float runs_new = PlayerPrefs.GetInt (profile_id + "runscount" + 0) + PlayerPrefs.GetInt (profile_id + "runscount" + 1) + PlayerPrefs.GetInt (profile_id + "runscount" + 2);
			if (inns_id > notout_id) {
				// The float is scaled, cast to int to truncate, then divided back: 250 runs, 4
				// innings and 1 not-out give 25000 / 3 = 8333.33, then 8333, shown as 83.33.
				runs_new = (int)((runs_new * 100) / (inns_id - notout_id)) / 100f;
			}
			avg.text = runs_new + string.Empty;
			float sr_f = 0;
			int bf_total = PlayerPrefs.GetInt (profile_id + "ballfaced" + 0) + PlayerPrefs.GetInt (profile_id + "ballfaced" + 1) + PlayerPrefs.GetInt (profile_id + "ballfaced" + 2);
			if (bf_total > 0) {
				// The summed runs are an int, so this is integer division: 1000 runs off 800 balls
				// gives 100000 / 800 = 125.
				sr_f = (PlayerPrefs.GetInt (profile_id + "runscount" + 0) + PlayerPrefs.GetInt (profile_id + "runscount" + 1) + PlayerPrefs.GetInt (profile_id + "runscount" + 2)) * 100 / bf_total;
			}
			sr.text = (sr_f + string.Empty);

		} else {
			// Suffix 0 is used for every label other than pl.
			int matchIndex = 0;
			if (stats_label == "pl") {
				matchIndex = 5;
			}
			match.text = PlayerPrefs.GetInt (profile_id + "matchCount" + matchIndex) + string.Empty;
			inns.text = PlayerPrefs.GetInt (profile_id + "innsCount" + matchIndex) + string.Empty;
			notout.text = PlayerPrefs.GetInt (profile_id + "notout" + matchIndex) + string.Empty;
			runs.text = PlayerPrefs.GetInt (profile_id + "runscount" + matchIndex) + string.Empty;
			highest.text = PlayerPrefs.GetInt (profile_id + "highestrun" + matchIndex) + string.Empty;
			bf.text = PlayerPrefs.GetInt (profile_id + "ballfaced" + matchIndex) + string.Empty;
			hundred.text = PlayerPrefs.GetInt (profile_id + "100s" + matchIndex) + string.Empty;
			fifty.text = PlayerPrefs.GetInt (profile_id + "50s" + matchIndex) + string.Empty;
			thirty.text = PlayerPrefs.GetInt (profile_id + "30s" + matchIndex) + string.Empty;
			fours.text = PlayerPrefs.GetInt (profile_id + "4s" + matchIndex) + string.Empty;
			sixs.text = PlayerPrefs.GetInt (profile_id + "6s" + matchIndex) + string.Empty;

			float avg_f = 0f;
			// Unlike the summed branch, this branch shows NA when there are no dismissals.
			if (PlayerPrefs.GetInt (profile_id + "innsCount" + matchIndex) > PlayerPrefs.GetInt (profile_id + "notout" + matchIndex)) {
				// Two decimals are kept by truncating integer math, the same way as on the other
				// stat panels.
				avg_f = PlayerPrefs.GetInt (profile_id + "runscount" + matchIndex) * 100 / (PlayerPrefs.GetInt (profile_id + "innsCount" + matchIndex) - PlayerPrefs.GetInt (profile_id + "notout" + matchIndex));
				avg.text = ((avg_f / 100) + string.Empty);
			} else {
				avg.text = "NA";
			}
			float sr_f = 0;
			// The guard skips the division when no balls were faced, leaving 0.
			if (PlayerPrefs.GetInt (profile_id + "ballfaced" + matchIndex) > 0) {
				sr_f = PlayerPrefs.GetInt (profile_id + "runscount" + matchIndex) * 100 / PlayerPrefs.GetInt (profile_id + "ballfaced" + matchIndex);
			}
			sr.text = (sr_f + string.Empty);
		}
	}
}
