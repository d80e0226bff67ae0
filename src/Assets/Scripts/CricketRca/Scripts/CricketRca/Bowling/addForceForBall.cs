/*
 * Computes a signed speed adjustment for a delivery from the current tournament, the bowler type
 * and a previously stored speed, then lets the ground type replace it. A caller first passes the
 * generated speed to getspeedrandomized, which keeps it in generatedspeed. addBallSpeed then reads
 * the profile id, tournament, ground and country from PlayerPrefs into fields, picks a value by
 * tournament and hands it to checkcondtion. checkcondtion switches on the ground name and, for
 * recognised grounds, discards that value in favour of a regional helper that reads the bowler
 * type and speed from the same fields. Grounds it does not recognise, and countries it does not
 * list, keep the tournament value.
 */
using UnityEngine;

public class addForceForBall : MonoBehaviour
{
    public addForceForBall()
    {
    }

    /// <summary>
    /// Returns the adjustment. Before the ground check the value is 0 for training, for several
    /// Div3 keys and for any tournament key with no case. Other tournaments give either negated
    /// speed-gated draws or positive speed-independent ones.
    /// </summary>
    public float addBallSpeed(string bowl_type)
    {
        // Kept in a field because the ground helpers reached through checkcondtion take no
        // parameters and read the bowler type from here.
        bowlergetvalforground = bowl_type;
        // Every later PlayerPrefs key is this profile id plus a suffix, so all of these settings
        // are per profile.
        profile_id_force = PlayerPrefs.GetString("Profile_id");
        string @string = PlayerPrefs.GetString(profile_id_force + "currentTurnament");
        // groundtype and countryis must be set here before checkcondtion runs, because it switches
        // on them.
        groundtype = PlayerPrefs.GetString(profile_id_force + "typeofground");
        countryis = PlayerPrefs.GetString(profile_id_force + "player_Country");
        // Starting at 0 means a tournament key with no case, or a speed below every threshold of
        // its case, yields 0 here.
        float num = 0f;
        switch (@string)
        {
            case "ipl":
                if (bowl_type == "spin")
                {
                    // Spin draws only above 900. For example, a speed of 950 draws from Range(70,
                    // 150), say 110, and the negation below makes it -110. A speed of 880 leaves
                    // 0, and negating 0 still gives 0.
                    if (generatedspeed > 900f)
                    {
                        num = Random.Range(70, 150);
                    }
                    num *= -1;
                }
                else
                {
                    // Pace bands are checked from the highest down, so 1600 takes only the first
                    // draw and 1300 only the second. A speed of 1200 or less keeps 0.
                    if (generatedspeed > 1500f)
                    {
                        num = Random.Range(250, 150);
                    }
                    else if (generatedspeed > 1200f)
                    {
                        num = Random.Range(50, 100);
                    }
                    num *= -1;
                }
                break;
            // Same bands and negation as the ipl case.
            case "aus_league":
                if (bowl_type == "spin")
                {
                    if (generatedspeed > 900f)
                    {
                        num = Random.Range(70, 150);
                    }
                    num *= -1;
                }
                else
                {
                    if (generatedspeed > 1500f)
                    {
                        num = Random.Range(250, 150);
                    }
                    else if (generatedspeed > 1200f)
                    {
                        num = Random.Range(50, 100);
                    }
                    num *= -1;
                }
                break;
            // Training adds nothing from the tournament, but checkcondtion may still replace the 0
            // based on the ground.
            case "training":
                num = 0f;
                break;
            // Spin here has a second band: above 900 uses one draw, above 800 another, and 800 or
            // less keeps 0 before the negation. Pace uses fixed steps instead of draws.
            case "Div3Tur1":
                if (bowl_type == "spin")
                {
                    if (generatedspeed > 900f)
                    {
                        num = Random.Range(150, 100);
                    }
                    else if (generatedspeed > 800f)
                    {
                        num = Random.Range(50, 0);
                    }
                    num *= -1;
                }
                else if (generatedspeed > 1400f)
                {
                    // Pace steps from the top. For example, 1450 gives -400, 1350 gives -300 and
                    // 1250 gives -200. Anything at or below 1200, including an unset speed of 0,
                    // gives -100.
                    num = -400f;
                }
                else if (generatedspeed > 1300f)
                {
                    num = -300f;
                }
                else if (generatedspeed > 1200f)
                {
                    num = -200f;
                }
                else
                {
                    num = -100f;
                }
                break;
            // These Div3 keys contribute 0, like training.
            case "Div3nockout":
                num = 0f;
                break;
            case "Div3grouptour":
                num = 0f;
                break;
            case "under19div3":
                if (bowl_type == "spin")
                {
                    if (generatedspeed > 900f)
                    {
                        num = Random.Range(70, 150);
                    }
                    num *= -1;
                }
                else
                {
                    if (generatedspeed > 1500f)
                    {
                        num = Random.Range(250, 150);
                    }
                    else if (generatedspeed > 1200f)
                    {
                        num = Random.Range(50, 100);
                    }
                    num *= -1;
                }
                break;
            case "under19div2":
                if (bowl_type == "spin")
                {
                    if (generatedspeed > 900f)
                    {
                        num = Random.Range(70, 150);
                    }
                    num *= -1;
                }
                else
                {
                    if (generatedspeed > 1500f)
                    {
                        num = Random.Range(250, 150);
                    }
                    else if (generatedspeed > 1200f)
                    {
                        num = Random.Range(50, 100);
                    }
                    num *= -1;
                }
                break;
            case "under19div1":
                if (bowl_type == "spin")
                {
                    if (generatedspeed > 900f)
                    {
                        num = Random.Range(70, 150);
                    }
                    num *= -1;
                }
                else
                {
                    if (generatedspeed > 1500f)
                    {
                        num = Random.Range(250, 150);
                    }
                    else if (generatedspeed > 1200f)
                    {
                        num = Random.Range(50, 100);
                    }
                    num *= -1;
                }
                break;
            case "Div3grouptour2tm":
                num = 0f;
                break;
            case "div3u19wct20":
                if (bowl_type == "spin")
                {
                    if (generatedspeed > 900f)
                    {
                        num = Random.Range(70, 150);
                    }
                    num *= -1;
                }
                else
                {
                    if (generatedspeed > 1500f)
                    {
                        num = Random.Range(250, 150);
                    }
                    else if (generatedspeed > 1200f)
                    {
                        num = Random.Range(50, 100);
                    }
                    num *= -1;
                }
                break;
            // Unlike the negated cases, this value stays positive and ignores speed. Spin takes
            // Range(70, 120), giving 70 to 119, and pace takes Range(100, 150), giving 100 to 149.
            case "div3u19wct50":
                if (bowl_type == "spin")
                {
                    num = Random.Range(70, 120);
                }
                else
                {
                    num = Random.Range(100, 150);
                }
                break;
            // Same structure and fixed pace steps as Div3Tur1.
            case "Div2Tur1":
                if (bowl_type == "spin")
                {
                    if (generatedspeed > 900f)
                    {
                        num = Random.Range(150, 100);
                    }
                    else if (generatedspeed > 800f)
                    {
                        num = Random.Range(50, 0);
                    }
                    num *= -1;
                }
                else if (generatedspeed > 1400f)
                {
                    num = -400f;
                }
                else if (generatedspeed > 1300f)
                {
                    num = -300f;
                }
                else if (generatedspeed > 1200f)
                {
                    num = -200f;
                }
                else
                {
                    num = -100f;
                }
                break;
            // Small positive draws that ignore speed: spin gives 0 to 29 and pace gives 20 to 49.
            // The two Div2 group keys below use the same ranges.
            case "Div2nockout":
                if (bowl_type == "spin")
                {
                    num = Random.Range(0, 30);
                }
                else
                {
                    num = Random.Range(20, 50);
                }
                break;
            case "Div2grouptour":
                if (bowl_type == "spin")
                {
                    num = Random.Range(0, 30);
                }
                else
                {
                    num = Random.Range(20, 50);
                }
                break;
            case "Div2grouptour2tm":
                if (bowl_type == "spin")
                {
                    num = Random.Range(0, 30);
                }
                else
                {
                    num = Random.Range(20, 50);
                }
                break;
            case "div2u19wct20":
                if (bowl_type == "spin")
                {
                    if (generatedspeed > 900f)
                    {
                        num = Random.Range(70, 150);
                    }
                    num *= -1;
                }
                else
                {
                    if (generatedspeed > 1500f)
                    {
                        num = Random.Range(250, 150);
                    }
                    else if (generatedspeed > 1200f)
                    {
                        num = Random.Range(50, 100);
                    }
                    num *= -1;
                }
                break;
            case "div2u19wct50":
                if (bowl_type == "spin")
                {
                    num = Random.Range(70, 120);
                }
                else
                {
                    num = Random.Range(100, 150);
                }
                break;
            case "Div1Tur1":
                if (bowl_type == "spin")
                {
                    if (generatedspeed > 900f)
                    {
                        num = Random.Range(150, 100);
                    }
                    else if (generatedspeed > 800f)
                    {
                        num = Random.Range(50, 0);
                    }
                    num *= -1;
                }
                else if (generatedspeed > 1400f)
                {
                    num = -400f;
                }
                else if (generatedspeed > 1300f)
                {
                    num = -300f;
                }
                else if (generatedspeed > 1200f)
                {
                    num = -200f;
                }
                else
                {
                    num = -100f;
                }
                break;
            // Positive draws that ignore speed: spin gives 30 to 79 and pace gives 50 to 99. The
            // two Div1 group keys below use the same ranges.
            case "Div1nockout":
                if (bowl_type == "spin")
                {
                    num = Random.Range(30, 80);
                }
                else
                {
                    num = Random.Range(50, 100);
                }
                break;
            case "Div1grouptour":
                if (bowl_type == "spin")
                {
                    num = Random.Range(30, 80);
                }
                else
                {
                    num = Random.Range(50, 100);
                }
                break;
            case "Div1grouptour2tm":
                if (bowl_type == "spin")
                {
                    num = Random.Range(30, 80);
                }
                else
                {
                    num = Random.Range(50, 100);
                }
                break;
            case "div1u19wct20":
                if (bowl_type == "spin")
                {
                    if (generatedspeed > 900f)
                    {
                        num = Random.Range(70, 150);
                    }
                    num *= -1;
                }
                else
                {
                    if (generatedspeed > 1500f)
                    {
                        num = Random.Range(250, 150);
                    }
                    else if (generatedspeed > 1200f)
                    {
                        num = Random.Range(50, 100);
                    }
                    num *= -1;
                }
                break;
            case "div1u19wct50":
                if (bowl_type == "spin")
                {
                    num = Random.Range(70, 120);
                }
                else
                {
                    num = Random.Range(100, 150);
                }
                break;
            // leaguematch follows the ipl bands with negated draws. The separate key leaugematch
            // below instead uses the positive speed-independent ranges.
            case "leaguematch":
                if (bowl_type == "spin")
                {
                    if (generatedspeed > 900f)
                    {
                        num = Random.Range(70, 150);
                    }
                    num *= -1;
                }
                else
                {
                    if (generatedspeed > 1500f)
                    {
                        num = Random.Range(250, 150);
                    }
                    else if (generatedspeed > 1200f)
                    {
                        num = Random.Range(50, 100);
                    }
                    num *= -1;
                }
                break;
            case "leaugematch":
                if (bowl_type == "spin")
                {
                    num = Random.Range(70, 120);
                }
                else
                {
                    num = Random.Range(100, 150);
                }
                break;
            case "stateknock":
                if (bowl_type == "spin")
                {
                    num = Random.Range(70, 120);
                }
                else
                {
                    num = Random.Range(100, 150);
                }
                break;
            case "stateoneandone":
                if (bowl_type == "spin")
                {
                    num = Random.Range(70, 120);
                }
                else
                {
                    num = Random.Range(100, 150);
                }
                break;
            case "state2Group":
                if (bowl_type == "spin")
                {
                    num = Random.Range(70, 120);
                }
                else
                {
                    num = Random.Range(100, 150);
                }
                break;
            case "statetriserius":
                if (bowl_type == "spin")
                {
                    num = Random.Range(70, 120);
                }
                else
                {
                    num = Random.Range(100, 150);
                }
                break;
            // Here the bands are independent if statements rather than an else-if chain. A later
            // matching block overwrites an earlier one, and a value exactly on a boundary can
            // match no block and keep 0.
            case "stateworldcupt20":
                if (bowl_type == "spin")
                {
                    // A spin speed below 750, at 1000 or above, or exactly 850, 900 or 950 leaves
                    // num at 0.
                    if (generatedspeed >= 750f && generatedspeed < 800f)
                    {
                        num = (float)Random.Range(-1, -30);
                    }
                    if (generatedspeed >= 800f && generatedspeed < 1000f)
                    {
                        if (generatedspeed >= 800f && generatedspeed < 850f)
                        {
                            num = (float)Random.Range(-1, -10);
                        }
                        if (generatedspeed > 850f && generatedspeed < 900f)
                        {
                            num = Random.Range(-1, -10);
                        }
                        // For example, spin at 920 gives a fixed -75 and spin at 970 gives -10.
                        if (generatedspeed > 900f && generatedspeed < 950f)
                        {
                            num = -75f;
                        }
                        if (generatedspeed > 950f && generatedspeed < 1000f)
                        {
                            num = -10f;
                        }
                    }
                }
                else
                {
                    // Pace speeds between 1200 and 1201, exactly 1201, from 1299 to 1300
                    // inclusive, or exactly 1400 match no inner block here and keep 0.
                    if (generatedspeed >= 1201f && generatedspeed < 1550f)
                    {
                        if (generatedspeed > 1201f && generatedspeed < 1299f)
                        {
                            num = -100f;
                        }
                        if (generatedspeed > 1300f && generatedspeed < 1400f)
                        {
                            num = (float)Random.Range(-10, -20);
                        }
                        if (generatedspeed > 1400f && generatedspeed <= 1550f)
                        {
                            num = (float)Random.Range(-10, -20);
                        }
                    }
                    // From 1000 to 1200, speeds below 1100 take one draw and speeds above 1100
                    // another. Exactly 1100 or 1200 keeps 0, and a pace speed below 1000 keeps 0
                    // throughout this case.
                    if (generatedspeed >= 1000f && generatedspeed <= 1200f)
                    {
                        if (generatedspeed > 1100f && generatedspeed < 1200f)
                        {
                            num = (float)Random.Range(-10, -50);
                        }
                        if (generatedspeed < 1100f)
                        {
                            num = (float)Random.Range(-1, -10);
                        }
                    }
                    // This check runs last, so every pace speed above 1400 ends at -300 whatever
                    // was drawn earlier. For example, 1450 first draws in the 1400 to 1550 block,
                    // then becomes -300.
                    if (generatedspeed > 1400f)
                    {
                        num = -300f;
                    }
                }
                break;
            // Positive draws that ignore speed: spin gives 120 to 149 and pace gives 150 to 199.
            // nationlevelknock, nationleaugematch and nationworldcupt50 use the same ranges.
            case "stateworldcupt50":
                if (bowl_type == "spin")
                {
                    num = Random.Range(120, 150);
                }
                else
                {
                    num = Random.Range(150, 200);
                }
                break;
            case "nationlevelknock":
                if (bowl_type == "spin")
                {
                    num = Random.Range(120, 150);
                }
                else
                {
                    num = Random.Range(150, 200);
                }
                break;
            case "nationleaugematch":
                if (bowl_type == "spin")
                {
                    num = Random.Range(120, 150);
                }
                else
                {
                    num = Random.Range(150, 200);
                }
                break;
            // All eight nationoneandone keys share one body, with the ipl bands and negated draws.
            case "nationoneandone":
            case "nationoneandone1":
            case "nationoneandone2":
            case "nationoneandone3":
            case "nationoneandone4":
            case "nationoneandone5":
            case "nationoneandone6":
            case "nationoneandone7":
                if (bowl_type == "spin")
                {
                    if (generatedspeed > 900f)
                    {
                        num = Random.Range(70, 150);
                    }
                    num *= -1;
                }
                else
                {
                    if (generatedspeed > 1500f)
                    {
                        num = Random.Range(250, 150);
                    }
                    else if (generatedspeed > 1200f)
                    {
                        num = Random.Range(50, 100);
                    }
                    num *= -1;
                }
                break;
            case "nationtriserius":
                if (bowl_type == "spin")
                {
                    if (generatedspeed > 900f)
                    {
                        num = Random.Range(70, 150);
                    }
                    num *= -1;
                }
                else
                {
                    if (generatedspeed > 1500f)
                    {
                        num = Random.Range(250, 150);
                    }
                    else if (generatedspeed > 1200f)
                    {
                        num = Random.Range(50, 100);
                    }
                    num *= -1;
                }
                break;
            case "nationworldcupt20":
                if (bowl_type == "spin")
                {
                    if (generatedspeed > 900f)
                    {
                        num = Random.Range(70, 150);
                    }
                    num *= -1;
                }
                else
                {
                    if (generatedspeed > 1500f)
                    {
                        num = Random.Range(250, 150);
                    }
                    else if (generatedspeed > 1200f)
                    {
                        num = Random.Range(50, 100);
                    }
                    num *= -1;
                }
                break;
            case "nationworldcupt50":
                if (bowl_type == "spin")
                {
                    num = Random.Range(120, 150);
                }
                else
                {
                    num = Random.Range(150, 200);
                }
                break;
        }
        // On grounds that checkcondtion recognises, the value computed above is discarded. The
        // tournament therefore decides the result only on other grounds.
        num = checkcondtion(num);
        return num;
    }

    /// <summary>
    /// Maps the stored ground name, lower-cased so that matching ignores case, to a regional
    /// helper. The helpers take no argument, so val is returned only when no branch assigns result.
    /// </summary>
    private float checkcondtion(float val)
    {
        float result = val;
        switch (groundtype.ToLower())
        {
            // All eight of these grounds go to the same helper.
            case "chennai":
                result = indian_bowlingcondition();
                break;
            case "delhi":
                result = indian_bowlingcondition();
                break;
            case "punjab":
                result = indian_bowlingcondition();
                break;
            case "kolkata":
                result = indian_bowlingcondition();
                break;
            case "mumbai":
                result = indian_bowlingcondition();
                break;
            case "rajasthan":
                result = indian_bowlingcondition();
                break;
            case "bangalore":
                result = indian_bowlingcondition();
                break;
            case "hyderabad":
                result = indian_bowlingcondition();
                break;
            // The eight Australian ground names all go to aus_bowlingcondition.
            case "perth":
                result = aus_bowlingcondition();
                break;
            case "adelaide":
                result = aus_bowlingcondition();
                break;
            case "sydney":
                result = aus_bowlingcondition();
                break;
            case "brisbane":
                result = aus_bowlingcondition();
                break;
            case "sydney city":
                result = aus_bowlingcondition();
                break;
            case "melbourne":
                result = aus_bowlingcondition();
                break;
            case "melbourne city":
                result = aus_bowlingcondition();
                break;
            case "hobart":
                result = aus_bowlingcondition();
                break;
            // The three English ground names go to england_bowlingcondition.
            case "old_trafford_stadium":
                result = england_bowlingcondition();
                break;
            case "lordsground":
                result = england_bowlingcondition();
                break;
            case "trentbridge_stadium":
                result = england_bowlingcondition();
                break;
            // The general division ground chooses by the stored player country. The checks are
            // separate ifs, but the country names are distinct, so at most one of them applies.
            // Any country not listed keeps val.
            case "divisonground_genral":
                if (countryis == "West Indies" || countryis == "Zimbabwe")
                {
                    result = WstindZim_bowlingcondition();
                }
                if (countryis == "Pakistan" || countryis == "Sri Lanka" || countryis == "Bangladesh")
                {
                    result = indian_bowlingcondition();
                }
                if (countryis == "New Zealand")
                {
                    result = nzland_bowlingcondition();
                }
                if (countryis == "South Africa")
                {
                    result = aus_bowlingcondition();
                }
                break;
            // Nothing in this branch assigns result, so on unlisted grounds the tournament value
            // passes through unchanged.
            default:
                if (PlayerPrefs.GetString(profile_id_force + "myCountryDress") != "nil")
                {
                    if (PlayerPrefs.GetString(profile_id_force + "player_Country") == "Australia")
                    {
                    }
                    else if (PlayerPrefs.GetString(profile_id_force + "player_Country") == "India")
                    {
                    }
                }
                break;
        }
        return result;
    }

    /// <summary>
    /// The five ground helpers in this class share the same bands. Spin above 900 draws from
    /// Range(-70, -150) and spin at or below 900 from Range(0, -70). Pace is split at 1450 and
    /// 1250. The bowler type and speed come from fields, so getspeedrandomized and addBallSpeed
    /// must run first.
    /// </summary>
    private float indian_bowlingcondition()
    {
        float result = 0f;
        // The bowler type is compared exactly to spin, so any other string takes the pace bands.
        if (bowlergetvalforground == "spin")
        {
            if (generatedspeed > 900f)
            {
                result = (float)Random.Range(-70, -150);
            }
            else
            {
                result = (float)Random.Range(0, -70);
            }
        }
        else if (generatedspeed > 1450f)
        {
            // For example, a pace speed of 1500 lands in this band, 1300 in the middle band, and
            // 1200 or an unset 0 in the lowest band.
            result = (float)Random.Range(-100, -200);
        }
        else if (generatedspeed > 1250f)
        {
            result = (float)Random.Range(-50, -100);
        }
        else
        {
            result = (float)Random.Range(-10, -50);
        }
        return result;
    }

    /// <summary>
    /// Same bands as indian_bowlingcondition. Used for the Australian grounds and for South Africa
    /// on the general ground.
    /// </summary>
    private float aus_bowlingcondition()
    {
        float result = 0f;
        if (bowlergetvalforground == "spin")
        {
            if (generatedspeed > 900f)
            {
                result = (float)Random.Range(-70, -150);
            }
            else
            {
                result = (float)Random.Range(0, -70);
            }
        }
        else if (generatedspeed > 1450f)
        {
            result = (float)Random.Range(-100, -200);
        }
        else if (generatedspeed > 1250f)
        {
            result = (float)Random.Range(-50, -100);
        }
        else
        {
            result = (float)Random.Range(-10, -50);
        }
        return result;
    }

    /// <summary>
    /// Same bands, used for the three English grounds.
    /// </summary>
    private float england_bowlingcondition()
    {
        float result = 0f;
        if (bowlergetvalforground == "spin")
        {
            if (generatedspeed > 900f)
            {
                result = (float)Random.Range(-70, -150);
            }
            else
            {
                result = (float)Random.Range(0, -70);
            }
        }
        else if (generatedspeed > 1450f)
        {
            result = (float)Random.Range(-100, -200);
        }
        else if (generatedspeed > 1250f)
        {
            result = (float)Random.Range(-50, -100);
        }
        else
        {
            result = (float)Random.Range(-10, -50);
        }
        return result;
    }

    /// <summary>
    /// Same bands, used on the general ground for West Indies and Zimbabwe.
    /// </summary>
    private float WstindZim_bowlingcondition()
    {
        float result = 0f;
        if (bowlergetvalforground == "spin")
        {
            if (generatedspeed > 900f)
            {
                result = (float)Random.Range(-70, -150);
            }
            else
            {
                result = (float)Random.Range(0, -70);
            }
        }
        else if (generatedspeed > 1450f)
        {
            result = (float)Random.Range(-100, -200);
        }
        else if (generatedspeed > 1250f)
        {
            result = (float)Random.Range(-50, -100);
        }
        else
        {
            result = (float)Random.Range(-10, -50);
        }
        return result;
    }

    /// <summary>
    /// Same bands, used on the general ground for New Zealand.
    /// </summary>
    private float nzland_bowlingcondition()
    {
        float result = 0f;
        if (bowlergetvalforground == "spin")
        {
            if (generatedspeed > 900f)
            {
                result = (float)Random.Range(-70, -150);
            }
            else
            {
                result = (float)Random.Range(0, -70);
            }
        }
        else if (generatedspeed > 1450f)
        {
            result = (float)Random.Range(-100, -200);
        }
        else if (generatedspeed > 1250f)
        {
            result = (float)Random.Range(-50, -100);
        }
        else
        {
            result = (float)Random.Range(-10, -50);
        }
        return result;
    }

    /// <summary>
    /// Must be called before addBallSpeed for the speed to count. Without it generatedspeed stays
    /// 0, which puts spin in its lowest band and pace in its lowest step.
    /// </summary>
    public void getspeedrandomized(float gva)
    {
        generatedspeed = gva;
    }

    /// <summary>
    /// Speed last set by getspeedrandomized. Every band check in this class compares against it.
    /// </summary>
    private float generatedspeed;

    /// <summary>
    /// Filled by addBallSpeed from PlayerPrefs and used as the prefix of every per-profile key.
    /// </summary>
    private string profile_id_force = string.Empty;

    /// <summary>
    /// Ground name read from PlayerPrefs. checkcondtion lower-cases it before matching, so the
    /// stored case does not matter.
    /// </summary>
    private string groundtype;

    /// <summary>
    /// The bowl_type passed to addBallSpeed, kept here for the parameterless ground helpers.
    /// </summary>
    private string bowlergetvalforground;

    /// <summary>
    /// Player country, consulted only for the general division ground.
    /// </summary>
    private string countryis;
}
