/*
 * Lists the owned life items and properties in pages of three. On each enable, the tab held in
 * current_val decides which kinds are listed; each owned item is placed in turn on the next of
 * three slot positions taken in Awake and stored in all_visibleObj, while setCount counts pages.
 * nextSet moves between pages, clamps the page and sets the arrows, and ShowSet shows only that
 * page's three items. tabAction only stores the tab, which takes effect the next time the object
 * is enabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class hideunuselife : MonoBehaviour
{


    public GameObject[] life_all;
    public GameObject[] property;
    public GameObject first_pos, sec_pos, third_pos;
    private int setCount;
    private int currentSet;
    public GameObject[] all_visibleObj;
    public GameObject left_Arrow;
    public GameObject right_Arrow;
    public GameObject NA;
    /// <summary>
    /// all lists both kinds, life lists only life items, and any other value lists only properties.
    /// </summary>
    public string current_val = "all";
    private int count;
    private Vector3 first_obj_pos, sec_obj_pos, third_obj_pos;

    private string profile_id = string.Empty;
    void Awake()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
        first_obj_pos = first_pos.transform.localPosition;
        sec_obj_pos = sec_pos.transform.localPosition;
        third_obj_pos = third_pos.transform.localPosition;
    }
    void OnEnable()
    {
        int cou1 = 1;
        count = 0;
        setCount = 0;
        // A fresh array holds up to 15 listed items, so items from an earlier listing are no
        // longer paged.
        all_visibleObj = new GameObject[15];
        if (current_val == "all")
        {
            for (int i = 0; i < life_all.Length; i++)
            {
                life_all[i].SetActive(true);

                if (PlayerPrefs.GetInt(profile_id + "life" + i) > 0)
                {
                    life_all[i].SetActive(true);
                    // cou1 runs 1 to 3 and picks the slot; it wraps to 1 after the third item, and
                    // each wrap counts a page.
                    switch (cou1) {
                        case 1: life_all[i].transform.localPosition = first_obj_pos; break;
                        case 2: life_all[i].transform.localPosition = sec_obj_pos; break;
                        case 3: life_all[i].transform.localPosition = third_obj_pos; break;
                        default: break;
                    }

                    all_visibleObj[count] = life_all[i];


                    cou1++;

                    if (cou1 > 3)
                    {
                        cou1 = 1;
                        setCount++;
                    }

                    count++;
                }
                else
                {
                    life_all[i].SetActive(false);
                }
            }

            // Properties continue the same slot cycle and page count after the life items, so a
            // page can mix both kinds.
            for (int k = 0; k < property.Length; k++)
            {

                property[k].SetActive(true);
                if (PlayerPrefs.GetInt(profile_id + "property" + k) > 0)
                {
                    property[k].SetActive(true);
                    switch (cou1) {
                        case 1: property[k].transform.localPosition = first_obj_pos; break;
                        case 2: property[k].transform.localPosition = sec_obj_pos; break;
                        case 3: property[k].transform.localPosition = third_obj_pos; break;
                        default: break;
                    }
                    all_visibleObj[count] = property[k];


                    cou1++;
                    if (cou1 > 3)
                    {
                        cou1 = 1;
                        setCount++;
                    }

                    count++;
                }
                else
                {
                    property[k].SetActive(false);
                }
            }
        }
        else if (current_val == "life")
        {

            for (int i = 0; i < life_all.Length; i++)
            {

                if (PlayerPrefs.GetInt(profile_id + "life" + i) > 0)
                {
                    life_all[i].SetActive(true);
                    switch (cou1) {
                        case 1: life_all[i].transform.localPosition = first_obj_pos; break;
                        case 2: life_all[i].transform.localPosition = sec_obj_pos; break;
                        case 3: life_all[i].transform.localPosition = third_obj_pos; break;
                        default: break;
                    }
                    all_visibleObj[count] = life_all[i];


                    cou1++;

                    if (cou1 > 3)
                    {
                        cou1 = 1;
                        setCount++;
                    }

                    count++;
                }
                else
                {
                    life_all[i].SetActive(false);
                }
            }

            // In the life tab every property is hidden.
            for (int k = 0; k < property.Length; k++)
            {

                property[k].SetActive(false);

            }
        }
        else
        {

            // In the property tab every life item is hidden.
            for (int i = 0; i < life_all.Length; i++)
            {
                life_all[i].SetActive(false);

            }

            for (int k = 0; k < property.Length; k++)
            {

                property[k].SetActive(true);
                if (PlayerPrefs.GetInt(profile_id + "property" + k) > 0)
                {
                    property[k].SetActive(true);
                    switch (cou1) {
                        case 1: property[k].transform.localPosition = first_obj_pos; break;
                        case 2: property[k].transform.localPosition = sec_obj_pos; break;
                        case 3: property[k].transform.localPosition = third_obj_pos; break;
                        default: break;
                    }
                    all_visibleObj[count] = property[k];


                    cou1++;
                    if (cou1 > 3)
                    {
                        cou1 = 1;
                        setCount++;
                    }

                    count++;
                }
                else
                {
                    property[k].SetActive(false);
                }
            }
        }

        // Turns the count of full triples into the index of the last page; e.g. 6 items give
        // setCount 2, and since 6 >= 6 it becomes 1, pages 0 and 1; 7 items stay at 2, pages 0 to
        // 2; no items stay at 0.
        if (setCount > 0 && setCount * 3 >= count)
        {
            setCount--;
        }

        // nextSet(0) below sets the arrows again from setCount, so with exactly three items this
        // arrow is hidden once more.
        if (count > 2)
        {
            right_Arrow.SetActive(true);
        }

        // NA is shown only when nothing is owned in the chosen tab.
        if (count > 0)
        {
            NA.SetActive(false);
        }
        else
        {
            NA.SetActive(true);
        }
        currentSet = 0;
        nextSet(0);
    }

    public void nextSet(int val)
    {
        // val is a step such as 1 or -1; the page is then clamped to the range 0 through setCount.
        currentSet += val;
        if (currentSet > setCount) currentSet = setCount;
        if (currentSet < 0) currentSet = 0;

        // On the first page only the right arrow can show, and only if a later page exists; on the
        // last page only the left arrow shows.
        if (currentSet == 0)
        {
            right_Arrow.SetActive(false);
            left_Arrow.SetActive(false);
            if (setCount > 0)
            {
                right_Arrow.SetActive(true);
            }

        }
        else if (currentSet >= setCount)
        {
            right_Arrow.SetActive(false);
            left_Arrow.SetActive(true);
        }
        else
        {
            right_Arrow.SetActive(true);
            left_Arrow.SetActive(true);
        }

        ShowSet(currentSet);
    }

    public void ShowSet(int val)
    {
        // Empty entries are skipped; entries val * 3 through val * 3 + 2 are shown, e.g. page 1
        // shows items 3, 4 and 5.
        for (int i = 0; i < all_visibleObj.Length; i++)
        {
            if (all_visibleObj[i] != null)
            {
                all_visibleObj[i].SetActive(false);
                if (i >= (val * 3) && (i < (val * 3) + 3))
                {

                    all_visibleObj[i].SetActive(true);

                }
            }
        }
    }

    public void tabAction(string val)
    {
        // Only stores the tab; the list is rebuilt in OnEnable.
        current_val = val;
    }
}
