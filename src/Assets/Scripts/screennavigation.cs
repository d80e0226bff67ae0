/*
 * Scene navigation and small helpers for the current profile. They switch scenes, pass sound and
 * sharing requests to the Sound_Obj object, store the level-up flag as "y" or "n", and charge
 * fitness before starting a practice match.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class screennavigation : MonoBehaviour
{
	public GameObject noenergy_tut_box;
    private string profile_id = "";
    // Use this for initialization
    void Start()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
    }

    public void gotoMainmenu()
    {
        ClickSounds();
        // Removing GameDetail first means no object with that name is left before MainMenu loads.
        if (GameObject.Find("GameDetail"))
        {
            Destroy(GameObject.Find("GameDetail"));
        }
        SceneManager.LoadScene("MainMenu");
    }

    public void ClickSounds()
    {
    }

    public void MenutransSounds()
    {
        GameObject.Find("Sound_Obj").SendMessage("PlayEffect", "menutrans");
    }
    public void showlevelup()
    {
        PlayerPrefs.SetString(profile_id + "islevelupshown", "y");
    }
    public void hideLevelup()
    {
        PlayerPrefs.SetString(profile_id + "islevelupshown", "n");
    }
    public void shareSocialMedia(Texture2D img)
    {
        GameObject.Find("Sound_Obj").SendMessage("shareImage", img);
    }

    public void gotoPracticeMatch()
    {
        // A practice match costs 30 fitness, and exactly 30 is allowed, leaving 0. Below that, the
        // no-energy box is shown and the scene stays.
        if (PlayerPrefs.GetFloat(profile_id + "fitnessValue") >= 30)
        {
            PlayerPrefs.SetFloat(profile_id + "fitnessValue",
                PlayerPrefs.GetFloat(profile_id + "fitnessValue") - 30);
            SceneManager.LoadScene("Practice");
        }
        else
        {
            noenergy_tut_box.SetActive(true);
        }

    }
}
