/*
 * Drives the quick play menu. It shows the last quick match result once, hides the lock overlays
 * of items already bought, runs a two-step cash unlock and records the chosen over count. An
 * unlock starts in unlockStadium, which opens a confirm or no-cash prompt, and finishes in
 * unlock_Success, which checks cash again, deducts the price and stores "y" under the item's id.
 * lock_obj, values, id and the two description arrays are indexed together.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class QuickplayUnlock : MonoBehaviour {
    public GameObject[] lock_obj;
    public int[] values;
    public string[] id;

    public GameObject ask_obj;
    public GameObject succ_obj;
    public GameObject nocash;
    public Text ask_desc;
    public Text succ_desc;
    public GameObject alort_parent;

    public GameObject reward_Obj;
    public Text reward_txt;

    private string[] desc_ask = new string[] {"Are you sure?Do you want unlock 10 overmatch.",
        "Are you sure?Do you want unlock 20 overmatch."
    };
    private string[] desc_success = new string[] {"Successfully unlock 10 overmatch.",
        "Successfully unlock 20 overmatch."
    };
    int current_id = 0;

    string profile_id = string.Empty;
    // Use this for initialization
    void Start () {

         profile_id = PlayerPrefs.GetString ("Profile_id");
         // QuickplayCashAdded holds the last result: -1 lost, 2 won, any other non-zero value a
         // tie; it is reset to 0 so the message shows once.
         if (PlayerPrefs.GetInt (profile_id + "QuickplayCashAdded") != 0) {
            reward_Obj.SetActive(true);
            if (PlayerPrefs.GetInt(profile_id + "QuickplayCashAdded") == -1)
            {
                reward_txt.text = "You lost the match";
            } else if (PlayerPrefs.GetInt(profile_id + "QuickplayCashAdded") == 2) {
                reward_txt.text = "You have won the match";
            } else {
                reward_txt.text = "Match Tie";
            }
            PlayerPrefs.SetInt (profile_id + "QuickplayCashAdded", 0);
         }

         this.desableUnlockedItems ();
    }
    private void desableUnlockedItems() {
        // Each id whose preference reads "y" hides the lock object at the same index, so lock_obj
        // needs at least as many entries as id.
        for (int a = 0; a < id.Length; a++) {
            if (PlayerPrefs.GetString (id [a]) == "y") {
                lock_obj [a].SetActive (false);
            }
        }       
    }

    public void unlockStadium (int val) {
        ask_obj.SetActive (false);
         succ_obj.SetActive (false);
        nocash.SetActive (false);
          alort_parent.SetActive (true);
        // ask are sure value
        this.current_id = val;
        // val also indexes desc_ask, which holds two texts, so it has to be 0 or 1.
        if (PlayerPrefs.GetInt (profile_id + "CashInHand") >= values [this.current_id]) {
            ask_obj.SetActive (true);
            ask_desc.text = desc_ask [this.current_id];
        } 
        else {
            nocash.SetActive (true);
        }
    }

    public void unlock_Success () {
        ask_obj.SetActive (false);
        succ_obj.SetActive (false);
        nocash.SetActive (false);

        alort_parent.SetActive (true);
        print (id [current_id] + "  " + PlayerPrefs.GetInt (profile_id + "CashInHand") + "  " + values [current_id]);
        // Cash is checked again here; with 500 cash and a price of 300, 200 is left and the id
        // flag is set.
        if (PlayerPrefs.GetInt (profile_id + "CashInHand") >= values [current_id]) {
            succ_obj.SetActive (true);
            succ_desc.text = desc_success [this.current_id];
            PlayerPrefs.SetInt (profile_id + "CashInHand", PlayerPrefs.GetInt (profile_id + "CashInHand") - values [current_id]);

            PlayerPrefs.SetString (id [current_id], "y");
        }
        else {
            nocash.SetActive (true);
        }
        // Run again so the lock on the item just unlocked disappears at once.
        this.desableUnlockedItems ();
    }
    public void QuickplayOverSelection(int val)
    {
        // Writes the chosen length to both OverCount and M_Over, fixes mid at 150 and both batting
        // ids at 11; QuickMatchStart.nextStadium reads OverCount.
        PlayerPrefs.SetInt("mid", 150);
        PlayerPrefs.SetInt("OverCount", val);
        PlayerPrefs.SetInt ("M_Over", val);

        PlayerPrefs.SetInt("user_bat_id_challange", 11);
        PlayerPrefs.SetInt ("user_bat_id", 11);
    }

    public void gotoMainmenu() {
        // Removes any GameDetail object still present before MainMenu loads.
        if (GameObject.Find ("GameDetail")) {
            Destroy (GameObject.Find ("GameDetail"));
        }
        SceneManager.LoadScene ("MainMenu");
    }

}
