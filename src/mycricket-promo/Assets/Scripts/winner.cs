/*
 * Shows the end-of-tournament results screen for the active profile and, once the player confirms,
 * works out the next tournament and career tier. Start reads the winner, semifinal and final team
 * names saved under profile-prefixed PlayerPrefs keys. It fills the labels and flag images, then
 * hides bracket sections that have no saved data. Click_Ok calls nextTurnamentDetails, which reads
 * the stored tier, tournament, year and batting figures, writes the new career state back to
 * PlayerPrefs and returns the next tournament id. Click_Ok saves that id, resets session keys,
 * hands control to the object named matchDecider through Start_tour and hides this screen.
 * profile_id is filled only in Start, so Click_Ok depends on Start having run first.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Results screen component. getFlagId comes from the changeFlag base class; its result is used
/// only as an index into flaglist.
/// </summary>
public class winner : changeFlag {

	public Text turname;
	/// <summary>
	/// Label for the saved winner's name. Start skips it when it is not assigned.
	/// </summary>
	public Text teamname;
	/// <summary>
	/// Object whose Image component receives the winner's flag sprite. Start skips it when it is
	/// not assigned.
	/// </summary>
	public GameObject flag;
	/// <summary>
	/// Flag sprites indexed by getFlagId's result. Every name Start shows, including an empty one
	/// for a missing key, must map to an index inside this array, or the lookup throws
	/// IndexOutOfRangeException.
	/// </summary>
	public Sprite[] flaglist;
	public GameObject Offer_window;
	/// <summary>
	/// Receives a getPlayerDetail message in Click_Ok. That message is sent after currentTurnament
	/// has been overwritten with the next tournament, so any handler there reads the new value.
	/// </summary>
	public GameObject progress;
    /// <summary>
    /// Activated at the end of nextTurnamentDetails, but only when the stored currentYear ended
    /// higher than it was at the start of that call.
    /// </summary>
    public GameObject AwardsScreen;
    public GameObject News;
    /// <summary>
    /// Labels for the keys semifinal1 to semifinal4. Start indexes slots 0 to 3 without a length
    /// check, so the array needs at least four slots. Any single slot may be left unassigned and is
    /// then skipped.
    /// </summary>
    public Text[] semifinaltxt;
    /// <summary>
    /// Flag images paired by index with semifinaltxt. The four-slot length rule is the same, and
    /// unassigned slots are skipped.
    /// </summary>
    public Image[] semifinalflag;
    /// <summary>
    /// Labels for the keys final1 and final2. Start indexes slots 0 and 1 directly, so at least two
    /// slots are needed.
    /// </summary>
    public Text[] finaltxt;
    /// <summary>
    /// Flag images paired by index with finaltxt. At least two slots are needed; unassigned slots
    /// are skipped.
    /// </summary>
    public Image[] finalflag;
    public GameObject matchDecider;
    /// <summary>
    /// Container for the semifinal section. It is hidden when no first semifinal name is saved.
    /// Start calls SetActive on it without a null test, so it has to be assigned.
    /// </summary>
    public GameObject semifinalObj;
    /// <summary>
    /// Container for the final section. It is hidden when no first final name is saved, or when the
    /// global pointscount key equals 2. Every use is guarded by a null test.
    /// </summary>
    public GameObject finalObj;
    /// <summary>
    /// Activated by nextTurnamentDetails after the Training, division and statelevel cases, and
    /// inside a few individual branches. The nationlevel case never touches it.
    /// </summary>
    public GameObject upgradealert;
    /// <summary>
    /// Activated only by the division branches of nextTurnamentDetails, mostly those that promote
    /// the player, keep them in their division or enter an under-19 stage.
    /// </summary>
    public GameObject ontext;
    /// <summary>
    /// Shown together with AwardsScreen when the year advanced and the global Rate_CC2016 key is
    /// not "y".
    /// </summary>
    public GameObject RateUs;
    /// <summary>
    /// Prefix for almost every PlayerPrefs key this class reads or writes. It stays empty until
    /// Start loads Profile_id, and an empty prefix makes every key resolve to its bare, unprefixed
    /// name.
    /// </summary>
    private string profile_id = string.Empty;
    // Use this for initialization
    void Start () {
        profile_id = PlayerPrefs.GetString("Profile_id");
        // The implicit bool test on a Unity object is false for both null and destroyed objects,
        // so optional fields left unassigned in the inspector are skipped instead of throwing.
        if (teamname) {
			teamname.text = PlayerPrefs.GetString (profile_id+"winner");
		}
		if (flag) {
			// A missing winner key yields an empty string from GetString. getFlagId is still
			// called with that empty name, so its result must stay within flaglist's bounds for
			// that case too.
			flag.GetComponent<Image> ().sprite = flaglist [getFlagId(PlayerPrefs.GetString(profile_id+"winner"))];
		}
		// Builds each key as profile prefix plus "semifinal" plus a 1-based number. For example, i
		// = 0 reads "<profile_id>semifinal1" and i = 3 reads "<profile_id>semifinal4". Text and
		// flag are filled independently, so either may be absent.
		for (int i = 0; i < 4; i++) {
            if (semifinaltxt[i])
            {
                semifinaltxt[i].text = PlayerPrefs.GetString(profile_id + "semifinal" + (i + 1));
            }
            if (semifinalflag[i])
            {
                semifinalflag[i].sprite = flaglist[getFlagId(PlayerPrefs.GetString(profile_id + "semifinal" + (i + 1)))];
            }
        }
        // Only the first semifinal key is checked. Its empty default means no semifinal was saved
        // at all, and the whole section is hidden. The concatenation "semifinal" + 1 gives the
        // same key as the loop's i = 0.
        if (PlayerPrefs.GetString(profile_id + "semifinal" + 1) == string.Empty) {
            semifinalObj.SetActive(false);
        }
        // The same test as for the semifinal, applied to final1. The null check on finalObj lets
        // scenes without a final section use this script.
        if (PlayerPrefs.GetString(profile_id + "final" + 1) == string.Empty && finalObj)
        {
            finalObj.SetActive(false);
        }
        // Fills final1 and final2 the same way as the semifinal loop. This runs even when finalObj
        // was just hidden, so the labels are ready if the section is shown later.
        for (int i = 0; i < 2; i++)
        {
            if (finaltxt[i])
            {
                finaltxt[i].text = PlayerPrefs.GetString(profile_id + "final" + (i + 1));
            }
            if (finalflag[i])
            {
                finalflag[i].sprite = flaglist[getFlagId(PlayerPrefs.GetString(profile_id + "final" + (i + 1)))];
            }
        }
        // pointscount is read without the profile prefix, so it is shared by all profiles. When it
        // equals 2, the final labels, flags and container are hidden. This block runs after the
        // fill loop, so the hiding wins even when final names were saved.
        if (PlayerPrefs.GetInt("pointscount") == 2)
        {
            for (int i = 0; i < 2; i++)
            {
                if (finaltxt[i])
                {
                    finaltxt[i].gameObject.SetActive(false);
                }
                if (finalflag[i])
                {
                    finalflag[i].gameObject.SetActive(false);
                }
            }
            if (finalObj)
            {
                finalObj.SetActive(false);
            }
        }
        // Resets the per-session match counter and sets isFirst to "y" whenever the screen starts.
        // Click_Ok writes the same two values again after advancing the career.
        PlayerPrefs.SetInt(profile_id + "matchPlayesInSession", 0);
        PlayerPrefs.SetString(profile_id + "isFirst", "y");
    }
    /// <summary>
    /// Button handler for confirming the results. The order matters: the next tournament must be
    /// computed and stored before progress and matchDecider are messaged, because both run after
    /// the new currentTurnament value is in PlayerPrefs.
    /// </summary>
    public void Click_Ok() {
        // The argument is evaluated before SetString runs. nextTurnamentDetails therefore still
        // reads the finished tournament from currentTurnament, and only its returned id overwrites
        // that key.
        PlayerPrefs.SetString(profile_id + "currentTurnament", nextTurnamentDetails());
		// SendMessage calls a method named getPlayerDetail on the components of the progress
		// object. No argument is passed.
		progress.SendMessage ("getPlayerDetail");
		PlayerPrefs.SetInt (profile_id + "matchPlayesInSession", 0);
		// Clearing the winner name means the next time Start runs before a new winner is saved, it
		// shows an empty name and builds the flag from an empty string.
		PlayerPrefs.SetString (profile_id+"winner",string.Empty);
		PlayerPrefs.SetString (profile_id+"isFirst","y");
		// Records "winner" under newstype_change so that later code reading that key can tell the
		// career was advanced from this screen.
		PlayerPrefs.SetString (profile_id + "newstype_change", "winner");
		// Looks up the object by the name "matchDecider" instead of using the matchDecider field.
		// GameObject.Find only returns active objects, so an object with that name must be active
		// in the scene when the button is pressed.
		GameObject.Find ("matchDecider").SendMessage ("Start_tour");
		// Hides this results screen last, after the tournament start has been requested.
		this.gameObject.SetActive (false);
	}

    /// <summary>
    /// Career-progression table. It picks a branch from the stored tier (myCurrentStand) and the
    /// tournament just finished (currentTurnament), then writes the new tier, year, display
    /// columns, contract and level values. It returns the id of the next tournament. If no branch
    /// assigns one, the returned id is the tournament that just finished. Some branches also show
    /// upgradealert or ontext, and the end of the method may show AwardsScreen and RateUs.
    /// </summary>
    private string nextTurnamentDetails()
    {
        // Default return value. Branches that keep the player in the same tournament, and tiers
        // matching no case, return this unchanged.
        string nextTournament = PlayerPrefs.GetString(profile_id+"currentTurnament");
        float myBattingAvg = 0;
        myBattingAvg = 0;
        // Every batting key is suffixed with the global integer "mid", so the figures come from
        // whichever mid value is stored at the time. When innings exceed not-outs, the average is
        // runs divided by dismissals.
        if (PlayerPrefs.GetInt(profile_id + "innsCount" + PlayerPrefs.GetInt("mid")) > PlayerPrefs.GetInt(profile_id + "notout" + PlayerPrefs.GetInt("mid")))
        {
            // All three values are ints, so the division is done in integer arithmetic before the
            // result is stored as a float. For example, 130 runs over 5 innings with 1 not-out
            // gives 130 / 4 = 32, not 32.5. Because dismissals are at least 1 here, the divisor is
            // never zero.
            myBattingAvg = (PlayerPrefs.GetInt(profile_id + "runscount" + PlayerPrefs.GetInt("mid")) / (PlayerPrefs.GetInt(profile_id + "innsCount" + PlayerPrefs.GetInt("mid")) - PlayerPrefs.GetInt(profile_id + "notout" + PlayerPrefs.GetInt("mid"))));
        }
        else
        {
            // When every innings was a not-out, or no innings were played, the raw run total is
            // used. For example, 2 innings and 2 not-outs with 70 runs gives an average of 70, and
            // 0 innings gives 0.
            myBattingAvg = PlayerPrefs.GetInt(profile_id + "runscount" + PlayerPrefs.GetInt("mid"));
        }
        // A tier of "ipl" or "aus_league" is replaced with the value kept in myCurrentStand_swap.
        // That key is written at the end of every call, so it holds the tier as left by the
        // previous call.
        if (PlayerPrefs.GetString(profile_id + "myCurrentStand") == "ipl" || PlayerPrefs.GetString(profile_id + "myCurrentStand") == "aus_league")
        {
            PlayerPrefs.SetString(profile_id + "myCurrentStand", PlayerPrefs.GetString(profile_id + "myCurrentStand_swap"));
        }

        // A new profile has no stored tier, so GetString returns an empty string. The career then
        // starts at "3rdDivition".
        if (PlayerPrefs.GetString(profile_id + "myCurrentStand") == string.Empty)
        {
            PlayerPrefs.SetString(profile_id + "myCurrentStand", "3rdDivition");
        }

        // Level reached by this call, ranging from 0 to 5. It is compared with player_high_level
        // only after the switch, so that stored value can rise but never fall here.
        int gameUpdated = 0;

        // Snapshot of the year before any branch increments it. The awards check at the end
        // compares against this value.
        int currentYear = PlayerPrefs.GetInt(profile_id + "currentYear");

        // Cleared first so that an unselected message only appears when a branch in this call sets
        // one.
        PlayerPrefs.SetString(profile_id + "unselectTxt", string.Empty);
        // A tier matching none of the cases leaves every key untouched, leaves gameUpdated at 0
        // and returns the finished tournament's id.
        switch (PlayerPrefs.GetString(profile_id + "myCurrentStand"))
        {
            // Training does not change the tier or the tournament; it only rewrites the display
            // columns, marks level 1 and shows upgradealert.
            case "Training":
                {
                    // Pattern used in every branch: firstCol takes the old SecondCol value, then
                    // SecondCol and thirdcol get new labels. The three keys act as a sliding
                    // display of the previous, current and next stage.
                    PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                    PlayerPrefs.SetString(profile_id + "SecondCol", "DIV-III");
                    PlayerPrefs.SetString(profile_id + "thirdcol", "DIV-II");                    
                    gameUpdated = 1;
                    upgradealert.SetActive(true);
                }
                break;
            // Third division. Each tournament branch below either enters an under-19 stage,
            // promotes the player to "2ndDivition", or repeats Div3Tur1 with the year advanced.
            // upgradealert is shown after whichever branch runs.
            case "3rdDivition":
                {
                    gameUpdated = 0;
                    // After the first third-division tournament, the result depends on batting
                    // average and year. The checks run in order, so a high average in a late year
                    // falls through to the promotion branch.
                    if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "Div3Tur1")
                    {
                        // For example, an average of 50 in year 3 enters under19div3 without
                        // advancing the year or the tier. The same average in year 4 fails this
                        // test and takes the average of 30 or more promotion below.
                        if (myBattingAvg >= 45 && PlayerPrefs.GetInt(profile_id + "currentYear") <= 3)
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "U-19 STATE");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "FIRST CLASS");
                            nextTournament = "under19div3";
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 3);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 1);
                            gameUpdated = 1;
                            ontext.SetActive(true);
                        }
                        else if (myBattingAvg >= 30)
                        {
                            // Reached with an average from 30 up to below 45, or with 45 or more
                            // after year 3. The year advances, the tier moves to "2ndDivition",
                            // offers_team is cleared and the next tournament is Div2Tur1.
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-II");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "DIVISION-I");
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "2ndDivition");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "3rdDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            gameUpdated = 1;
                            nextTournament = "Div2Tur1";
                            // The year is read after the increment above. A stored year of 2
                            // becomes 3 and the unselected message is set; a stored year of 3
                            // becomes 4 and no message is set.
                            if (PlayerPrefs.GetInt(profile_id + "currentYear") <= 3)
                            {
                                PlayerPrefs.SetString(profile_id + "unselectTxt", "Sorry unfortunately, you have not been selected for U19-WC.");
                            }
                        }
                        else
                        {
                            // An average below 30 keeps the player in the third division. The year
                            // advances, the tier is unchanged and Div3Tur1 is played again.
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-III");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "DIVISION-II");
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            gameUpdated = 1;
                            nextTournament = "Div3Tur1";
                            if (PlayerPrefs.GetInt(profile_id + "currentYear") <= 3)
                            {
                                PlayerPrefs.SetString(profile_id + "unselectTxt", "Sorry unfortunately, you have not been selected for U19-WC.");
                            }
                        }

                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "under19div3")
                    {
                        // The under-19 stage needs an average of 60 or more to reach div3u19wct20
                        // at level 2. The tier and year stay unchanged on that path.
                        if (myBattingAvg >= 60)
                        {
                            gameUpdated = 2;
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "U19 - WC");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            upgradealert.SetActive(true);
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 5);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 2);
                            gameUpdated = 2;
                            nextTournament = "div3u19wct20";
                        }
                        else
                        {
                            // Failing the under-19 threshold still promotes to "2ndDivition" with
                            // Div2Tur1 and an advanced year. This is the same outcome as the
                            // average of 30 or more branch after Div3Tur1.
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-II");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "DIVISION-I");
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "2ndDivition");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "3rdDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            gameUpdated = 1;
                            nextTournament = "Div2Tur1";
                            if (PlayerPrefs.GetInt(profile_id + "currentYear") <= 3)
                            {
                                PlayerPrefs.SetString(profile_id + "unselectTxt", "Sorry unfortunately, you have not been selected for U19-WC.");
                            }
                        }
                    } 
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "div3u19wct20")
                    {
                        // div3u19wct20 always leads on to the second division with an advanced
                        // year, whatever the average.
                        gameUpdated = 1;
                        PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-II");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "DIVISION-I");
                        PlayerPrefs.SetString(profile_id + "myCurrentStand", "2ndDivition");
                        PlayerPrefs.SetString(profile_id + "myPreviousStand", "3rdDivition");
                        PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                        ontext.SetActive(true);
                        PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                        nextTournament = "Div2Tur1";
                    }
                    else
                    {
                        // Any other finished tournament while the tier is "3rdDivition" promotes
                        // the same way to "2ndDivition" and Div2Tur1.
                        PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-II");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "DIVISION-I");
                        PlayerPrefs.SetString(profile_id + "myCurrentStand", "2ndDivition");
                        PlayerPrefs.SetString(profile_id + "myPreviousStand", "3rdDivition");
                        PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                        ontext.SetActive(true);
                        PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                        nextTournament = "Div2Tur1";
                        gameUpdated = 1;
                    }
                    // Shown after every third-division branch, including those that also set
                    // ontext.
                    upgradealert.SetActive(true);
                }
                break;
            // Second division. Depending on the finished tournament, branches lead to under19div2,
            // leaugematch, the under-19 world stage, the "ipl" or "aus_league" tournaments,
            // "1stDivition", or a repeat of Div2Tur1.
            case "2ndDivition":
                {
                    gameUpdated = 0;
                    if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "Div2Tur1")
                    {
                        // An average of 36 or more in year 3 or earlier enters under19div2 at
                        // level 1 without advancing the year. For example, 40 in year 2 qualifies,
                        // but 40 in year 4 goes on to the next checks.
                        if (myBattingAvg >= 36 && PlayerPrefs.GetInt(profile_id + "currentYear") <= 3)
                        {
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "U19 -STATE");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "U19 - WC");
                            upgradealert.SetActive(true);
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 3);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 1);
                            nextTournament = "under19div2";
                            gameUpdated = 1;
                        }
                        else if (PlayerPrefs.GetInt(profile_id + "player_high_level") >= 2)
                        {
                            // player_high_level is the value stored by earlier calls; this call's
                            // gameUpdated is applied only after the switch. A player who reached
                            // level 2 before goes to leaugematch at level 3 whatever the current
                            // average, and the tier stays "2ndDivition".
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "FIRST CLASS");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "2ndDivition");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 10);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                            nextTournament = "leaugematch";
                            gameUpdated = 3;
                        }
                        else if (myBattingAvg >= 30)
                        {
                            // An average of 30 or more, without the earlier routes, promotes the
                            // player to "1stDivition" and Div1Tur1. The first-class unselected
                            // message is set on every pass through this branch, with no year
                            // check.
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-I");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "FIRST CLASS");
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "3rdDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            nextTournament = "Div1Tur1";
                            gameUpdated = 1;
                            PlayerPrefs.SetString(profile_id + "unselectTxt", "Sorry unfortunately, you have not been selected for FIRST CLASS.");
                        }
                        else
                        {
                            // An average below 30 repeats Div2Tur1 with an advanced year. The U19
                            // message is set only when that new year is still 3 or lower.
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-II");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "DIVISION-I");
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "2ndDivition");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "3rdDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            nextTournament = "Div2Tur1";
                            gameUpdated = 1;
                            if (PlayerPrefs.GetInt(profile_id + "currentYear") <= 3)
                            {
                                PlayerPrefs.SetString(profile_id + "unselectTxt", "Sorry unfortunately, you have not been selected for U19.");
                            }
                        }
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "under19div2")
                    {
                        // After under19div2, a stored level of 2 or more goes straight to
                        // leaugematch at level 3. It is checked before the average, so it wins
                        // even when the average is also high.
                        if (PlayerPrefs.GetInt(profile_id + "player_high_level") >= 2)
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "FIRST CLASS");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "2ndDivition");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 10);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                            nextTournament = "leaugematch";
                            gameUpdated = 3;
                        }
                        else if (myBattingAvg >= 50)
                        {
                            // An average of 50 or more leads to div2u19wct20 at level 2, keeping
                            // the tier and the year. The first-class unselected message is set on
                            // this path as well.
                            gameUpdated = 2;
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "U19 WC");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 5);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 2);
                            nextTournament = "div2u19wct20";
                            gameUpdated = 2;
                            PlayerPrefs.SetString(profile_id + "unselectTxt", "Sorry unfortunately, you have not been selected for FIRST CLASS.");
                        }
                        else
                        {
                            // Otherwise the player is promoted to "1stDivition" with Div1Tur1 and
                            // an advanced year. The message check then reads the new year.
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-I");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "FIRST CLASS");
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "3rdDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            nextTournament = "Div1Tur1";
                            gameUpdated = 1;
                            if (PlayerPrefs.GetInt(profile_id + "currentYear") <= 3)
                            {
                                PlayerPrefs.SetString(profile_id + "unselectTxt", "Sorry unfortunately, you have not been selected for U19-WC.");
                            }
                        }
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "leaugematch")
                    {
                        // player_Country is read here without the profile prefix. Both comparisons
                        // are strict: a level of 3 or an average of 41 qualifies, but a level of
                        // exactly 2 with an average of exactly 40 does not. Qualifying Australian
                        // players go to aus_league at level 4 with the tier unchanged.
                        if ((PlayerPrefs.GetString("player_Country") == "Australia") && ((PlayerPrefs.GetInt(profile_id + "player_high_level") > 2) || (myBattingAvg > 40)))
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "AUS League");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            nextTournament = "aus_league";
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            gameUpdated = 4;
                        }
                        else if (PlayerPrefs.GetInt(profile_id + "currentYear") <= 3)
                        {
                            // Any other player in year 3 or earlier goes to div2u19wct20 at level
                            // 2, whatever the average.
                            gameUpdated = 2;
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "U19 WC");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 5);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 2);
                            nextTournament = "div2u19wct20";
                        }
                        else
                        {
                            // Reaching this point with the country "Australia" means the score
                            // test already failed. The check therefore works out the same as the
                            // score test alone: qualifying players go to ipl at level 4, and the
                            // rest are promoted to "1stDivition" with an advanced year.
                            if ((PlayerPrefs.GetString("player_Country") != "Australia") && ((PlayerPrefs.GetInt(profile_id + "player_high_level") > 2) || (myBattingAvg > 40)))
                            {
                                PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                                PlayerPrefs.SetString(profile_id + "SecondCol", "IPL");
                                PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                                PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                                nextTournament = "ipl";
                                gameUpdated = 4;
                            }
                            else
                            {
                                PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                                PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-I");
                                PlayerPrefs.SetString(profile_id + "thirdcol", "FIRST CLASS");
                                PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                                PlayerPrefs.SetString(profile_id + "myCurrentStand", "1stDivition");
                                PlayerPrefs.SetString(profile_id + "myPreviousStand", "3rdDivition");
                                PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                                PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                                nextTournament = "Div1Tur1";
                                gameUpdated = 1;
                            }
                        }
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "aus_league" || PlayerPrefs.GetString(profile_id + "currentTurnament") == "pak_league" || PlayerPrefs.GetString(profile_id + "currentTurnament") == "ban_league")
                    {
                        // After aus_league, pak_league or ban_league in the second division, year
                        // 3 or earlier goes to div2u19wct20. Later years promote to "1stDivition"
                        // with Div1Tur1 and an advanced year.
                        if (PlayerPrefs.GetInt(profile_id + "currentYear") <= 3)
                        {
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "U19 WC");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 5);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 2);
                            nextTournament = "div2u19wct20";
                            gameUpdated = 2;
                        }
                        else
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-I");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "FIRST CLASS");
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "3rdDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            nextTournament = "Div1Tur1";
                            gameUpdated = 1;
                            if (PlayerPrefs.GetInt(profile_id + "currentYear") <= 3)
                            {
                                PlayerPrefs.SetString(profile_id + "unselectTxt", "Sorry unfortunately, you have not been selected for U19-WC.");
                            }
                        }

                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "div2u19wct20")
                    {
                        // After the second-division under-19 world stage, a player not from
                        // Australia with a level above 2 or an average above 40 goes to ipl at
                        // level 4. Everyone else is promoted to "1stDivition".
                        if (PlayerPrefs.GetString("player_Country") != "Australia" && ((PlayerPrefs.GetInt(profile_id + "player_high_level") > 2) || (myBattingAvg > 40)))
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "IPL");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            nextTournament = "ipl";
                            gameUpdated = 4;
                        }
                        else
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-I");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "FIRST CLASS");
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "3rdDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            nextTournament = "Div1Tur1";
                            gameUpdated = 1;
                        }
                    }
                    else
                    {
                        // Any other finished tournament while the tier is "2ndDivition" promotes
                        // to "1stDivition" with Div1Tur1 and an advanced year.
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-I");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "FIRST CLASS");
                        PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                        PlayerPrefs.SetString(profile_id + "myCurrentStand", "1stDivition");
                        PlayerPrefs.SetString(profile_id + "myPreviousStand", "3rdDivition");
                        PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                        PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                        nextTournament = "Div1Tur1";
                        gameUpdated = 1;
                    }
                    // Shown after every second-division branch.
                    upgradealert.SetActive(true);
                }
                break;
            // First division. Its branches can enter the under-19 path, leaugematch, aus_league,
            // ipl, or the national tier "nationlevel" at level 5 with contract value 20. Otherwise
            // they repeat Div1Tur1 with an advanced year.
            case "1stDivition":
                {
                    gameUpdated = 0;
                    if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "Div1Tur1")
                    {
                        // The comparison is strictly greater than 33, so an average of exactly 33
                        // in year 2 skips under19div1 and goes on to the next check.
                        if (myBattingAvg > 33 && PlayerPrefs.GetInt(profile_id + "currentYear") <= 3)
                        {
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "U19 - STATE");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 3);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 1);
                            nextTournament = "under19div1";
                            gameUpdated = 1;
                        }
                        else if (myBattingAvg >= 50 || PlayerPrefs.GetInt(profile_id + "player_high_level") >= 2)
                        {
                            // Either an average of 50 or more, or a stored level of at least 2,
                            // leads to leaugematch at level 3. The tier is rewritten as
                            // "1stDivition" and the year does not change.
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "FIRST CLASS");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 10);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                            nextTournament = "leaugematch";
                            gameUpdated = 3;
                        }
                        else
                        {
                            // Without either route, the player repeats Div1Tur1 with an advanced
                            // year. The unselected message depends on that new year.
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-I");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "FIRST CLASS");
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            nextTournament = "Div1Tur1";
                            gameUpdated = 1;
                            if (PlayerPrefs.GetInt(profile_id + "currentYear") <= 3)
                            {
                                PlayerPrefs.SetString(profile_id + "unselectTxt", "Sorry unfortunately, you have not been selected for U19-WC.");
                            }
                        }
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "under19div1")
                    {
                        // This test is strictly above 2, unlike the 2-or-more test after Div1Tur1.
                        // A stored level of exactly 2 falls through to the average check.
                        if (PlayerPrefs.GetInt(profile_id + "player_high_level") > 2)
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "FIRST CLASS");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 10);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                            nextTournament = "leaugematch";
                            gameUpdated = 3;
                        }
                        else if (myBattingAvg >= 45)
                        {
                            // An average of 45 or more leads to div1u19wct20 at level 2, keeping
                            // the year.
                            gameUpdated = 2;
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "U19 - WC");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            upgradealert.SetActive(true);
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 5);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 2);
                            nextTournament = "div1u19wct20";
                            gameUpdated = 2;
                        }
                        else
                        {
                            // Falling short of both routes repeats Div1Tur1 with an advanced year
                            // and sets no unselected message.
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-I");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "FIRST CLASS");
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            nextTournament = "Div1Tur1";
                            gameUpdated = 1;
                        }
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "leaugematch")
                    {
                        // Same Australian league test as in the second division: the unprefixed
                        // player_Country key and strict comparisons. A qualifying player goes to
                        // aus_league at level 4.
                        if ((PlayerPrefs.GetString("player_Country") == "Australia") && ((PlayerPrefs.GetInt(profile_id + "player_high_level") > 2) || (myBattingAvg > 40)))
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "AUS League");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            nextTournament = "aus_league";
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            gameUpdated = 4;
                        }
                        else if (PlayerPrefs.GetInt(profile_id + "currentYear") <= 3)
                        {
                            // Year 3 or earlier leads to div1u19wct20 at level 2, whatever the
                            // average.
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "U19 - WC");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            upgradealert.SetActive(true);
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 5);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 2);
                            nextTournament = "div1u19wct20";
                            gameUpdated = 2;
                        }
                        else if (myBattingAvg >= 40 && PlayerPrefs.GetInt(profile_id + "innsCount" + 3) >= 13)
                        {
                            // innsCount is read here with the fixed suffix 3, not the "mid" suffix
                            // used for the average. Both conditions are required: an average of 40
                            // or more and at least 13 innings under that key. The player then
                            // moves to "nationlevel" with an advanced year.
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "INTERNATIONAL");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "nationlevel");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "nationlevel");
                            nextTournament = "nationoneandone";
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                            gameUpdated = 5;
                        }
                        else
                        {
                            // Otherwise the player stays in the first division, replays Div1Tur1
                            // and the year advances.
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-I");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "FIRST CLASS");
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            nextTournament = "Div1Tur1";
                            gameUpdated = 1;
                        }
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "aus_league" || PlayerPrefs.GetString(profile_id + "currentTurnament") == "pak_league" || PlayerPrefs.GetString(profile_id + "currentTurnament") == "ban_league")
                    {
                        // After a league tournament in the first division, year 3 or earlier goes
                        // to div1u19wct20 at level 2.
                        if (PlayerPrefs.GetInt(profile_id + "currentYear") <= 3)
                        {
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "U19 - WC");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 5);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 2);
                            nextTournament = "div1u19wct20";
                            gameUpdated = 2;
                        }
                        else if (myBattingAvg >= 40 || PlayerPrefs.GetInt(profile_id + "innsCount" + 3) >= 7)
                        {
                            // Here either condition is enough, unlike the both-required test after
                            // leaugematch. For example, an average of 20 with 7 innings under the
                            // suffix-3 key still reaches "nationlevel".
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "INTERNATIONAL");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "nationlevel");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "nationlevel");
                            nextTournament = "nationoneandone";
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                            gameUpdated = 5;
                        }
                        else
                        {
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-I");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "FIRST CLASS");
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            nextTournament = "Div1Tur1";
                            gameUpdated = 1;
                        }
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "div1u19wct20")
                    {
                        gameUpdated = 3;
                        // The average test here is 40 or more, where the second-division
                        // equivalent needs strictly above 40. Players not from Australia who meet
                        // it, or who have a level above 2, go to ipl at level 4.
                        if (PlayerPrefs.GetString("player_Country") != "Australia" && ((PlayerPrefs.GetInt(profile_id + "player_high_level") > 2) || (myBattingAvg >= 40)))
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "IPL");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            nextTournament = "ipl";
                            gameUpdated = 4;
                        }
                        else if (myBattingAvg >= 40 || PlayerPrefs.GetInt(profile_id + "innsCount" + 3) >= 5)
                        {
                            // Otherwise, an average of 40 or more, or at least 5 innings under the
                            // suffix-3 key, reaches "nationlevel" at level 5 with an advanced
                            // year. Everyone else repeats Div1Tur1.
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "INTERNATIONAL");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "nationlevel");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "nationlevel");
                            nextTournament = "nationoneandone";
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                            gameUpdated = 5;
                        }
                        else
                        {
                            // Falling short of both national routes replays Div1Tur1 at level 1
                            // with an advanced year.
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "DIVISION-I");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "FIRST CLASS");
                            ontext.SetActive(true);
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            nextTournament = "Div1Tur1";
                            gameUpdated = 1;
                        }
                    }
                    else
                    {
                        // Any other finished tournament while the tier is "1stDivition" moves
                        // straight to "nationlevel" and nationoneandone at level 5 with an
                        // advanced year.
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "INTERNATIONAL");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                        PlayerPrefs.SetString(profile_id + "myCurrentStand", "nationlevel");
                        PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
                        PlayerPrefs.SetString(profile_id + "myNextStand", "nationlevel");
                        nextTournament = "nationoneandone";
                        PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                        PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                        gameUpdated = 5;
                    }
                    // Shown after every first-division branch.
                    upgradealert.SetActive(true);
                }
                break;
            // State tier. gameUpdated is 4 for every branch here, since no sub-branch changes it
            // to a different value.
            case "statelevel":
                {
                    gameUpdated = 4;
                    if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "leaugematch")
                    {
                        // An average of 50 or more goes to ipl without changing the tier or year.
                        // Anything lower stays at "statelevel", advances the year and plays
                        // state2Group.
                        if (myBattingAvg >= 50)
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "FIRST CLASS");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            nextTournament = "ipl";
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            gameUpdated = 4;
                        }
                        else
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "FIRST CLASS");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "statelevel");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "statelevel");
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 10);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                            nextTournament = "state2Group";
                        }
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "state2Group")
                    {
                        // There are three outcomes by average. For example, 55 leads to ipl, 45
                        // moves to "nationlevel" with nationtriserius and an advanced year, and 30
                        // stays at "statelevel" and returns to leaugematch with an advanced year.
                        if (myBattingAvg >= 50)
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "INDIAN LEAGUE");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            nextTournament = "ipl";
                        }
                        else if (myBattingAvg >= 40)
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "FIRST CLASS");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "nationlevel");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "nationlevel");
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                            nextTournament = "nationtriserius";
                        }
                        else
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "FIRST CLASS");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "statelevel");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "1stDivition");
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 10);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                            nextTournament = "leaugematch";
                        }
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "ipl")
                    {
                        // After ipl at state tier, the same three outcomes apply: 50 or more leads
                        // to aus_league, 40 or more to "nationlevel" with nationtriserius, and
                        // lower averages to leaugematch at "statelevel".
                        if (myBattingAvg >= 50)
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "FIRST CLASS");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            nextTournament = "aus_league";
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                        }
                        else if (myBattingAvg >= 40)
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "FIRST CLASS");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "nationlevel");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "nationlevel");
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                            nextTournament = "nationtriserius";
                        }
                        else
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "FIRST CLASS");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                            PlayerPrefs.SetString(profile_id + "myCurrentStand", "statelevel");
                            PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
                            PlayerPrefs.SetString(profile_id + "myNextStand", "nationlevel");
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 10);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                            nextTournament = "leaugematch";
                        }
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "aus_league")
                    {
                        // After aus_league at state tier, the player always moves to "nationlevel"
                        // with nationtriserius and an advanced year.
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "INTERNATIONAL");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                        PlayerPrefs.SetString(profile_id + "myCurrentStand", "nationlevel");
                        PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
                        PlayerPrefs.SetString(profile_id + "myNextStand", "nationlevel");
                        PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                        PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                        nextTournament = "nationtriserius";
                    }
                    else
                    {
                        // Any other finished tournament moves the tier back to "1stDivition" with
                        // leaugematch and an advanced year.
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "FIRST CLASS");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                        PlayerPrefs.SetString(profile_id + "myCurrentStand", "1stDivition");
                        PlayerPrefs.SetString(profile_id + "myPreviousStand", "1stDivition");
                        PlayerPrefs.SetString(profile_id + "myNextStand", "nationlevel");
                        PlayerPrefs.SetInt(profile_id + "mycontract_amd", 10);
                        PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                        nextTournament = "leaugematch";
                    }
                    upgradealert.SetActive(true);
                }
                break;
            // National tier. gameUpdated is fixed at 5. Tournaments follow a chain:
            // nationoneandone, then 1, 2 and 3, then nationtriserius, 4 and 5, then 6 and 7, then
            // ipl. The year only advances after ipl and in the final fallback, so one pass through
            // the chain counts as one year.
            case "nationlevel":
                {
                    gameUpdated = 5;
                    // Each step in this chain rewrites the columns and contract values and names
                    // the next step, without any condition.
                    if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "nationoneandone")
                    {
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "INTERNATIONAL");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        nextTournament = "nationoneandone1";
                        PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                        PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "nationoneandone1")
                    {
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "INTERNATIONAL");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        nextTournament = "nationoneandone2";
                        PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                        PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "nationoneandone2")
                    {
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "INTERNATIONAL");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        nextTournament = "nationoneandone3";
                        PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                        PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "nationoneandone3")
                    {
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "INTERNATIONAL");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        nextTournament = "nationtriserius";
                        PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                        PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "nationtriserius")
                    {
                        // The tri-series sits between nationoneandone3 and nationoneandone4 in the
                        // chain.
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "INTERNATIONAL");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        nextTournament = "nationoneandone4";
                        PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                        PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "nationoneandone4")
                    {
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "INTERNATIONAL");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        nextTournament = "nationoneandone5";
                        PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                        PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "nationoneandone5")
                    {
                        // Here the country is read with the profile prefix, unlike the other
                        // country checks in this method. Either that value being "Australia" or a
                        // year above 5 leads to aus_league. For example, year 6 qualifies whatever
                        // the country.
                        if (PlayerPrefs.GetString(profile_id + "player_Country") == "Australia" || PlayerPrefs.GetInt(profile_id+"currentYear") > 5)
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "AUSTRALIAN LEAGUE");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            nextTournament = "aus_league";
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                        }
                        else
                        {
                            // Otherwise the chain continues to nationoneandone6 without a break
                            // for the league.
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "INTERNATIONAL");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            nextTournament = "nationoneandone6";
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                        }
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "nationoneandone6")
                    {
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "INTERNATIONAL");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        nextTournament = "nationoneandone7";
                        PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                        PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "nationoneandone7")
                    {
                        // A world cup stage is entered only with an average of 50 or more in an
                        // even year. For example, year 6 with an average of 55 qualifies, while
                        // year 7 with the same average goes to ipl.
                        if (myBattingAvg >= 50 && PlayerPrefs.GetInt(profile_id + "currentYear") % 2 == 0)
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "INTERNATIONAL");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            nextTournament = "nationworldcupt20";
                            PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                            PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                        }
                        else
                        {
                            PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                            PlayerPrefs.SetString(profile_id + "SecondCol", "INDIAN LEAGUE");
                            PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                            PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                            nextTournament = "ipl";
                        }
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "ipl")
                    {
                        // Finishing ipl at national tier advances the year and restarts the chain
                        // at nationoneandone. This is one of only two places in this tier where
                        // the year changes.
                        PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "IPL");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        nextTournament = "nationoneandone";
                        PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                        PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "nationworldcupt20")
                    {
                        // After the world cup stage the player goes to ipl, which then advances
                        // the year.
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "INDIAN LEAGUE");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        PlayerPrefs.SetString(profile_id + "offers_team", string.Empty);
                        nextTournament = "ipl";
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "aus_league")
                    {
                        // Each league rejoins the chain at a different point: aus_league at
                        // nationoneandone6, pak_league at nationoneandone7, and ban_league at
                        // nationoneandone1. Each also rewrites the tier keys as "nationlevel".
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "AUS LEAGUE");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        PlayerPrefs.SetString(profile_id + "myCurrentStand", "nationlevel");
                        PlayerPrefs.SetString(profile_id + "myPreviousStand", "statelevel");
                        PlayerPrefs.SetString(profile_id + "myNextStand", "nationlevel");
                        PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                        PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                        nextTournament = "nationoneandone6";
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "pak_league")
                    {
                        // pak_league rejoins at nationoneandone7, so the next step decides between
                        // the world cup and ipl.
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "AUS LEAGUE");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        PlayerPrefs.SetString(profile_id + "myCurrentStand", "nationlevel");
                        PlayerPrefs.SetString(profile_id + "myPreviousStand", "statelevel");
                        PlayerPrefs.SetString(profile_id + "myNextStand", "nationlevel");
                        PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                        PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                        nextTournament = "nationoneandone7";
                    }
                    else if (PlayerPrefs.GetString(profile_id + "currentTurnament") == "ban_league")
                    {
                        // ban_league rejoins near the start of the chain at nationoneandone1.
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "AUS LEAGUE");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        PlayerPrefs.SetString(profile_id + "myCurrentStand", "nationlevel");
                        PlayerPrefs.SetString(profile_id + "myPreviousStand", "statelevel");
                        PlayerPrefs.SetString(profile_id + "myNextStand", "nationlevel");
                        PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                        PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                        nextTournament = "nationoneandone1";
                    }
                    else
                    {
                        // Any unrecognised tournament at national tier advances the year and
                        // restarts the chain at nationoneandone.
                        PlayerPrefs.SetInt(profile_id + "currentYear", PlayerPrefs.GetInt(profile_id + "currentYear") + 1);
                        PlayerPrefs.SetString(profile_id + "firstCol", PlayerPrefs.GetString(profile_id + "SecondCol"));
                        PlayerPrefs.SetString(profile_id + "SecondCol", "INTERNATIONAL");
                        PlayerPrefs.SetString(profile_id + "thirdcol", "INTERNATIONAL");
                        nextTournament = "nationoneandone";
                        PlayerPrefs.SetInt(profile_id + "mycontract_amd", 20);
                        PlayerPrefs.SetInt(profile_id + "myMom_amd", 5);
                    }
                }
                break;
        }

        // Keeps player_high_level as a running maximum. For example, a stored 3 with gameUpdated 1
        // stays 3, while a stored 3 with gameUpdated 5 becomes 5.
        if (PlayerPrefs.GetInt(profile_id + "player_high_level") < gameUpdated)
        {
            PlayerPrefs.SetInt(profile_id + "player_high_level", gameUpdated);
        }
        // Saves the tier as left by this call. The next call uses it to restore the tier if
        // myCurrentStand is found set to "ipl" or "aus_league".
        PlayerPrefs.SetString(profile_id + "myCurrentStand_swap", PlayerPrefs.GetString(profile_id + "myCurrentStand"));
        // Resets ten result slots to "N/A". Keys are built by plain concatenation, so i = 0 gives
        // "<profile_id>nation1and10_res" and i = 9 gives "<profile_id>nation1and19_res".
        for (int i = 0; i < 10; i++)
        {
            PlayerPrefs.SetString(profile_id + "nation1and1" + i + "_res", "N/A");
        }

        // Compares the year saved before the switch with the stored value now. Any branch that
        // incremented the year makes this true, and AwardsScreen is then shown.
        if (currentYear < PlayerPrefs.GetInt(profile_id + "currentYear"))
        {
            AwardsScreen.SetActive(true);

            // Rate_CC2016 is read without the profile prefix, so once it is "y" the rating prompt
            // is skipped for every profile.
            if (PlayerPrefs.GetString(profile_id + "Rate_CC2016") != "y")
            {
                RateUs.SetActive(true);
            }
        }

        // Returned to Click_Ok, which stores it as currentTurnament for the next tournament.
        return nextTournament;
    }
}
