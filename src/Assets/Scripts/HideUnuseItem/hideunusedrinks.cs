/*
 * Shows only the drinks the profile owns, two to a page. Awake records the positions of the first
 * two drink slots, and rearrange, run on each enable, alternates owned drinks between them,
 * collects them in order in ucan_all_new and hides the third and later ones behind the right
 * arrow. rightClick and leftClick then switch between the first pair and the rest.
 */
using UnityEngine;
using UnityEngine.UI;

public class hideunusedrinks : MonoBehaviour
{


    public GameObject[] ucan_all;
    public Text[] ucan_all_count;
    public GameObject[] tab_tobuy;
    private Vector3 pos1, pos2;
    private float diff;
    public GameObject left_arrow, right_arrow;
  
    private int Count;

    public GameObject[] ucan_all_new = new GameObject[4];

    private string profile_id = string.Empty;
    void Awake()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
        // Needs at least two entries in ucan_all; their starting positions become the two page
        // slots.
        pos1 = ucan_all[0].transform.localPosition;
        pos2 = ucan_all[1].transform.localPosition;

      
    }

    void OnEnable()
    {
        rearrange();
    }
    void rearrange()
    {
        int cou = 0;
        int cou1 = 1;
        Count = 0;
        left_arrow.SetActive(false);
        right_arrow.SetActive(false);
        for (int l = 0; l < tab_tobuy.Length; l++)
        {
            tab_tobuy[l].SetActive(true);
        }
        // Every drink is shown first and hidden again below if none are owned.
        for (int i = 0; i < ucan_all.Length; i++)
        {
            ucan_all[i].SetActive(true);
            if (PlayerPrefs.GetInt(profile_id + "ucan" + i) > 0)
            {
                ucan_all_count[i].text = "Count : " + PlayerPrefs.GetInt(profile_id + "ucan" + i);
                cou += 1;
                // cou1 is advanced both here and after this block, so the first owned drink hides
                // tab_tobuy[1] and takes cou1 to 3; no later drink hides another tab.
                if (cou1 < 3)
                {
                    tab_tobuy[cou1].SetActive(false);
                    cou1++;
                }
                ucan_all_new[Count] = ucan_all[i];
                // Even places go to the first slot and odd ones to the second; e.g. owned drinks
                // 0, 2 and 5 become places 0, 1 and 2 at slots one, two and one.
                if (Count % 2 == 0)
                {
                    
                    ucan_all_new[Count].transform.localPosition = pos1;
                }
                else
                {
                    ucan_all_new[Count].transform.localPosition = pos2;
                }

                // Places two onward belong to the second page and start hidden.
                if (Count> 1)
                {
                    ucan_all_new[Count].SetActive(false);
                    right_arrow.SetActive(true);
                }
                cou1++;
                Count++;
            }
            else
            {
                ucan_all[i].SetActive(false);
            }
        }
    }

    public void rightClick()
    {
        // Hides the first two owned drinks and shows every later one.
        for (int i = 0; i < Count; i++)
        {
            ucan_all_new[i].SetActive(false);
            if (i > 1)
            {
                ucan_all_new[i].SetActive(true);
            }
        }
        left_arrow.SetActive(true);
        right_arrow.SetActive(false);
    }

    public void leftClick()
    {
        for (int i = 0; i < Count; i++)
        {
            ucan_all_new[i].SetActive(true);
            if (i > 1)
            {
                ucan_all_new[i].SetActive(false);
            }
        }
        left_arrow.SetActive(false);
        right_arrow.SetActive(true);
    }
}
