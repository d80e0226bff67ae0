/*
 * Builds a short end-of-innings summary. A request sent to getDetail_score is answered by seven
 * callbacks, each storing one column of batting or bowling figures and adding to a shared count.
 * Once seven callbacks have arrived, showInnSummary sorts batsmen by runs and bowlers by wickets
 * and fills the top four rows of each table. Update hides the selection panels every frame. After
 * the summary is shown, it also keeps sending canvas_active_state to the object named by the
 * currentControl preference.
 */
using Firebase.Auth;
using Firebase.Database;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class innings_End : MonoBehaviour
{
    public Text[] batsmanname_txt;

    public Text[] batsmanruns_txt;

    public Text[] bowlername_txt;

    public Text[] bowler_over_txt;

    public Text innings_heading;

    public Text innscore_txt;

    public GameObject getDetail_score;

    /// <summary>
    /// Counts column callbacks received. showInnSummary acts only once this passes 6, so any seven
    /// calls trigger the summary, including repeated calls of one method.
    /// </summary>
    private int count;

    /// <summary>
    /// Set together with the summary; from then on Update sends canvas_active_state every frame.
    /// </summary>
    private bool isDetailShown;

    /// <summary>
    /// Latches so the summary is built only once, even if more callbacks keep arriving.
    /// </summary>
    private bool isshow_score;

    /// <summary>
    /// These are parallel arrays indexed by player slot. Entry i of name, runs and balls, or of the
    /// four bowling arrays, describes one player, and the sorts swap them together.
    /// </summary>
    private string[] batsmaname = new string[11];

    private string[] batsmarun = new string[11];

    private string[] batsmaball = new string[11];

    private string[] bowlname = new string[11];

    private string[] bowlwkt = new string[11];

    private string[] bowlrun = new string[11];

    private string[] bowlover = new string[11];

    /// <summary>
    /// Prefix for the per-profile preference keys read when marking the not-out batsman.
    /// </summary>
    private string profile_id = string.Empty;

    private void Start()
    {
        this.profile_id = PlayerPrefs.GetString("Profile_id");
    }

    public void show_Current_ScoreCard()
    {
        // Passes 1 to getDetail_score. The heading uses the own team and switches to the opponent
        // when MyInnings is 2.
        this.getDetail_score.SendMessage("GetScores_for_displayscore_inn1_summary", 1);
        this.innings_heading.text = PlayerPrefs.GetString("myTeam") + " Innings";
        if (PlayerPrefs.GetInt("MyInnings") == 2)
        {
            this.innings_heading.text = PlayerPrefs.GetString("myOpp") + " Innings";
        }
    }

    private IEnumerator getScore_repet()
    {
        // Waits one second, then clears the count and repeats the request, so seven fresh
        // callbacks are needed before count passes 6 again.
        yield return new WaitForSeconds(1f);
        this.count = 0;
        this.getDetail_score.SendMessage("GetScores_for_displayscore_inn1_summary", 1);
    }

    public void Show_Batsman_names(string[] val)
    {
        // Copies up to eleven entries. A null or missing entry keeps the slot's earlier value, so
        // a short array overwrites only its leading slots.
        for (int i = 0; i < 11; i++)
        {
            if (val.Length > i && val[i] != null)
            {
                this.batsmaname[i] = val[i];
            }
        }
        this.count++;
        // Every column callback retries the summary; showInnSummary does nothing until count
        // passes 6.
        base.gameObject.SendMessage("showInnSummary");
    }

    public void Show_batsmanruns(string[] val)
    {
        for (int i = 0; i < 11; i++)
        {
            if (val.Length > i && val[i] != null)
            {
                this.batsmarun[i] = val[i];
            }
        }
        this.count++;
        base.gameObject.SendMessage("showInnSummary");
    }

    public void Show_batsmanballs(string[] val)
    {
        for (int i = 0; i < 11; i++)
        {
            if (val.Length > i && val[i] != null)
            {
                this.batsmaball[i] = val[i];
            }
        }
        this.count++;
        base.gameObject.SendMessage("showInnSummary");
    }

    public void Show_bowlername(string[] val)
    {
        for (int i = 0; i < 11; i++)
        {
            if (val.Length > i && val[i] != null)
            {
                this.bowlname[i] = val[i];
            }
        }
        this.count++;
        base.gameObject.SendMessage("showInnSummary");
    }

    public void Show_bowlerwicket(string[] val)
    {
        for (int i = 0; i < 11; i++)
        {
            if (val.Length > i && val[i] != null)
            {
                this.bowlwkt[i] = val[i];
            }
        }
        this.count++;
        base.gameObject.SendMessage("showInnSummary");
    }

    public void Show_bowler_runs(string[] val)
    {
        for (int i = 0; i < 11; i++)
        {
            if (val.Length > i && val[i] != null)
            {
                this.bowlrun[i] = val[i];
            }
        }
        this.count++;
        base.gameObject.SendMessage("showInnSummary");
    }

    public void Show_bowler_over(string[] val)
    {
        for (int i = 0; i < 11; i++)
        {
            if (val.Length > i && val[i] != null)
            {
                this.bowlover[i] = val[i];
            }
        }
        this.count++;
        base.gameObject.SendMessage("showInnSummary");
    }

    public void showInnSummary()
    {
        if (this.count > 6 && !this.isshow_score)
        {
            this.isDetailShown = true;
            this.isshow_score = true;
            string text = string.Empty;
            string text2 = string.Empty;
            string text3 = string.Empty;
            string text4 = string.Empty;
            string text5 = string.Empty;
            // Exchange sort by runs, highest first, moving name and balls with each swap. Slots
            // whose runs are null or empty are skipped rather than moved, so gaps can remain: runs
            // 12, 40, null, 7 end as 40, 12, null, 7. Non-numeric runs make int.Parse throw.
            for (int i = 0; i < this.batsmarun.Length; i++)
            {
                for (int j = i + 1; j < this.batsmarun.Length; j++)
                {
                    if (this.batsmarun[j] != null && this.batsmarun[j] != string.Empty && this.batsmarun[i] != null && this.batsmarun[i] != string.Empty && int.Parse(this.batsmarun[i]) < int.Parse(this.batsmarun[j]))
                    {
                        text = this.batsmaname[i];
                        text2 = this.batsmarun[i];
                        text5 = this.batsmaball[i];
                        this.batsmaname[i] = this.batsmaname[j];
                        this.batsmarun[i] = this.batsmarun[j];
                        this.batsmaball[i] = this.batsmaball[j];
                        this.batsmaname[j] = text;
                        this.batsmarun[j] = text2;
                        this.batsmaball[j] = text5;
                    }
                }
            }
            // Sorts bowlers the same way by wickets, carrying name, runs and overs so each row
            // stays consistent.
            for (int k = 0; k < this.bowlwkt.Length; k++)
            {
                for (int l = k + 1; l < this.bowlwkt.Length; l++)
                {
                    if (this.bowlwkt[l] != null && this.bowlwkt[l] != string.Empty && this.bowlwkt[k] != null && this.bowlwkt[k] != string.Empty && int.Parse(this.bowlwkt[k]) < int.Parse(this.bowlwkt[l]))
                    {
                        text = this.bowlname[k];
                        text2 = this.bowlrun[k];
                        text4 = this.bowlwkt[k];
                        text3 = this.bowlover[k];
                        this.bowlname[k] = this.bowlname[l];
                        this.bowlrun[k] = this.bowlrun[l];
                        this.bowlwkt[k] = this.bowlwkt[l];
                        this.bowlover[k] = this.bowlover[l];
                        this.bowlname[l] = text;
                        this.bowlrun[l] = text2;
                        this.bowlwkt[l] = text4;
                        this.bowlover[l] = text3;
                    }
                }
            }
            // Only the first four rows are filled, so each Text array needs at least four entries.
            // Each row is cleared first so an empty slot shows no stale text.
            for (int m = 0; m < 4; m++)
            {
                this.batsmanname_txt[m].text = string.Empty;
                this.batsmanruns_txt[m].text = string.Empty;
                this.bowlername_txt[m].text = string.Empty;
                this.bowler_over_txt[m].text = string.Empty;
                if (this.batsmaname[m] != null && this.batsmaname[m] != string.Empty)
                {
                    this.batsmanname_txt[m].text = this.batsmaname[m];
                    this.batsmanruns_txt[m].text = this.batsmarun[m] + "(" + this.batsmaball[m] + ")";
                    // Adds an asterisk for the profile's own batsman when the stored out state is
                    // "n" and the name matches, e.g. 34*(20).
                    if (PlayerPrefs.GetString(this.profile_id + "playerOut_state") == "n" && this.batsmaname[m] == PlayerPrefs.GetString(this.profile_id + "player_Name"))
                    {
                        this.batsmanruns_txt[m].text = this.batsmarun[m] + "*(" + this.batsmaball[m] + ")";
                    }
                    // When runs and balls are both empty the text is "()", which becomes "0(0)".
                    // That row, like a genuine 0(0), is then hidden; a not-out "0*(0)" is kept.
                    if (this.batsmanruns_txt[m].text == "()")
                    {
                        this.batsmanruns_txt[m].text = "0(0)";
                    }
                    if (this.batsmanruns_txt[m].text == "0(0)")
                    {
                        this.batsmanruns_txt[m].text = string.Empty;
                        this.batsmanname_txt[m].text = string.Empty;
                    }
                }
                if (this.bowlwkt[m] != null && this.bowlwkt[m] != string.Empty)
                {
                    this.bowlername_txt[m].text = this.bowlname[m];
                    // Overs arrive as a ball count and are shown as completed overs and balls: 2
                    // wickets, 18 runs and 20 balls give 2/18(3.2).
                    this.bowler_over_txt[m].text = string.Concat(new object[]
                    {
                        this.bowlwkt[m],
                        "/",
                        this.bowlrun[m],
                        "(",
                        int.Parse(this.bowlover[m]) / 6,
                        ".",
                        int.Parse(this.bowlover[m]) % 6,
                        ")"
                    });
                }
            }
        }
    }

    private void Update()
    {
        // GameObject.Find returns only active objects, so each panel is deactivated in the first
        // frame it is found active.
        if (GameObject.Find("BowlerSelect"))
        {
            GameObject.Find("BowlerSelect").SetActive(false);
        }
        if (GameObject.Find("batsmanSelect"))
        {
            GameObject.Find("batsmanSelect").SetActive(false);
        }
        if (GameObject.Find("squad selection panel"))
        {
            GameObject.Find("squad selection panel").SetActive(false);
        }
        if (this.isDetailShown)
        {
            // Repeats every frame after the summary. The currentControl preference must name an
            // active object for Find to return one.
            GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("canvas_active_state", true);
        }
    }

    public void totalScore(string val)
    {
        this.innscore_txt.text = val;
    }
}
