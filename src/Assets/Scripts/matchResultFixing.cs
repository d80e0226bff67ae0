/*
 * Picks and attaches the schedule component for the profile's current tournament, keeps the
 * opponent it reports, then re-rates the player's batting position, captaincy and drop state. All
 * of this comes from innings scores stored in PlayerPrefs. Every value lives in PlayerPrefs under
 * keys built from the profile id and the integer stored at "mid", so getCurrentTuranement must
 * build those key names before anything else runs. Control runs from getCurrentTuranement to
 * getCurrentFixture, then to drop_and_capton_chk (which calls captonChange and
 * drop_PlayerAlltime), and ends in playerStatusChange. playerStatusChange turns the saved flags
 * into the role label and icon. Scores are read by appending an innings index to the myscore key,
 * and a parallel "notout" key with the same index marks innings where the player was not
 * dismissed.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour whose own GameObject receives the schedule components added in
/// getCurrentFixture. Its Inspector fields myRole, player_state_box and icons must be assigned,
/// because playerStatusChange writes to them.
/// </summary>
public class matchResultFixing : MonoBehaviour { 

    string[] getFixture;
    /// <summary>
    /// Innings tallies by band (100 or more, 50 to 99, 30 to 49) plus a run total. The four upgrade
    /// checks compare these against their thresholds.
    /// </summary>
    int fiftycount=0, hundredcount=0, thirtycount=0, totalrun;
    public GameObject backBtn;
    /// <summary>
    /// Tournament key copied from PlayerPrefs in getCurrentTuranement. getCurrentFixture switches
    /// on it to choose which schedule component to add.
    /// </summary>
    string c_ture = string.Empty;
    /// <summary>
    /// Opponent name copied from the curr_team field of the component added in getCurrentFixture.
    /// If the tournament key matches no case, it keeps its previous value.
    /// </summary>
    public string opp_team = string.Empty;
    /// <summary>
    /// These hold PlayerPrefs key names, not values. Each is the profile id, a fixed tag and the
    /// "mid" integer, so every profile and every mid value keeps its own innings count, batting
    /// position, captain flag, re-rating hold, captain match count and drop count. myscore also
    /// ends in an underscore, and an innings index is appended at each read. Example: profile id
    /// "p1" with mid 3 gives "p1myplayingplace3", and innings 4 is read from "p1myscore_3_4".
    /// </summary>
    string store_score = string.Empty, myPlayingPlace = string.Empty,captonVal = string.Empty,stayOnPlace=string.Empty,captonmatchCount = string.Empty, dropcount = string.Empty,myscore= string.Empty;
    /// <summary>
    /// Label that playerStatusChange sets to "Captain", "substitute" or "Playing XI".
    /// </summary>
    public Text myRole;
    /// <summary>
    /// Box whose sprite comes from icons and whose colour turns red for a low batting position.
    /// </summary>
    public Image player_state_box;
    /// <summary>
    /// Index 0 is used for an ordinary player and index 1 for a captain or a dropped player, so the
    /// array needs at least two entries.
    /// </summary>
    public Sprite[] icons;
    /// <summary>
    /// Profile id prefixed to every per-profile key. It is read once, in getCurrentTuranement.
    /// </summary>
    string profile_id_fixture = string.Empty;
    /// <summary>
    /// isTurStart is true when the session match count is zero. isIamCapton is a snapshot of the
    /// saved captain flag, taken in getCurrentFixture before the tournament switch overwrites that
    /// flag.
    /// </summary>
    bool isTurStart=false,isIamCapton=false;
    /// <summary>
    /// Public entry point. It builds every per-profile, per-mid key name, notes whether the session
    /// has just started, defaults a missing tournament to training, then calls getCurrentFixture.
    /// The other methods read the key fields set here, so this must be called first. If "mid" was
    /// never stored, GetInt returns 0 and every key ends in 0.
    /// </summary>
    public void getCurrentTuranement()
    {
        profile_id_fixture = PlayerPrefs.GetString("Profile_id");

        // This key holds the number of recorded innings. Each score is read by appending an index
        // up to this count to the myscore key.
        store_score = profile_id_fixture + "score_store_player" + PlayerPrefs.GetInt("mid");

        myPlayingPlace = profile_id_fixture + "myplayingplace" + PlayerPrefs.GetInt("mid");

        captonVal = profile_id_fixture + "isCapton" + PlayerPrefs.GetInt("mid");

        stayOnPlace = profile_id_fixture + "stayOnPlace" + PlayerPrefs.GetInt("mid");
        captonmatchCount= profile_id_fixture + "captonmatchCount" + PlayerPrefs.GetInt("mid");
        dropcount = profile_id_fixture + "dropcount" + PlayerPrefs.GetInt("mid");

        // The trailing underscore separates mid from the innings index. Without it, mid 1 with
        // innings 12 and mid 11 with innings 2 would produce the same key.
        myscore= profile_id_fixture + "myscore_" + PlayerPrefs.GetInt("mid")+"_";

        // A session match count of zero marks the start of a tournament, and a missing key also
        // reads as 0. isTurStart then lets drop_and_capton_chk re-decide captaincy for mids 3, 5,
        // 6, 8 and 9.
        if (PlayerPrefs.GetInt(profile_id_fixture + "matchPlayesInSession") == 0)
        {
            isTurStart = true;
        }
        // With no tournament saved, the profile starts in training. The year and the innings count
        // are zeroed so that no earlier scores are counted under the new tournament.
        if (PlayerPrefs.GetString(profile_id_fixture + "currentTurnament") == string.Empty)
        {
            PlayerPrefs.SetInt(profile_id_fixture + "currentYear", 0);
            PlayerPrefs.SetInt(store_score, 0);
            PlayerPrefs.SetString(profile_id_fixture + "currentTurnament", "training");
        }
        // Read after the default above, so c_ture is "training" at the least, whenever the key was
        // empty.
        c_ture = PlayerPrefs.GetString(profile_id_fixture + "currentTurnament");

        // The keys and c_ture are now set, and getCurrentFixture relies on both.
        getCurrentFixture();

    }
    /// <summary>
    /// Tallies recent scores, fixes the over count at 20, and attaches the schedule component
    /// matching c_ture. It calls that component's StartGen and copies its curr_team into opp_team.
    /// After the switch it refreshes the flags, fills a default winner, runs the drop and captain
    /// check, and finally updates the role display from what that check saved.
    /// </summary>
    void getCurrentFixture()
    {
        calculateuserScores();
        // A fixed 20 is written on every call, whatever the tournament.
        PlayerPrefs.SetInt("OverCount", 20);

        // The saved captain flag is captured before the switch because most cases reset captonVal
        // to "n". captonChange and drop_and_capton_chk use this snapshot to restore or revoke
        // captaincy.
        if (PlayerPrefs.GetString(captonVal) == "y")
        {
            isIamCapton = true;
        }

        // Each case repeats the same steps: AddComponent, StartGen, then read curr_team. opp_team
        // is only as good as the curr_team value that StartGen leaves behind. A key with no case
        // adds nothing and skips those steps.
        switch (c_ture)
        {
            case "ipl":
                {
                    gameObject.AddComponent<div1ipl>();
                    gameObject.GetComponent<div1ipl>().StartGen();
                    opp_team = gameObject.GetComponent<div1ipl>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "aus_league":
                {
                    gameObject.AddComponent<ausleague>();
                    gameObject.GetComponent<ausleague>().StartGen();
                    opp_team = gameObject.GetComponent<ausleague>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "pak_league":
                {
                    gameObject.AddComponent<pakleague>();
                    gameObject.GetComponent<pakleague>().StartGen();
                    opp_team = gameObject.GetComponent<pakleague>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "ban_league":
                {
                    gameObject.AddComponent<banleague>();
                    gameObject.GetComponent<banleague>().StartGen();
                    opp_team = gameObject.GetComponent<banleague>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "training":
                {
                    // A profile with no saved tournament lands here, because getCurrentTuranement
                    // writes "training" as the default.
                    gameObject.AddComponent<TrainingMatch>();
                    gameObject.GetComponent<TrainingMatch>().StartGen();
                    opp_team = gameObject.GetComponent<TrainingMatch>().curr_team;

                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "Div3Tur1":
                {
                    gameObject.AddComponent<div3tur1>();
                    gameObject.GetComponent<div3tur1>().StartGen();
                    opp_team = gameObject.GetComponent<div3tur1>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }             

                break;
            case "Div3nockout":
                {
                    gameObject.AddComponent<div3nockout>();
                    gameObject.GetComponent<div3nockout>().StartGen();
                    opp_team = gameObject.GetComponent<div3nockout>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                   
                }
                break;
            case "Div3grouptour":
                {
                    gameObject.AddComponent<grouptour>();
                    gameObject.GetComponent<grouptour>().StartGen();
                    opp_team = gameObject.GetComponent<grouptour>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "under19div3":
                {
                    gameObject.AddComponent<under19div3>();
                    gameObject.GetComponent<under19div3>().StartGen();
                    opp_team = gameObject.GetComponent<under19div3>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "Div3grouptour2tm":
                {
                    gameObject.AddComponent<grouptour2tm>();
                    gameObject.GetComponent<grouptour2tm>().StartGen();
                    opp_team = gameObject.GetComponent<grouptour2tm>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "div3u19wct20":
                {
                    gameObject.AddComponent<div3u19wct20>();
                    gameObject.GetComponent<div3u19wct20>().StartGen();
                    opp_team = gameObject.GetComponent<div3u19wct20>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "div3u19wct50":
                {
                    gameObject.AddComponent<div3u19wct50>();
                    gameObject.GetComponent<div3u19wct50>().StartGen();
                    opp_team = gameObject.GetComponent<div3u19wct50>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "Div2Tur1":
                {
                    gameObject.AddComponent<div2tur1>();
                    gameObject.GetComponent<div2tur1>().StartGen();
                    opp_team = gameObject.GetComponent<div2tur1>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "Div2nockout":
                {
                    gameObject.AddComponent<div2nockout>();
                    gameObject.GetComponent<div2nockout>().StartGen();
                    opp_team = gameObject.GetComponent<div2nockout>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");

                }
                break;
            case "Div2grouptour":
                {
                    gameObject.AddComponent<grouptour_div2>();
                    gameObject.GetComponent<grouptour_div2>().StartGen();
                    opp_team = gameObject.GetComponent<grouptour_div2>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "under19div2":
                {
                    gameObject.AddComponent<under19div2>();
                    gameObject.GetComponent<under19div2>().StartGen();
                    opp_team = gameObject.GetComponent<under19div2>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "Div2grouptour2tm":
                {
                    gameObject.AddComponent<grouptour2tm_div2>();
                    gameObject.GetComponent<grouptour2tm_div2>().StartGen();
                    opp_team = gameObject.GetComponent<grouptour2tm_div2>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "div2u19wct20":
                {
                    gameObject.AddComponent<div2u19wct20>();
                    gameObject.GetComponent<div2u19wct20>().StartGen();
                    opp_team = gameObject.GetComponent<div2u19wct20>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "div2u19wct50":
                {
                    gameObject.AddComponent<div2u19wct50>();
                    gameObject.GetComponent<div2u19wct50>().StartGen();
                    opp_team = gameObject.GetComponent<div2u19wct50>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "Div1Tur1":
                {
                    gameObject.AddComponent<div1tur1>();
                    gameObject.GetComponent<div1tur1>().StartGen();
                    opp_team = gameObject.GetComponent<div1tur1>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "Div1nockout":
                {
                    gameObject.AddComponent<div1nockout>();
                    gameObject.GetComponent<div1nockout>().StartGen();
                    opp_team = gameObject.GetComponent<div1nockout>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "Div1grouptour":
                {
                    gameObject.AddComponent<grouptour_div1>();
                    gameObject.GetComponent<grouptour_div1>().StartGen();
                    opp_team = gameObject.GetComponent<grouptour_div1>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "under19div1":
                {
                    gameObject.AddComponent<under19div1>();
                    gameObject.GetComponent<under19div1>().StartGen();
                    opp_team = gameObject.GetComponent<under19div1>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "Div1grouptour2tm":
                {
                    gameObject.AddComponent<grouptour2tm_div1>();
                    gameObject.GetComponent<grouptour2tm_div1>().StartGen();
                    opp_team = gameObject.GetComponent<grouptour2tm_div1>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "div1u19wct20":
                {
                    gameObject.AddComponent<div1u19wct20>();
                    gameObject.GetComponent<div1u19wct20>().StartGen();
                    opp_team = gameObject.GetComponent<div1u19wct20>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "div1u19wct50":
                {
                    gameObject.AddComponent<div1u19wct50>();
                    gameObject.GetComponent<div1u19wct50>().StartGen();
                    opp_team = gameObject.GetComponent<div1u19wct50>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            // This key and the next spelling, "leaugematch", both add the same leaugematch
            // component.
            case "leaguematch":
                {
                    gameObject.AddComponent<leaugematch>();
                    gameObject.GetComponent<leaugematch>().StartGen();
                    opp_team = gameObject.GetComponent<leaugematch>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "leaugematch":
                {
                    gameObject.AddComponent<leaugematch>();
                    gameObject.GetComponent<leaugematch>().StartGen();
                    opp_team = gameObject.GetComponent<leaugematch>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "state2Group":
                {
                    gameObject.AddComponent<state2Group>();
                    gameObject.GetComponent<state2Group>().StartGen();
                    opp_team = gameObject.GetComponent<state2Group>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "stateknock":
                {
                        gameObject.AddComponent<stateknock>();
                    gameObject.GetComponent<stateknock>().StartGen();
                    opp_team = gameObject.GetComponent<stateknock>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "stateoneandone":
                {
                   gameObject.AddComponent<stateoneandone>();
                    gameObject.GetComponent<stateoneandone>().StartGen();
                    opp_team = gameObject.GetComponent<stateoneandone>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "statetriserius":
                {
                    gameObject.AddComponent<statetriserius>();
                    gameObject.GetComponent<statetriserius>().StartGen();
                    opp_team = gameObject.GetComponent<statetriserius>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "stateworldcupt20":
                {
                    gameObject.AddComponent<statworldcupt20>();
                    gameObject.GetComponent<statworldcupt20>().StartGen();
                    opp_team = gameObject.GetComponent<statworldcupt20>().curr_team;
                }
                break;
            case "stateworldcupt50":
                {

                    gameObject.AddComponent<stateworldcupt50>();
                    gameObject.GetComponent<stateworldcupt50>().StartGen();
                    opp_team = gameObject.GetComponent<stateworldcupt50>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "nationlevelknock":
                {
                    // The key "nationlevelknock" maps to the NationKnockout component.
                    gameObject.AddComponent<NationKnockout>();
                    gameObject.GetComponent<NationKnockout>().StartGen();
                    opp_team = gameObject.GetComponent<NationKnockout>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "nationleaugematch":
                {
                   gameObject.AddComponent<nationleaugematch>();
                    gameObject.GetComponent<nationleaugematch>().StartGen();
                    opp_team = gameObject.GetComponent<nationleaugematch>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "nationoneandone":
                {
                    gameObject.AddComponent<nationoneandone>();
                    gameObject.GetComponent<nationoneandone>().StartGen();
                    opp_team = gameObject.GetComponent<nationoneandone>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "nationoneandone1":
                {
                    gameObject.AddComponent<nationoneandone1>();
                    gameObject.GetComponent<nationoneandone1>().StartGen();
                    opp_team = gameObject.GetComponent<nationoneandone1>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "nationoneandone2":
                {
                    gameObject.AddComponent<nationoneandone2>();
                    gameObject.GetComponent<nationoneandone2>().StartGen();
                    opp_team = gameObject.GetComponent<nationoneandone2>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "nationoneandone3":
                {
                    gameObject.AddComponent<nationoneandone3>();
                    gameObject.GetComponent<nationoneandone3>().StartGen();
                    opp_team = gameObject.GetComponent<nationoneandone3>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "nationoneandone4":
                {
                    gameObject.AddComponent<nationoneandone4>();
                    gameObject.GetComponent<nationoneandone4>().StartGen();
                    opp_team = gameObject.GetComponent<nationoneandone4>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "nationoneandone5":
                {
                    gameObject.AddComponent<nationoneandone5>();
                    gameObject.GetComponent<nationoneandone5>().StartGen();
                    opp_team = gameObject.GetComponent<nationoneandone5>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "nationoneandone6":
                {
                    gameObject.AddComponent<nationoneandone6>();
                    gameObject.GetComponent<nationoneandone6>().StartGen();
                    opp_team = gameObject.GetComponent<nationoneandone6>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "nationoneandone7":
                {
                    gameObject.AddComponent<nationoneandone7>();
                    gameObject.GetComponent<nationoneandone7>().StartGen();
                    opp_team = gameObject.GetComponent<nationoneandone7>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "nationtriserius":
                {
                    gameObject.AddComponent<nationtriserius>();
                    gameObject.GetComponent<nationtriserius>().StartGen();
                    opp_team = gameObject.GetComponent<nationtriserius>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "nationworldcupt20":
                {
                    gameObject.AddComponent<nationworldcupt20>();
                    gameObject.GetComponent<nationworldcupt20>().StartGen();
                    opp_team = gameObject.GetComponent<nationworldcupt20>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
            case "nationworldcupt50":
                {
                    gameObject.AddComponent<nationworldcupt50>();
                    gameObject.GetComponent<nationworldcupt50>().StartGen();
                    opp_team = gameObject.GetComponent<nationworldcupt50>().curr_team;
                    PlayerPrefs.SetString(captonVal, "n");
                }
                break;
        }
        // Runs changeFlag on the object named flagdecider. GameObject.Find returns null when no
        // active object has that name, so the scene must contain it.
        GameObject.Find("flagdecider").SendMessage("changeFlag");
        // When no opponent is saved and no winner is recorded, the player's own team is stored as
        // the winner.
        if (PlayerPrefs.GetString("myOpp") == string.Empty && PlayerPrefs.GetString(profile_id_fixture + "winner") == string.Empty)
        {
            PlayerPrefs.SetString(profile_id_fixture + "winner", PlayerPrefs.GetString("myTeam"));
        }

        // The order matters. drop_and_capton_chk writes captonVal, dropcount and myPlayingPlace,
        // and playerStatusChange reads all three.
        drop_and_capton_chk();
        playerStatusChange();
       
    }
    /// <summary>
    /// Turns the saved flags into the role label and icon, checked in priority order: the captain
    /// flag first, then a pending drop, then batting position. Being captain also clears any
    /// pending drop count, so the captain label wins over a drop.
    /// </summary>
    public void playerStatusChange()
    {
        if (PlayerPrefs.GetString(captonVal) == "y")
        {
            myRole.text = "Captain";
            player_state_box.sprite = icons[1];
            PlayerPrefs.SetInt(dropcount, 0);
        }
        else if (PlayerPrefs.GetInt(dropcount) > 0)
        {
            myRole.text = "substitute";
            player_state_box.sprite = icons[1];
        }
        else
        {
            player_state_box.sprite = icons[0];
            // Positions 1 to 7 show as in the eleven, and 8 or higher show as substitute with the
            // box tinted red. Example: position 7 gives "Playing XI" and position 8 gives
            // "substitute".
            if (PlayerPrefs.GetInt(myPlayingPlace) < 8)
            {
                myRole.text = "Playing XI";
            }
            else
            {
                myRole.text = "substitute";
                player_state_box.color = Color.red;
            }
        }
    }
    /// <summary>
    /// Returns true when any one of three form tests passes on the tallies. The tests are: totalrun
    /// divided by 10 (integer division) above 39, more than three fifties, or more than one
    /// hundred. Example: totalrun 400 gives 40 and passes, while 399 gives 39 and fails unless a
    /// tally test passes.
    /// </summary>
    bool upgradetoDiv2()
    {
        bool isupgradeToDIv2 = false;

        if (totalrun / 10 > 39)
        {
            isupgradeToDIv2 = true;


        }
        else if (fiftycount > 3)
        {
            isupgradeToDIv2 = true;
         

        }
        else if (hundredcount > 1)
        {
            isupgradeToDIv2 = true;
         

        }
        return isupgradeToDIv2;
    }
    /// <summary>
    /// Applies the same three tests and thresholds as upgradetoDiv2. Each method holds its own
    /// copy, so changing a threshold in one leaves the others as they are.
    /// </summary>
    bool upgradetoDiv1()
    {
        bool isupgradeToDIv1 = false;
        if (totalrun / 10 > 39)
        {
            isupgradeToDIv1 = true;
           
        }
        else if (fiftycount > 3)
        {
            isupgradeToDIv1 = true;
           

        }
        else if (hundredcount > 1)
        {
            isupgradeToDIv1 = true;
          

        }
        return isupgradeToDIv1;
    }
    /// <summary>
    /// Same three tests and thresholds as the division checks above: 400 runs, four fifties or two
    /// hundreds.
    /// </summary>
    bool upgradetostate()
    {
        bool isupgradeTostate = false;
        if (totalrun / 10 > 39)
        {
            isupgradeTostate = true;

        }
        else if (fiftycount > 3)
        {
            isupgradeTostate = true;
          

        }
        else if (hundredcount > 1)
        {

            isupgradeTostate = true;
           

        }

        return isupgradeTostate;
    }
    /// <summary>
    /// Same three tests and thresholds again. Whichever test is reached first and passes decides
    /// the result; the order does not change the outcome, only which branch runs.
    /// </summary>
    bool upgradetonation()
    {
        bool isupgradeTonation = false;
        if (totalrun / 10 > 39)
        {
            isupgradeTonation = true;

        }
        else if (fiftycount > 3)
        {

            isupgradeTonation = true;

        }
        else if (hundredcount > 1)
        {

            isupgradeTonation = true;



        }

        return isupgradeTonation;
    }
    void getCurrentMatch()
    {



    }
    /// <summary>
    /// Resets the run total and keeps the upgrade counter positive. The tallies it fills are what
    /// the four upgrade checks read.
    /// </summary>
    void calculateuserScores()
    {
        // totalrun starts from zero on each call, so repeated calls do not pile up runs.
        totalrun = 0;
        for (int c = PlayerPrefs.GetInt(store_score) - 10; c > PlayerPrefs.GetInt(store_score); c++)
        {
            int runVal = PlayerPrefs.GetInt(myscore + c);
          
            // The bands are exclusive. A score of 100 or more counts only as a hundred, 50 to 99
            // as a fifty, and 30 to 49 as a thirty; every score is added to totalrun.
            if (runVal > 99)
            {
                hundredcount++;
            }
            else if (runVal > 49)
            {
                fiftycount++;
            }
            else if (runVal > 29)
            {

                thirtycount++;
            }

            totalrun += runVal;
        }

        // A missing, zero or negative upgrade match counter is set to 9. A positive value is left
        // as it is.
        if (PlayerPrefs.GetInt(profile_id_fixture + "upgradeMatchCount") <= 0)
        {
            PlayerPrefs.SetInt(profile_id_fixture + "upgradeMatchCount", 9);
        }

       
    }
    /// <summary>
    /// Returns 0 for no drop, or 1, 2 or 3 for a drop, based on the last five innings (indices
    /// store_score down to store_score − 4) and the rules of the current tournament. Some branches
    /// also set one-shot PlayerPrefs counters, so a second call with the same scores can return a
    /// harsher value than the first. drop_and_capton_chk calls it once per fixture.
    /// </summary>
    int drop_PlayerAlltime()
    {
        int drop = 0;
        int scoreStorePlayer = PlayerPrefs.GetInt(store_score);
        int isNotout = 0;
        float avgVal = 0.0f;
        int hunderds = 0;
        int fifty = 0;
        // With fewer than five recorded innings there is not enough form to judge, so the player
        // is not dropped. This also covers the innings count that a previous drop reset to zero.
        if (scoreStorePlayer < 5)
        {
            return drop;
        }

        for (int i = scoreStorePlayer; i > scoreStorePlayer - 5; i--)
        {
            // A score over 99 counts as a hundred and 50 to 99 as a fifty. Lower scores only feed
            // the average.
            if (PlayerPrefs.GetInt(myscore + i) > 99)
            {
                hunderds++;
            }
            else if (PlayerPrefs.GetInt(myscore + i) > 49)
            {
                fifty++;
            }

            avgVal += PlayerPrefs.GetInt(myscore + i);
            // Not-outs are counted here, but the five-innings average below ignores them.
            if (PlayerPrefs.GetInt(profile_id_fixture + "notout" + i) == 1)
            {
                isNotout++;
            }
        }
        // The average is taken over five innings regardless of not-outs. Example: scores 10, 20,
        // 35, 15, 20 sum to 100, giving 20.
        avgVal = avgVal / 5;

        // The tournament key is read again from PlayerPrefs, not from c_ture.
        switch (PlayerPrefs.GetString(profile_id_fixture + "currentTurnament"))
        {
            case "ipl":
                {
                    // This is the common pattern. A hundred, two fifties or an average of 40 keeps
                    // the player. Failing that, a latest innings of 30 or more, an average of 30
                    // or more, or a "relaction_coach" value of 50 or more still keeps him. Only
                    // then is a drop returned. Example with the five scores above, latest first:
                    // average 20 and latest 10, so with a relation value under 50 this case
                    // returns 2.
                    if (hunderds >= 1 || fifty >= 2 || avgVal >= 40)
                    {

                        drop = 0;
                    }
                    else
                    if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                    {

                        drop = 0;
                    }
                    else
                    {
                        drop = 2;

                    }

                }
                break;
            case "aus_league":
                {
                    if (hunderds >= 1 || fifty >= 2 || avgVal >= 40)
                    {

                        drop = 0;
                    }
                    else
                    if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                    {

                        drop = 0;
                    }
                    else
                    {
                        drop = 2;

                    }

                }
                break;
            // Training never drops the player, so drop stays 0.
            case "training":
                break;
            case "Div3Tur1":
                {
                    if (hunderds >= 1 || fifty >= 2 || avgVal >= 40)
                    {

                        drop = 0;
                    }
                    else
                    if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                    {

                        drop = 0;
                    }
                    else
                    {
                        // In this tournament a failed check costs only level 1.
                        drop = 1;

                    }

                }
                break;
            case "under19div3":
                {
                    // At player level 5 the window length is the count stored under
                    // int_state_chance, which replaces the fixed five innings.
                    if (PlayerPrefs.GetInt(profile_id_fixture + "player_high_level") == 5)
                    {
                        // If the window is shorter than the recorded innings count, 0 is returned
                        // with no judgement. So a level-5 player is only judged while the innings
                        // count has not passed the window. Example: window 5 with 6 innings
                        // returns 0, while window 5 with 5 innings checks innings 5 down to 1.
                        if (PlayerPrefs.GetInt(profile_id_fixture + "int_state_chance") < scoreStorePlayer)
                        {
                            return drop;
                        }

                        // The five-innings tallies are discarded and rebuilt over the window.
                        hunderds = 0;
                        fifty = 0;
                        avgVal = 0.0f;
                        isNotout = 0;
                        for (int i = scoreStorePlayer; i > scoreStorePlayer - PlayerPrefs.GetInt(profile_id_fixture + "int_state_chance"); i--)
                        {
                            if (PlayerPrefs.GetInt(myscore + i) > 99)
                            {
                                hunderds++;
                            }
                            else if (PlayerPrefs.GetInt(myscore + i) > 49)
                            {
                                fifty++;
                            }

                            avgVal += PlayerPrefs.GetInt(myscore + i);
                            if (PlayerPrefs.GetInt(profile_id_fixture + "notout" + i) == 1)
                            {
                                isNotout++;
                            }
                        }
                        // The divisor is the window length, matching the number of innings summed.
                        avgVal = avgVal / PlayerPrefs.GetInt(profile_id_fixture + "int_state_chance");
                        // A latest score of 30 or more, or an average of 40 or more, keeps the
                        // player and sets the window back to 5.
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 40))
                        {
                            PlayerPrefs.SetInt(profile_id_fixture + "int_state_chance", 5);
                            drop = 0;
                        }
                        else
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                        {

                            drop = 0;
                        }
                        else if (PlayerPrefs.GetInt(profile_id_fixture + "state_drop_count") == 0)
                        {
                            drop = 1;
                            PlayerPrefs.SetInt(profile_id_fixture + "state_drop_count", 1);
                        }
                        else
                        {
                            drop = 2;
                        }
                    }
                    else
                    {
                        // Below level 5 the fixed five-innings rules apply, and a failure costs 2.
                        if (hunderds >= 1 || fifty >= 2 || avgVal >= 40)
                        {

                            drop = 0;
                        }
                        else
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                        {

                            drop = 0;
                        }
                        else
                        {
                            drop = 2;

                        }
                    }

                }
                break;
            case "div3u19wct20":
                {
                    if (hunderds >= 1 || fifty >= 2 || avgVal >= 40)
                    {

                        drop = 0;
                    }
                    else
                    if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                    {

                        drop = 0;
                    }
                    else if (PlayerPrefs.GetInt(profile_id_fixture + "intr_drop_count") == 0)
                    {
                        drop = 2;
                        PlayerPrefs.SetInt(profile_id_fixture + "intr_drop_count", 1);
                    }
                    else
                    {
                        drop = 3;

                    }

                }
                break;
            case "Div2Tur1":
                {
                    if (hunderds >= 1 || fifty >= 2 || avgVal >= 40)
                    {

                        drop = 0;
                    }
                    else
                    if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                    {

                        drop = 0;
                    }
                    else
                    {
                        // As in Div3Tur1, a failed check in this tournament costs level 1.
                        drop = 1;

                    }

                }
                break;
            case "div2u19wct20":
                {
                    if (hunderds >= 1 || fifty >= 2 || avgVal >= 40)
                    {

                        drop = 0;
                    }
                    else
                    if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                    {

                        drop = 0;
                    }
                    else if (PlayerPrefs.GetInt(profile_id_fixture + "intr_drop_count") == 0)
                    {
                        drop = 2;
                        PlayerPrefs.SetInt(profile_id_fixture + "intr_drop_count", 1);
                    }
                    else
                    {
                        drop = 3;

                    }

                }
                break;
            case "under19div2":
                {
                    // Same level-5 window rules as under19div3, using the same int_state_chance
                    // and state_drop_count keys.
                    if (PlayerPrefs.GetInt(profile_id_fixture + "player_high_level") == 5)
                    {
                        if (PlayerPrefs.GetInt(profile_id_fixture + "int_state_chance") < scoreStorePlayer)
                        {
                            return drop;
                        }
                        hunderds = 0;
                        fifty = 0;
                        avgVal = 0.0f;
                        isNotout = 0;
                        for (int i = scoreStorePlayer; i > scoreStorePlayer - PlayerPrefs.GetInt(profile_id_fixture + "int_state_chance"); i--)
                        {
                            if (PlayerPrefs.GetInt(myscore + i) > 99)
                            {
                                hunderds++;
                            }
                            else if (PlayerPrefs.GetInt(myscore + i) > 49)
                            {
                                fifty++;
                            }

                            avgVal += PlayerPrefs.GetInt(myscore + i);
                            if (PlayerPrefs.GetInt(profile_id_fixture + "notout" + i) == 1)
                            {
                                isNotout++;
                            }
                        }
                        avgVal = avgVal / PlayerPrefs.GetInt(profile_id_fixture + "int_state_chance");
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 40))
                        {
                            PlayerPrefs.SetInt(profile_id_fixture + "int_state_chance", 5);
                            drop = 0;
                        }
                        else
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                        {

                            drop = 0;
                        }
                        else if (PlayerPrefs.GetInt(profile_id_fixture + "state_drop_count") == 0)
                        {
                            drop = 1;
                            PlayerPrefs.SetInt(profile_id_fixture + "state_drop_count", 1);
                        }
                        else
                        {
                            drop = 2;
                        }
                    }
                    else
                    {
                        if (hunderds >= 1 || fifty >= 2 || avgVal >= 40)
                        {

                            drop = 0;
                        }
                        else
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                        {

                            drop = 0;
                        }
                        else
                        {
                            drop = 2;

                        }
                    }

                }
                break;
            case "Div1Tur1":
                {
                    // At level 5 the window comes from int_div_chance, and at level 4 from
                    // state_div_chance. A failure costs 1 at either level; other levels use the
                    // five-innings rules, where a failure costs 2.
                    if (PlayerPrefs.GetInt(profile_id_fixture + "player_high_level") == 5)
                    {
                        if (PlayerPrefs.GetInt(profile_id_fixture + "int_div_chance") < scoreStorePlayer)
                        {
                            return drop;
                        }
                        hunderds = 0;
                        fifty = 0;
                        avgVal = 0.0f;
                        isNotout = 0;
                        for (int i = scoreStorePlayer; i > scoreStorePlayer - PlayerPrefs.GetInt(profile_id_fixture + "int_div_chance"); i--)
                        {
                            if (PlayerPrefs.GetInt(myscore + i) > 99)
                            {
                                hunderds++;
                            }
                            else if (PlayerPrefs.GetInt(myscore + i) > 49)
                            {
                                fifty++;
                            }

                            avgVal += PlayerPrefs.GetInt(myscore + i);
                            if (PlayerPrefs.GetInt(profile_id_fixture + "notout" + i) == 1)
                            {
                                isNotout++;
                            }
                        }
                        avgVal = avgVal / 5;
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 40))
                        {
                            PlayerPrefs.SetInt(profile_id_fixture + "int_div_chance", 5);
                            drop = 0;
                        }
                        else
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                        {

                            drop = 0;
                        }
                        else

                        {
                            drop = 1;

                        }
                    }
                    else
                    if (PlayerPrefs.GetInt(profile_id_fixture + "player_high_level") == 4)
                    {
                        // Same early return as the level-5 branch: when the state_div_chance
                        // window is shorter than the innings count, 0 is returned.
                        if (PlayerPrefs.GetInt(profile_id_fixture + "state_div_chance") < scoreStorePlayer)
                        {
                            return drop;
                        }

                        hunderds = 0;
                        fifty = 0;
                        avgVal = 0.0f;
                        isNotout = 0;
                        for (int i = scoreStorePlayer; i > scoreStorePlayer - PlayerPrefs.GetInt(profile_id_fixture + "state_div_chance"); i--)
                        {
                            if (PlayerPrefs.GetInt(myscore + i) > 99)
                            {
                                hunderds++;
                            }
                            else if (PlayerPrefs.GetInt(myscore + i) > 49)
                            {
                                fifty++;
                            }

                            avgVal += PlayerPrefs.GetInt(myscore + i);
                            if (PlayerPrefs.GetInt(profile_id_fixture + "notout" + i) == 1)
                            {
                                isNotout++;
                            }
                        }
                        avgVal = avgVal / PlayerPrefs.GetInt(profile_id_fixture + "state_div_chance");
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 40))
                        {
                            // Passing at level 4 sets this window back to 5.
                            PlayerPrefs.SetInt(profile_id_fixture + "state_div_chance", 5);
                            drop = 0;
                        }
                        else
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                        {

                            drop = 0;
                        }
                        else

                        {
                            drop = 1;

                        }
                    }
                    else
                    {
                        if (hunderds >= 1 || fifty >= 2 || avgVal >= 40)
                        {

                            drop = 0;
                        }
                        else
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                        {

                            drop = 0;
                        }
                        else

                        {
                            drop = 2;

                        }
                    }

                }
                break;
            case "under19div1":
                {
                    // Same level-5 window rules as the other under-19 cases.
                    if (PlayerPrefs.GetInt(profile_id_fixture + "player_high_level") == 5)
                    {
                        if (PlayerPrefs.GetInt(profile_id_fixture + "int_state_chance") < scoreStorePlayer)
                        {
                            return drop;
                        }
                        hunderds = 0;
                        fifty = 0;
                        avgVal = 0.0f;
                        isNotout = 0;
                        for (int i = scoreStorePlayer; i > scoreStorePlayer - PlayerPrefs.GetInt(profile_id_fixture + "int_state_chance"); i--)
                        {
                            if (PlayerPrefs.GetInt(myscore + i) > 99)
                            {
                                hunderds++;
                            }
                            else if (PlayerPrefs.GetInt(myscore + i) > 49)
                            {
                                fifty++;
                            }

                            avgVal += PlayerPrefs.GetInt(myscore + i);
                            if (PlayerPrefs.GetInt(profile_id_fixture + "notout" + i) == 1)
                            {
                                isNotout++;
                            }
                        }
                        avgVal = avgVal / PlayerPrefs.GetInt(profile_id_fixture + "int_state_chance");
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 40))
                        {
                            PlayerPrefs.SetInt(profile_id_fixture + "int_state_chance", 5);
                            drop = 0;
                        }
                        else
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                        {

                            drop = 0;
                        }
                        else if (PlayerPrefs.GetInt(profile_id_fixture + "state_drop_count") == 0)
                        {
                            drop = 1;
                            PlayerPrefs.SetInt(profile_id_fixture + "state_drop_count", 1);
                        }
                        else
                        {
                            drop = 2;
                        }
                    }
                    else
                    {
                        if (hunderds >= 1 || fifty >= 2 || avgVal >= 40)
                        {

                            drop = 0;
                        }
                        else
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                        {

                            drop = 0;
                        }
                        else
                        {
                            drop = 2;

                        }

                    }

                }
                break;
            case "div1u19wct20":
                {
                    if (hunderds >= 1 || fifty >= 2 || avgVal >= 40)
                    {

                        drop = 0;
                    }
                    else
                    if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                    {

                        drop = 0;
                    }
                    else if (PlayerPrefs.GetInt(profile_id_fixture + "intr_drop_count") == 0)
                    {
                        drop = 2;
                        PlayerPrefs.SetInt(profile_id_fixture + "intr_drop_count", 1);
                    }
                    else
                    {
                        drop = 3;

                    }

                }
                break;
            case "leaguematch":
                {
                    // League matches follow the under-19 rules: a level-5 window with a one-shot
                    // state_drop_count, and otherwise a cost of 2.
                    if (PlayerPrefs.GetInt(profile_id_fixture + "player_high_level") == 5)
                    {
                        if (PlayerPrefs.GetInt(profile_id_fixture + "int_state_chance") < scoreStorePlayer)
                        {
                            return drop;
                        }
                        hunderds = 0;
                        fifty = 0;
                        avgVal = 0.0f;
                        isNotout = 0;
                        for (int i = scoreStorePlayer; i > scoreStorePlayer - PlayerPrefs.GetInt(profile_id_fixture + "int_state_chance"); i--)
                        {
                            if (PlayerPrefs.GetInt(myscore + i) > 99)
                            {
                                hunderds++;
                            }
                            else if (PlayerPrefs.GetInt(myscore + i) > 49)
                            {
                                fifty++;
                            }

                            avgVal += PlayerPrefs.GetInt(myscore + i);
                            if (PlayerPrefs.GetInt(profile_id_fixture + "notout" + i) == 1)
                            {
                                isNotout++;
                            }
                        }
                        avgVal = avgVal / PlayerPrefs.GetInt(profile_id_fixture + "int_state_chance");
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 40))
                        {
                            PlayerPrefs.SetInt(profile_id_fixture + "int_state_chance", 5);
                            drop = 0;
                        }
                        else
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                        {

                            drop = 0;
                        }
                        else if (PlayerPrefs.GetInt(profile_id_fixture + "state_drop_count") == 0)
                        {
                            drop = 1;
                            PlayerPrefs.SetInt(profile_id_fixture + "state_drop_count", 1);
                        }
                        else
                        {
                            drop = 2;
                        }
                    }
                    else
                    {
                        if (hunderds >= 1 || fifty >= 2 || avgVal >= 40)
                        {

                            drop = 0;
                        }
                        else
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                        {

                            drop = 0;
                        }
                        else
                        {
                            drop = 2;

                        }
                    }

                }
                break;
            case "leaugematch":
                {
                    // This misspelled key gets the same rules as "leaguematch".
                    if (PlayerPrefs.GetInt(profile_id_fixture + "player_high_level") == 5)
                    {
                        if (PlayerPrefs.GetInt(profile_id_fixture + "int_state_chance") < scoreStorePlayer)
                        {
                            return drop;
                        }
                        hunderds = 0;
                        fifty = 0;
                        avgVal = 0.0f;
                        isNotout = 0;
                        for (int i = scoreStorePlayer; i > scoreStorePlayer - PlayerPrefs.GetInt(profile_id_fixture + "int_state_chance"); i--)
                        {
                            if (PlayerPrefs.GetInt(myscore + i) > 99)
                            {
                                hunderds++;
                            }
                            else if (PlayerPrefs.GetInt(myscore + i) > 49)
                            {
                                fifty++;
                            }

                            avgVal += PlayerPrefs.GetInt(myscore + i);
                            if (PlayerPrefs.GetInt(profile_id_fixture + "notout" + i) == 1)
                            {
                                isNotout++;
                            }
                        }
                        avgVal = avgVal / PlayerPrefs.GetInt(profile_id_fixture + "int_state_chance");
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 40))
                        {
                            PlayerPrefs.SetInt(profile_id_fixture + "int_state_chance", 5);
                            drop = 0;
                        }
                        else
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                        {

                            drop = 0;
                        }
                        else if (PlayerPrefs.GetInt(profile_id_fixture + "state_drop_count") == 0)
                        {
                            drop = 1;
                            PlayerPrefs.SetInt(profile_id_fixture + "state_drop_count", 1);
                        }
                        else
                        {
                            drop = 2;
                        }
                    }
                    else
                    {
                        if (hunderds >= 1 || fifty >= 2 || avgVal >= 40)
                        {

                            drop = 0;
                        }
                        else
                        if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                        {

                            drop = 0;
                        }
                        else
                        {
                            drop = 2;

                        }
                    }

                }
                break;
            case "nationtriserius":
                {
                    // Same one-shot intr_drop_count scheme as the under-19 world cup cases.
                    if (hunderds >= 1 || fifty >= 2 || avgVal >= 40)
                    {

                        drop = 0;
                    }
                    else
                    if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                    {

                        drop = 0;
                    }
                    else if (PlayerPrefs.GetInt(profile_id_fixture + "intr_drop_count") == 0)
                    {
                        drop = 2;
                        PlayerPrefs.SetInt(profile_id_fixture + "intr_drop_count", 1);
                    }
                    else
                    {
                        drop = 3;

                    }

                }
                break;
            // Every key without its own case uses the intr_drop_count scheme: 2 on the first
            // failure and 3 after that. This includes pak_league, ban_league, the knockout and
            // group keys, the state keys and most nation keys.
            default:
                {
                    if (hunderds >= 1 || fifty >= 2 || avgVal >= 40)
                    {

                        drop = 0;
                    }
                    else
                    if (PlayerPrefs.GetInt(myscore + scoreStorePlayer) >= 30 || (avgVal >= 30) || PlayerPrefs.GetInt(profile_id_fixture + "relaction_coach") >= 50)
                    {

                        drop = 0;
                    }
                    else if (PlayerPrefs.GetInt(profile_id_fixture + "intr_drop_count") == 0)
                    {
                        drop = 2;
                        PlayerPrefs.SetInt(profile_id_fixture + "intr_drop_count", 1);
                    }
                    else
                    {
                        drop = 3;

                    }

                }
                break;

        }
        return drop;
    }
    /// <summary>
    /// Updates batting position, captaincy and drop state in three stages. First, a position
    /// re-rating gated by stayOnPlace; second, a career-average captaincy decision; third, applying
    /// drop_PlayerAlltime. Each stage writes PlayerPrefs that later stages or playerStatusChange
    /// read. For example, a drop replaces the position chosen in the first stage with 12 and zeroes
    /// the innings count.
    /// </summary>
    void drop_and_capton_chk()
    {
        // For a profile whose isFirst flag is "y", this clears that flag and the captain flag and
        // skips re-rating. The captaincy and drop stages below still run.
        if (PlayerPrefs.GetString(profile_id_fixture + "isFirst") == "y")
        {
            PlayerPrefs.SetString(profile_id_fixture + "isFirst", "n");
            PlayerPrefs.SetString(captonVal, "n");
        }
        else
        if (PlayerPrefs.GetInt(stayOnPlace) <= 0)
        {
            // chk_hamart is both the innings count needed before re-rating and the divisor of the
            // run average. It is 10 for mid 3 and 9, 7 for mid 5 and 6, and 5 otherwise.
            int chk_hamart = 5;
            if (PlayerPrefs.GetInt("mid") == 9 || PlayerPrefs.GetInt("mid") == 3)
            {
                chk_hamart = 10;
            }
            if (PlayerPrefs.GetInt("mid") == 5 || PlayerPrefs.GetInt("mid") == 6)
            {
                chk_hamart = 7;
            }
            if (PlayerPrefs.GetInt("mid") == 7 || PlayerPrefs.GetInt("mid") == 8)
            {
                chk_hamart = 5;
            }
            // With enough innings the position is re-rated. Otherwise the player is put at
            // position 3 with the drop count cleared.
            if (PlayerPrefs.GetInt(store_score) >= chk_hamart)
            {
                float avg_rs_player = 0;
                // This local totalrun hides the field of the same name, so the upgrade checks'
                // total is not touched here.
                int totalrun = 0;
                float avgzer = 0;

                int scoreStorePlayer = PlayerPrefs.GetInt(store_score);
                int isNotout = 0;
                float avgVal = 0.0f;
                int hunderds = 0;
                int fifty = 0;
                // Only the last three innings feed canGo. A hundred, two fifties or three not-outs
                // among them block a move down the order.
                for (int i = scoreStorePlayer; i > scoreStorePlayer - 3; i--)
                {
                    if (PlayerPrefs.GetInt(myscore + i) > 99)
                    {
                        hunderds++;
                    }
                    else if (PlayerPrefs.GetInt(myscore + i) > 49)
                    {
                        fifty++;
                    }

                    avgVal += PlayerPrefs.GetInt(myscore + i);
                    if (PlayerPrefs.GetInt(profile_id_fixture + "notout" + i) == 1)
                    {
                        isNotout++;
                    }
                }

                // Sums scores from index store_score − chk_hamart up to store_score inclusive.
                for (int i = PlayerPrefs.GetInt(store_score) - chk_hamart; i <= PlayerPrefs.GetInt(store_score); i++)
                {
                    totalrun += PlayerPrefs.GetInt(myscore + i);

                }

                // totalrun / chk_hamart is integer division done before the cast, so the fraction
                // is lost. Example: 299 / 5 gives 59, which puts the player in the 50 band, not
                // the 60 band.
                avg_rs_player = (float)(totalrun / chk_hamart);
                bool canGo = true;
                if (hunderds > 0 || fifty > 1 || isNotout > 2)
                {
                    canGo = false;
                }
                // Smaller numbers bat earlier. Each band has a target slot: 1 for 60 or more, 2
                // for 50 or more, 3 for 40 or more, 4 below that. A player placed after the target
                // moves up one place per re-rating. One placed before it moves down one place only
                // when canGo is true. Example: average 45 at position 5 moves to 4; at position 2
                // it moves to 3 with canGo and stays at 2 without it.
                if (avg_rs_player >= 60)
                {
                    if (PlayerPrefs.GetInt(myPlayingPlace) > 1)
                        PlayerPrefs.SetInt(myPlayingPlace, PlayerPrefs.GetInt(myPlayingPlace) - 1);
                }
                else if (avg_rs_player >= 50)
                {
                    if (PlayerPrefs.GetInt(myPlayingPlace) > 2)
                        PlayerPrefs.SetInt(myPlayingPlace, PlayerPrefs.GetInt(myPlayingPlace) - 1);
                    else if (PlayerPrefs.GetInt(myPlayingPlace) < 2 && canGo)
                    {
                        PlayerPrefs.SetInt(myPlayingPlace, PlayerPrefs.GetInt(myPlayingPlace) + 1);
                    }
                }
                else if (avg_rs_player >= 40)
                {
                    if (PlayerPrefs.GetInt(myPlayingPlace) > 3)
                        PlayerPrefs.SetInt(myPlayingPlace, PlayerPrefs.GetInt(myPlayingPlace) - 1);
                    else if (PlayerPrefs.GetInt(myPlayingPlace) < 3 && canGo)
                    {
                        PlayerPrefs.SetInt(myPlayingPlace, PlayerPrefs.GetInt(myPlayingPlace) + 1);
                    }
                }
                else
                {
                    if (PlayerPrefs.GetInt(myPlayingPlace) > 4)
                        PlayerPrefs.SetInt(myPlayingPlace, PlayerPrefs.GetInt(myPlayingPlace) - 1);
                    else if (PlayerPrefs.GetInt(myPlayingPlace) < 4 && canGo)
                    {
                        PlayerPrefs.SetInt(myPlayingPlace, PlayerPrefs.GetInt(myPlayingPlace) + 1);
                    }
                }
                // Writing 5 makes the stayOnPlace check above fail while the stored value stays
                // positive, so no re-rating happens then.
                PlayerPrefs.SetInt(stayOnPlace, 5);

            }
            else
            {
                // Too few innings to judge, so the player goes to a middle slot with no pending
                // drop.
                PlayerPrefs.SetInt(myPlayingPlace, 3);
                PlayerPrefs.SetInt(dropcount, 0);
            }

        }
        // Captaincy uses a career average over indices 0 to store_score − 1, dividing by innings
        // minus not-outs. Example: four innings totalling 150 with one not-out gives 150 / 3 = 50.
        // If every innings was not out, the raw total is used, which keeps the divisor above zero.
        float avg_cap = 0;
        int skcount = 0;
        float totalancap = 0;
        for (int i = 0; i < PlayerPrefs.GetInt(store_score); i++)
        {
            totalancap += PlayerPrefs.GetInt(myscore + i);
            if (PlayerPrefs.GetInt(profile_id_fixture + "notout" + i) == 1)
            {
                skcount++;
            }
        }
        if (PlayerPrefs.GetInt(store_score) > skcount)
        {
            avg_cap = totalancap / (PlayerPrefs.GetInt(store_score) - skcount);
        }
        else
        {
            avg_cap = totalancap;
        }

        // For mids 3, 5, 6, 8 and 9, captaincy is re-decided only when isTurStart is set.
        // Mid-tournament, an existing captain keeps the role and gets a match count of at least 1,
        // and a non-captain keeps the "n" the fixture switch wrote. Other mids re-decide on every
        // call.
        if (PlayerPrefs.GetInt("mid") == 5 || PlayerPrefs.GetInt("mid") == 6 || PlayerPrefs.GetInt("mid") == 8 || PlayerPrefs.GetInt("mid") == 9 || PlayerPrefs.GetInt("mid") == 3)
        {
            if (!isTurStart)
            {

                // print writes the average to the Unity console.
                print(avg_cap + " mid off tour");
                if (isIamCapton)
                {
                    PlayerPrefs.SetString(captonVal, "y");
                    if (PlayerPrefs.GetInt(captonmatchCount) <= 0)
                    {
                        PlayerPrefs.SetInt(captonmatchCount, 1);
                    }

                }
            }
            else
            {
                print(avg_cap + " end off tour");
                captonChange(avg_cap);

            }
        }
        else
        {
            captonChange(avg_cap);
        }

        // A new drop applies only when none is pending. It stores the severity in dropcount, moves
        // the player to 12 and clears the innings count. With that count at zero,
        // drop_PlayerAlltime returns 0 until five new innings are recorded. Example: drop 2 with
        // dropcount 0 gives dropcount 2 and position 12.
        int drop = drop_PlayerAlltime();
        if (drop > 0 && PlayerPrefs.GetInt(dropcount) <= 0)
        {
            PlayerPrefs.SetInt(dropcount, drop);
            PlayerPrefs.SetInt(myPlayingPlace, 12);
            PlayerPrefs.SetInt(store_score, 0);
        }
        else if (PlayerPrefs.GetInt(dropcount) <= 0)
        {
            // With no drop pending, a position beyond 6 is pulled back to 4, which
            // playerStatusChange shows as "Playing XI".
            if (PlayerPrefs.GetInt(myPlayingPlace) > 6)
            {
                PlayerPrefs.SetInt(myPlayingPlace, 4);
            }
        }

    }
    /// <summary>
    /// While captonmatchCount is positive, the captain state from the isIamCapton snapshot is
    /// simply written back. Otherwise a per-mid rule may grant a captaincy of 10 matches, and then
    /// the captain flag and the alort_capton_y/n notice keys are written to match.
    /// </summary>
    void captonChange(float avg_cap)
    {
        if (PlayerPrefs.GetInt(captonmatchCount) > 0)
        {
            if (isIamCapton)
            {
                PlayerPrefs.SetString(captonVal, "y");
            }
            else
            {
                PlayerPrefs.SetString(captonVal, "n");

            }
        }
        else
        {
            // For mid 7 and 8, player level 2 or higher with more than three innings earns
            // captaincy; the average is not considered.
            if (PlayerPrefs.GetInt("mid") == 7 || PlayerPrefs.GetInt("mid") == 8)
            {
                if (PlayerPrefs.GetInt(profile_id_fixture + "player_high_level") >= 2 && PlayerPrefs.GetInt(store_score) > 3)
                {
                    PlayerPrefs.SetInt(captonmatchCount, 10);
                }
            }
            else if (PlayerPrefs.GetInt("mid") == 9 && avg_cap > 50 && PlayerPrefs.GetInt(store_score) > 15)
            {
                PlayerPrefs.SetInt(captonmatchCount, 10);
            }
            else if (PlayerPrefs.GetInt("mid") == 9 && PlayerPrefs.GetInt(store_score) > 15)
            {
                if (isIamCapton)
                {
                    PlayerPrefs.SetInt(captonmatchCount, 1);
                }
                if (avg_cap < 31)
                {
                    PlayerPrefs.SetInt(captonmatchCount, 0);
                }
            }
            else if (PlayerPrefs.GetInt("mid") == 3)
            {
                // Mid 3 needs at least 10 innings and an average of 50 or more.
                if (avg_cap >= 50 && PlayerPrefs.GetInt(captonmatchCount) <= 0 && PlayerPrefs.GetInt(store_score) >= 10)
                {
                    PlayerPrefs.SetInt(captonmatchCount, 10);
                }
            }
            else if (avg_cap >= 50 && PlayerPrefs.GetInt(captonmatchCount) <= 0 && PlayerPrefs.GetInt(store_score) >= 5)
            {
                // All other mids need at least 5 innings and an average of 50 or more.
                PlayerPrefs.SetInt(captonmatchCount, 10);
            }

            // A new captain gets the notice pair y/n. A continuing captain's notice keys are left
            // as they were.
            if (PlayerPrefs.GetInt(captonmatchCount) > 0)
            {
                if (!isIamCapton)
                {
                    PlayerPrefs.SetString(profile_id_fixture + "alort_capton_y" + PlayerPrefs.GetInt("mid"), "y");
                    PlayerPrefs.SetString(profile_id_fixture + "alort_capton_n" + PlayerPrefs.GetInt("mid"), "n");
                }
                PlayerPrefs.SetString(captonVal, "y");

            }
            else if (isIamCapton)
            {
                // A captain who loses the role gets the pair n/y. captonVal is not written in this
                // branch.
                PlayerPrefs.SetString(profile_id_fixture + "alort_capton_y" + PlayerPrefs.GetInt("mid"), "n");
                PlayerPrefs.SetString(profile_id_fixture + "alort_capton_n" + PlayerPrefs.GetInt("mid"), "y");

            }

        }
    }
}
