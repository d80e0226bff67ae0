/*
 * Hides this lock once the profile's star level reaches unlock_level; when istutoffstate is set,
 * it also needs the tutorial flag to be exactly n, and the check runs only once, at Start.
 */
using UnityEngine;

public class removelock : MonoBehaviour
{

    public int unlock_level;
    public bool lockOnly;
    public GameObject amazor, classic, zcdestroyer;

    public bool istutoffstate;
    private string profile_id = string.Empty;
    // Use this for initialization
    void Start()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
        if (unlock_level <= PlayerPrefs.GetInt(profile_id +"myStarLevel"))
        {
            if (!istutoffstate || PlayerPrefs.GetString(profile_id + "isTutoriel")== "n")
            {
                gameObject.SetActive(false);
            }
          
        } 
    }
}
