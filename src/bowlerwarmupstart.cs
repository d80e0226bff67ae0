/*
 * Drives the bowler warm-up cutscene from the Animator state. Every frame, Update enables the main
 * camera, moves CameraMover, and hides walkout, the canvas and the bowl. It then spawns warmupobj
 * prefabs in warmup_loopB and re-shows wup in warmup_loopC. skipAnimation closes the scene by
 * hiding the stored skip button, notifying GameController and destroying this object. Start calls
 * skipAnimation directly, so skipbtn must supply the button before Start runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class bowlerwarmupstart : MonoBehaviour {
    Animator anim;
    int onetimer,twotime,timecheck;
    public GameObject wup;
    GameObject skip;
    // Use this for initialization
    void Start ()
    {
        anim = GetComponent<Animator>();
        GameObject.Find("GameController").SendMessage("changeFielderDress", gameObject);
        skipAnimation();
    }
	void Update () {
        if (GameObject.Find("Main Camera"))
        {
            GameObject.Find("Main Camera").transform.GetComponent<Camera>().enabled = true;
            GameObject.Find("CameraMover").transform.position = new Vector3(-81.99f, 14.8192f,-1.33308f);
        }
        if (GameObject.Find("walkout"))
        {
            GameObject.Find("walkout").SetActive(false);
        }
        GameObject.Find("GameController").SendMessage("canvas_active_state",false);
        if (GameObject.Find("Bowl"))
        {
            GameObject.Find("Bowl").transform.position = new Vector3(1000, 1000, 1000);
        }
        // Returning to loopA clears both spawn guards, so each pass through loopB can throw its
        // two objects again.
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("warmup_loopA"))
        {
            onetimer = 0;
            twotime = 0;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("warmup_loopB"))
        {
            // onetimer limits the first throw to the first loopB frame of a pass. timecheck is
            // never cleared, so the second pass calls skipAnimation.
            if (onetimer == 0)
            {
                GameObject inst = Instantiate(Resources.Load("Prefabs/warmupobj")) as GameObject;
                inst.transform.position = GameObject.Find("inspos").transform.position;
                inst.GetComponent<Rigidbody>().AddForce(0, 40, 700);
                wup.GetComponent<Renderer>().enabled = false;
                onetimer++;
                timecheck++;
                if (timecheck == 2)
                {
                    skipAnimation();
                }
                // This check sits inside the first-frame block, so the ballpitch sound plays only
                // if that first loopB frame falls between 0.4 and 0.45 normalized time.
                if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.4f)
                {
                    if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.45f)
                    {
                        GameObject.Find("Sound_Obj").SendMessage("changeSound", "ballpitch");
                    }
                }
            }
            // The second throw happens once per pass, after 70% of loopB, from shootpos with more
            // lift and aimed toward negative z.
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.7f && twotime == 0)
            {
                GameObject inst = Instantiate(Resources.Load("Prefabs/warmupobj")) as GameObject;
                inst.transform.position = GameObject.Find("shootpos").transform.position;
                inst.GetComponent<Rigidbody>().AddForce(0, 140, -700);
                twotime++;
            }
            
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("warmup_loopC"))
        {
            wup.GetComponent<Renderer>().enabled = true;
            Destroy(GameObject.Find("warmupobj(Clone)"));
        }
    }
    public void skipAnimation()
    {
        skip.SetActive(false);
        GameObject.Find("GameController").SendMessage("stopsimlatewalkout",false);
        Destroy(GameObject.Find("warmupobj(Clone)"));
        // continuegame is sent only when no sachinentry clone exists in the scene.
        if(GameObject.Find("sachinentry(Clone)")==null)
        {
            GameObject.Find("GameController").SendMessage("continuegame");
        }
        Destroy(gameObject);
    }
    public void skipbtn(GameObject val)
    {
        skip = val;
    }
}
