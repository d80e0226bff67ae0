/*
 * Runs the dismissed batsman's walk-off. Start finds child bat, helmet and camera meshes by name,
 * hides some, positions the object, loads the walkout animator and has GameController apply
 * textures. Until isEndWalk is set, Update hides the striker and old batsman, disables umpire
 * cameras and watches the animator. Under 50 current runs the walk ends early; at 50 or more,
 * Resetfifty plays a celebration first. Every ending sends unloadWalkScriptToBatsman and removes
 * fiftyceleberation.
 */
using Facebook.Unity;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class walkout_batsman : MonoBehaviour
{
    GameObject right_bat, left_bat, bat_wk;
    RuntimeAnimatorController animControl;
    float animval = 0;
    bool isEndWalk;
    string profile_id = string.Empty;
    // Use this for initialization
    void Start()
    {
        // profile_id prefixes the per-profile PlayerPrefs keys read later, such as myCountryDress
        // and playercurrentrun.
        profile_id = PlayerPrefs.GetString("Profile_id");
        Transform[] meshes = gameObject.GetComponentsInChildren<Transform>();
        for (int i = 0; i < meshes.Length; i++)
        {
            if (meshes[i].name == "bat_geo")
            {
                right_bat = meshes[i].gameObject;
            }
            if (meshes[i].name == "bat_geo1")
            {
                left_bat = meshes[i].gameObject;
            }
            if (meshes[i].name == "bat_geo11")
            {
                bat_wk = meshes[i].gameObject;
                bat_wk.transform.GetComponent<Renderer>().enabled = false;
            }
            if (meshes[i].name == "helmet_100")
            {
                meshes[i].GetComponent<Renderer>().enabled = false;
            }

            if (meshes[i].name == "batsmanwalkoutcam")
            {

                // Starts walkouttimer, which after 2 seconds spawns batsman_out and renames it so
                // that Resetfifty can find it by name.
                gameObject.SendMessage("walkouttimer");
            }

        }
        // Assumes the loop found bat_geo. left_bat and bat_wk must likewise exist for Update's
        // walkout branch.
        right_bat.GetComponent<Renderer>().enabled = false;
        gameObject.transform.localPosition = new Vector3(9.0f, 0f,-0.076f);
        animControl = Resources.Load("Controllers/cutscene/walkout") as RuntimeAnimatorController;
        gameObject.GetComponent<Animator>().runtimeAnimatorController = animControl;

        // A stored value of "nil" selects otherTextures instead of the country texture.
        if (PlayerPrefs.GetString(profile_id + "myCountryDress") != "nil")
        {
            GameObject.Find("GameController").SendMessage("changeCountryTexture", gameObject);
        }
        else
        {
            GameObject.Find("GameController").SendMessage("otherTextures", gameObject);
        }
    }
    public void celeberate_anim(float val)
    {
        animval = val;
    }
    void Update()
    {
        if (!isEndWalk)
        {
            if (GameObject.Find("striker"))
            {
                GameObject.Find("striker").transform.position = new Vector3(1000, 1000, 1000);
            }
            if (GameObject.Find("Batsman_ind_old(Clone)"))
            {
                GameObject.Find("Batsman_ind_old(Clone)").transform.position = new Vector3(1000,1000,1000);
            }
            GameObject.Find("secondumpireCamera").GetComponent<Camera>().enabled = false;
            GameObject.Find("umpireCamera").GetComponent<Camera>().enabled = false;
            Animator anim = gameObject.GetComponent<Animator>();
            if (anim.GetCurrentAnimatorStateInfo(0).IsName("batsmanwalkout_anim"))
            {
                // Ends at 70% of batsmanwalkout_anim for scores under 50. For example, a batsman
                // out on 32 leaves here.
                if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.70f && PlayerPrefs.GetInt(profile_id + "playercurrentrun") < 50)
                {
                    isEndWalk = true;
                    GameObject.Find("GameController").SendMessage("unloadWalkScriptToBatsman");
                    Destroy(gameObject.GetComponent<fiftyceleberation>());
                }
            }
            if (anim.GetCurrentAnimatorStateInfo(0).IsName("walkout"))
            {
                // acco comes from celeberate_anim. A value of 0 shows bat_wk and hides left_bat;
                // any other value does the reverse.
                gameObject.GetComponent<Animator>().SetFloat("acco", animval);
                if (animval == 0)
                {
                    left_bat.GetComponent<Renderer>().enabled = false;
                    bat_wk.GetComponent<Renderer>().enabled = true;
                }
                else
                {
                    left_bat.GetComponent<Renderer>().enabled = true;
                    bat_wk.GetComponent<Renderer>().enabled = false;
                }
                // Pins x and z every frame while keeping the animated height.
                gameObject.transform.position = new Vector3(-39.25853f, this.transform.position.y, -6.636534f);
                // At 50 or more runs, the walk ends once the state passes 1.2 normalized time.
                // Setting isEndWalk first stops Update from firing again during Resetfifty's
                // 4-second wait.
                if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 1.2f && PlayerPrefs.GetInt(profile_id + "playercurrentrun") >= 50)
                {
                    isEndWalk = true;
                    gameObject.SendMessage("Resetfifty");
                }
                else if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.4f && PlayerPrefs.GetInt(profile_id + "playercurrentrun") < 50)
                {
                    gameObject.SendMessage("normalfifty");
                }
            }
        }
       
    }
    public void skipAll()
    {
        GameObject.Find("GameController").SendMessage("unloadWalkScriptToBatsman");
        Destroy(gameObject.GetComponent<fiftyceleberation>());
    }
    IEnumerator Resetfifty()
    {
        // Swaps the batsman_out prefab for the celebration prefab, then ends the walk-off after 4
        // seconds.
        Instantiate(Resources.Load("Prefabs/batsman_walkout_cele"));
        Destroy(GameObject.Find("batsman_out"));
        yield return new WaitForSeconds(4.0f);
        isEndWalk = true;
        GameObject.Find("GameController").SendMessage("unloadWalkScriptToBatsman");
        Destroy(gameObject.GetComponent<fiftyceleberation>());
      
    }
    void normalfifty()
    {
        isEndWalk = true;
        GameObject.Find("GameController").SendMessage("unloadWalkScriptToBatsman");
        Destroy(gameObject.GetComponent<fiftyceleberation>());
      
    }
    IEnumerator walkouttimer()
    {
      
        yield return new WaitForSeconds(2.0f);
        GameObject walkout = Instantiate(Resources.Load("Prefabs/batsman_out")) as GameObject;
        walkout.name = "batsman_out";
    }
}
