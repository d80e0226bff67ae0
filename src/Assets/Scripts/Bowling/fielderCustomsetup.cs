/*
 * Lets the player step through preset fielding layouts, each an array of position names, and hand
 * the chosen one to the `Fieldercreation_opp` component on `control_opponent`. `OnEnable` chooses
 * the powerplay or non-powerplay table from how many overs of the current innings are complete.
 * `next` and `previous` move a wrapping index through that table and call `showSetup` to send the
 * layout on. `skipSetup` asks the same component to go back to its earlier layout. `OnEnable` must
 * run before `next` or `previous`, since it is the only place `newSetups` is assigned.
 */
using UnityEngine;


//This changes the fielding positions.

public class fielderCustomsetup : MonoBehaviour {

	public GameObject control_opponent;
	/// <summary>
	/// Position in `newSetups` of the layout last shown; `OnEnable` does not reset it, so it
	/// carries over when the table changes.
	/// </summary>
	int fieldIndex;
	/// <summary>
	/// Points at one of the two tables below, as chosen by `OnEnable`.
	/// </summary>
	public string[][] newSetups;
	public GameObject fieldControl;
	/// <summary>
	/// Seven layouts used early in the innings; `newSetups_nonPowerplay` below holds nine.
	/// </summary>
	string[][] newSetups_powerplay = new string[][] {
		new string[]{"TM_square", "Gully","Mid_off","Mid_on","Midwicket","Point","FL_Deep","SL","Cover", "Bowl", "WK"}, new string[]{"spin_slip1st", "TM_short","Point","Cover", "LOF_straight", "MO_Deep", "Midwicket", "SL_Deepbackward", "FL_Short", "Bowl", "WK"},
		new string[]{"TM_square", "Gully","Mid_off","Mid_on","Midwicket","Point","FL_Deep","SL1","Cover", "Bowl", "WK"}, new string[]{"spin_slip1st", "TM_short","Point","Cover", "LOF_Wide", "MO_Deep", "SL_DeepForward", "Gully", "SL", "Bowl", "WK"},
		new string[] { "TM_square", "Gully", "Mid_off", "Mid_on", "Midwicket", "Point", "FL_Deep", "SL", "Cover", "Bowl", "WK" }, new string[] { "Fast_slip1st_Option1_A", "TM_square", "Point", "Cover", "MOF_Deep", "MO_Deep", "Gully", "SL", "FL_Deep", "Bowl", "Wk" },
			new string[]{"Fast_slip1st_Option1_A","Gully","TM_square", "Point", "Cover", "Mid_on", "Mid_off","SL_DeepForward","FL_Short", "Bowl", "Wk"}
	};
			string[][] newSetups_nonPowerplay = new string[][] { 	new string[]{ "TM_Deep", "Point_forward", "Cover", "Backward_Point", "SL_DeepForward", "FL_Short", "LOF_straight", "MO_Deep", "MW_DeepForward", "Bowl", "WK" },
			new string[]{"spin_slip1st", "TM_short", "Point_Deep", "Cover", "LO_wide", "LOF_straight", "MW_DeepSweeper", "Backward_Point", "SL", "Bowl", "WK"}, 
			new string[]{"TM_square", "Gully", "Long_off", "MO_Deep", "Midwicket", "Point", "FL_Deep", "SL", "Point_DeepCover", "Bowl", "WK"},
		new string[]{"SL", "TM_square", "Point", "Cover", "LOF_straight", "Long_On", "Midwicket", "Extra_cover", "FL_Deep", "Bowl", "WK"},  
		new string[]{"spin_slip1st", "TM_square", "Point", "Cover", "Long_off", "Long_On", "Midwicket", "Extra_cover", "FL_Deep", "Bowl", "WK"}, 
			new string[]{"TM_square", "Gully", "Long_off", "MO_Deep", "Midwicket", "Point", "FL_Deep", "SL", "Point_DeepCover", "Bowl", "WK"},
			new string[]{"spin_slip1st", "TM_square", "Point_Deep", "Cover", "MO_Deep", "LOF_straight", "Midwicket", "Backward_Point", "SL_Deepbackward", "Bowl", "WK"},
			new string[]{"TM_square", "Gully", "Long_off", "MO_Deep", "Midwicket", "Point", "FL_Deep", "SL", "Point_DeepCover", "Bowl", "WK"},
				new string[]{"TM_short", "Point", "Deep_cover", "Extra_cover", "SL_DeepForward", "FL_longleg", "Long_off", "Long_On", "short_midwicket", "Bowl", "WK"},
			};

	void OnEnable() {
		// Logs the ball number within the current over (0–5).
		Debug.Log (fieldControl.GetComponent<Batsmancontrol_opp> ().totalBallsIn_currentInn%6+" setup");
		// Integer division gives completed overs. With `OverCount` 20, the threshold is 20/3 = 6,
		// so balls 0–35 use powerplay and ball 36 onward uses non-powerplay. The first over always
		// uses powerplay.
		if (fieldControl.GetComponent<Batsmancontrol_opp> ().totalBallsIn_currentInn / 6 > 0) {
			if (fieldControl.GetComponent<Batsmancontrol_opp> ().totalBallsIn_currentInn / 6 >= PlayerPrefs.GetInt ("OverCount") / 3) {
				newSetups = newSetups_nonPowerplay;
			} else {
				newSetups = newSetups_powerplay;
			}
		} else {
			newSetups = newSetups_powerplay;
		}
	}

	public void next () {
		fieldIndex++;
		// Wraps from the last layout back to the first, e.g. 7 becomes 0 in the seven-entry
		// powerplay table.
		if (fieldIndex >= newSetups.Length) {
			fieldIndex = 0;
		}
		showSetup();
	}

	public void previous () {
		fieldIndex--;
		// Also pulls back an index left too high by a table switch, e.g. 8 in the nine-entry table
		// becomes 7 on decrement, which is ≥ 7 in powerplay and so becomes 6.
		if (fieldIndex < 0 || fieldIndex >= newSetups.Length) {
			fieldIndex = newSetups.Length-1;
		}
		showSetup ();
	}

	public void showSetup () {
		// Sends the whole name array for the current index.
		control_opponent.GetComponent<Fieldercreation_opp> ().setNewSetup(newSetups [fieldIndex]);
	}

	public void skipSetup() {
		control_opponent.GetComponent<Fieldercreation_opp> ().setOldSetup();
	}
}
