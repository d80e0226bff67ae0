/*
 * Fills career and season stat labels for the current profile from PlayerPrefs, writing only to
 * the Text fields that are assigned. Start stores the instance in sp, then runs ShowDetail, which
 * ends by calling SeasionOverview, and then Cash_change. Most career keys carry the "mid" value as
 * a suffix, so the stats shown follow that setting. The oncont flags drive a single showing of the
 * infoset panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class playerdetail : MonoBehaviour {

	public Text playername,age,starlevel,cashinhand,seasoncount,matchcount,fifty,hundred,avg,runs,MOM,srate,Hs,Inns,myTeamList;
	public GameObject final;
	public static playerdetail sp;
	public bool oncont,oncont2,cont4;
	public GameObject infoset,bg;
	public Text CashFor_customer,CashFor_myCareerScreeen,CashFor_shopScreeen;

    /// <summary>
    /// Key for managing the multi career
    /// </summary>
	private string profile_id = "";
	public Text performance_seasonDetail,performance_seasonDetail_dup;


	// Use this for initialization
	void Start () {
        profile_id = PlayerPrefs.GetString("Profile_id");

		sp=this;
		ShowDetail ();
		StartCoroutine(Cash_change());

    }
	/// <summary>
	/// Builds the text by taking three digits at a time from the right and adding commas. For
	/// 1234567: "567", then "234,567", then "1,234,567". Values of zero or below skip the loop and
	/// return an empty string.
	/// </summary>
	private string formatCash(int val)
	{
		string text = "";
		int num = val;
		var secondBatch = false;
		while (num > 0)
		{
			int num2 = 0;
			// When fewer than four digits are left, this is the last group, and the loop ends by
			// setting num to 0.
			if (val < 1000)
			{
				num2 = val % 1000;
				text = secondBatch ? num2.ToString() + "," + text : num2.ToString();
				num = 0;
			}
			else
			{
				num2 = val % 1000;
				val /= 1000;
				if (!secondBatch)
				{
					if (num2 == 0)
					{
						text = "000";
					}
					else
					{
						text = num2.ToString();
					}
				}
				else
				{
					if (num2 > 100)
					{
						text = num2.ToString() + "," + text;
					}
					else if (num2 > 10)
					{
						if (val > 0)
						{
							text = "0" + num2.ToString() + "," + text;
						}
						else
						{
							text = "0" + num2.ToString() + "," + text;
						}
					}
					else if (val > 0)
					{
						text = "00" + num2.ToString() + "," + text;
					}
					else
					{
						text = "0" + num2.ToString() + "," + text;
					}
				}
				secondBatch = true;
			}
		}
		return text;
	}

    /// <summary>
    /// Runs once: nothing follows the one-second wait.
    /// </summary>
    private IEnumerator Cash_change()
	{
		if(CashFor_customer)
		{
			CashFor_customer.text = formatCash(PlayerPrefs.GetInt(profile_id+"CashInHand"));
		}
		if(CashFor_myCareerScreeen)
		{
			CashFor_myCareerScreeen.text = formatCash(PlayerPrefs.GetInt(profile_id+"CashInHand"));
		}
		if(CashFor_shopScreeen)
        {
			CashFor_shopScreeen.text = formatCash(PlayerPrefs.GetInt(profile_id + "CashInHand"));
		}

		// These assignments replace the formatted text in the same frame, so the labels end up
		// showing the plain integer.
		if(CashFor_customer)
		{
			CashFor_customer.text = 
				PlayerPrefs.GetInt(profile_id+"CashInHand").ToString();
		}
		if(CashFor_shopScreeen)
		{
			CashFor_shopScreeen.text = 
				PlayerPrefs.GetInt(profile_id+"CashInHand").ToString();
		}
		if(CashFor_myCareerScreeen)
		{
			CashFor_myCareerScreeen.text = PlayerPrefs.GetInt(profile_id + "CashInHand").ToString();
		}
		yield return new WaitForSeconds(1f);
	}
	
	public void ShowDetail()
	{
        if (playername)
        {
            playername.text = PlayerPrefs.GetString(profile_id + "player_Name");
        }
        if (cashinhand)
        {
            cashinhand.text = PlayerPrefs.GetInt(profile_id + "CashInHand").ToString();
        }
        if (starlevel)
        {
            starlevel.text = "" + PlayerPrefs.GetInt(profile_id + "myStarLevel").ToString();
        }
        if (age)
        {
            // Age shown is the stored starting age plus the number of seasons played.
            age.text = (PlayerPrefs.GetInt(profile_id + "myAge") + PlayerPrefs.GetInt(profile_id + "currentYear")).ToString();  
        }
        if (matchcount)
        {
            matchcount.text = PlayerPrefs.GetInt(profile_id + "matchCount" + PlayerPrefs.GetInt("mid")).ToString();      
        }
        if (fifty)
        {
            fifty.text = PlayerPrefs.GetInt(profile_id + "50s" + PlayerPrefs.GetInt("mid")).ToString();       
        }
        if (hundred)
        {
            hundred.text = PlayerPrefs.GetInt(profile_id + "100s" + PlayerPrefs.GetInt("mid")).ToString();    
        }
        if (runs)
        {
            runs.text = PlayerPrefs.GetInt(profile_id + "runscount" + PlayerPrefs.GetInt("mid")).ToString();     
        }
        if (MOM)
        {
            MOM.text = PlayerPrefs.GetInt(profile_id + "mom_count" + PlayerPrefs.GetInt("mid")).ToString();  
        }
        float num = 0f;
        if (PlayerPrefs.GetInt(profile_id + "innsCount" + PlayerPrefs.GetInt("mid")) > PlayerPrefs.GetInt(profile_id + "notout" + PlayerPrefs.GetInt("mid")))
        {
            // Integer math keeps two decimals, cut off rather than rounded. 101 runs, 3 innings, 0
            // not-outs: 10100 / 3 = 3366, shown as 33.66. When innings do not exceed not-outs, the
            // label reads "NA".
            num = PlayerPrefs.GetInt(profile_id + "runscount" + PlayerPrefs.GetInt("mid")) * 100 / (PlayerPrefs.GetInt(profile_id + "innsCount" + PlayerPrefs.GetInt("mid")) - PlayerPrefs.GetInt(profile_id + "notout" + PlayerPrefs.GetInt("mid")));
            if (avg)
            {
                avg.text = (num / 100f) + "";
            }
        }
        else if (avg)
        {
            avg.text = "NA";
        }
        if (seasoncount)
        {
            // The season is shown as the year 2016 plus currentYear.
            seasoncount.text = (2016 + PlayerPrefs.GetInt(profile_id + "currentYear")).ToString();
        }
        float num2 = 0f;
        if (PlayerPrefs.GetInt(profile_id + "ballfaced" + PlayerPrefs.GetInt("mid")) > 0)
        {
            // Strike rate is a whole number. 45 runs off 30 balls gives 4500 / 30 = 150; with no
            // balls faced it stays 0.
            num2 = PlayerPrefs.GetInt(profile_id + "runscount" + PlayerPrefs.GetInt("mid")) * 100 / PlayerPrefs.GetInt(profile_id + "ballfaced" + PlayerPrefs.GetInt("mid"));
        }
        if (srate)
        {
            srate.text = num2.ToString();
        }
        if (Hs)
        {
            Hs.text = PlayerPrefs.GetInt(profile_id + "highestrun" + PlayerPrefs.GetInt("mid")).ToString() + PlayerPrefs.GetString(profile_id + "highestrun_state" + PlayerPrefs.GetInt("mid"));
        }
        if (Inns)
        {
            Inns.text = PlayerPrefs.GetInt(profile_id + "innsCount" + PlayerPrefs.GetInt("mid")).ToString();
        }

        if (myTeamList)
        {
            string text = string.Empty;
            // Joins up to eight team slots with commas and skips empty ones, so slots "A", "", "B"
            // give "A,B".
            for (int i = 0; i < 8; i++)
            {
                if (PlayerPrefs.GetString(profile_id + "myTeamListIPL" + i) != string.Empty)
                {
                    if (text == string.Empty)
                    {
                        text = PlayerPrefs.GetString(profile_id + "myTeamListIPL" + i);
                    }
                    else
                    {
                        text = text + "," + PlayerPrefs.GetString(profile_id + "myTeamListIPL" + i);
                    }
                }
            }
            myTeamList.text = text;
        }
        SeasionOverview();
	}
	public void SeasionOverview()
	{
		float num = 0f;
        if (PlayerPrefs.GetInt(profile_id + "SeasonInns") > PlayerPrefs.GetInt(profile_id + "Seasonnotout"))
        {
            num = PlayerPrefs.GetInt(profile_id + "SeasonScore") * 100 / (PlayerPrefs.GetInt(profile_id + "SeasonInns") - PlayerPrefs.GetInt(profile_id + "Seasonnotout"));
        }
        else
        {
            // With no dismissed innings, the season average shown equals the season runs.
            num = PlayerPrefs.GetInt(profile_id + "SeasonScore") * 100;
        }
        float num2 = num / 100f;
        if (performance_seasonDetail)
        {
			performance_seasonDetail.text = "Season : " + ((2016 + PlayerPrefs.GetInt(profile_id + "currentYear"))) + " Runs : "+
				PlayerPrefs.GetInt(profile_id + "SeasonScore")+" Avg : "+num2;
		}
        if (performance_seasonDetail_dup)
        {
			performance_seasonDetail_dup.text = "Season : " + ((2016 + PlayerPrefs.GetInt(profile_id + "currentYear"))) + " Runs : "+
				PlayerPrefs.GetInt(profile_id + "SeasonScore")+" Avg : "+num2;
		}
    }
	public void onconts()
	{
		oncont=true;oncont2 = true;
	}
	public void enablthataler()
	{
        // Reads the flag on the static sp but clears it on this instance. The panel opens once
        // after onconts and is hidden on later calls.
        if(sp.oncont2)
        {
            infoset.gameObject.SetActive(true);
            oncont2 = false;
        }
        else
        {
            infoset.gameObject.SetActive(false);
        }
    }
    public void cont4val()
    {
        cont4 = true;
    }
}
