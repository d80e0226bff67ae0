/*
 * Backs one Facebook request row: Accept grants a received gift or returns a requested one to
 * friend_id. deleteRequest records the request as handled, refreshes the list on _parent's
 * GraphApi_giftings_fb and asks FBScript to delete it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using Facebook.Unity;

public class storePlayerDetails : MonoBehaviour {
    
    public IDictionary<string, string> obj_data;
    public string request_name= string.Empty;
    public string friend_id= string.Empty;
    public string request_id= string.Empty;
    public  string Object_id= string.Empty;
    public GameObject _parent;
    /// <summary>
    /// Must equal the ids in GraphApi_giftings_fb, which sends them.
    /// </summary>
    string bat_id = "982185525206895";
    string energy_id = "1569786656647178";

    string profile_id=string.Empty;
    public void Accept()
    {
        profile_id=PlayerPrefs.GetString("Profile_id");
        // "send" marks a gift received from a friend; any other name is answered by gifting back,
        // which does not delete the row.
        if (request_name == "send")
        {
            if (Object_id == bat_id)
            {
                PlayerPrefs.SetInt(profile_id+"kids" + 0, PlayerPrefs.GetInt(profile_id+"kids" + 0) + 1);
            }
            else if (Object_id == energy_id)
            {
                PlayerPrefs.SetFloat(profile_id+"fitnessValue", PlayerPrefs.GetFloat(profile_id+"fitnessValue") + 10);

                // Caps fitness at 100: 95 plus 10 gives 105, stored as 100.
                if (PlayerPrefs.GetFloat(profile_id + "fitnessValue") >= 100)
                {
                    PlayerPrefs.SetFloat(profile_id + "fitnessValue", 100);
                }
            }
            deleteRequest();
        }
        else if (Object_id == bat_id)
        {
            GameObject.Find("Sound_Obj").GetComponent<FBScript>().send_gift_one(bat_id, "Gift Bat", "Gift", gameObject, friend_id);
        }
        else if (Object_id == energy_id)
        {
            GameObject.Find("Sound_Obj").GetComponent<FBScript>().send_gift_one(energy_id, "Gift Energy", "Gift", gameObject, friend_id);
        }



    }
    public void cancel()
    {
        deleteRequest();
    }

    public void OnAppRequestsLoaded(IAppRequestResult result)
    {
        // Any non-empty raw result counts as success and deletes the request.
        if (!System.String.IsNullOrEmpty(result.RawResult))
        {
            deleteRequest();
            return;
        }
    }

    public void deleteRequest()
    {
        // Appending a comma plus the id builds the list GraphApi_giftings_fb splits; the refresh
        // comes before saving and before FBScript deletes the request.
        PlayerPrefs.SetString("fbreq_del", PlayerPrefs.GetString("fbreq_del") + "," + request_id);
        _parent.GetComponent<GraphApi_giftings_fb>().RetriveAppRequests();
        PlayerPrefs.Save();

        IDictionary<string, string> data = new Dictionary<string, string>();
        data.Add("id", request_id);

        GameObject.Find("Sound_Obj").GetComponent<FBScript>().deleteGifts(data);
    }
}
