/*
 * Runs a pace bowler's run-up and releases the delivery. The bowler slides along its local right
 * axis at `speed`, which starts at 0 and becomes 3 once `speedval` runs. Named trigger volumes
 * along the run-up raise Animator bools while the bowler is moving. Near the end of the "jump"
 * state the ball is moved to the hidden hand-ball child, given a `practiceball` component, and the
 * joystick is enabled through the "controller" object. The `onetimethrow` latch makes this happen
 * once per delivery until `Reset` clears it.
 */
using UnityEngine;

public class bowler : MonoBehaviour
{
    Animator anim;
    GameObject fielderball;
    /// <summary>
    /// World units per second along the local right axis. At 0 the bowler stands still and the
    /// trigger checks in OnTriggerEnter are skipped.
    /// </summary>
    private float speed;
    private bool onetimethrow;
    public GameObject ball;
    // Start is called before the first frame update
    void Start()
    {
        ball = GameObject.Find("Spheres(Clone)");
        anim = GetComponent<Animator>();
        // Searches this object and its children for the hand-held ball. The last child named
        // "Fielder_ball" wins. Its renderer is hidden, and it serves only as the release position.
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

    // Update is called once per frame
    void Update()
    {
        transform.Translate(Vector3.right * Time.deltaTime * speed);
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("jump"))
        {
            // The release happens at 94% of the jump clip. The latch stops the ball being re-added
            // and re-positioned on every later frame of the same state.
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.94f && !onetimethrow)
            {
                ball.AddComponent<practiceball>();
                // This is set right after AddComponent, before the new component's Start runs, so
                // Start pushes the ball with 900.
                ball.GetComponent<practiceball>().throwballspeed = 900f;
                ball.transform.position = fielderball.transform.position;
                GameObject.Find("controller").SendMessage("Enable_Joystick");
                onetimethrow = true;
            }
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("run2"))
        {
            // Near the end of the "run2" clip the run-up speeds up from 3 to 7.
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.95f)
            {
                speed = 7f;
            }
        }
    }

    void speedval()
    {
        speed = 3f;
    }

    private void OnTriggerEnter(Collider other)
    {
        // Triggers count only while speed is above 1. This ignores contacts while standing and
        // after "bowlend" sets speed to 0.
        if (speed > 1)
        {
            if (other.gameObject.name == "run1")
            {
                anim.SetBool("ready", true);
            }
            if (other.gameObject.name == "jump")
            {
                anim.SetBool("jump", true);
            }
            if (other.gameObject.name == "bowl start")
            {
                anim.SetBool("bowlend", true);
            }
            if (other.gameObject.name == "bowlend")
            {
                speed = 0f;
            }
        }
    }

    /// <summary>
    /// Clears the release latch so the next delivery can release the ball again.
    /// </summary>
    void Reset()
    {
        onetimethrow = false;
    }
}
