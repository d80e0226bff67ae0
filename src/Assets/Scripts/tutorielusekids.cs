/*
 * Checks the tut_id pref every frame while the tutorial is on. When the value changes to 24, it
 * reopens the tutorial panel and sends it next_tutoriel. When the tutorial is off, the object
 * disables itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class tutorielusekids : MonoBehaviour
{
    int tutid;
    public GameObject tutorielpannel;
    void showNextTutoriel()
    {
        switch (tutid)
        {
            case 24:
                tutorielpannel.SetActive(true);
                tutorielpannel.SendMessage("next_tutoriel");
                break;
        }
    }
    void Update()
    {
        if (PlayerPrefs.GetString("isTutoriel").ToLower() != "y")
        {
            this.gameObject.SetActive(false);
        }
        else {
            if (tutid != PlayerPrefs.GetInt("tut_id"))
            {
                tutid = PlayerPrefs.GetInt("tut_id");
                showNextTutoriel();
            }
        }
    }
}
