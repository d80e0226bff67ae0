/*
 * Connects the game to Google Play Games and to the in-app store on the same GameObject.
 * gamecenterStart activates Play Games, signs in, then loads the store through inapppurchase_and.
 * Achievement and leaderboard calls report only when the local user is signed in. For purchases,
 * buy_item maps a UI item id to a store product id and locks the panel on responceObj.
 * inapppurchase_and later calls unlockProduct after a consumable purchase or resetPurchase on
 * failure, and both clear the lock.
 */
using UnityEngine;
using System.Collections;
using GooglePlayGames;
using UnityEngine.UI;
using GooglePlayGames.BasicApi;

public class sendValuestoGamecenter : MonoBehaviour
{
    /// <summary>
    /// Object that receives the inapp_pannel and buySuccessObj messages; it must be set before
    /// buy_item runs.
    /// </summary>
    public GameObject responceObj;
    bool isInitSuccess;
    private static System.Action<bool> abd;
    private static System.Action<bool> abe;
    private static System.Action<bool> abf;
    private static System.Action<bool> abg;
    /// <summary>
    /// Parallel to inapp_ids_for_purchase: the UI id at index k buys the product at index k, so
    /// both arrays must keep the same length and order.
    /// </summary>
    string[]  inapp_ids = { "bat_classic", "zc_destroyer", "zc_slugger","ucan","energy_hyper","energy_steamup","energy_biofuel","zc.10k.cash","zc.21k.cash","zc.50k.cash","zc.100.cash","zc.75k.cash","zc.36k.cash"};
    string[] inapp_ids_for_purchase = { "kids2", "kids3", "kids4", "ucan0", "ucan1", "ucan2", "ucan3","cash0","cash1","cash2","cash3","cash4","cash5" };

    IEnumerator gamecenterStart()
    {
        // WaitForSeconds uses scaled time, so a timeScale of 0 would keep the waits below from
        // ever finishing.
        Time.timeScale = 1;
        yield return new WaitForSeconds(0);
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.
            Builder().Build();
        PlayGamesPlatform.InitializeInstance(config);
        PlayGamesPlatform.DebugLogEnabled = true;
        PlayGamesPlatform.Activate();
        // The 0.3 s pauses keep activation, sign-in and store loading in that order.
        yield return new WaitForSeconds(0.3f);
        LogIn();
        yield return new WaitForSeconds(0.3f);
        this.gameObject.GetComponent<inapppurchase_and>().load_Store_inapp();
    }
    /// <summary>
    /// LogIn for googlePlay services
    /// </summary>
    public void LogIn()
    {
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                Debug.Log("Login Sucess");
            }
            else
            {
                Debug.Log("Login failed");

            }
        });
    }
    /// <summary>
    /// to update the achievement
    /// </summary>
    public void SubmitAchievement(string id)
    {
        if (Social.localUser.authenticated)
        {
            // 100 marks the achievement complete; nothing is sent or retried while signed out.
            Social.ReportProgress(id, 100, (bool success) =>
            {
                if (success)
                {
                    Debug.Log("Update achievement Success");
                }
                else
                {
                    Debug.Log("Update achivement Fail");
                }
            });
        }
    }
    /// <summary>
    /// the run achievements of the finished innings (the player's runs in it)
    /// </summary>
    public void SubmitAchivements()
    {
        int runs = PlayerPrefs.GetInt(PlayerPrefs.GetString("Profile_id") + "playercurrentrun");
        // The thresholds are independent, so 60 runs reports both the 25 and the 50 achievement.
        if (runs >= 25)
        {
            SubmitAchievement("ACHIEVEMENT_ID_25_RUNS");
        }
        if (runs >= 50)
        {
            SubmitAchievement("ACHIEVEMENT_ID_50_RUNS");
        }
        if (runs >= 100)
        {
            SubmitAchievement("ACHIEVEMENT_ID_100_RUNS");
        }
    }
    /// <summary>
    /// a fifty (or a hundred) reached in few enough balls: true unlocks the fastest fifty (hundred) achievement
    /// </summary>
    public void fastestfiftySubmit(bool val)
    {
        if (val)
        {
            SubmitAchievement("ACHIEVEMENT_ID_FASTEST_FIFTY");
        }
    }
    public void fastestHundredSubmit(bool val)
    {
        if (val)
        {
            SubmitAchievement("ACHIEVEMENT_ID_FASTEST_HUNDRED");
        }
    }
    /// <summary>
    /// To show the achievenments
    /// </summary>
    public void ShowAchievement()
    {
        ((PlayGamesPlatform)Social.Active).ShowAchievementsUI();
    }
    /// <summary>
    /// To update the leaderboard
    /// </summary>
    public void SubmitLeaderboard(int score)
    {

        if (Social.localUser.authenticated)
        {
            Social.ReportScore(score, "LEADERBOARD_ID_PLACEHOLDER", (bool success) =>
            {
                if (success)
                {
                    Debug.Log("Update Score Success");
                }
                else
                {
                    Debug.Log("Update Score Fail");
                }
            });
        }
    }
    /// <summary>
    /// To update the leaderboard
    /// </summary>
    public void SubmitLeaderboard_Total(int score)
    {

        if (Social.localUser.authenticated)
        {
            Social.ReportScore(score, "TOTAL_LEADERBOARD_ID_PLACEHOLDER", (bool success) =>
            {
                if (success)
                {
                    Debug.Log("Update Score Success");
                }
                else
                {
                    Debug.Log("Update Score Fail");
                }
            });
        }

        // Runs whether or not the user is signed in, passing the same score to FBScript.
        gameObject.GetComponent<FBScript>().SubmitScore(score);
    }
    /// <summary>
    /// to show the leaderboard 
    /// </summary>
    public void ShowLeaderboard()
    {
        ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI();
    }


    // IAP
    //-----------------------------------------------------------
    public void buySuccessObj(GameObject Obj)
    {
       
        // A null Obj is ignored and the previous responceObj is kept.
        if (Obj)
        {
            responceObj = Obj;
        }
    }
   
    public void buy_item(string item_id)
    {
        // For example "ucan0" sits at index 3 and buys "ucan"; "cash0" at index 7 buys
        // "zc.10k.cash". An id not in the list does nothing.
        for (int k = 0; k < inapp_ids_for_purchase.Length; k++)
        {
            if(item_id == inapp_ids_for_purchase[k])
            {
                // Locks the panel before the connection check; unlockProduct or resetPurchase
                // unlock it.
                responceObj.SendMessage("inapp_pannel", true);
                this.gameObject.GetComponent<inapppurchase_and>().BuyProductWithId(inapp_ids[k]);
                break;
            } 
        }

    }

    /// <summary>
    /// When purchased is success update the values
    /// </summary>
    public void unlockProduct()
    {
        StartCoroutine(delayCallunlock());
    }

    IEnumerator delayCallunlock()
    {
        // Half-second pause before telling responceObj the purchase succeeded and unlocking the
        // panel.
        yield return new WaitForSeconds(0.5f);
        responceObj.SendMessage("buySuccessObj");
        responceObj.SendMessage("inapp_pannel", false);
    }

    public void resetPurchase()
    {
        // Skips the message when no response object is set.
        if (responceObj)
        {
            responceObj.SendMessage("inapp_pannel", false);
        }
    }
    /// <summary>
    /// For Share Image
    /// </summary>
    public void shareImage(Texture2D img)
    {
      // Sharing is handed to FBScript.Shareplayer on the same GameObject.
      gameObject.GetComponent<FBScript>().Shareplayer();
    }

    public void RateMe()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.zc.cc2016&hl=en");
    }
}
