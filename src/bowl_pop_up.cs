using UnityEngine;
using UnityEngine.UI;

//Script for BowlerSelect_2 scene and Holds score and Bowler selection. 
public class bowl_pop_up : changeFlag
{
    /// <summary>
    /// flag may be unassigned in the scene; OnEnable then leaves it alone.
    /// </summary>
    public Image flag;
    public Sprite[] flaglist;
    public Text playername, detail;

    //Detects when the Gameobject is activated. Change flag as per the current Innings of game
    void OnEnable()
    {
        //To avoid UnasignedReferenceException error in console. But throws error if loaded directly from menu.
        if (PlayerPrefs.GetInt("currentInnings") == PlayerPrefs.GetInt("MyInnings"))
        {
            // In the user's innings the flag shows the opposing side; otherwise it shows the
            // user's team.
            if (flag != null)
                flag.sprite = flaglist[getFlagId(PlayerPrefs.GetString("myOpp"))];
        }
        else
        {
            if (flag != null)
                flag.sprite = flaglist[getFlagId(PlayerPrefs.GetString("myTeam"))];
        }

    }

    //To Change Player Name for Popup Screen
    public void BowlerName(string val)
    {
        playername.text = val;
    }

    //To Change Bowl Detail on the Popup Screen
    public void BowlerBowlDetail(string val)
    {
        detail.text = val;
    }
}
