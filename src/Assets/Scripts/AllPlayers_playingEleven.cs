/*
 * Assembles one team's playing eleven as parallel string arrays indexed by batting position:
 * names, batting hands, bowling styles, bowling hands, role labels and bowling-style captions. On
 * its first call getBatsmanList moves the eleventh entry into the sixth slot and records that slot
 * as the keeper position. For the user's team it also writes the user's own player, read from
 * PlayerPrefs, into a chosen slot. The getters hand out these same arrays, some after normalizing
 * them in place, so every caller shares one copy.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class AllPlayers : AllTeam
{
    /// <summary>
    /// Parallel arrays, all indexed by batting position; each one used by getBatsmanList needs at
    /// least 11 entries because index 10 is read.
    /// </summary>
    string[] batsmanNames, batsmanHand, BowlerStyle, BowlerHand, BowlerColor;

    public string[] getBatsmanList()
    {
        // The reorder runs once per instance; later calls skip it but still apply the user-team
        // override below.
        if (!isArrange_batsman)
        {
            isArrange_batsman = true;
            // Unity's integer Random.Range excludes its maximum, so rndWK is always 5.
            int rndWK = Random.Range(5, 6);
            // Index 10 is saved in every array before the shift overwrites it.
            string swipNames = batsmanNames[10];
            string swipByt = batsmanHand[10];
            string swipbowSty = BowlerStyle[10];
            string swipbowhand = BowlerHand[10];
            string swiprndAll = "";
            swiprndAll = allrounderList[10];
            string swipbowstySele = bowlerStyle_selection[10];

            // For Arrange Batsman 6 position
            for (int i = 10; i > rndWK; i--)
            {
                // Slots 5 to 9 move up to 6 to 10, then the saved entry fills slot 5; for example,
                // order A to K becomes A B C D E K F G H I J.
                batsmanNames[i] = batsmanNames[i - 1];
                batsmanHand[i] = batsmanHand[i - 1];
                BowlerStyle[i] = BowlerStyle[i - 1];
                BowlerHand[i] = BowlerHand[i - 1];
                allrounderList[i] = allrounderList[i - 1];
                bowlerStyle_selection[i] = bowlerStyle_selection[i - 1];
            }
            batsmanNames[rndWK] = swipNames;
            batsmanHand[rndWK] = swipByt;
            BowlerStyle[rndWK] = swipbowSty;
            BowlerHand[rndWK] = swipbowhand;
            allrounderList[rndWK] = swiprndAll;
            bowlerStyle_selection[rndWK] = swipbowstySele;
            // getwkpos reports this slot, so it stays 0 until the first getBatsmanList call.
            wk_pos = rndWK;
        }
        // if current team== user team
        if (current_team_name == PlayerPrefs.GetString("myTeam"))
        {
            // In the challenge mode only the name at the challenge index is replaced; no other
            // attribute changes.
            if (PlayerPrefs.GetString(profile_id_allPlayer + "currentresultsetprefab") == "sachinchallenge")
            {
                batsmanNames[PlayerPrefs.GetInt("user_bat_id_challange")] = "Sachin";
            }
            else
            {
                // The user is placed only when the stored place is below 10, the drop count is
                // zero or less and the index is below 8, which keeps index + 1 within the eleven
                // slots.
                if (PlayerPrefs.GetInt(profile_id_allPlayer + "myplayingplace") < 10 && PlayerPrefs.GetInt(profile_id_allPlayer + "dropcount") <= 0)
                {
                    if (PlayerPrefs.GetInt("user_bat_id") < 8)
                    {
                        // The displaced player's attributes are kept so they can be reinserted one
                        // slot lower if they are a keeper or captain.
                        string swap_batName = batsmanNames[PlayerPrefs.GetInt("user_bat_id")];
                        string swap_batHand = batsmanHand[PlayerPrefs.GetInt("user_bat_id")];
                        string swap_BowlingStyle = BowlerStyle[PlayerPrefs.GetInt("user_bat_id")];
                        string swap_BowlingHand = BowlerHand[PlayerPrefs.GetInt("user_bat_id")];
                        string swap_allroundera = allrounderList[PlayerPrefs.GetInt("user_bat_id")];
                        string swap_bowlingStyle_selections = bowlerStyle_selection[PlayerPrefs.GetInt("user_bat_id")];

                        // The batting hand is not set here; getBatsmanHand writes it from the
                        // profile's batting style.
                        batsmanNames[PlayerPrefs.GetInt("user_bat_id")] = PlayerPrefs.GetString(profile_id_allPlayer + "player_Name");

                        //current selection player add bowling Sytle
                        if (PlayerPrefs.GetString(profile_id_allPlayer + "myBowlingStyle") == string.Empty)
                        {
                            // An empty style is stored as "no", meaning the user does not bowl.
                            BowlerStyle[PlayerPrefs.GetInt("user_bat_id")] = "no";
                        }
                        else
                        {
                            BowlerStyle[PlayerPrefs.GetInt("user_bat_id")] = (PlayerPrefs.GetString(profile_id_allPlayer + "myBowlingStyle"));
                        }
                        // The user's bowling index is made equal to the batting index.
                        PlayerPrefs.SetInt("user_bowl_id", PlayerPrefs.GetInt("user_bat_id"));
                        BowlerHand[PlayerPrefs.GetInt("user_bat_id")] = PlayerPrefs.GetString(profile_id_allPlayer + "myBowlingHand");
                        // if number selected playr is all rounder
                        if ((PlayerPrefs.GetString(profile_id_allPlayer + "myBowlingStyle") == string.Empty) || (PlayerPrefs.GetString(profile_id_allPlayer + "myBowlingStyle") == "no"))
                        {
                            // The role depends only on whether a real bowling style is set.
                            allrounderList[PlayerPrefs.GetInt("user_bat_id")] = "Batsman";
                        }
                        else
                        {
                            allrounderList[PlayerPrefs.GetInt("user_bat_id")] = "All-Rounder";
                        }

                        // selection show on seam gride

                        bowlerStyle_selection[PlayerPrefs.GetInt("user_bat_id")] = PlayerPrefs.GetString(profile_id_allPlayer + "myBowlingHand") + "  arm  " + PlayerPrefs.GetString(profile_id_allPlayer + "myBowlingStyle");

                        // Both lists have 8 entries, so one index checks both; a matching
                        // displaced player overwrites the next slot, while any other displaced
                        // player is dropped.
                        for (int i = 0; i < ipl_wk.Length; i++)
                        {
                            if (swap_batName == ipl_wk[i] || swap_batName == ipl_captons[i])
                            {
                                batsmanNames[PlayerPrefs.GetInt("user_bat_id") + 1] = swap_batName;
                                batsmanHand[PlayerPrefs.GetInt("user_bat_id") + 1] = swap_batHand;
                                BowlerStyle[PlayerPrefs.GetInt("user_bat_id") + 1] = swap_BowlingStyle;
                                BowlerHand[PlayerPrefs.GetInt("user_bat_id") + 1] = swap_BowlingHand;
                                allrounderList[PlayerPrefs.GetInt("user_bat_id") + 1] = swap_allroundera;
                                bowlerStyle_selection[PlayerPrefs.GetInt("user_bat_id") + 1] = swap_bowlingStyle_selections;
                                break;
                            }
                        }
                    }
                }
            }
        }
        // The live field is returned, so later edits by callers or other getters show through.
        return batsmanNames;
    }

    public int getwkpos()
    {
        return wk_pos;
    }

    string[] allrounderList, bowlerStyle_selection;
    public string[] getBatsmanHand()
    {

        // Applies the user's batting hand to the same slot that getBatsmanList fills with the
        // user's name.
        if (current_team_name == PlayerPrefs.GetString("myTeam"))
        {
            if (PlayerPrefs.GetString(profile_id_allPlayer + "currentresultsetprefab") == "sachinchallenge")
            {
                batsmanHand[PlayerPrefs.GetInt("user_bat_id_challange")] = "right";
            }
            else
            {
                if (PlayerPrefs.GetInt(profile_id_allPlayer + "myplayingplace") < 10 && PlayerPrefs.GetInt("dropcount") <= 0)
                {
                    if (PlayerPrefs.GetInt("user_bat_id") < 8)
                    {
                        batsmanHand[PlayerPrefs.GetInt("user_bat_id")] = PlayerPrefs.GetString(profile_id_allPlayer + "player_batting_style");
                    }
                }
            }
        }
        // Normalizes in place: "Right" becomes "right", while "LEFT" or any other text becomes
        // "left"; every entry must be non-null for ToLower.
        for (int i = 0; i < batsmanHand.Length; i++)
        {
            batsmanHand[i] = batsmanHand[i].ToLower();

            if (batsmanHand[i] != "right")
            {
                batsmanHand[i] = "left";
            }


        }
        return batsmanHand;
    }

    public string[] getBowlerList()
    {

        // Returns the same array as getBatsmanList, so bowler names follow any reordering.
        return batsmanNames;
    }

    public string[] getAllrounderList()
    {
        return allrounderList;
    }
    public string[] getBowlingStyle_selectionList()
    {
        return bowlerStyle_selection;
    }

    public string[] getBowlerStyle()
    {
        // Lowercases each style, then maps "wk" to "no" and "fast" to "medium"; for example, "WK"
        // ends as "no".
        for (int i = 0; i < BowlerStyle.Length; i++)
        {
            BowlerStyle[i] = BowlerStyle[i].ToLower();

            if (BowlerStyle[i] == "wk")
            {
                BowlerStyle[i] = "no";
            }
            if (BowlerStyle[i] == "fast")
            {
                BowlerStyle[i] = "medium";
            }
        }
        return BowlerStyle;
    }

    public string[] getBowlerHand()
    {
        // Same in-place rule as the batting hands: anything other than "right" becomes "left".
        for (int i = 0; i < BowlerHand.Length; i++)
        {
            BowlerHand[i] = BowlerHand[i].ToLower();

            if (BowlerHand[i] != "right")
            {
                BowlerHand[i] = "left";
            }
        }
        return BowlerHand;
    }

    public string[] getBowlerColor()
    {
        return BowlerColor;
    }

    /// <summary>
    /// Guard so the keeper reorder happens once per instance.
    /// </summary>
    bool isArrange_batsman = false;
    int wk_pos = 0;

    string current_team_name;
    /// <summary>
    /// ipl_captons and ipl_wk must stay the same length, because the loop over ipl_wk also indexes
    /// ipl_captons.
    /// </summary>
    string[] ipl_captons = new string[] { "MS Dhoni", "JP Duminy", "G Bailey", "G Gambhir", "R Sharma", "S Watson", "V Kohli", "D Warner" };
    string[] ipl_wk = new string[] { "MS Dhoni", "K Jadhav", "W Saha", "R Uttappa", "A Tare", "S Samson", "D Krathik", "N Ojha" };
    /// <summary>
    /// Prefix joined to most PlayerPrefs keys so each profile reads its own values.
    /// </summary>
    string profile_id_allPlayer;
}
