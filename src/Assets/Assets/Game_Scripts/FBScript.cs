/*
 * Connects the game to the Facebook SDK. Awake starts the SDK once. Logging in also reads the
 * player's id and name into two public fields. Sharing, score posting and app requests are passed
 * on to the SDK. Results go back by SendMessage to a GameObject the caller supplies, so that
 * object must have a method with the named receiver. LoadPendingRequests puts pending requests
 * into the notification slots of a GraphApi_giftings_fb.
 */
using UnityEngine;
using System.Collections.Generic;
using Facebook.Unity;

public class FBScript : MonoBehaviour
{
    /// <summary>
    /// DealWithFBLogin fills this from the "/me" reply. It stays empty until a reply with no error
    /// arrives, so an empty user_id means no profile has been read yet.
    /// </summary>
    public string user_id = string.Empty;
    public string userName = string.Empty;

    /// <summary>
    /// Shareplayer passes this link to FB.ShareLink, with msg as the share text.
    /// </summary>
    string url = "https://play.google.com/store/apps/details?id=com.zc.cc2016&hl=en";
    string msg = "love this cricket game!Come and challenge me on Cricket Career 2016. Get it on the play store from here ";

    void Awake()
    {
        // FB.Init runs only while the SDK reports itself uninitialized, so a second FBScript or a
        // scene reload does not start it again.
        if (!FB.IsInitialized)
        {
            FB.Init();
        }
    }

    public bool FloginState()
    {
        return FB.IsLoggedIn;
    }

    /// <summary>
    /// when logged in, take the player's facebook id and name (the cloud save is kept under the id)
    /// </summary>
    public void DealWithFBLogin(bool isLoggedIn)
    {
        // The Graph request is asynchronous, so the fields change later, inside the callback. A
        // call with false changes nothing.
        if (isLoggedIn)
        {
            FB.API("/me", HttpMethod.GET, result =>
            {
                if (string.IsNullOrEmpty(result.Error))
                {
                    user_id = result.ResultDictionary["id"].ToString();
                    userName = result.ResultDictionary["name"].ToString();
                }
            });
        }
    }

    /// <summary>
    /// login, then tell the caller whether it is logged in (FloginStatewithreturn)
    /// </summary>
    public void floginWithReturn(GameObject obj)
    {
        // The callback runs whether the login succeeded, failed or was cancelled. It reads
        // FB.IsLoggedIn rather than the result, so FloginStatewithreturn on obj gets true only
        // when a session exists.
        FB.LogInWithReadPermissions(new List<string> { "public_profile", "email", "user_friends" }, result =>
        {
            DealWithFBLogin(FB.IsLoggedIn);
            obj.SendMessage("FloginStatewithreturn", FB.IsLoggedIn);
        });
    }

    public void Shareplayer()
    {
        FB.ShareLink(new System.Uri(url), "Cricket Career 2016", msg);
    }

    public void SubmitScore(int score)
    {
        if (FB.IsLoggedIn)
        {
            // With no session the score is dropped without any report. No callback is passed, so a
            // failed post is not seen here either.
            FB.API("/me/scores", HttpMethod.POST, null, new Dictionary<string, string> { { "score", score.ToString() } });
        }
    }

    /// <summary>
    /// gift (send) or ask for (ask) the object; the caller hears "Success", "Cancel" or "Error" on giftState
    /// </summary>
    public void send_gift(string object_id, string message, string title, GameObject obj)
    {
        // This is the same call as ask_gift except for OGActionType.SEND. Both report one of three
        // words through giftResult.
        FB.AppRequest(message, OGActionType.SEND, object_id, null, "", title, result => obj.SendMessage("giftState", giftResult(result)));
    }

    public void ask_gift(string object_id, string message, string title, GameObject obj)
    {
        FB.AppRequest(message, OGActionType.ASKFOR, object_id, null, "", title, result => obj.SendMessage("giftState", giftResult(result)));
    }

    /// <summary>
    /// Cancelled is tested before Error, so a cancelled request reports "Cancel" even when an error
    /// string is also set.
    /// </summary>
    string giftResult(IResult result)
    {
        if (result.Cancelled)
        {
            return "Cancel";
        }
        return string.IsNullOrEmpty(result.Error) ? "Success" : "Error";
    }

    /// <summary>
    /// answer a friend's request with the gift; the caller hears OnAppRequestsLoaded
    /// </summary>
    public void send_gift_one(string object_id, string message, string title, GameObject obj, string friend_id)
    {
        // Unlike send_gift, this passes the raw IResult to the caller and addresses the request to
        // friend_id alone.
        FB.AppRequest(message, OGActionType.SEND, object_id, new List<string> { friend_id }, "", title, result => obj.SendMessage("OnAppRequestsLoaded", result));
    }

    public void deleteGifts(IDictionary<string, string> data)
    {
        // data must hold "id", or the indexer throws. The whole dictionary, id included, is also
        // sent as the request's form data.
        FB.API("/" + data["id"], HttpMethod.DELETE, null, data);
    }

    /// <summary>
    /// show the pending requests (less those deleted here, fbreq_del) on the notifications of GraphApi_giftings_fb
    /// </summary>
    public void LoadPendingRequests(GameObject obj)
    {
        FB.API("/me/apprequests", HttpMethod.GET, result =>
        {
            // On an error the method returns before touching any slot, so notifications already on
            // screen stay as they are.
            if (!string.IsNullOrEmpty(result.Error))
            {
                return;
            }
            GraphApi_giftings_fb gifts = obj.GetComponent<GraphApi_giftings_fb>();
            // A trailing comma is added so each test can look for "," + id + ",". A stored
            // ",12,34" becomes ",12,34,", which matches ids 12 and 34 but not 1 or 3.
            string deleted = PlayerPrefs.GetString("fbreq_del") + ",";
            int k = 0;
            foreach (Dictionary<string, object> request in (List<object>)result.ResultDictionary["data"])
            {
                string request_id = request["id"].ToString();
                // k counts the slots filled so far. A request is skipped without using a slot when
                // its id is in the deleted list or when all _noti slots are used. With 3 slots and
                // 5 kept requests, only the first three are shown.
                if (k >= gifts._noti.Length || deleted.Contains("," + request_id + ","))
                {
                    continue;
                }
                Dictionary<string, object> from = (Dictionary<string, object>)request["from"];
                storePlayerDetails details = gifts._noti[k].GetComponent<storePlayerDetails>();
                details.request_id = request_id;
                details.request_name = request["action_type"].ToString();
                details.Object_id = ((Dictionary<string, object>)request["object"])["id"].ToString();
                details.friend_id = from["id"].ToString();
                details._parent = obj;
                // The line reads "sender name : message".
                gifts.msg_noti[k].text = from["name"] + " : " + request["message"];
                // Only slots below k are turned on here. Slots above k are not hidden, so a slot
                // filled by an earlier call keeps its old text.
                gifts._noti[k].SetActive(true);
                k++;
            }
        });
    }
}
