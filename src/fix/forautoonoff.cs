/*
 * Reads the saved sound and music settings from PlayerPrefs once at startup and shows the on or
 * off object of each pair to match.
 */
using UnityEngine;

public class forautoonoff : MonoBehaviour
{
    public GameObject sound_on;
    public GameObject sound_off;

    public GameObject music_on;
    public GameObject music_off;

    void Start()
    {
        // Any value other than exactly "on", including an unset key, shows the off object.
        if (PlayerPrefs.GetString("sound") == "on")
        {
            sound_on.SetActive(true);
            sound_off.SetActive(false);
        }
        else
        {
            sound_on.SetActive(false);
            sound_off.SetActive(true);
        }

        // Music uses a different key and the exact value "its on".
        if (PlayerPrefs.GetString("newmusic") == "its on")
        {
            music_on.SetActive(true);
            music_off.SetActive(false);
        }
        else
        {
            music_on.SetActive(false);
            music_off.SetActive(true);
        }
    }
}
