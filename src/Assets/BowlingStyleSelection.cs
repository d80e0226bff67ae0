/*
 * Lets the player cycle through a bowling hand and style, shows the choice with a matching ball
 * sprite, and saves both under the profile's key prefix; the panel hides at start once any style
 * is saved.
 */
using UnityEngine;
using UnityEngine.UI;

public class BowlingStyleSelection : MonoBehaviour {
	int start_id_hand;
	int start_id_style;
	public Text hand_select;
	public Text style_select;
	string[] HandShow = {"right","left"};
	string[] styleShow = {"fast","medium","spin","legspin","none"};

	string[] supports = {"both","both","both","right"};


	public Sprite[] balls_sprite;
	public Image ball_image;
	string profile_id_bowling = string.Empty;

	void Start(){
		profile_id_bowling = PlayerPrefs.GetString("Profile_id");
		showHand ();
		showStyle ();
		if (PlayerPrefs.GetString (profile_id_bowling+"myBowlingStyle") != string.Empty) {
			gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Hand wraps between 0 and 1; changeStyle(0) then re-applies the left-hand style rule to the
	/// current style.
	/// </summary>
	public void changeHand(int val){
		start_id_hand += val;
		if (start_id_hand > 1) {
			start_id_hand = 0;
		}
		if (start_id_hand < 0) {
			start_id_hand = 1;
		}
		showHand ();
		changeStyle (0);
	}

	public void changeStyle(int val){
		start_id_style += val;
		if (start_id_style > 4) {
			start_id_style = 0;
		}
		if (start_id_style < 0) {
			start_id_style = 4;
		}
		// Left hand (1) cannot use legspin (3): stepping forward skips to none (4), any other step
		// lands on spin (2).
		if (start_id_hand == 1 && start_id_style == 3) {
			if (val == 1) {
				start_id_style = 4;
			} else {
				start_id_style = 2;
			}
		}
		showStyle ();

	}

	void showHand(){
		hand_select.text = HandShow [start_id_hand];
	}

	void showStyle(){
		style_select.text = styleShow [start_id_style];

		if (ball_image) {
			// Fast and medium use the second sprite, every other style the first.
			if (styleShow [start_id_style] == "fast" || styleShow [start_id_style] == "medium") {
				ball_image.sprite = balls_sprite [1];
			} else {
				ball_image.sprite = balls_sprite [0];
			}
	
		}
	}


	public void SubmitStyle(){
		PlayerPrefs.SetString(profile_id_bowling+"myBowlingHand",HandShow[start_id_hand]);
		if (start_id_style == 0) {
			start_id_style = 1;
		}
		if (start_id_style == 4) {

			// Choosing none saves "no", which still counts as a saved style when Start checks.
			PlayerPrefs.SetString(profile_id_bowling+"myBowlingStyle","no");
		} else {
			PlayerPrefs.SetString(profile_id_bowling+"myBowlingStyle",styleShow [start_id_style]);
		}
		gameObject.SetActive (false);
	}

}
