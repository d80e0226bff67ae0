/*
 * Plays the level-up banner whenever the object is enabled. OnEnable reads the stored star level
 * and player name, then starts showlevelup_anim through SendMessage. The coroutine shows the
 * previous level, waits, fills the slider, plays the level-up sound if a Sound_Obj exists, and
 * finally shows the stored level.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class levelupSlidermove : MonoBehaviour {

    public Text levelup_txt;
    public Text username_txt;
    public Slider levelup_slider;
    public GameObject Obj;

    private int level;
    private float bar;

    private string profile_id = string.Empty;
    void OnEnable()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
        level = PlayerPrefs.GetInt(profile_id + "myStarLevel");
        gameObject.SendMessage("showlevelup_anim");
        username_txt.text = PlayerPrefs.GetString(profile_id + "player_Name");
    }

   
    IEnumerator showlevelup_anim()
    {
        bar = 1;
        // Shows one below the stored level; e.g. a stored 5 shows 4 until the last line shows 5.
        levelup_txt.text = (level - 1).ToString();
        
        yield return new WaitForSeconds(1.51f);
        levelup_txt.text = (level - 1).ToString();
        levelup_slider.value = bar;
        // The sound is requested only when an object named Sound_Obj is found in the scene.
        if (GameObject.Find("Sound_Obj"))
        {
            GameObject.Find("Sound_Obj").SendMessage("changeSound", "levelup");
        }
        while (bar <= .99f) {
            
            levelup_slider.value = bar;
           
            bar += .1f;
            yield return new WaitForSeconds(0.03f);
        }

        levelup_txt.text = PlayerPrefs.GetInt(profile_id + "myStarLevel").ToString();
    }


}
