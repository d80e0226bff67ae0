/*
 * Fills three labels and a congratulations line from saved preferences. It then looks for the
 * profile's SecondCol value in the profile's comma-separated turPlayed list. A new value is
 * appended to the list. A value already in the list opens the detail panel and hides this object
 * instead. If a profile unselectTxt message is stored, it is shown on the failure panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class playUpgradeContainer : MonoBehaviour {

	public Text first;
	public Text second;
	public Text third;
	public Text Desc;
	public GameObject detailpanel;
	public GameObject failuerPannel;
	public Text failuer_Desc;
	private string profile_id  = string.Empty;
	// Use this for initialization
	void Start () {
		profile_id  = PlayerPrefs.GetString("Profile_id");
		first.text = PlayerPrefs.GetString("firstCol");
		second.text = PlayerPrefs.GetString("SecondCol");
		third.text = PlayerPrefs.GetString("thirdcol");
		Desc.text = "Congrats u have been selected for "+ PlayerPrefs.GetString ("SecondCol");

		bool isFound = false;
		if(PlayerPrefs.GetString (profile_id +"turPlayed") !=string.Empty)
		{
			string[] turPlayeds = splitString_manual(PlayerPrefs.GetString (profile_id +"turPlayed"),",");
			for (int i = 0; i < turPlayeds.Length; i++) {
				if(turPlayeds[i] ==  PlayerPrefs.GetString (profile_id +"SecondCol")){
					isFound = true;
				}
			}
		}

		if(!isFound){
			// A comma goes between entries only when the list already has one. For example, "A"
			// plus "B" becomes "A,B", and an empty list plus "B" becomes "B".
			string separator = PlayerPrefs.GetString (profile_id +"turPlayed") != string.Empty ? "," : string.Empty;
			PlayerPrefs.SetString (profile_id +"turPlayed",PlayerPrefs.GetString (profile_id +"turPlayed") + separator + PlayerPrefs.GetString (profile_id +"SecondCol") );
		}else{
			detailpanel.SetActive (true);
			this.gameObject.SetActive (false);
		}

		if(PlayerPrefs.GetString (profile_id +"unselectTxt") !=string.Empty)
		{
			failuerPannel.SetActive (true);
			failuer_Desc.text =  PlayerPrefs.GetString (profile_id +"unselectTxt");
		}
	}

	string[] splitString_manual(string val, string spilt_char){
		string[] explode = val.Split(char.Parse(spilt_char));
		return explode;
	}
}
