/*
 * Declares inspector slots for a Google Play gift screen, namely avatars, names, notification
 * entries and a bat icon, along with public entry points for sending, asking for and loading bat
 * gifts.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.UI;

public class social_connection_googleplay : MonoBehaviour
{
    public GameObject[] avatar;
    public Text[] Name;
    public GameObject[] profile;

    public GameObject[] avatar_noti;
    public Text[] msg_noti;

    public GameObject[] _noti;

    public Texture2D batIcon;

    const string Bat_GIFT_ID = "Bat";
    void Start()
    {
    }

    
    public void SendGiftRequest_bat()
    {
    }


    public void askGiftRequest_bat()
    {
    }


    public void loadPendingRequest()
    {

    }
}
