using UnityEngine;

// The script on the special-effects canvas ("Canvas_SpecialEffect"). Its children are the effects, each named after the
// moment the match shows it for ("four", "six", "out", "duck", "noball", "freehit", "notout"): one shows at a time, for
// two seconds. The recording of the play for the replay video is EveryplayScript's (startRecord, stopRecord, replayRecord).
public class Special_Effects : EveryplayScript
{
    public void hide_All()
    {
        foreach (Transform effect in transform)
        {
            effect.gameObject.SetActive(false);
        }
    }

    public void start_special_anim(string val)
    {
        hide_All();
        Transform effect = transform.Find(val);
        if (effect)
        {
            effect.gameObject.SetActive(true);
        }
        CancelInvoke("hide_All");
        Invoke("hide_All", 2f);
    }

    public void showReplay()
    {
        replayRecord();
    }
}
