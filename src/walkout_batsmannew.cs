/*
 * Runs the newer walk-off through the controller named by the currentControl PlayerPrefs key.
 * Start plays applause, shows the walk_out scroll, and dresses the seven fielders and this batsman
 * through that controller. Update moves the striker away, disables the main and umpire cameras,
 * and at any of three animator points sends unloadWalkScriptToBatsman and destroys
 * destroyer_parentobject. destroywalkout_player and skipAnimation end by destroying _parent
 * instead.
 */
using Facebook.Unity;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class walkout_batsmannew : MonoBehaviour
{
    Animator anim;
    public GameObject destroyer_parentobject;
    public GameObject fielder1, fielder2, fielder3, fielder4, fielder5, fielder6, fielder7, _parent;
    string profile_id = string.Empty;
    // Use this for initialization
    void Start()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
        GameObject.Find("Sound_Obj").SendMessage("Clapset");
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("show_Scroll_detail", "walk_out");
        anim = GetComponent<Animator>();
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("changeFielderDress", fielder1);
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("changeFielderDress", fielder2);
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("changeFielderDress", fielder3);
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("changeFielderDress", fielder4);
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("changeFielderDress", fielder5);
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("changeFielderDress", fielder6);
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("changeFielderDress", fielder7);
        if (PlayerPrefs.GetString(profile_id + "myCountryDress") != "nil")
        {
            GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("changeCountryTexture", gameObject);
        }
        else
        {
            GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("otherTextures", gameObject);
        }
    }
    void Update()
    {
        if (GameObject.Find("striker"))
        {
            GameObject.Find("striker").transform.position = new Vector3(10000, 10000, 10000);
        }
        // When IndexOf finds runout after the first character of the lowercased wicket type, the
        // walk-off ends at 30% of batsmanwalkout_anim rather than at the 42% checked below.
        if (PlayerPrefs.GetString("myWkttype").ToLower().IndexOf("runout") > 0)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).IsName("batsmanwalkout_anim"))
            {
                if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.3f)
                {

                    GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("unloadWalkScriptToBatsman");
                    Destroy(destroyer_parentobject);
                }
            }

        }
        GameObject.Find("Main Camera").GetComponent<Camera>().enabled = false;
        GameObject.Find("umpireCamera").GetComponent<Camera>().enabled = false;
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("batsmanwalkout_anim"))
        {
            // Ends the walk-off at 42% of the state for dismissals that do not take the run-out
            // path.
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.42f)
            {
                GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("unloadWalkScriptToBatsman");
                Destroy(destroyer_parentobject);
            }
        }

        // Reaching resetplayerstate also ends the walk-off, whatever the normalized time.
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("resetplayerstate"))
        {
            GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("unloadWalkScriptToBatsman");
            Destroy(destroyer_parentobject);
        }
    }

    IEnumerator destroywalkout_player()
    {



        // Waits 3.5 seconds, loads the logoanim_canvas cutscene, then after another 0.5 seconds
        // stops the simulated walkout, hides all scrolls and calls skipAnimation.
        yield return new WaitForSeconds(3.5f);

        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("LoadCutScene", "logoanim_canvas");
        yield return new WaitForSeconds(0.5f);
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("stopsimlatewalkout", false);
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("hide_all_scroll");
        skipAnimation();
    }
    public void skipAnimation()
    {
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("unloadWalkScriptToBatsman");
        Destroy(_parent);
    }
}
