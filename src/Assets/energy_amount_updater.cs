/*
 * Each frame shows val, or val times the profile's star level when isStarValAdj is set, e.g. level
 * 3 and val 20 show 60.
 */
using UnityEngine;
using UnityEngine.UI;
public class energy_amount_updater : MonoBehaviour {
	public Text box;
	public int val;
	public bool isStarValAdj;
	string profile_id = string.Empty;
	void Start(){
		profile_id = PlayerPrefs.GetString ("Profile_id");
	}
	void Update () {
		if (isStarValAdj) {
			box.text = (PlayerPrefs.GetInt (profile_id + "myStarLevel") * val).ToString();
		} else {
			box.text = val.ToString ();
		}
	}
}
