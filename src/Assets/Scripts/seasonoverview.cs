/*
 * Fills a season summary panel once in Start from PlayerPrefs keys that start with the current
 * profile id and use the Season-prefixed counters instead of the per-index career keys. Average
 * and strike rate are derived from those counters with truncating integer math.
 */
using UnityEngine;
using UnityEngine.UI;

public class seasonoverview : MonoBehaviour {

	public Text player_name;
	public Text age;
	public Text season;
	public Text matches;
	public Text inns;
	public Text runs;
	public Text hs;
	public Text avg;
	public Text sr;
	public Text fifty;
	public Text hundred;
	public Text level;
	string profile_id = string.Empty;
	void Start () 
	{
		profile_id = PlayerPrefs.GetString ("Profile_id");
		level.text = (PlayerPrefs.GetInt(profile_id+"myStarLevel")+string.Empty);
		player_name.text = PlayerPrefs.GetString(profile_id+"player_Name");
		// Age is myAge plus currentYear, as on the career panel.
		age.text = "Age : "+(PlayerPrefs.GetInt(profile_id+"myAge") + PlayerPrefs.GetInt(profile_id+"currentYear"));
		if (season) {
			season.text = "Season : " + (PlayerPrefs.GetInt (profile_id + "currentYear"));
		}
		inns.text = (PlayerPrefs.GetInt(profile_id+"SeasonInns")+string.Empty);
		matches.text = (PlayerPrefs.GetInt(profile_id+"Seasonmatches")+string.Empty);
		runs.text = (PlayerPrefs.GetInt(profile_id+"SeasonScore")+string.Empty);
		hs.text = (PlayerPrefs.GetInt(profile_id+"SeasonHS")+string.Empty);
		fifty.text = (PlayerPrefs.GetInt(profile_id+"Seasonfifty")+string.Empty);
		hundred.text = (PlayerPrefs.GetInt(profile_id+"Seasonhundreds")+string.Empty);
		float avg_f = 0f;
		// NA is shown when there are no dismissals, which also prevents a division by zero.
		if (PlayerPrefs.GetInt (profile_id + "SeasonInns") > PlayerPrefs.GetInt (profile_id + "Seasonnotout")) {
			// Two decimals are kept by scaling in integer math: 130 runs, 3 innings and 0 not-outs
			// give 13000 / 3 = 4333, shown as 43.33.
			avg_f = PlayerPrefs.GetInt (profile_id + "SeasonScore") * 100 / (PlayerPrefs.GetInt (profile_id + "SeasonInns") - PlayerPrefs.GetInt (profile_id + "Seasonnotout"));
			avg.text = ((avg_f / 100) + string.Empty);
		} else {
			avg.text = "NA";
		}
		float sr_f = 0;
		if (PlayerPrefs.GetInt (profile_id + "Seasonballfaced") > 0) {
			// A whole-number strike rate: 130 runs off 100 balls gives 13000 / 100 = 130.
			sr_f = PlayerPrefs.GetInt (profile_id + "SeasonScore") * 100 / PlayerPrefs.GetInt (profile_id + "Seasonballfaced");
		}
		sr.text = (sr_f + string.Empty);
	}
}
