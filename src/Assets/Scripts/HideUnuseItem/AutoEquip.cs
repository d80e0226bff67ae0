/*
 * Every frame, keeps a bat equipped for the active profile and shows its name, its match count and
 * any pending activities. A current kit whose stored count has dropped to zero or below is
 * cleared, and the first owned kit among the first six is then equipped and its power saved. The
 * display loop then finds the equipped kit by index and writes its name and rounded count.
 */
using UnityEngine;
using UnityEngine.UI;

public class AutoEquip : MonoBehaviour {

    public Text Acticity_count;
    public Text Current_bat, Current_bat_count;
    /// <summary>
    /// Power per kit index, saved when that kit is auto-equipped.
    /// </summary>
    private int[] kitspower = new int[10] { 20, 30, 40, 45, 60, 70, 80, 90, 100, 150 };
    /// <summary>
    /// Matches per bat bundle, indexed like the kit keys.
    /// </summary>
    private int[] batcount = new int[10] { 5, 5, 10, 15, 20, 5, 5, 5, 5, 5 };
    private string[] bat_names = new string[9] { "K-Willow", "Amazor", "Classic", "Destroyer", "Slugger", "Slugger", "Slugger", "Slugger", "Slugger" };

    private string profile_id = string.Empty;

    void Update()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
        Equip_Bat();
    }


    void Equip_Bat()
    {
        // The current kit's own count key is checked; once it is used up the selection is cleared
        // so the loop below can pick another.
        if (PlayerPrefs.GetInt(profile_id + PlayerPrefs.GetString(profile_id + "currentkit")) <= 0) {
            PlayerPrefs.SetString(profile_id + "currentkit", string.Empty);
        }

        if (PlayerPrefs.GetFloat(profile_id + "fitnessValue") >= 100) {
            PlayerPrefs.SetFloat(profile_id + "fitnessValue", 100);
        }

        if (PlayerPrefs.GetString(profile_id + "currentkit") == string.Empty)
        {
            for (int k = 0; k < 6; k++)
            {
                if (PlayerPrefs.GetInt(profile_id + "kids" + k) > 0)
                {
                    PlayerPrefs.SetString(profile_id + "currentkit", "kids" + k);

                    // This key is not prefixed with the profile id, so it is shared by all
                    // profiles.
                    PlayerPrefs.SetFloat("currentkitPower", kitspower[k]);
                    break;
                }
            }
        }
        if (PlayerPrefs.GetInt(profile_id + "relaction_activity")>0)
        {
            Acticity_count.text = PlayerPrefs.GetInt(profile_id + "relaction_activity").ToString()+" Activity Pending";
        }
        else
        {
            Acticity_count.text = string.Empty;
        }
        Current_bat.text = "NA";
        Current_bat_count.text ="NA";
        // Only the first nine kit indexes can be named here, as bat_names has nine entries.
        for (int i=0; i< bat_names.Length; i++)
        {
            if (PlayerPrefs.GetString(profile_id + "currentkit")== "kids"+i)
            {
                // The count is rounded up to a whole bundle; e.g. 7 matches with a bundle of 5
                // gives 1 and remainder 2, so 5 + 5 shows M 7/10, while 10 shows M 10/10.
                int itemcontains = PlayerPrefs.GetInt(profile_id + "kids" + i) / batcount[i];
                int itemdiff = PlayerPrefs.GetInt(profile_id + "kids" + i) % batcount[i];
                if (itemdiff > 0)
                {
                    itemdiff = batcount[i];
                }
                itemcontains = (itemcontains * batcount[i]) + itemdiff;
                Current_bat_count.text="M " + PlayerPrefs.GetInt(profile_id + "kids" + i) + "/" + itemcontains;

                Current_bat.text = bat_names[i];
            }

        }
      
    }

}
