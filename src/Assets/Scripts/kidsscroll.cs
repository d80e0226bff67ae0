/*
 * Rotates the icon and progress text through the kids entries the current profile has a count for,
 * moving to a new entry every 500 frames. delaycall paces the rotation, and clearing scrollchange
 * asks the next frame to scan forward from current.
 */
using UnityEngine;
using UnityEngine.UI;

public class kidsscroll : MonoBehaviour
{
    public Image kids_icon;
    public Text playcount;
    public Sprite[] kits_all;
    private int current;
    private int delaycall;
    public Text none_txt;
    private int[] batcount = { 3, 5, 10, 15, 20, 10, 5, 5, 5, 5 };
    private bool scrollchange = true;

    private string profile_id = "";
    // Use this for initialization
    void Awake()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
        kids_icon.enabled = false;
        playcount.enabled = false;
    }

    void Update()
    {
        // delaycall starts at 0, so the first frame only resets it to 500 and clears scrollchange,
        // and the first scan happens on the second frame.
        if (!scrollchange)
        {
            scrollchange = true;
            bool isComplete = false;
            for (int i = current; i < kits_all.Length; i++)
            {
                if (PlayerPrefs.GetInt(profile_id + "kids" + i) > 0)
                {
                    kids_icon.enabled = true;
                    playcount.enabled = true;
                    none_txt.enabled = false;
                    kids_icon.sprite = kits_all[i];
                    // The target rounds the count up to the next multiple of batcount[i]. Count 7
                    // with batch 5: mbb 1, remainder 2 becomes 5, target 10, text "7/10". Count 10
                    // gives "10/10".
                    int mbb = PlayerPrefs.GetInt(profile_id + "kids" + i) / batcount[i];
                    int xx = PlayerPrefs.GetInt(profile_id + "kids" + i) % batcount[i];
                    if (xx > 0)
                    {
                        xx = batcount[i];
                    }
                    mbb = (mbb * batcount[i]) + xx;
                    playcount.text = PlayerPrefs.GetInt(profile_id + "kids" + i) + "/" + mbb;
                    current = i;
                    isComplete = true;
                    break;
                }

            }
            current++;
            if (current >= kits_all.Length - 1)
            {
                current = 0;
            }
            // When nothing was found, the flag is cleared again so the next frame scans once more,
            // starting from the advanced current.
            if (!isComplete)
            {
                scrollchange = false;
            }
        }
        delaycall--;
        if (delaycall <= 0)
        {
            delaycall = 500;
            scrollchange = false;
        }
    }
}
