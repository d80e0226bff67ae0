/*
 * Fills this object's Text once in Start and picks the message by the GameObject's name. "mpcnews"
 * and "tut1" get a fixed line with the saved tutname, and "tut2" describes the accepted offer
 * using values from NewOfferScreen.
 */
using UnityEngine;

public class messagealert1tutriak : MonoBehaviour {
	public GameObject newoffer;
	private  string[] tut_dialog=new string[]{"xxxx I have some great news you have a few offers and you can view them in the offers tab that has just opened up"};
	private string[] tut_dialog2=new string[]{"You have signed up with BBB"," in AAA."," You will be paid PP C$C per game"};
	private string tmp=string.Empty;
	private string[] t2sup=new string[]{"Great now you have accepted the offer I can officially welcome you as a fellow cricketer. It was great getting you off the ground to kick start your cricket career GGG, its time for you to start making waves in the cricketing world. I have all the faith that you will become the next cricket superstar. "};
	// Use this for initialization
	void Start () {

		if (this.gameObject.name == "mpcnews") {
			this.GetComponent<UnityEngine.UI.Text> ().text = t2sup [0].Replace ("GGG", PlayerPrefs.GetString ("tutname"));
		}
		if (this.gameObject.name == "tut1") {
				this.GetComponent<UnityEngine.UI.Text> ().text = tut_dialog [0].Replace ("xxxx", PlayerPrefs.GetString ("tutname"));
		}
		if (this.gameObject.name == "tut2") {
			// Turns the currentTurnament key into a display label; any other key leaves tmp empty.
			if(PlayerPrefs.GetString ("currentTurnament")=="Div3Tur1"){ tmp="3rd DIVISION";}
			if(PlayerPrefs.GetString ("currentTurnament")=="Div2Tur1"){ tmp="2nd DIVISION";}
			if(PlayerPrefs.GetString ("currentTurnament")=="Div1Tur1"){ tmp="1st DIVISION";}
			if(PlayerPrefs.GetString ("currentTurnament")=="ipl"){ tmp="Indian League";}
			if(PlayerPrefs.GetString ("currentTurnament")=="aus_league"){ tmp="Australian League";}
				// Example: team "X", the Div3Tur1 key and price 500 give "You have signed up with
				// X in 3rd DIVISION. You will be paid 500 C$C per game".
				this.GetComponent<UnityEngine.UI.Text> ().text = "" + tut_dialog2 [0].Replace ("BBB", newoffer.GetComponent<NewOfferScreen> ().tempteamname) + "" + tut_dialog2 [1].Replace ("AAA", tmp) + "" + tut_dialog2 [2].Replace ("PP", newoffer.GetComponent<NewOfferScreen> ().tmpofferprice.ToString ());
		}
	}
	
	// Update is called once per frame
	void Update () {
		// The check has an empty body, so Update changes nothing.
		if (this.gameObject.name == "tut2") {
		
		}
	}
}
