/*
 * Plays the keeper's catch. A zone name passed to triggertochangeanim selects a "catchblend" value
 * for the Animator. The catch animation then starts, the ball is hidden, and one second later the
 * practice controller's resetAll runs. The catch fires once per instance, because isCatchPlayed
 * latches on the first call. readyKeeper and keeperidle move the keeper through its ready and
 * collecting Animator bools.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class practiceKeeper : MonoBehaviour
{
    bool isCatchPlayed;
    float catchblend;
    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Prints the zone name, then maps it to a blend value. Unknown names fall back to 8, the same
    /// as "slip_middle". Some zones share values: both "left_down" variants use 5, and both
    /// "right_down" variants use 6.
    /// </summary>
    public void triggertochangeanim(string val)
    {
        print(val);
        if (!isCatchPlayed)
        {
            switch (val)
            {
                case "slip_down":
                    catchblend = 0;
                    break;
                case "slip_middle":
                    catchblend = 8;
                    break;
                case "slip_up":
                    catchblend = 7;
                    break;
                case "slip_left_down":
                    catchblend = 5;
                    break;
                case "slip_right_down":
                    catchblend = 6;
                    break;
                case "slip_left_middle":
                    catchblend = 4;
                    break;
                case "slip_right_middle":
                    catchblend = 3;
                    break;
                case "slip_left_up":
                    catchblend = 15;
                    break;
                case "slip_right_up":
                    catchblend = 14;
                    break;
                case "slip_left_long":
                    catchblend = 9;
                    break;
                case "slip_right_long":
                    catchblend = 10;
                    break;
                case "slip_left_long_var2":
                    catchblend = 12;
                    break;
                case "slip_right_long_var2":
                    catchblend = 13;
                    break;
                case "slip_left_down_var2":
                    catchblend = 5;
                    break;
                case "slip_right_down_var2":
                    catchblend = 6;
                    break;
                case "slip_left_middle_var2":
                    catchblend = 1;
                    break;
                case "slip_right_middle_var2":
                    catchblend = 11;
                    break;
                case "slip_left_up_var2":
                    catchblend = 16;
                    break;
                case "slip_right_up_var2":
                    catchblend = 17;
                    break;
                default:
                    catchblend = 8;
                    break;
            }
            // The latch is set before the catch plays, so later calls only print their argument.
            isCatchPlayed = true;
            keeperCatch();
        }
    }

    void keeperCatch()
    {
        // The GetComponent chain resolves to this object's Animator. The blend value is written
        // before the catch bool is raised.
        gameObject.GetComponent<practiceKeeper>().GetComponent<Animator>().SetFloat("catchblend", catchblend);
        gameObject.GetComponent<practiceKeeper>().GetComponent<Animator>().SetBool("keeperCatch", true);
        GameObject.Find("Spheres(Clone)").GetComponent<Renderer>().enabled = false;
        // SendMessage starts trytoreset as a coroutine on this object, so the reset waits one
        // second after the catch begins.
        gameObject.SendMessage("trytoreset");
    }
    IEnumerator trytoreset()
    {
        yield return new WaitForSeconds(1f);
        GameObject.Find("controller").GetComponent<PracticsControl>().resetAll();
    }
    public void readyKeeper()
    {
        gameObject.GetComponent<practiceKeeper>().GetComponent<Animator>().SetBool("movetoready", true);
    }
    public void keeperidle()
    {
        // Clears "movetoready" while raising "Readytocollect", so the two ready bools are not both
        // set after this call.
        gameObject.GetComponent<practiceKeeper>().GetComponent<Animator>().SetBool("movetoready", false);
        gameObject.GetComponent<practiceKeeper>().GetComponent<Animator>().SetBool("Readytocollect", true);
    }
}
