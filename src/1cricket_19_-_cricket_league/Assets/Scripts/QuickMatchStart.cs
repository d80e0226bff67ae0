/*
 * Lets the player pick two different teams and a stadium for a quick match, then writes the
 * choices to PlayerPrefs and loads the loading screen. Team picks are indexes 0–9 into the
 * inherited country list and into the flag and rating arrays, and a clash is resolved by stepping
 * one past the other side. The stadium index moves through three parallel stadium arrays within a
 * range set by the OverCount preference. OnEnable redraws both teams and the stadium each time the
 * panel is shown.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class QuickMatchStart: AllTeam {

    /// <summary>
    /// Receives nextActiveScreen and is kept alive across the scene load in StartQuickMatch.
    /// </summary>
    public GameObject detail;

    /// <summary>
    /// Ratings for each team index, shown as slider values and as percentages; each array needs at
    /// least ten entries.
    /// </summary>
    public float[] bat_val;
    public float[] bowl_val;
    public float[] field_val;
    public Sprite[] flags;
    public Image myflag;
    public Image oppflag;
    public Slider myBatpower;
    public Slider mybowlpower;
    public Slider myfieldpower;
    public Slider oppBatpower;
    public Slider oppbowlpower;
    public Slider oppfieldpower;
    public Text mybat_per;
    public Text mybowl_per;
    public Text myfield_per;
    public Text oppbat_per;
    public Text oppbowl_per;
    public Text oppfield_per;
    public Sprite[] stadium_img;
    public Text stadium_name_quick;
    public Image stadium_quick_image;
    public GameObject cash_alort_quick;
    
    /// <summary>
    /// Player and opponent start at different indexes, 3 and 4.
    /// </summary>
    int mySelection = 3;
    int opp_selection = 4;
    /// <summary>
    /// Starts at 1, the lowest stadium that nextStadium's wrap ranges reach.
    /// </summary>
    int currentStadium = 1;
    string profile_id = string.Empty;
    /// <summary>
    /// This array and the two after it are indexed together by currentStadium, so they must keep
    /// the same order and length (22 entries, indexes 0–21).
    /// </summary>
    private string[] stadiums_quickplay = new string[]{"divStadium","delhi","perth","trentbridge_stadium","rajasthan","adelaide","brisbane","sydney city","melbourne","melbourne city","hobart","chennai","punjab","kolkata","mumbai","bangalore","hyderabad","old_trafford_stadium","sydney","lordsground","Headingly","London_Oval"};

    private string[] stadiums_quickplay_name_org = new string[]{"General","Feroz shah Kotla","Perth (WACA)","Trentbridge","Sardar Patel","Adelaide Oval","Brisbane cricket ground","Sydneycricket ground","Melbourne cricket ground","Etihad Stadium","Blundstone Arena","M. A. Chidambaram","Punjab Cricket Association","Eden Gardens","Wankhede","M. Chinnaswamy","Rajiv Gandhi Cricket Stadium","old trafford","Spotless","lords","Headingly","London Oval"};

    private string[] stadium_org_name = new string[]{"General","India","Australia","England","India","Australia","Australia","Australia","Australia","Australia","Australia","India","India","India","India","India","India","England","Australia","England","England","England"};

    public void StartQuickMatch() {
        profile_id = PlayerPrefs.GetString ("Profile_id");
        // A match needs at least 1 cash, and nothing is deducted here; otherwise only the cash
        // alert is shown.
        if (PlayerPrefs.GetInt (profile_id + "CashInHand") >= 1) {
            PlayerPrefs.SetString ("myCountryDress", country [mySelection]);
            PlayerPrefs.SetString ("oppCountryDress", country [opp_selection]);
            PlayerPrefs.SetString ("isStatematch", "n");
            this.PlayerCurrendStand ("country");
            PlayerPrefs.SetString("QuickplayStadium",stadiums_quickplay[currentStadium]);
            PlayerPrefs.SetString ("playerCurrendStand_for_flag", "country");
            PlayerPrefs.SetString ("playerCurrendStand_for_team", "country");
            PlayerPrefs.SetString ("currentresultsetprefab", "samplematch");
            PlayerPrefs.SetString ("QuickstartStadium_name_place", stadium_org_name [currentStadium]);
            PlayerPrefs.SetString ("QuickstartStadium_name", stadiums_quickplay_name_org [currentStadium]);

            // The match id is fixed at 150, and the captain key built from it (the profile id
            // followed by "isCapton150") is set to "n".
            PlayerPrefs.SetInt ("mid", 150);
            PlayerPrefs.SetString (profile_id + "isCapton" + PlayerPrefs.GetInt ("mid"), "n");

            PlayerPrefs.SetString ("myTeam", country [mySelection]);
            PlayerPrefs.SetString ("myOpp", country [opp_selection]);

            // detail is told the next screen and marked DontDestroyOnLoad before LoadScene,
            // otherwise it would be unloaded with this scene.
            detail.SendMessage ("nextActiveScreen", "gamePlay");
            DontDestroyOnLoad (detail);
            SceneManager.LoadScene ("loadingscreen");
        }
        else {
            cash_alort_quick.SetActive (true);
        }
    }
    // Use this for initialization
    void OnEnable () {

        
        showMystats();
        showOppstats();

        this.showStadiumState();
	}

    // my team selection
    public void myNextSelection(int val)
    {
        // Wraps into 0–9: from 9, +1 gives 10 and becomes 0; from 0, -1 becomes 9.
        mySelection += val;

        if (mySelection < 0)
            mySelection = 9;
        else if (mySelection > 9)
            mySelection = 0;

        // On a clash the pick moves one further: landing on 4 while the opponent holds 4 gives 5,
        // and a clash at 9 wraps to 0.
        if (mySelection == opp_selection)
        {
            mySelection += 1;
            if (mySelection < 0)
                mySelection = 9;
            else if (mySelection > 9)
                mySelection = 0;
        }

        showMystats();
        showOppstats();
    }

    private void showMystats()
    {
        myflag.sprite = flags[mySelection];
        myBatpower.value = bat_val[mySelection];
        mybowlpower.value = bowl_val[mySelection];
        myfieldpower.value = field_val[mySelection];

        // A rating of 0.75 is shown as "75%".
        mybat_per.text = (bat_val[mySelection] * 100) + "%";
        mybowl_per.text = (bowl_val[mySelection] * 100) + "%";
        myfield_per.text = (field_val[mySelection] * 100) + "%";
    }

    /// <summary>
    /// opponent stats
    /// </summary>
    /// <param name="val"></param>
    public void oppNextSelection(int val)
    {
        // Same wrap and clash rule as myNextSelection, with the player's pick held fixed.
        opp_selection += val;

        if (opp_selection < 0)
            opp_selection = 9;
        else if (opp_selection > 9)
            opp_selection = 0;


        if (mySelection == opp_selection)
        {
            opp_selection += 1;
            if (opp_selection < 0)
                opp_selection = 9;
            else if (opp_selection > 9)
                opp_selection = 0;
        }

        showOppstats();
    }

    private void showOppstats()
    {
        oppflag.sprite = flags[opp_selection];
        oppBatpower.value = bat_val[opp_selection];
        oppbowlpower.value = bowl_val[opp_selection];
        oppfieldpower.value = field_val[opp_selection];

        oppbat_per.text = (bat_val[opp_selection] * 100) + "%";
        oppbowl_per.text = (bowl_val[opp_selection] * 100) + "%";
        oppfield_per.text = (field_val[opp_selection] * 100) + "%";
    }


    // set stadium 

    private void showStadiumState()
    {
        // Shows the stadium picture and its place label, and stores the stadium key in
        // QuickplayStadium right away.
        stadium_quick_image.sprite = stadium_img[currentStadium];
        stadium_name_quick.text = stadium_org_name[currentStadium];

        PlayerPrefs.SetString("QuickplayStadium", stadiums_quickplay[currentStadium]);
    }

    public void nextStadium(int val)
    {
        currentStadium += val;
        // OverCount, written by QuickplayUnlock.QuickplayOverSelection, sets the range: 5 overs
        // cycles 1–3, 10 overs 1–8 and 20 overs 1–21. At 10 overs, +1 from 8 gives 9, which wraps
        // to 1, so index 0 is never reached this way.
        if (PlayerPrefs.GetInt("OverCount") == 5) {
            if (currentStadium > 3) {
                currentStadium = 1;
            } else if (currentStadium < 1) {
                currentStadium = 3;
            }
        } else if (PlayerPrefs.GetInt("OverCount") == 10) {
            if (currentStadium > 8) {
                currentStadium = 1;
            } else if (currentStadium < 1) {
                currentStadium = 8;
            }
        } else if (PlayerPrefs.GetInt("OverCount") == 20) {
            if (currentStadium > 21) {
                currentStadium = 1;
            } else if (currentStadium < 1) {
                currentStadium = 21;
            }
        }

        this.showStadiumState();
    }
}
