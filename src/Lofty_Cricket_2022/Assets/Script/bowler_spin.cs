/*
 * Runs a spin bowler's delivery. Start finds the ball and hides the hand-held "Fielder_ball"
 * child. Start_Bowl raises the Animator's "bowlstart" bool. Update waits for the "spinstart" state
 * to pass 98% of its clip, then releases the ball once. It does this by attaching `practiceball`
 * with a slower 700 speed, 0.3 units above the hand position, and asking the "controller" object
 * to enable the joystick.
 */
using UnityEngine;

public class bowler_spin : MonoBehaviour
{
    Animator anim;
    GameObject fielderball;
    private float speed;
    private bool onetimethrow;
    public GameObject ball;
    // Start is called before the first frame update
    void Start()
    {
        ball = GameObject.Find("Spheres(Clone)");
        anim = GetComponent<Animator>();
        Transform[] gobs = gameObject.GetComponentsInChildren<Transform>();

        for (int i = 0; i < gobs.Length; i++)
        {
            if (gobs[i].gameObject.name == "Fielder_ball")
            {
                gobs[i].gameObject.GetComponent<Renderer>().enabled = false;
                fielderball = gobs[i].gameObject;
            }
        }
    }

    /// <summary>
    /// Only starts the animation. The ball is released later by Update when the "spinstart" state
    /// nears its end.
    /// </summary>
    public void Start_Bowl()
    {
        gameObject.GetComponent<Animator>().SetBool("bowlstart", true);
    }

    // Update is called once per frame
    void Update()
    {
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("spinstart") && !onetimethrow)
        {
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.98f)
            {
                // The latch is set first and is never cleared in this class, so each instance
                // releases the ball a single time.
                onetimethrow = true;
                ball.AddComponent<practiceball>();
                ball.GetComponent<practiceball>().throwballspeed = 700f;
                ball.transform.position = fielderball.transform.position + new Vector3(0, 0.3f, 0);
                GameObject.Find("controller").SendMessage("Enable_Joystick");
            }
        }
    }
}
