using UnityEngine;
using UnityEngine.UI;

// The batsman-milestone detail panel (fifty_hundred_show) over the 50 and 100 cut-scenes: the player's name, runs (balls),
// fours and sixes. It closes with the cut-scene, once the cut-scene has put its skip button away.
public class fiftyandhundredscroll : MonoBehaviour {
	public GameObject skip_Btn;
	public Text playername, detail;

	void Update_detail(){
		string profile_id = PlayerPrefs.GetString ("Profile_id");
		playername.text = PlayerPrefs.GetString (profile_id + "player_Name");
		detail.text = PlayerPrefs.GetInt (profile_id + "playercurrentrun") + " (" + PlayerPrefs.GetInt (profile_id + "playercurrentballfaced") + ")  4s: "
			+ PlayerPrefs.GetInt (profile_id + "matchfours") + "  6s: " + PlayerPrefs.GetInt (profile_id + "matchsix");
	}

	void Update(){
		if (skip_Btn && !skip_Btn.activeInHierarchy) {
			GetComponent<Image> ().enabled = false;
			gameObject.SetActive (false);
		}
	}
}
