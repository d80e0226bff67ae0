/*
 * Each frame, makes this object active when the tutorial flag is y and istut_offstate is true, or
 * when the flag is anything else and istut_offstate is false. Update does not run on an inactive
 * object, so once hidden it stays hidden until something else activates it.
 */
using UnityEngine;

public class showandhide_tut : MonoBehaviour {

    public bool istut_offstate;

    private string profile_id = string.Empty;

    // Update is called once per frame
    void Update () {
        profile_id = PlayerPrefs.GetString("Profile_id");
        if (PlayerPrefs.GetString(profile_id + "isTutoriel") == "y")
        {
            gameObject.SetActive(istut_offstate);
        }
        else {

            gameObject.SetActive(!istut_offstate);
        }

	}
}
