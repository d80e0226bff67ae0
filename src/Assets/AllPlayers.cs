using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Firebase.Database;
using System;

public partial class AllPlayers : AllTeam
{
    private string[] ipl_captons;
    string profile_id_allPlayer;
    void Start()
    {
        profile_id_allPlayer = PlayerPrefs.GetString("profile_id");
        if (PlayerPrefs.GetString("myTeam").ToLower() == "gujarat" || PlayerPrefs.GetString("myTeam").ToLower() == "pune")
        {
            ipl_captons = new string[] { "MS Dhoni", "JP Duminy", "M Vijay", "G Gambhir", "R Sharma", "S Watson", "V Kohli", "D Warner", "S Raina", "MS Dhoni" };
        }
    }

}
