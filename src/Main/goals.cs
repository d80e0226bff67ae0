/*
 * Shows the goals for the coming season. The heading is the stored year plus one, but the targets
 * are chosen from the stored year itself, with the same table that Awards uses. Unlike Awards, it
 * only displays the targets: it reads no season stats and changes no preferences.
 */
using UnityEngine;
using UnityEngine.UI;
public class goals : MonoBehaviour {

	string profile_id = string.Empty;
	int curr_year;  
	//Params for each year
	int score;
	int fifty;
	int hundreds;
	int four;
	int six;

	public Text[] goal_txt;
	public GameObject[] goal_Obj;
	public Image[] goal_icons;
	public Sprite[] goal_icons_sprite;
	public Text season_txt;
	// Use this for initialization
	void Start () {
		profile_id = PlayerPrefs.GetString("Profile_id");
		curr_year = PlayerPrefs.GetInt(profile_id+"currentYear");
		season_txt.text = "Season "+(PlayerPrefs.GetInt(profile_id + "currentYear")+1).ToString();
		for(int i=0; i < goal_icons.Length; i++)
		{
			goal_icons[i].sprite = goal_icons_sprite[i];
		}
		switch (curr_year) {
		case 1:
			score = 500;
			fifty = 2;
			hundreds = 0;
			four = 15;
			six = 10;
			break;
		case 2:
			score = 800;
			fifty = 3;
			hundreds = 1;
			four = 25;
			six = 20;
			break;
		case 3:
			score = 800;
			fifty = 3;
			hundreds = 1;
			four = 25;
			six = 20;
			break;
		case 4:
			score = 800;
			fifty = 3;
			hundreds = 1;
			four = 25;
			six = 20;
			break;
		case 5:
			score = 800;
			fifty = 3;
			hundreds = 1;
			four = 25;
			six = 20;
			break;
		default:
			score = 1200;
			// In the default case the divisions are integer ones. For example, year 6 gives 3
			// fifties, 2 hundreds, 31 fours and 23 sixes.
			fifty = curr_year/2;
			hundreds = curr_year /3;
			four = 25+(curr_year);
			six = 20+(curr_year/2);
			break;
		}
		goal_txt [0].text = "Score " + score.ToString() + " Runs";
		goal_txt [1].text = "hit " + four.ToString() + " Fours";
		goal_txt [2].text = "hit " + six.ToString() + " Sixes";
		goal_txt [3].text = "Score " + fifty.ToString() + " Fiftys";
		if(hundreds > 0)
		{
			goal_txt [4].text = "Score " + hundreds.ToString() + " Hundreds";
		}
		else{
			goal_txt [4].text = string.Empty;
			goal_Obj [4].SetActive (false);
		}

	}
}
