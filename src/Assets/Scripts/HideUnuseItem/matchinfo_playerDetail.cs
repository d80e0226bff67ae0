/*
 * Shows the player's role for the current match and marks what keeps them out. Each frame Update
 * equips the first owned kit if none is set and, outside the tutorial, marks the player as
 * substitute or dropped when fitness is under 50, no kit is equipped or a drop count exists for
 * the match, and otherwise as Playing XI or Captain. It also drives the blink animators on this
 * object, the fitness icon and the kit icon. ShowAlort gives the reason for being left out.
 */
using UnityEngine;
using UnityEngine.UI;

public class matchinfo_playerDetail : MonoBehaviour
{
    public GameObject alort_obj;
    public Text alort_msg;
    public Text myRole;
    public Image player_state_box;
    public GameObject kits;
    public GameObject fitness;

    int[] kitspower = new int[10] { 20, 30, 40, 50, 60, 70, 80, 90, 100, 150 };
    private bool isblink;
    /// <summary>
    /// Frames left before the blink object is hidden once blinking starts; the countdown is per
    /// frame, not per second.
    /// </summary>
    private int delay_count = 72;
    public GameObject blinkObj;
    public Image icon;
    public Sprite[] icon_sprite;
    private string profile_id = string.Empty;
    // Use this for initialization
    void Start()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
    }

    // Update is called once per frame
    void Update()
    {
        player_state_box.color = Color.white;
        if (PlayerPrefs.GetString(profile_id + "currentkit") == string.Empty) {
            // Takes the first owned kit of ten and saves its power in the shared, unprefixed
            // currentkitPower key.
            for (int k = 0; k < 10; k++)
            {
                if (PlayerPrefs.GetInt(profile_id + "kids" + k) > 0)
                {
                    PlayerPrefs.SetString(profile_id + "currentkit", "kids" + k);

                    PlayerPrefs.SetFloat("currentkitPower", kitspower[k]);
                    break;
                }
            }
        }

        // Any tutorial flag other than y, in any letter case, counts as outside the tutorial.
        if (PlayerPrefs.GetString(profile_id + "isTutoriel").ToLower()!= "y") {
            // The match id comes from the unprefixed key mid, so drop and captain flags are stored
            // per profile and per match.
            if (PlayerPrefs.GetFloat(profile_id + "fitnessValue") < 50 || PlayerPrefs.GetString(profile_id + "currentkit") == string.Empty || PlayerPrefs.GetInt(profile_id + "dropcount" + PlayerPrefs.GetInt("mid")) > 0)
            {

                isblink = true;
                myRole.text = "Substitute";
                icon.sprite = icon_sprite[2];
                // A drop for this match overrides the Substitute text.
                if (PlayerPrefs.GetInt(profile_id + "dropcount" + PlayerPrefs.GetInt("mid")) > 0)
                {
                    myRole.text = "Dropped";

                }

                gameObject.GetComponent<Animator>().SetBool("isanim", true);

            }
            else
            {

                icon.sprite = icon_sprite[1];
                myRole.text = "Playing XI";
                blinkObj.SetActive(false);

                // Captain is checked only for a player in the playing XI.
                if (PlayerPrefs.GetString(profile_id + "isCapton" + PlayerPrefs.GetInt("mid")) == "y")
                {
                    myRole.text = "Captain";
                    icon.sprite = icon_sprite[0];
                }

                gameObject.GetComponent<Animator>().SetBool("isanim", false);

            }

            if (PlayerPrefs.GetFloat(profile_id + "fitnessValue") < 50)
            {
                fitness.GetComponent<Animator>().SetBool("isanim", true);
            }
            else
            {
                fitness.GetComponent<Animator>().SetBool("isanim", false);

            }
            if (PlayerPrefs.GetString(profile_id + "currentkit") == string.Empty)
            {
                kits.GetComponent<Animator>().SetBool("isanim", true);
            }
            else
            {
                kits.GetComponent<Animator>().SetBool("isanim", false);
            }
        }
        else
        {
            blinkObj.SetActive(false);
        }

        // isblink is never cleared here, so after one substitute frame the countdown runs to zero
        // and the blink object is then set inactive on every later frame.
        if (isblink)
        {
            delay_count--;
            if (delay_count <= 0)
            {
                blinkObj.SetActive(false);
            }
        }


    }

    public void ShowAlort()
    {
        // Reasons are checked in order: a drop first, then fitness under 50, then a missing kit;
        // with none of them no message is shown.
        if (PlayerPrefs.GetInt(profile_id + "dropcount" + PlayerPrefs.GetInt("mid")) > 0)
        {
            alort_obj.SetActive(true);
            alort_msg.text = "Your Coach has not picked you in the playing XI because of your bad form";
        }
        else if (PlayerPrefs.GetFloat(profile_id + "fitnessValue") < 50)
        {
            alort_obj.SetActive(true);

            alort_msg.text = "Your coach is furious and dropped you because of your low energy";
        }
        else if (PlayerPrefs.GetString(profile_id + "currentkit") == string.Empty)
        {
            alort_obj.SetActive(true);

            alort_msg.text = "You need a kit to play matches";
        }
    }

}
