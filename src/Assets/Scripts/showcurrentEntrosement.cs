/*
 * Every frame, re-reads the profile id and shows the sprite at the stored currentEntro_id index in
 * all_entrosment, or hides the image when that index is negative. A missing key reads as 0 and
 * shows the first sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class showcurrentEntrosement : MonoBehaviour {
	public Sprite[] all_entrosment;
	public Image icon_image;
	string profile_id = string.Empty;
	void Update () 
	{
		profile_id = PlayerPrefs.GetString ("Profile_id");
		if (PlayerPrefs.GetInt (profile_id + "currentEntro_id") >= 0) {
			icon_image.enabled = true;
			icon_image.sprite = all_entrosment [PlayerPrefs.GetInt (profile_id + "currentEntro_id")];
		} else {
			icon_image.enabled = false;
		}
	}
}
