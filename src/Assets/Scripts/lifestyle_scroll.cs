/*
 * Shows, one at a time, the lifestyle and property sprites the current profile owns, changing
 * every two seconds. Start deactivates the object when nothing is owned; otherwise it starts
 * StartScroll, which shows one sprite, waits, and sends itself again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class lifestyle_scroll : MonoBehaviour
{
    public Sprite[] lifeStyle, property;
    private int lifecount, propertycount;
    private bool isVisible;
    public Image image_change;

    private string profile_id = "";
    // Use this for initialization
    void Start()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
        for (int i = 0; i < lifeStyle.Length; i++)
        {
            if (PlayerPrefs.GetInt(profile_id + "life" + i) > 0)
            {
                isVisible = true;
            }
        }

        for (int i = 0; i < property.Length; i++)
        {
            if (PlayerPrefs.GetInt(profile_id + "property" + i) > 0)
            {
                isVisible = true;
            }
        }
        if (isVisible)
        {
            gameObject.SendMessage("StartScroll");
        }
        else
        {
            gameObject.SetActive(false);
        }
    }


    IEnumerator StartScroll()
    {
        bool isSkip = false;
        // lifecount and propertycount hold the next index to check, so each call picks up where
        // the last one stopped. Lifestyle entries come first, then property entries.
        for (int i = lifecount; i < lifeStyle.Length; i++)
        {
            if (PlayerPrefs.GetInt(profile_id + "life" + i) > 0)
            {
                lifecount = i + 1;
                image_change.sprite = lifeStyle[i];
                isSkip = true;
                break;
            }
        }
        if (!isSkip)
        {
            for (int i = propertycount; i < property.Length; i++)
            {

                if (PlayerPrefs.GetInt(profile_id + "property" + i) > 0)
                {
                    propertycount = i + 1;
                    image_change.sprite = property[i];
                    isSkip = true;
                    break;
                }
            }
        }
        // When both lists are used up, the counters reset and the sprite is left unchanged for
        // that round. With lifestyle 1 and property 0 owned, the order is life 1, property 0, no
        // change, then life 1 again.
        if (!isSkip)
        {
            lifecount = 0;
            propertycount = 0;
        }
        yield return new WaitForSeconds(2);
        gameObject.SendMessage("StartScroll");
    }

}
