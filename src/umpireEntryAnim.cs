/*
 * Times the umpire entry. Start launches trytoremove, which after 7 seconds enables the canvas and
 * team list, then after 4 more seconds calls skipAnimation. skipAnimation sends GameController the
 * message named in fun_name (playAfterUmpireEntry unless returnFunction changed it) and destroys
 * this object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
public class umpireEntryAnim : MonoBehaviour {
    Animator anim;
    GameObject skip;
    string fun_name = "playAfterUmpireEntry";
	void Start ()
    {
        gameObject.SendMessage("trytoremove");
    }
    public void returnFunction(string val)
    {
        fun_name = val;
    }
    IEnumerator trytoremove()
    {
        yield return new WaitForSeconds(7.0f);
        GameObject.Find("GameController").SendMessage("canvas_active_state",true);
        GameObject.Find("GameController").SendMessage("enable_teamlist");
        yield return new WaitForSeconds(4.0f);
        skipAnimation();
    }
    public void skipAnimation()
    {
        GameObject.Find("GameController").SendMessage(fun_name);
        Destroy(gameObject);
    }
    public void skipbtn(GameObject val)
    {
        skip = val;
    }
}
