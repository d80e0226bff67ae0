/*
 * After five or more counted matches with relationship below 80, unsigns the highest signed
 * sponsor from index 9 down to 1 and resets the count; index 0 is never dropped.
 */
using UnityEngine;

public class Endrosement_Drop_System : MonoBehaviour {
	string profile_id = string.Empty;

	void Start () {
		profile_id = PlayerPrefs.GetString ("Profile_id");



		if (PlayerPrefs.GetInt (profile_id+"sponcers_drop_matcount") >= 5 && PlayerPrefs.GetInt(profile_id+"relaction_endors") < 80 ) {

			for (int i = 9; i > 0 ; i--) {
				if (PlayerPrefs.GetInt (profile_id + "endo" + i) > 0) {
					PlayerPrefs.SetInt (profile_id+"sponcers_drop_matcount", 0);
					PlayerPrefs.SetInt (profile_id + "endo" + i, 0);
					break;
				}
			}

		}
	}
}
