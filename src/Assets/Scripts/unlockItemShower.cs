/*
 * Shows at most one menu pop-up at a time after a level-up has been shown. In order, it checks for
 * a contract panel when the star level rose, then an unlock panel for the first item whose
 * required level is reached, then a drop, playing-place or captaincy alert. All state lives in
 * PlayerPrefs under keys prefixed with the profile id read in Start; match-specific keys are also
 * suffixed with the "mid" int. show_unlock_detail builds those keys, arms Update only when the
 * profile has no winner string, and submits cash-based achievements through Sound_Obj. itemShown
 * blocks further pop-ups until closeitemunlockpannel clears it, and each shown message writes a
 * PlayerPrefs marker so it does not repeat.
 */
using UnityEngine;
using UnityEngine.UI;

public class unlockItemShower : changeFlag {

    /// <summary>
    /// item_name, item_cate_name, unlock_level and icon are parallel arrays read with the same
    /// index i; the three shown here have 12 entries, so icon needs at least 12 sprites for the
    /// assignment in Update.
    /// </summary>
    private string[] item_name = new string[] { "Amazor", "Classic", "Sports Wear", "Deodrant", "Shoes", "Sun glasses", "Mobile", "Perfume", "Bike", "Luxury Watch","Colas","Cars" };
    private string[] item_cate_name = new string[] { "kit", "kit", "Endorsements", "Endorsements", "Endorsements", "Endorsements", "Endorsements", "Endorsements", "Endorsements", "Endorsements", "Endorsements", "Endorsements" };
    public Sprite[] icon;
    /// <summary>
    /// Star level at which each item becomes eligible; the list is not sorted (index 1 needs 6,
    /// index 2 needs 5), so the loop picks by index order, not by lowest level.
    /// </summary>
    private int[] unlock_level = new int[]{ 3, 6, 5, 10, 15, 20, 27, 34, 41, 48, 55, 63 };
    /// <summary>
    /// Set whenever Update opens a panel; while true no other pop-up opens, and only
    /// closeitemunlockpannel clears it.
    /// </summary>
    private bool itemShown = false;
    public GameObject item_unlockpannel;
    public Image item_unlockIcon;
    public Text item_unlock_item_name;
    public Text item_heading;

    /// <summary>
    /// These hold PlayerPrefs key names, not values; they stay empty unless show_unlock_detail arms
    /// the shower.
    /// </summary>
    private string dropcount = string.Empty;
    private string myPlayingPlace=string.Empty;
    private string prevPlayingPlace=string.Empty;

    public  GameObject condrectPannel;
    public Text start_level;
    public Text cash_txt;
    public Text mom_txt;
    public Text serius_txt;
    public Image flag;
    public Sprite[] flaglist;

    public GameObject playingplace_alort;

    public GameObject unlock_Activity;

    public Text place_change_desc;

    private bool alort_shown=false;
    public GameObject newsPaper;
    /// <summary>
    /// Gate for Update, set true only when show_unlock_detail finds no winner string for this
    /// profile.
    /// </summary>
    private bool unlockShower=false;

    private string profile_id =string.Empty;
    // Use this for initialization
    void Start () {

        // profile_id must be read before show_unlock_detail, because every key that method builds
        // starts with it.
        profile_id = PlayerPrefs.GetString("Profile_id");
		
        show_unlock_detail ();
	}


    public void show_unlock_detail()
    {


        // GetString returns an empty string for a missing key, so a profile with no winner entry
        // also arms the pop-ups.
        if (PlayerPrefs.GetString(profile_id + "winner") == string.Empty)
        {

            unlockShower = true;
			
            // Each key joins the profile id, a name and the current mid value, e.g. profile "p1"
            // with mid 4 gives "p1dropcount4".
            dropcount = profile_id+"dropcount" + PlayerPrefs.GetInt("mid");
            myPlayingPlace = profile_id+"myplayingplace" + PlayerPrefs.GetInt("mid");
            prevPlayingPlace = profile_id+"prevplayingplace" + PlayerPrefs.GetInt("mid");


            // Each threshold is tested on its own, so a balance of 600000 submits the 25000,
            // 50000, 500000 and 100000 achievements in one call; every branch needs an object
            // named Sound_Obj in the scene.
            if (PlayerPrefs.GetInt(profile_id + "CashInHand") > 25000)
            {
                GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement", "com.lanvidex.sc2015.t20startearn");
            }
            if (PlayerPrefs.GetInt(profile_id + "CashInHand") > 50000)
            {
                GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement", "com.lanvidex.sc2015.t20declive");
            }
            if (PlayerPrefs.GetInt(profile_id + "CashInHand") > 500000)
            {
                GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement", "com.lanvidex.sc2015.t20cricrich");
            }
            if (PlayerPrefs.GetInt(profile_id + "CashInHand") > 1000000)
            {
                GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement", "com.lanvidex.sc2015.t20mildol");
            }
            if (PlayerPrefs.GetInt(profile_id + "CashInHand") > 10000000)
            {
                GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement", "com.lanvidex.sc2015.t20multimil");
            }
            if (PlayerPrefs.GetInt(profile_id + "CashInHand") > 100000)
            {
                GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement", "com.lanvidex.sc2015.t20cricric");
            }



        }
       

     
    }


    // Update is called once per frame
    void Update () {

        // Nothing happens until islevelupshown for this profile reads "y" and show_unlock_detail
        // has armed the shower.
        if (PlayerPrefs.GetString(profile_id +"islevelupshown") == "y" && unlockShower)
        {
            // The stored shown level lags the real star level after a level-up; copying the real
            // level over it makes the contract panel appear once per increase.
            if (PlayerPrefs.GetInt(profile_id + "myStarLevel_unlock_shown") < PlayerPrefs.GetInt(profile_id + "myStarLevel"))
            {
                itemShown = true;
                condrectPannel.SetActive(true);
                PlayerPrefs.SetInt(profile_id + "myStarLevel_unlock_shown", PlayerPrefs.GetInt(profile_id + "myStarLevel"));
                start_level.text = PlayerPrefs.GetInt(profile_id + "myStarLevel").ToString();
                cash_txt.text = PlayerPrefs.GetInt(profile_id + "mycontract_amd").ToString();
                // Both figures come from the contract amount by integer math, e.g. 1234 shows 123
                // and 12340.
                mom_txt.text = (PlayerPrefs.GetInt(profile_id + "mycontract_amd") / 10).ToString();
                serius_txt.text = (PlayerPrefs.GetInt(profile_id + "mycontract_amd") * 10).ToString();

                if (flag)
                {
                    // flaglist must cover every index getFlagId can return for the stored team.
                    flag.sprite = flaglist[getFlagId(PlayerPrefs.GetString("myTeam"))];
                }

                MenutransSounds();
            }

            // Runs only when the contract panel was not opened in this frame.
            if (!itemShown)
            {


                for (int i = 0; i < item_name.Length; i++)
                {
                    // An item qualifies when its show count is 0 (also the default for a missing
                    // key) and its level is at or below the star level. At level 6, index 0 shows
                    // first, then indexes 1 and 2 on later frames, each after the previous panel
                    // is closed.
                    if (PlayerPrefs.GetInt(profile_id + "unlockShowCount" + i) == 0 && unlock_level[i] <= PlayerPrefs.GetInt(profile_id + "myStarLevel"))
                    {
                        PlayerPrefs.SetInt(profile_id + "unlockShowCount" + i, 1);


                        // Endorsements read "opened" and other categories read "unlocked", e.g.
                        // "New kit unlocked".
                        if (item_cate_name[i] != "Endorsements")
                        {
                            item_heading.text = "New " + item_cate_name[i] + " unlocked";
                        }
                        else
                        {
                            item_heading.text = "New " + item_cate_name[i] + " opened";
                        }

                        item_unlockpannel.SetActive(true);

                        item_unlockIcon.sprite = icon[i];
                        item_unlock_item_name.text = item_name[i];

                        itemShown = true;
                        MenutransSounds();
                        // Stopping here keeps it to one unlock panel per frame; the remaining
                        // eligible items show after this one is closed.
                        break;
                    }

                }

            }
            // Alerts are considered only when no contract or unlock panel is open.
            if (!itemShown && !alort_shown)
            {

                // A positive drop count with isdropShown not yet "y" shows the drop message once;
                // the flag then stays "y" while the count stays above 0.
                if (PlayerPrefs.GetInt(dropcount) > 0)
                {
                    if (PlayerPrefs.GetString(profile_id +"isdropShown" + PlayerPrefs.GetInt("mid")) != "y")
                    {
                        MenutransSounds();
                        playingplace_alort.SetActive(true);
                     


                        itemShown = true;
                        alort_shown = false;

                        place_change_desc.text = "You have been dropped due to bad performance ";
                        PlayerPrefs.SetString(profile_id + "isdropShown" + PlayerPrefs.GetInt("mid"), "y");
                    }
                }
                else
                {

                    // When the count is back to 0 but the flag is still "y", the reselection
                    // message shows. Resetting the flag and copying the current place into the
                    // previous one stops the place-change branch from also firing for the same
                    // position.
                    if (PlayerPrefs.GetString(profile_id + "isdropShown" + PlayerPrefs.GetInt("mid")) == "y")
                    {
						
                        MenutransSounds();
                        playingplace_alort.SetActive(true);

                        itemShown = true;
                        alort_shown = false;

                        place_change_desc.text = "Great news " + PlayerPrefs.GetString(profile_id + "player_Name") + ",Your coach has picked you again in the playing XI";
                        PlayerPrefs.SetString(profile_id +"isdropShown" + PlayerPrefs.GetInt("mid"), "n");
                        PlayerPrefs.SetInt(prevPlayingPlace, PlayerPrefs.GetInt(myPlayingPlace));


                    }
                    else
                    {

                        

                        // A smaller stored value counts as a promotion, and the number shown is
                        // the value plus 1, so a change from 4 to 2 reads "promoted to 3".
                        if (PlayerPrefs.GetInt(myPlayingPlace) != PlayerPrefs.GetInt(prevPlayingPlace))
                        {
                            MenutransSounds();
                            playingplace_alort.SetActive(true);

                            if (PlayerPrefs.GetInt(myPlayingPlace) < PlayerPrefs.GetInt(prevPlayingPlace))
                            {
                                place_change_desc.text = "Great news " + PlayerPrefs.GetString(profile_id + "player_Name") + ", I have been informed by the coach that you have been promoted to " + (PlayerPrefs.GetInt(myPlayingPlace) + 1) + " , well done congrats";
                                // Making the previous place equal to the current one stops this
                                // alert from repeating on later frames.
                                PlayerPrefs.SetInt(prevPlayingPlace, PlayerPrefs.GetInt(myPlayingPlace));
                            }
                            else if (PlayerPrefs.GetInt(myPlayingPlace) > PlayerPrefs.GetInt(prevPlayingPlace))
                            {
                                place_change_desc.text = "Bad news " + PlayerPrefs.GetString(profile_id + "player_Name") + ", you have been demoted to No." + (PlayerPrefs.GetInt(myPlayingPlace) + 1) + " by the coach since your performance has not been up to the mark.";
                                PlayerPrefs.SetInt(prevPlayingPlace, PlayerPrefs.GetInt(myPlayingPlace));
                            }



                            itemShown = true;
                            alort_shown = false;
                        }
                        else
                        {

                            // Either captaincy flag set to "y" shows its message once; both flags
                            // are then set to "n", so neither fires again until one is set to "y"
                            // again.
                            if (PlayerPrefs.GetString(profile_id +"alort_capton_y" + PlayerPrefs.GetInt("mid")) == "y")
                            {
								
                                MenutransSounds();
                                playingplace_alort.SetActive(true);
                                PlayerPrefs.SetString(profile_id +"alort_capton_n" + PlayerPrefs.GetInt("mid"), "n");
                                PlayerPrefs.SetString(profile_id +"alort_capton_y" + PlayerPrefs.GetInt("mid"), "n");

                                place_change_desc.text = "Great news " + PlayerPrefs.GetString(profile_id + "player_Name") + ", I have been informed by the coach that you have been promoted to captain , well done congrats";


                                itemShown = true;
                                alort_shown = false;
                            }
                            else
                            {
                                if (PlayerPrefs.GetString(profile_id +"alort_capton_n" + PlayerPrefs.GetInt("mid")) == "y")
                                {
									
                                    MenutransSounds();
                                    playingplace_alort.SetActive(true);


                                    PlayerPrefs.SetString(profile_id +"alort_capton_n" + PlayerPrefs.GetInt("mid"), "n");
                                    PlayerPrefs.SetString(profile_id +"alort_capton_y" +  PlayerPrefs.GetInt("mid"), "n");



                                    place_change_desc.text = "Bad news " + PlayerPrefs.GetString(profile_id + "player_Name") + ", you have been removed from the captaincy position by the coach since your performance has not been up to the mark.";


                                    itemShown = true;
                                    alort_shown = false;
                                }

                            }

                        }
                    }
                }
            }

        }

	}

    public void ClickSounds()
    {
        GameObject.Find("Sound_Obj").SendMessage("PlayEffect", "click");
    }

    public void MenutransSounds()
    {
        GameObject.Find("Sound_Obj").SendMessage("PlayEffect", "menutrans");
    }

    public void ShowHeadlines()
    {
        // Stores the headline type for this profile before the newspaper object is activated and
        // sent headlineDisplay.
        PlayerPrefs.SetString(profile_id + "newstype_change", "offer_update");
        newsPaper.SetActive(true);
        newsPaper.SendMessage("headlineDisplay");
    }


    /// <summary>
    /// Hides all three panels together and clears itemShown, so the next pending pop-up can open on
    /// the following Update.
    /// </summary>
    public void closeitemunlockpannel()
    {
        condrectPannel.SetActive(false);

        item_unlockpannel.SetActive(false);
        playingplace_alort.SetActive(false);
        itemShown = false;
        ClickSounds();
    }

    public void ShowHeadlines_drop()
    {
        // Does nothing when the drop count is 0 or the key is missing; dropcount is a real key
        // only after show_unlock_detail has built it.
        if (PlayerPrefs.GetInt(dropcount) > 0)
        {
           PlayerPrefs.SetString(profile_id +"newstype_change", "player_drop");
            newsPaper.SetActive(true);
            newsPaper.SendMessage("headlineDisplay");
        }
    }

    public void rateMeNow()
    {
        // Requires Sound_Obj to carry a sendValuestoGamecenter component.
        GameObject.Find("Sound_Obj").GetComponent<sendValuestoGamecenter>().RateMe();


    }
   
}
