/*
 * Cycles one icon and count through the ucan entries the current profile owns, showing each for
 * 500 frames. The first Update only hides the icon and count; after that, each frame either counts
 * down the current display or scans forward from current for the next entry whose stored count is
 * above zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class fitnessscroll : MonoBehaviour
{
    public Image Drink_icon;
    public Text playcount;
    public Sprite[] ucan_all;
    private bool isVisible;
    private int current;
    public Text none_txt;
    private bool isFirst = true;
    private int duration = 500;

    private string profile_id = "";
    private void Update()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
        if (!isFirst)
        {
            if (!isVisible)
            {
                // If no entry has a count above zero, isVisible stays false and the scan repeats
                // every frame.
                for (int i = current; i < ucan_all.Length; i++)
                {

                    if (PlayerPrefs.GetInt(profile_id + "ucan" + i) > 0)
                    {
                        isVisible = true;
                        duration = 500;
                        Drink_icon.enabled = true;
                        playcount.enabled = true;
                        none_txt.enabled = false;
                        Drink_icon.sprite = ucan_all[i];
                        playcount.text = PlayerPrefs.GetInt(profile_id + "ucan" + i) + "";
                        current = i;
                        break;
                    }

                }
                // current ends up one past the shown index. With five sprites and entries 1 and 3
                // owned: showing 1 leaves current at 2; showing 3 makes current 4, which wraps to
                // 0.
                current++;
                if (current >= ucan_all.Length - 1)
                {
                    current = 0;
                }
            }
            else
            {
                // duration counts frames, not seconds, so the display time depends on frame rate.
                duration--;
                if (duration <= 0)
                {
                    isVisible = false;
                }
            }
        }
        else
        {
            Drink_icon.enabled = false;
            playcount.enabled = false;
            isFirst = false;
        }
    }
}
