/*
 * Rate-us dialog: Start puts the player's stored tutorial name and the season year into the texts,
 * rateUs records a per-profile rated flag and opens the store page, and remaind only closes the
 * dialog.
 */
using UnityEngine;
using UnityEngine.UI;

public class RateUs : MonoBehaviour {
    string url = "https://play.google.com/store/apps/details?id=com.zc.cc2016&hl=en";

    public Text dialog_txt;
    public Text season_began_txt;

    string profile_id = string.Empty;
    void Start()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
        dialog_txt.text = dialog_txt.text.Replace("xxxx", PlayerPrefs.GetString("tutname"));

        // With currentYear 3, "2016" becomes "2019".
        season_began_txt.text = season_began_txt.text.Replace("2016", (2016 + PlayerPrefs.GetInt("currentYear")).ToString());
    }

    public void rateUs()
    {
        PlayerPrefs.SetString(profile_id+"Rate_CC2016", "y");
        Application.OpenURL(url);
        this.gameObject.SetActive(false);
    }
    public void remaind()
    {
        this.gameObject.SetActive(false);
    }

}
