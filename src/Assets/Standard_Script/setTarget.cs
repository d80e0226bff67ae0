/*
 * Handles a click on this object. In the second innings it sends settarget and loads LoadingScreen
 * for play; otherwise it loads the result screen when the reseltshow preference is 1.
 */
using Firebase.Auth;
using Firebase.Database;
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class setTarget : MonoBehaviour
{
    /// <summary>
    /// Ensures the second-innings transition runs only on the first click.
    /// </summary>
    private int val;

    private void OnMouseDown()
    {
        if (PlayerPrefs.GetInt("MyInnings") == 2)
        {
            if (base.gameObject.transform.GetComponent<Renderer>().enabled)
            {
                // Runs on every click while the renderer is enabled, before the one-time guard.
                GameObject.Find("scorecardcamera").transform.GetComponent<Camera>().enabled = false;
                if (this.val == 0)
                {
                    GameObject.Find("simulate_opponent").SendMessage("settarget");
                    GameObject.Find("GameDetail").SendMessage("nextActiveScreen", "playgame");
                    // Keeps the scorecard object alive through the scene load.
                    UnityEngine.Object.DontDestroyOnLoad(GameObject.Find("scorecard"));
                    SceneManager.LoadScene("LoadingScreen");
                    this.val++;
                }
            }
        }
        else if (PlayerPrefs.GetInt("reseltshow") == 1)
        {
            GameObject.Find("GameDetail").SendMessage("nextActiveScreen", "result");
            SceneManager.LoadScene("LoadingScreen");
        }
    }
}
