/*
 * Keeps the career status bars in step with the stored profile values. Start runs once and, when a
 * fitness slider is assigned, adds fitness for the minutes since the last saved visit and caps it
 * at 100. Update then reads the fitness, happiness, fame and star level keys every frame and
 * copies them into sliders and text. Every key is prefixed with the profile id, and each part runs
 * only when its UI reference is assigned.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class FHRS : MonoBehaviour
{
    public Slider Fitness, Happiness,famelevel,Fitness_dub;
   
    private float percentval;
    public Text fit_txt,hap_txt, fam_txt, fam_txt_test,level;
    private string profile_id=string.Empty;
    // Use this for initialization

    void Start()
    {

        // Every key below is prefixed with this id, so each profile keeps its own values.
        profile_id = PlayerPrefs.GetString("Profile_id");
        if (Fitness)
        {
            DateTime today = System.DateTime.Now;
            // On a first visit no time is stored yet, so now is saved and the elapsed span below
            // is close to zero.
            if (PlayerPrefs.GetString(profile_id +"savedTime_mycareer") == string.Empty || PlayerPrefs.GetString(profile_id + "savedTime_mycareer") == null)
            {
                PlayerPrefs.SetString(profile_id + "savedTime_mycareer", System.DateTime.Now.ToString());
            }
            // The time is written with DateTime.ToString and read back with Convert.ToDateTime,
            // both using the current culture.
            TimeSpan duration = today.Subtract(Convert.ToDateTime(PlayerPrefs.GetString(profile_id + "savedTime_mycareer")));
            double days = duration.TotalMinutes;
            // One point is regained per whole two minutes; e.g. 7.5 minutes truncates to 7 and
            // gives 3 points.
            int count = ((int)days) / 2;
            PlayerPrefs.SetFloat(profile_id + "fitnessValue", PlayerPrefs.GetFloat(profile_id + "fitnessValue") + count);
            // The stored time is reset to now, so leftover minutes under two are not carried
            // forward to the next visit.
            PlayerPrefs.SetString(profile_id + "savedTime_mycareer", System.DateTime.Now.ToString());
            if (PlayerPrefs.GetFloat(profile_id + "fitnessValue") >= 100)
            {
                PlayerPrefs.SetFloat(profile_id + "fitnessValue", 100);
            }
        }
    }

    // Update is called once per frame
    void Update()
    {

        if (Fitness)
        {
            percentval = PlayerPrefs.GetFloat(profile_id + "fitnessValue");
            Fitness.value = percentval / 100;
            Fitness_dub.value = Fitness.value;
            if (fit_txt)
                fit_txt.text = PlayerPrefs.GetFloat(profile_id + "fitnessValue") + "%";

            // Below 40 percent the duplicate slider replaces the main one, so exactly one of the
            // two is shown.
            if (Fitness.value < 0.4f)
            {
                Fitness_dub.gameObject.SetActive(true);
                Fitness.gameObject.SetActive(false);
            }
            else
            {
                Fitness_dub.gameObject.SetActive(false);
                Fitness.gameObject.SetActive(true);
            }

        }
        if (Happiness)
        {
            // Happiness above 100 is written back as 100 before it is shown.
            if (PlayerPrefs.GetInt(profile_id + "happinessValue") > 100)
            {
                PlayerPrefs.SetInt(profile_id + "happinessValue", 100);
            }
            percentval = PlayerPrefs.GetInt(profile_id + "happinessValue");
            Happiness.value = percentval / 100;
            if (hap_txt)
                hap_txt.text = PlayerPrefs.GetInt(profile_id + "happinessValue") + "%";
        }
        if (famelevel)
        {
           
            percentval = PlayerPrefs.GetInt(profile_id + "myFameLevel");
            // Fame fills in proportion to the level's maximum; e.g. 30 of 120 gives 0.25 and the
            // text 25%. A stored maximum of zero makes the float division yield infinity or NaN
            // rather than throw.
            famelevel.value = percentval / (float)PlayerPrefs.GetInt(profile_id + "maxfameByLevel");
            if (fam_txt)
                fam_txt.text = ((100 * percentval) / (float)PlayerPrefs.GetInt(profile_id + "maxfameByLevel") )+ "%";
            if (fam_txt_test)
                fam_txt_test.text = percentval + "/" + PlayerPrefs.GetInt(profile_id + "maxfameByLevel");
           
        }
        if (level)
        {
            level.text = PlayerPrefs.GetInt(profile_id +"myStarLevel").ToString();
        }


    }

}
