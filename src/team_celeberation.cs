/*
 * Plays a team celebration. start_celeberation with a value up to 6 moves the object to the
 * origin, loads the celebration animator and passes the value to it. Larger values park the object
 * at 1000,1000,1000. Once started, Update waits until the clip is 95% through, sets start_trans,
 * then removes this component so the transition fires once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class team_celeberation : MonoBehaviour {
    bool isStarted;
    RuntimeAnimatorController animControl;
    Animator anim;
    public void start_celeberation(int val)
    {
        if (val <= 6)
        {
            gameObject.transform.position = new Vector3(0,0,0);
            animControl = Resources.Load("Controllers/cutscene/team_celeberation") as RuntimeAnimatorController;
            gameObject.GetComponent<Animator>().runtimeAnimatorController = animControl;
            anim = gameObject.GetComponent<Animator>();
            anim.SetFloat("value", val);
            isStarted = true;
        }
        else
        {
            gameObject.transform.position = new Vector3(1000, 1000, 1000);
        }
    }
    void Update() {
        if (isStarted)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.95f)
            {
                anim = gameObject.GetComponent<Animator>();
                anim.SetBool("start_trans", true);
                Destroy(gameObject.GetComponent<team_celeberation>());
            }
        }	
	}
}
