/*
 * Fills the profile labels with the player name, cash and star level from PlayerPrefs keys that
 * start with the current Profile_id. formatCash groups a number into thousands with commas.
 */
using UnityEngine;
using UnityEngine.UI;
public class showProfile : MonoBehaviour {
    public Text player_name;
    public Text cash;
    public Text level;

    string profile_id = string.Empty;

    /// <summary>
    /// Builds the string from the lowest three digits upward: 1234567 gives "567", then "234,567",
    /// then "1,234,567", and 5000 gives "000", then "5,000". Zero or negative input skips the loop
    /// and returns an empty string.
    /// </summary>
    private string formatCash(int val) {
        string val_str = string.Empty;
        int remaider = val;
        bool isFirst = false;
        while (remaider > 0) {
            int temp = 0;
            if (val < 999) {
                temp = val % 1000;
                // The first group is written with no comma; each later group is put in front of
                // the existing text followed by a comma.
                if (!isFirst) { // for first time only.
                    val_str = temp.ToString ();
                } else {
                    val_str = temp.ToString () + "," + val_str;
                }
                remaider = 0;
            } else {
                temp = val % 1000;
                val = val / 1000;
                if (!isFirst) {
                    if (temp == 0) {
                        val_str = "000";
                    } else {
                        val_str = temp.ToString ();
                    }
                } else {
                    // Middle groups below 100 get leading zeros: 45 becomes "045", and 5 becomes
                    // "005" when higher digits remain.
                    if (temp > 100) {
                        val_str = temp.ToString () + "," + val_str;
                    } else {
                        if (temp > 10) {
                            if (val > 0) {
                                val_str = "0" + temp.ToString () + "," + val_str;
                            } else {
                                val_str = "0" + temp.ToString () + "," + val_str;
                            }
                        } else {
                            if (val > 0) {
                                val_str = "00" + temp.ToString () + "," + val_str;
                            } else {
                                val_str = "0" + temp.ToString () + "," + val_str;
                            }
                        }
                    }
                }
                isFirst = true;
            }
        }
        return val_str;
    }
    // Use this for initialization
    void Start () {
        // Every key below is the Profile_id value followed by a fixed suffix.
        profile_id = PlayerPrefs.GetString ("Profile_id");
        player_name.text = PlayerPrefs.GetString (profile_id + "player_Name");
        cash.text = this.formatCash ((int) PlayerPrefs.GetInt (profile_id + "CashInHand"));
        cash.text = PlayerPrefs.GetInt(profile_id + "CashInHand").ToString();
        level.text = PlayerPrefs.GetInt (profile_id + "myStarLevel").ToString ();
    }
    
}
