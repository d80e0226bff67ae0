/*
 * Shows the full scorecard for the innings stored in currentInnings. A request to getDetail_score
 * comes back as separate callbacks, each clearing and filling one column of UI Text rows. The
 * batsman callbacks read each other's labels to put 0 into the runs and balls of rows still in, so
 * the final figures depend on the order the callbacks arrive.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ShowScorecard : MonoBehaviour
{
    public Text[] batsmanname_txt;

    public Text[] batsmanruns_txt;

    public Text[] batsmanballs_txt;

    public Text[] batsmanwkType_txt;

    public Text[] bowlername_txt;

    public Text[] bowlerwicket_txt;

    public Text[] bowler_runs_txt;

    public Text[] bowler_over_txt;

    public Text[] fow_txt;

    public Text extra_txt;

    public Text overs_txt;

    public Text total_txt;

    public GameObject getDetail_score;

    public void show_Current_ScoreCard()
    {
        this.getDetail_score.SendMessage("GetScores_for_displayscore", PlayerPrefs.GetInt("currentInnings"));
    }

    public void show_fow(string[] val)
    {
        // Expects val to hold at least ten entries and fow_txt to have ten labels; null entries
        // leave a blank label.
        for (int i = 0; i < 10; i++)
        {
            this.fow_txt[i].text = string.Empty;
            if (val[i] != null)
            {
                this.fow_txt[i].text = val[i].ToString();
            }
        }
    }

    public void show_extra(string val)
    {
        this.extra_txt.text = val;
    }

    public void show_overs(string val)
    {
        this.overs_txt.text = val;
    }

    public void show_total(string val)
    {
        this.total_txt.text = val;
    }

    public void Show_Batsman_names(string[] val)
    {
        // Each column method covers eleven rows and indexes val directly, so val needs at least
        // eleven entries.
        for (int i = 0; i < 11; i++)
        {
            this.batsmanname_txt[i].text = string.Empty;
            if (val[i] != null)
            {
                this.batsmanname_txt[i].text = val[i];
            }
        }
    }

    public void Show_batsmanruns(string[] val)
    {
        for (int i = 0; i < 11; i++)
        {
            this.batsmanruns_txt[i].text = string.Empty;
            if (val[i] != null)
            {
                this.batsmanruns_txt[i].text = val[i] + string.Empty;
            }
            // Zero-fills only rows already labelled Notout, which requires Show_Batsman_WkType to
            // have run earlier.
            if (this.batsmanruns_txt[i].text == string.Empty && this.batsmanwkType_txt[i].text == "Notout")
            {
                this.batsmanruns_txt[i].text = "0";
            }
            if (this.batsmanballs_txt[i].text == string.Empty && this.batsmanwkType_txt[i].text == "Notout")
            {
                this.batsmanballs_txt[i].text = "0";
            }
        }
    }

    public void Show_batsmanballs(string[] val)
    {
        for (int i = 0; i < 11; i++)
        {
            this.batsmanballs_txt[i].text = string.Empty;
            if (val[i] != null)
            {
                this.batsmanballs_txt[i].text = val[i] + string.Empty;
            }
            // Unlike the runs callback, any non-empty dismissal text triggers zero-filling here,
            // so dismissed rows with no figures also show 0.
            if (this.batsmanruns_txt[i].text == string.Empty && this.batsmanwkType_txt[i].text != string.Empty)
            {
                this.batsmanruns_txt[i].text = "0";
            }
            if (this.batsmanballs_txt[i].text == string.Empty && this.batsmanwkType_txt[i].text != string.Empty)
            {
                this.batsmanballs_txt[i].text = "0";
            }
        }
    }

    public void Show_bowlername(string[] val)
    {
        for (int i = 0; i < 11; i++)
        {
            this.bowlername_txt[i].text = string.Empty;
            if (val[i] != null)
            {
                this.bowlername_txt[i].text = val[i];
            }
        }
    }

    public void Show_bowlerwicket(string[] val)
    {
        for (int i = 0; i < 11; i++)
        {
            this.bowlerwicket_txt[i].text = string.Empty;
            if (val[i] != null)
            {
                this.bowlerwicket_txt[i].text = val[i] + string.Empty;
            }
        }
    }

    public void Show_bowler_runs(string[] val)
    {
        for (int i = 0; i < 11; i++)
        {
            this.bowler_runs_txt[i].text = string.Empty;
            if (val[i] != null)
            {
                this.bowler_runs_txt[i].text = val[i] + string.Empty;
            }
        }
    }

    public void Show_bowler_over(string[] val)
    {
        for (int i = 0; i < 11; i++)
        {
            this.bowler_over_txt[i].text = string.Empty;
            if (val[i] != null)
            {
                // Converts a ball count to overs.balls, so 20 gives 3.2 and 6 gives 1.0; a
                // non-numeric entry makes int.Parse throw.
                this.bowler_over_txt[i].text = (int.Parse(val[i]) / 6).ToString() + "." + int.Parse(val[i]) % 6;
            }
        }
    }

    public void Show_Batsman_WkType(string[] val)
    {
        // Counts rows marked Notout; at most two rows receive that label.
        int num = 0;
        for (int i = 0; i < 11; i++)
        {
            this.batsmanwkType_txt[i].text = string.Empty;
            if (val[i] != null)
            {
                this.batsmanwkType_txt[i].text = val[i];
                // An empty or null entry becomes Notout while fewer than two rows are marked. With
                // val bowled, empty, null, null, the rows read bowled, Notout, Notout, blank.
                if (num < 2 && this.batsmanwkType_txt[i].text == string.Empty)
                {
                    num++;
                    this.batsmanwkType_txt[i].text = "Notout";
                    // Zero-fills runs and balls in case their callbacks arrived before this one.
                    if (this.batsmanruns_txt[i].text == string.Empty)
                    {
                        this.batsmanruns_txt[i].text = "0";
                    }
                    if (this.batsmanballs_txt[i].text == string.Empty)
                    {
                        this.batsmanballs_txt[i].text = "0";
                    }
                }
            }
            else if (num < 2)
            {
                num++;
                this.batsmanwkType_txt[i].text = "Notout";
                if (this.batsmanruns_txt[i].text == string.Empty)
                {
                    this.batsmanruns_txt[i].text = "0";
                }
                if (this.batsmanballs_txt[i].text == string.Empty)
                {
                    this.batsmanballs_txt[i].text = "0";
                }
            }
        }
    }
}
