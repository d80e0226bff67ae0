/*
 * Restores fitness for time spent away and runs a one-second countdown that grants a point per
 * cycle, keeping the fitness value and a last-seen timestamp in PlayerPrefs under the profile's
 * key prefix. OnEnable and OnApplicationPause(false) turn whole minutes elapsed since the stored
 * timestamp into fitness capped at 100, then re-stamp the time. OnEnable also starts
 * startTimeForGenEnergy by message while fitness is below 100, and each tick re-sends that message
 * to go on. Time_total_Defferents first holds elapsed seconds and is then reused as the seconds
 * left in the countdown.
 */
using UnityEngine;
using System;
using System.Collections;

using UnityEngine.UI;

public class AddEnergyForInterval : MonoBehaviour
{
    public Text Timer_txt;
    public Text Timer_txt_2;
    int Time_total_Defferents;
    public int maxTimeForGen;

    string profile_id = string.Empty;
    void OnEnable()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
        // During the tutorial only the timestamp is refreshed, so tutorial time never turns into
        // fitness.
        if (PlayerPrefs.GetString(profile_id + "isTutoriel").ToLower() == "y")
        {
            PlayerPrefs.SetString(profile_id + "savedTime_mycareer", DateTime.Now.ToString());
            return;
        }


        if (PlayerPrefs.GetString(profile_id + "savedTime_mycareer") == string.Empty)
        {
            PlayerPrefs.SetString(profile_id + "savedTime_mycareer", DateTime.Now.ToString());
        }




        DateTime previousTime = DateTime.Parse(PlayerPrefs.GetString(profile_id + "savedTime_mycareer"));
        DateTime currentTime = DateTime.Now;

        Time_total_Defferents = (int)(currentTime - previousTime).TotalSeconds;

        print(currentTime + " : " + previousTime + " : " + Time_total_Defferents);

        // When the clock reads earlier than the stored stamp, nothing is added and the stamp is
        // left as is, so no negative time is credited.
        if (currentTime < previousTime)
        {
            print("hi its low");

            return;
        }

        if (PlayerPrefs.GetString(profile_id + "savedTime_mycareer") != null && PlayerPrefs.GetString(profile_id + "savedTime_mycareer") != string.Empty)
        {

            // Integer division credits one point per whole minute: 150 seconds away adds 2, and 59
            // seconds adds nothing.
            PlayerPrefs.SetFloat(profile_id + "fitnessValue", PlayerPrefs.GetFloat(profile_id + "fitnessValue") + (Time_total_Defferents / 60));

            if (PlayerPrefs.GetFloat(profile_id + "fitnessValue") >= 100)
            {
                PlayerPrefs.SetFloat(profile_id + "fitnessValue", 100);

            }
        }
        PlayerPrefs.SetString(profile_id + "savedTime_mycareer", currentTime.ToString());




        if (PlayerPrefs.GetFloat(profile_id + "fitnessValue") < 100)
        {
            Time_total_Defferents = maxTimeForGen - (Time_total_Defferents % 30);
            gameObject.SendMessage("startTimeForGenEnergy");

        }
        else
        {
            Timer_txt.text = string.Empty;

            if (Timer_txt_2)
            {
                Timer_txt_2.text = string.Empty;
            }


        }


        if (PlayerPrefs.GetFloat(profile_id + "fitnessValue") >= 100)
        {


            PlayerPrefs.SetFloat(profile_id + "fitnessValue", 100);

        }


    }
    /// <summary>
    /// Runs only on resume; repeats the catch-up from OnEnable with the profile_id it loaded, but
    /// leaves the running countdown untouched.
    /// </summary>
    void OnApplicationPause(bool pause)
    {
        if (!pause)
        {

            DateTime previousTime = DateTime.Parse(PlayerPrefs.GetString(profile_id + "savedTime_mycareer"));
            DateTime currentTime = DateTime.Now;

            Time_total_Defferents = (int)(currentTime - previousTime).TotalSeconds;

            if (currentTime < previousTime)
            {
                return;
            }

            if (PlayerPrefs.GetString(profile_id + "savedTime_mycareer") != null && PlayerPrefs.GetString(profile_id + "savedTime_mycareer") != string.Empty)
            {

                PlayerPrefs.SetFloat(profile_id + "fitnessValue", PlayerPrefs.GetFloat(profile_id + "fitnessValue") + (Time_total_Defferents / 60));

                if (PlayerPrefs.GetFloat(profile_id + "fitnessValue") >= 100)
                {
                    PlayerPrefs.SetFloat(profile_id + "fitnessValue", 100);

                }
            }
            PlayerPrefs.SetString(profile_id + "savedTime_mycareer", currentTime.ToString());
        }
    }

    IEnumerator startTimeForGenEnergy()
    {



        yield return new WaitForSeconds(1);




        // Each tick lowers the countdown; reaching zero restarts it at maxTimeForGen and grants
        // one fitness point.
        Time_total_Defferents--;




        if (Time_total_Defferents <= 0)
        {
            Time_total_Defferents = maxTimeForGen;

            PlayerPrefs.SetFloat(profile_id + "fitnessValue", PlayerPrefs.GetFloat(profile_id + "fitnessValue") + 1);
        }

        // Stamping every tick means a later OnEnable or resume credits only the time since the
        // last tick.
        PlayerPrefs.SetString(profile_id + "savedTime_mycareer", DateTime.Now.ToString());




        if (PlayerPrefs.GetFloat(profile_id + "fitnessValue") < 100)
        {
            // Shows minutes and seconds, e.g. 75 left gives "01:15"; below 10 the seconds get a
            // leading zero, e.g. 7 gives "00:07".
            Timer_txt.text = "0" + Time_total_Defferents / 60 + ":" + Time_total_Defferents % 60;
            if (Time_total_Defferents < 10)
            {
                Timer_txt.text = "0" + Time_total_Defferents / 60 + ":0" + Time_total_Defferents;
            }

            if (Time_total_Defferents == 60)
            {
                Timer_txt.text = ("00:60");
            }
            // Re-sending the message schedules the next tick; once fitness reaches 100 the loop
            // stops and the text is cleared.
            gameObject.SendMessage("startTimeForGenEnergy");

        }
        else
        {
            Timer_txt.text = string.Empty;
        }



        if (Timer_txt_2)
        {
            Timer_txt_2.text = Timer_txt.text;
        }

        if (PlayerPrefs.GetFloat(profile_id + "fitnessValue") >= 100)
        {


            PlayerPrefs.SetFloat(profile_id + "fitnessValue", 100);

        }


    }

}
