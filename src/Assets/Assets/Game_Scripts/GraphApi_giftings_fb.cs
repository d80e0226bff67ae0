/*
 * Drives a Facebook gifting screen: the send and ask methods record a mode in gift_id and pass a
 * bat or energy object id to the FBScript on the Sound_Obj object. giftState turns a Cancel, Error
 * or Success result into a message in the result alert, worded for that mode. RetriveAppRequests
 * hides every notification slot, then asks FBScript to load pending requests for this GameObject
 * and requests the app link. Ids of handled requests are kept as a comma list in PlayerPrefs under
 * fbreq_del. splitDeleted_ids loads that list so isDeleted_id can test an id against it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using Facebook.Unity;

public class GraphApi_giftings_fb : MonoBehaviour
{
    public GameObject[] avatar;
    public Text[] Name;
    public GameObject[] profile;

    public Image[] avatar_noti;
    public Text[] msg_noti;


    public GameObject[] _noti;
    public GameObject[] _noti_parent;

    public GameObject gift_res_alort;
    public Text gift_res_desc;

    string[] all_deleted_ids;
    /// <summary>
    /// Object ids handed to FBScript; storePlayerDetails compares incoming requests against the
    /// same two values, so a change here must be made there too.
    /// </summary>
    string energy_id = "1569786656647178";
    string bat_id = "982185525206895";

    string gift_id = string.Empty;


    void Start()
    {
    }

    /// <summary>
    /// Waits three seconds, refreshes the requests, then sends its own name to this GameObject so
    /// the cycle repeats about every three seconds.
    /// </summary>
    IEnumerator callNotifications()
    {
        yield return new WaitForSeconds(3);

        RetriveAppRequests();

        gameObject.SendMessage("callNotifications");
    }

    public void send_bat()
    {
        // giftState reads this to pick its wording, so it must be set before the FBScript call.
        gift_id = "send";

        GameObject.Find("Sound_Obj").GetComponent<FBScript>().send_gift(bat_id, "Gift a Bat", "Gift", gameObject);
    }

    public void send_energy()
    {
        gift_id = "send";
        GameObject.Find("Sound_Obj").GetComponent<FBScript>().send_gift(energy_id, "Gift a Energy", "Gift", gameObject);
    }

    public void ask_bat()
    {
        gift_id = "req";
        GameObject.Find("Sound_Obj").GetComponent<FBScript>().ask_gift(bat_id, "Request a Bat", "Request", gameObject);
    }

    public void ask_energy()
    {
        gift_id = "req";
        GameObject.Find("Sound_Obj").GetComponent<FBScript>().ask_gift(energy_id, "Request a Energy", "Request", gameObject); 
    }

    /// <summary>
    /// val1 stays empty, and no alert opens, for any other val or when no send or ask has set
    /// gift_id.
    /// </summary>
    public void giftState(string val)
    {
        string val1 = string.Empty;
        switch (val)
        {
            case "Cancel":
                if (gift_id == "req")
                {
                    val1 = "Gift request Cancelled";
                }
                else if (gift_id == "send")
                {
                    val1 = "Gift  Cancelled";
                }
                break;
            case "Error":
                if (gift_id == "req")
                {
                    val1 = "Please Check your internet connection and try again";
                }
                else if (gift_id == "send")
                {
                    val1 = "Please Check your internet connection and try again";
                }
                break;
            case "Success":
                if (gift_id == "req")
                {
                    val1 = "Gift request sent Successfully";
                }
                else if (gift_id == "send")
                {
                    val1 = "Gift sent Successfully";
                }
                break;
        }

        if (val1 != string.Empty)
        {
            gift_res_alort.SetActive(true);
            gift_res_desc.text = val1;
        }

    }


    private void DeepLinkCallback(IAppLinkResult result)
    {
        if (!System.String.IsNullOrEmpty(result.Url))
        {
            // IndexOf gives -1 when request_ids is absent from the query string.
            int qpStart = new System.Uri(result.Url).Query.IndexOf("request_ids");

            if (qpStart != -1)
            {
            }
        }

    }
    /// <summary>
    /// storePlayerDetails appends a comma plus an id for each handled request, so ",12,34" splits
    /// into an empty first entry, "12" and "34".
    /// </summary>
    void splitDeleted_ids()
    {
        string str = PlayerPrefs.GetString("fbreq_del");
        all_deleted_ids = str.Split(",".ToCharArray());

    }
    /// <summary>
    /// Linear search that returns false until splitDeleted_ids has filled the list.
    /// </summary>
    bool isDeleted_id(string id)
    {
        bool retrun_str = false;
        if (all_deleted_ids != null)
        {
            for (int k = 0; k < all_deleted_ids.Length; k++)
            {
                if (all_deleted_ids[k] == id)
                {
                    retrun_str = true;
                    break;
                }
            }
        }
        return retrun_str;
    }

    public void RetriveAppRequests()
    {
        for (int k = 0; k < _noti.Length; k++)
        {
            _noti[k].SetActive(false);
        }

        GameObject.Find("Sound_Obj").GetComponent<FBScript>().LoadPendingRequests(gameObject);


        FB.GetAppLink(this.DeepLinkCallback);
    }

    public void returnGift(string FriendId)
    {
    }

    void LoadFriends()
    {
        int count = 3;
    }

    public void accept_Request(GameObject obj)
    {
    }

    public void reject_Request(GameObject obj)
    {
    }
}
