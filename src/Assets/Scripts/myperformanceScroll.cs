/*
 * Rotates the current profile's recent scores for the match type in "mid" every two seconds. Start
 * sets the heading from the number of stored scores and starts displayScores only when that number
 * is above zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class myperformanceScroll : MonoBehaviour
{

    private int display_count, count;
    public Text heading, _self;
    public Text Summary;

    private string profile_id = "";
    void Start()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
        heading.text = "Last Match";
        _self.text = "None";

        if (PlayerPrefs.GetInt(profile_id + "score_store_player" + PlayerPrefs.GetInt("mid")) > 0)
        {
            display_count = PlayerPrefs.GetInt(profile_id + "score_store_player" + PlayerPrefs.GetInt("mid"));
            if (display_count > 1)
            {
                heading.text = "Last " + display_count + " Matches";
            }
            gameObject.SendMessage("displayScores");
        }
    }

    IEnumerator displayScores()
    {
        count++;
        string myscore = profile_id + "myscore_" + PlayerPrefs.GetInt("mid") + "_";
        string myscore_ballfaced = profile_id + "myscore_ballfaced_" + PlayerPrefs.GetInt("mid") + "_";
        // count runs 1 to display_count and then wraps. With three stored matches it shows 1, 2,
        // 3, 1, and so on.
        if (count > display_count)
        {
            count = 1;
        }
        // GetInt returns 0 for a missing key, so an unsaved slot shows "0(0)".
        if (PlayerPrefs.GetInt(myscore + count) >= 0)
        {
            _self.text = PlayerPrefs.GetInt(myscore + count) + "(" + PlayerPrefs.GetInt(myscore_ballfaced + count) + ")";
        }
        yield return new WaitForSeconds(2);
        gameObject.SendMessage("displayScores");
    }

}
