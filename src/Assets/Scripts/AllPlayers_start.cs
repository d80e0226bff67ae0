/*
 * Start stores the saved profile id and, only when the saved team is Gujarat or Pune, sets
 * ipl_captons and ipl_wk to ten-name lists.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Firebase.Database;
using System;

public partial class AllPlayers : AllTeam
{
    void Start()
    {
        profile_id_allPlayer = PlayerPrefs.GetString("Profile_id");
        // The saved team is lowercased before comparing, so any capitalisation of either name
        // matches.
        if (PlayerPrefs.GetString("myTeam").ToLower() == "gujarat" || PlayerPrefs.GetString("myTeam").ToLower() == "pune")
        {
            ipl_captons = new string[] { "MS Dhoni", "JP Duminy", "M Vijay", "G Gambhir", "R Sharma", "S Watson", "V Kohli", "D Warner", "S Raina", "MS Dhoni" };
            ipl_wk = new string[] { "MS Dhoni", "S Samson", "W Saha", "R Uttappa", "Jos Buttler", "S Samson", "KL Rahul", "N Ojha", "D Karthik", "MS Dhoni" };
        }
    }

}
