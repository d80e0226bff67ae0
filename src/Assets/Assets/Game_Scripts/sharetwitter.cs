/*
 * Opens share pages in the browser: shareMsg builds a tweet intent from the escaped message, a %20
 * separator, the store link and the language, and shareFbMsg appends the store link to the
 * Facebook sharer address.
 */
using UnityEngine;

public class sharetwitter : MonoBehaviour {

    const string TWITTER_ADDRESS = "http://twitter.com/intent/tweet";
    const string TWEET_LANGUAGE = "en";

    const string FB_Address = "https://www.facebook.com/sharer/sharer.php?u=";

    string url = "https://play.google.com/store/apps/details?id=com.zc.cc2016&hl=en";
    string msg = "love this cricket game!Come and challenge me on Cricket Career 2016. Get it on the play store from here ";

    public void shareMsg()
    {
        Application.OpenURL(TWITTER_ADDRESS +
            "?text=" + WWW.EscapeURL(msg) +
            "%20" + url +
            "&amp;lang=" + WWW.EscapeURL(TWEET_LANGUAGE));
    }

    public void shareFbMsg()
    {
        Application.OpenURL( FB_Address +url);
    }
}
