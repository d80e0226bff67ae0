/*
 * On `Start`, fills a tournament label, a team name and a flag image for one innings. It shows the
 * player's team when `curr_inn` equals the stored "MyInnings", and the opponent otherwise. The
 * flag is `flaglist` indexed by `getFlagId`, so `flaglist` must be ordered to match its offsets.
 */
using UnityEngine;
using UnityEngine.UI;


public class changeFlag_single : changeFlag{

	public Text turname;
	public Text teamname;
	public GameObject flag;
	public Sprite[] flaglist;
	public GameObject gamecont;
	public int curr_inn = 1;

	
	string profile_id = string.Empty;

	// Use this for initialization
	void Start () {
		
		profile_id = PlayerPrefs.GetString ("Profile_id");
		change_flag ();
	}

	void change_flag(){
		if (PlayerPrefs.GetString (profile_id + "currentresultsetprefab") == "Practice") {
			turname.text = "Practice Match";
		} else {
			turname.text = string.Empty;
		}

		if (curr_inn == PlayerPrefs.GetInt ("MyInnings")) {
			// The text and flag are both optional; Unity's null check skips whichever is
			// unassigned.
			if (teamname) {
				teamname.text = getShortName (PlayerPrefs.GetString ("myTeam"));
			}
			if (flag) {
				flag.GetComponent<Image> ().sprite = flaglist [getFlagId (PlayerPrefs.GetString ("myTeam"))];
			}
		} else {
			if (teamname) {
				// The opponent name is shown as stored, while the player's team is shortened.
				teamname.text = PlayerPrefs.GetString ("myOpp");
			}
			if (flag) {
				flag.GetComponent<Image> ().sprite = flaglist [getFlagId (PlayerPrefs.GetString ("myOpp"))];
			}
		}

	}
	
	// Update is called once per frame
	void Update () {

	}
}
