/*
 * Flies the ball from a fielder to either the wicket keeper or the bowler when fielderthrowBall is
 * sent to it. That method picks the target, turns the thrower toward it, sets travel time and arch
 * height from the distance, and starts MovingPosition. MovingPosition moves the ball each frame
 * along a straight line lifted by a sine arch, and sends EscapeState when the time runs out. Short
 * throws also trigger forceBallEnd, which hides the ball and sends EscapeState after 1.5 seconds.
 */
using System.Collections;
using UnityEngine;

public class ballflow : MonoBehaviour
{
    public ballflow()
    {
    }

    private Vector3 shooter;

    public Vector3 pitch_Area;

    private Vector3 startPosition;

    private Vector3 bender;

    private Vector3 endPosition;

    private float timeToTravel;

    public float Ball_Speed = 1.0f;

    public float BallCurve = 3.4f;

    private bool isstatic_speed;

    private bool isBall_travelend;

    private float flow_change;

    private int inc;

    private GameObject target;

    private void Start()
    {
    }

    public void staticspeadChk(bool val)
    {
        isstatic_speed = val;
    }

    private void fielderthrowBall(GameObject obj)
    {
        if (PlayerPrefs.GetString("currentControl") == "autosimulator")
        {
            GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<Batsmancontrol_opp>().changeFielderthrowstate(true);
        }
        GameObject.Find("striker").SendMessage("deactivateBatCollider");
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("DeactivateField", string.Empty);
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("isStopUpdateForGameplay", false);
        GameObject.Find("nonstriker").SendMessage("moveNonstrikettocrease");
        // The keeper is the target when the thrower is the bowler, when no object named Bowl
        // exists, or when the keeper is at least as close as the bowler. The bowler is the target
        // only when it has a bowlertoWK component, which is then told to go idle.
        if (obj.name == "Bowl" || !GameObject.Find("Bowl") ||
            Vector3.Distance(obj.transform.position, GameObject.Find("Wicket Keeper")
                .transform.position) <= Vector3.Distance(obj.transform.position,
                GameObject.Find("Bowl").transform.position))
        {
            target = GameObject.Find("Wicket Keeper");
        }
        else if (GameObject.Find("Bowl").GetComponent<bowlertoWK>())
        {
            target = GameObject.Find("Bowl");
            target.GetComponent<bowlertoWK>().GotoIdle(true);
        }
        else
        {
            target = GameObject.Find("Wicket Keeper");
        }
        obj.transform.LookAt(target.transform.position);
        // Distance is measured to a point 1 unit above the target, the same point MovingPosition
        // aims at.
        float num = Vector3.Distance(base.gameObject.transform.position,
            target.transform.position + new Vector3(0f, 1f, 0f));
        if (isstatic_speed)
        {
            // Travel time is distance over 25, and arch height is 1.8 times that. For example, a
            // 30-unit throw takes 1.2 seconds with a 2.16 arch.
            Ball_Speed = num / 25f;
            BallCurve = Ball_Speed * 1.8f;
        }
        else
        {
            Ball_Speed = num / 25f;
            BallCurve = Ball_Speed * 1.8f;
        }
        // Only the time is clamped. A 10-unit throw gives 0.4, which is raised to 0.7, while
        // BallCurve keeps the 0.72 computed from 0.4.
        if (Ball_Speed < 0.7f)
        {
            Ball_Speed = 0.7f;
        }
        GameObject.Find("gamezoomcam").GetComponent<camzoomgame>().isFixedStop = true;
        StartCoroutine(MovingPosition(BallCurve, Ball_Speed));
        GameObject.Find("Wicket Keeper").SendMessage("KeeperAnimation", "movetoready");
        base.gameObject.SendMessage("reactivateCamlooking");
        // Throws shorter than 12.8 units also get the delayed forceBallEnd.
        if (num < 12.8f)
        {
            base.gameObject.SendMessage("forceBallEnd");
        }
    }

    private IEnumerator reactivateCamlooking()
    {
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("CameraMover").SendMessage("camStartLook");
        GameObject.Find("CameraMover").SendMessage("camStopYlook", false);
        yield break;
    }

    private IEnumerator forceBallEnd()
    {
        yield return new WaitForSeconds(1.5f);
        gameObject.GetComponent<Renderer>().enabled = false;
        gameObject.SendMessage("EscapeState");
        yield break;
    }

    /// <summary>
    /// bending is the peak height added mid-flight, and time_Ratio is the flight time in seconds.
    /// </summary>
    private IEnumerator MovingPosition(float bending, float time_Ratio)
    {
        float timestamp = Time.time;
        shooter = transform.position;
        gameObject.GetComponent<Renderer>().enabled = true;
        startPosition = new Vector3(shooter.x, shooter.y, shooter.z);
        bender = new Vector3(0f, bending, 0f);
        pitch_Area = target.transform.position + new Vector3(0f, 1f, 0f);
        endPosition = new Vector3(pitch_Area.x, pitch_Area.y, pitch_Area.z);
        float timetotravel = time_Ratio;
        flow_change = 1f;
        // inc counts frames down from 20. flow_change, an extra 1-unit lift, is held for ten
        // frames, then drops by 0.1 per frame until it reaches 0.
        inc = 20;
        while (Time.time < timestamp + timetotravel)
        {
            gameObject.transform.Rotate(10f, 8f, 5f);
            Vector3 currentPos = Vector3.Lerp(startPosition, endPosition, (Time.time - timestamp) / timetotravel);
            // The sine of progress times pi is 0 at both ends and 1 at the midpoint, so the ball
            // rises by bender.y halfway. Only y adds anything, because bender has zero x and z.
            currentPos.x += bender.x * Mathf.Sin(Mathf.Clamp01((Time.time - timestamp) / timetotravel) * 3.1415927f);
            currentPos.y += bender.y * Mathf.Sin(Mathf.Clamp01((Time.time - timestamp) / timetotravel) * 3.1415927f);
            currentPos.z += bender.z * Mathf.Sin(Mathf.Clamp01((Time.time - timestamp) / timetotravel) * 3.1415927f);
            transform.position = currentPos + new Vector3(0f, flow_change, 0f);
            inc--;
            if (inc < 10)
            {
                flow_change -= 0.1f;
                if (flow_change < 0f)
                {
                    flow_change = 0f;
                }
            }
            yield return 0;
        }
        // The flag is set before sending, so later runs of this coroutine skip EscapeState.
        if (!isBall_travelend)
        {
            isBall_travelend = true;
            gameObject.SendMessage("EscapeState");
        }

        yield break;
    }
}
