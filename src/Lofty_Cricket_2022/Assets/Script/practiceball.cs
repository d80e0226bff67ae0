/*
 * Moves a delivered ball. The bowler scripts add this component at release. Its Start aims the
 * ball at the object named "Position" and pushes it, while a coroutine resets the practice after
 * six seconds. The first contact with the pitch adds an upward bounce force. The first contact
 * with either bat hands the ball to practiceBatting.AnimationFrame, which applies the shot force.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class practiceball : MonoBehaviour
{
    int checkpitch = 0;
    GameObject batsman;
    public bool isCollied = false;
    float bounce = 100;
    /// <summary>
    /// The bowlers overwrite this right after AddComponent and before Start runs, so the push uses
    /// 900 for pace or 700 for spin.
    /// </summary>
    public float throwballspeed = 900f;
    float swingval = 1;
    // Start is called before the first frame update
    void Start()
    {
        batsman = GameObject.Find("Batsman_ind");
        gameObject.GetComponent<Rigidbody>().isKinematic = false;
        gameObject.transform.LookAt(GameObject.Find("Position").transform.position);
        // Acceleration mode ignores the ball's mass, so the same throwballspeed gives the same
        // push whatever the Rigidbody's mass.
        GetComponent<Rigidbody>().AddForce(transform.forward * throwballspeed, ForceMode.Acceleration);
        // SendMessage starts StartThrow as a coroutine, giving every delivery a six-second limit
        // whether or not it is hit or caught.
        gameObject.SendMessage("StartThrow");
    }

    IEnumerator StartThrow()
    {
        yield return new WaitForSeconds(6);
        GameObject.Find("controller").GetComponent<PracticsControl>().resetAll();
    }

    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.name == "pitch")
        {
            checkpitch++;
            // Only the first pitch contact adds the upward bounce of 100 and the small z push.
            // Later bounces are left to physics.
            if (checkpitch == 1)
            {
                GetComponent<Rigidbody>().useGravity = true;
                GetComponent<Rigidbody>().isKinematic = false;
                GetComponent<Rigidbody>().AddForce(0f, bounce, 1 * swingval);
                GetComponent<Rigidbody>().useGravity = true;
            }
        }
        else if (collision.gameObject.name == "bat_geo" || collision.gameObject.name == "bat_geo1")
        {
            // The latch passes only the first bat contact to the batsman, so a ball touching the
            // bat again is not re-hit.
            if (!isCollied)
            {
                batsman.GetComponent<practiceBatting>().AnimationFrame(this.gameObject);
                isCollied = true;
            }
        }
    }
}
