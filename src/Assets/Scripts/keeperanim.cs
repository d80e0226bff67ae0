using UnityEngine;
using System.Collections;

// The wicket-keeper: FielderCreation adds it to "Wicket Keeper" for each ball; the ball, the bowler and the fielders drive it by messages.
public class keeperanim : MonoBehaviour
{
    Animator Anim;
    GameObject ball;
    GameObject Controller;
    string keeperName = string.Empty;
    string bowlType = "medium";
    string current_anim = string.Empty;
    string[] animationArray = new string[] { "Readytocollect", "movetoready", "keeperCatch", "keeperCatchCel_1", "appeal", "reply", "notout", "run" };
    bool isActive;          // watching the delivery: keeps to its line
    bool isMove;            // up from the crouch and running
    bool isCollect;         // the ball is in the keeper's area: he goes for it, else he goes to the stumps
    bool isRunoutChance;
    float homeSide = 1f;
    float move_Speed = 5f;

    void Start()
    {
        Controller = GameObject.Find(PlayerPrefs.GetString("currentControl"));
        homeSide = (transform.position.z < 0f) ? -1f : 1f;
    }

    void Update()
    {
        if (isMove)
        {
            Vector3 target = getStumpPos();
            if (isCollect && ball)
            {
                target = new Vector3(ball.transform.position.x, 0f, ball.transform.position.z);
            }
            if (Vector3.Distance(transform.position, target) > 0.3f)
            {
                transform.LookAt(target);
                transform.Translate(Vector3.forward * Time.deltaTime * move_Speed);
                KeeperAnimation("run");
            }
            else
            {
                isMove = false;
                if (ball)
                {
                    transform.LookAt(new Vector3(ball.transform.position.x, 0f, ball.transform.position.z));
                }
                KeeperAnimation("Readytocollect");
            }
        }
        else if (isActive && ball)
        {
            Vector3 line = new Vector3(transform.position.x, transform.position.y, ball.transform.position.z);
            transform.position = Vector3.Lerp(transform.position, line, 2f * Time.deltaTime);
        }
    }

    // Behind the stumps, on the side away from the ball, as bowlertoWK stands at the bowler's end.
    Vector3 getStumpPos()
    {
        if (ball && ball.transform.position.z < 0f)
        {
            return new Vector3(10.33f, 0f, 0.44f);
        }
        return new Vector3(10.33f, 0f, -0.44f);
    }

    public void KeeperAnimation(string val)
    {
        if (current_anim == val)
        {
            return;
        }
        if (!Anim)
        {
            Anim = GetComponent<Animator>();
        }
        current_anim = val;
        for (int i = 0; i < animationArray.Length; i++)
        {
            Anim.SetBool(animationArray[i], false);
        }
        Anim.SetBool(val, true);
    }

    public void SetKeeperName(string val)
    {
        keeperName = val;
    }

    public string getKeepername()
    {
        return keeperName;
    }

    public void bowling_type(string val)
    {
        bowlType = val;
    }

    public void KeeperActive(bool val)
    {
        isActive = val;
    }

    public void StartMovement(GameObject val)
    {
        ball = val;
    }

    public void CollectBall(bool val)
    {
        isCollect = val;
    }

    public void MoveKeeper(bool val)
    {
        isMove = val;
        if (!val)
        {
            KeeperAnimation("Readytocollect");
        }
    }

    public void ActivateKeeperToComeForward()
    {
        isMove = true;
    }

    public void stopLookandRun()
    {
        isActive = false;
        isMove = false;
        isCollect = false;
    }

    // A fielder's throw is on its way: to the stumps to take it.
    public void through_show(bool val)
    {
        isCollect = false;
        isMove = val;
    }

    // A wide: across to take the ball; the umpire's wide (his call gives the commentary) and the extra, as Ballscript.WideCall
    // sends them, but now: the take ends the ball, and a coroutine of the ball with it, long before WideCall's 2.8 s.
    public void wide_start()
    {
        isCollect = true;
        isMove = true;
        Controller.SendMessage("storeUmpireAnim", "wide2");
        Controller.SendMessage("ExtraCall", "wd");
    }

    // Leg byes are run: up to the stumps, or to the ball if it is his.
    public void legbye_start()
    {
        ActivateKeeperToComeForward();
    }

    // Off the bat: up from the crouch, no longer keeping to the line of the delivery.
    public void bathitted()
    {
        KeeperAnimation("movetoready");
    }

    public void ballhitbat()
    {
        isActive = false;
    }

    public void escapeAnim()
    {
        KeeperAnimation("reply");
    }

    public void notoutshow()
    {
        KeeperAnimation("notout");
    }

    // Bowled: the ball will not come; the keeper stops and celebrates.
    public void isKeeperCatch()
    {
        stopLookandRun();
        KeeperAnimation("keeperCatchCel_1");
    }

    // A fielder took the catch.
    public void stopChear()
    {
        stopLookandRun();
        KeeperAnimation("keeperCatchCel_1");
    }

    public void specialshortState(bool val)
    {
        Collider[] colliders = GetComponentsInChildren<Collider>();
        for (int i = 0; i < colliders.Length; i++)
        {
            colliders[i].enabled = !val;
        }
    }

    public void RunoutChance(bool val)
    {
        isRunoutChance = val;
    }

    // A batsman turned back to the keeper's end.
    public void Cancelruncheck()
    {
        isRunoutChance = true;
    }

    // The ball is in the keeper's gloves at the end of a ball: a run-out if both batsmen are short of his crease, else the ball ends.
    public void DelayBallEnd_fn()
    {
        if (!ball)
        {
            ball = GameObject.Find("Spheres(Clone)");
        }
        GameObject striker = GameObject.Find("striker");
        GameObject nonstriker = GameObject.Find("nonstriker");
        if (isRunoutChance && striker && nonstriker && striker.transform.position.x < 6f && nonstriker.transform.position.x < 6f)
        {
            isRunoutChance = false;
            StartCoroutine(RunoutCall());
        }
        else if (ball)
        {
            ball.SendMessage("DelayBallEnd");
        }
    }

    IEnumerator RunoutCall()
    {
        stopLookandRun();
        KeeperAnimation("appeal");
        Controller.SendMessage("setWicketType", "runout");
        GameObject.Find("Sound_Obj").SendMessage("krishVoice", "runout");
        Controller.SendMessage("runoutCalled");
        string[] bails = new string[] { "bail_3", "bail_4" };
        for (int i = 0; i < bails.Length; i++)
        {
            if (GameObject.Find(bails[i]))
            {
                GameObject.Find(bails[i]).GetComponent<Rigidbody>().isKinematic = false;
                GameObject.Find(bails[i]).GetComponent<Rigidbody>().useGravity = true;
                GameObject.Find(bails[i]).GetComponent<Rigidbody>().AddForce(new Vector3(0, 15, 0));
            }
        }
        yield return new WaitForSeconds(0.7f);
        Controller.SendMessage("runoutAnimcall");
        Controller.SendMessage("storeUmpireAnim", "out1");
        yield return new WaitForSeconds(0.1f);
        Controller.SendMessage("callumpireAnim");
        yield return new WaitForSeconds(1.5f);
        Controller.SendMessage("runoutSinario", gameObject);
        Destroy(ball);
    }

    // Bowling mode, a no-ball: the umpire signals it and the next ball is set up.
    IEnumerator noballcall()
    {
        Controller.SendMessage("storeUmpireAnim", "noball");
        Controller.SendMessage("ExtraCall", "nb");
        Controller.SendMessage("callumpireAnim");
        yield return new WaitForSeconds(3f);
        Controller.SendMessage("ResetAll");
        Destroy(ball);
    }

    public void bwlertowktnb()
    {
        StartCoroutine(noballcall());
    }

    // Before the next ball: back to his stance, standing back for pace and up to the stumps for spin.
    public void Resetall()
    {
        stopLookandRun();
        isRunoutChance = false;
        if (bowlType == "fast" || bowlType == "medium")
        {
            transform.position = new Vector3(18.52822f, 0f, 0.4140089f * homeSide);
        }
        else
        {
            transform.position = new Vector3(12.6f, 0f, 0.39f * homeSide);
        }
        transform.eulerAngles = new Vector3(0f, 270f, 0f);
    }
}
