/*
 * Drives the practice batsman. It picks a right- or left-handed bat from a saved preference, maps
 * shot names to Animator bool parameters, and turns a bat–ball contact into a force on the ball.
 * PlayAnim receives a shot name and raises the matching Animator bool. When the ball then touches
 * a bat, `practiceball` calls AnimationFrame. AnimationFrame reads the current Animator state and
 * how far through its clip it is to choose a force vector. Timing within the clip scales that
 * force, and the handedness sign mirrors most sideways components.
 */
using UnityEngine;

public class practiceBatting : MonoBehaviour
{
    Animator anim;
    /// <summary>
    /// These are public but overwritten in Start by a name search of the child hierarchy.
    /// </summary>
    public GameObject right_bat, left_bat;
    /// <summary>
    /// animName[i] is the shot name PlayAnim receives, and animArray[i] is the Animator bool raised
    /// for it. Both hold 35 entries in matching order, so editing one list means editing the other
    /// at the same index.
    /// </summary>
    private string[] animName;
    private string[] animArray;
    /// <summary>
    /// "1" is right-handed and "2" is left-handed. AnimationFrame treats anything other than "1" as
    /// left and negates the sideways force.
    /// </summary>
    string Batsmentype = "1";
    void Start()
    {
        // The comparison ignores case. Any stored value other than "right", including a missing
        // key, selects the left-handed setup.
        if (PlayerPrefs.GetString("player_batting_style").ToLower() == "right")
        {
            Batsmentype = "1";
        }
        else
        {
            Batsmentype = "2";
        }
        
        Transform[] gobs = gameObject.GetComponentsInChildren<Transform>();

        for (int i = 0; i < gobs.Length; i++)
        {
            // If several children share a bat name, the last one found is kept.
            if (gobs[i].name == "bat_geo")
            {
                right_bat = gobs[i].gameObject;
            }
            if (gobs[i].name == "bat_geo1")
            {
                left_bat = gobs[i].gameObject;
            }
        }
        // Both bats get the same scale before one is hidden, so switching hands later through
        // resetbat shows a bat of the same size.
        left_bat.transform.localScale = new Vector3(1.72f, 1.14f, 1.2f);
        right_bat.transform.localScale = new Vector3(1.72f, 1.14f, 1.2f);
        // Only the chosen bat stays active. Inactive objects take no collisions, so only that bat
        // can trigger practiceball's bat check.
        if (Batsmentype == "1")
        {
            left_bat.SetActive(false);
            right_bat.SetActive(true);
        }
        else
        {
            right_bat.SetActive(false);
            left_bat.SetActive(true);
        }
        anim = gameObject.GetComponent<Animator>();

        animName = new string[] { "coverdrive_n_f", "coverdrive_n_b", "coverdrive_a_f", "coverdrive_a_b",
                                  "defence_n_f", "defence_n_b", "paddlesweep_n_f", "paddlesweep_n_b","striaghtdrive_n_f",
                                "striaghtdrive_n_b", "striaghtdrive_a_f", "striaghtdrive_a_b", "reversesweep_n", "SwithcHit_n",
                                "Latcut_n", "UpperCut_n", "forntfotsqd_n", "Sqcut_n", "Sqcut_a", "Ondrive_n_f", "forntfotsqd_a", "Ondrive_n_b",
                                "Filck_n_f", "Filck_a_f", "Filck_n_b", "Slogmidwicket_a_f", "Pull_n_b", "Pull_a_b", "Hook_n_b", "Hook_a_b",
                                "run", "readyrun", "idle", "SlogSweep_a_f", "Sweep_n_f"};
        animArray = new string[] { "frontfootcdground", "backfootcdground", "frontfotcdair", "backfotcdair",
                                 "frontfootdefence", "backfootdefence", "padleswpgrnd", "padleswpair", "frontfootstground", "backfootstdrground",
                                 "frontfotsdair", "backfootsdair", "rvswp","switchit", "latct", "Uppercut", "sqdriveground", "sqcutground",
                                 "sqcutair", "frtfotondrivegnd", "sqdriveair", "backfootondrive", "frntfotflickground","frntfotflickair",
                                 "bfflickground","slogmidwick", "pulgrnd", "pulair", "hokgrnd", "hokair", "run",
                                 "readyrun", "idle", "slgswp", "swp" };
    }

    public void ReadyToBat()
    {
        anim.SetBool("getready", true);
    }

    /// <summary>
    /// Linear search of the parallel arrays; the first match raises its Animator bool and stops.
    /// For example, "Sqcut_a" sits at index 18, so "sqcutair" is set true. A name not in animName
    /// sets nothing.
    /// </summary>
    public void PlayAnim(string val)
    {
        for (int l = 0; l < animArray.Length; l++)
        {
            if (animName[l] == val)
            {
                anim.SetBool(animArray[l], true);
                break;
            }
        }
    }
    /// <summary>
    /// Turns both bats back on, undoing the one-hand choice made in Start.
    /// </summary>
    public void resetbat()
    {
        left_bat.SetActive(true);
        right_bat.SetActive(true);
    }

    /// <summary>
    /// Chooses a force for the ball from the current layer-0 state and applies it to a ball whose
    /// motion has been cleared. Each state block fills x, y and z, which are world-axis components
    /// for AddForce, with y pointing up. Air shots get roughly 340–1080 of lift and ground shots
    /// roughly 50–250. If the current state matches none of the names, all three stay 0 and the
    /// ball is simply stopped.
    /// </summary>
    public void AnimationFrame(GameObject ball_obj)
    {
        // Multiplied into most z components so a left-hander's shots go to the mirrored side.
        float leftLegSide_val = 1;
        float x_shoot = 0f;
        float y_shoot = 0f;
        float z_shoot = 0f;
        //1- right 2- left
        if (Batsmentype != "1")
        {
            leftLegSide_val = -1;
        }

        // 1 means full-strength timing. timingswingval is subtracted from the lift of some lofted
        // shots.
        float timingdifference = 1;
        int timingswingval = 1;
        // Bands are tested from the clip edges inward. At 0.1 or below, or 0.9 or above,
        // timingdifference becomes 0.3. Below 0.3 or above 0.8 it becomes 0.4. Below 0.4 or above
        // 0.6 it becomes 0.6. From 0.4 to 0.6 inclusive it stays 1. For example, a contact at 0.5
        // hits at full strength, and a contact at 0.95 hits at 30%.
        if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime <= 0.1f || anim.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.9f)
        {
            // The int overload of Random.Range excludes its max, so Range(7, 8) is always 7. That
            // gives 1 − 0.7 = 0.3. timingswingval becomes −100 to −199.
            timingdifference = (timingdifference - (UnityEngine.Random.Range(7, 8) / 10f));
            timingswingval = -1 * UnityEngine.Random.Range(100, 200);
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.3f || anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.8f)
        {
            // Range(6, 7) is always 6, so timingdifference becomes 0.4. timingswingval becomes
            // −100 to −249.
            timingdifference = (timingdifference - (UnityEngine.Random.Range(6, 7) / 10f));
            timingswingval = -1 * UnityEngine.Random.Range(100, 250);
        }
        else if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.4f || anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.6f)
        {
            // Range(4, 5) is always 4, so timingdifference becomes 0.6. Negating Range(−50, 50)
            // gives timingswingval from 50 down to −49.
            timingdifference = (timingdifference - (UnityEngine.Random.Range(4, 5) / 10f));
            timingswingval = -1 * UnityEngine.Random.Range(-50, 50);
        }

        // Only one state can be current, so at most one of the following blocks sets the forces.
        // Their order does not matter.
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SquareCutAir"))
        {
            float randomval = UnityEngine.Random.Range(400, 700);
            // The aerial square cut uses 70% of the sideways and along-pitch push of the ground
            // version, and adds far more lift.
            x_shoot = randomval * 0.7f;
            y_shoot = UnityEngine.Random.Range(380, 750);
            z_shoot = (UnityEngine.Random.Range(1500, 900) * leftLegSide_val * timingdifference) * 0.7f;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SquareCutGround"))
        {
            float randomval = UnityEngine.Random.Range(400, 700);
            x_shoot = randomval;
            y_shoot = UnityEngine.Random.Range(100, 200);
            z_shoot = ((UnityEngine.Random.Range(1500, 900) * leftLegSide_val) * timingdifference);
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SquareDriveAir"))
        {
            float randomval = UnityEngine.Random.Range(400, 600);
            x_shoot = randomval * 0.7f;
            y_shoot = UnityEngine.Random.Range(380, 750);
            z_shoot = (UnityEngine.Random.Range(1900, 1000) * leftLegSide_val * timingdifference) * 0.7f;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SquareDriveGround"))
        {
            float randomval = UnityEngine.Random.Range(200, 350);
            x_shoot = randomval;
            y_shoot = UnityEngine.Random.Range(100, 200);
            z_shoot = ((UnityEngine.Random.Range(-1900, -1000) * leftLegSide_val)) * timingdifference;
        }
        // Defence shots give zero lift, so the ball is only pushed along the ground, and both
        // components shrink with poor timing.
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootDefence"))
        {
            float randomval = UnityEngine.Random.Range(-391, -491);
            x_shoot = (randomval * timingdifference);
            y_shoot = 0;
            z_shoot = (UnityEngine.Random.Range(-300, 300)) * leftLegSide_val * timingdifference;

        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootDefence"))
        {
            x_shoot = (UnityEngine.Random.Range(-391, -491) * timingdifference);
            y_shoot = 0;
            z_shoot = (UnityEngine.Random.Range(-300, 300)) * leftLegSide_val * timingdifference;

        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootSDAir"))
        {
            float randomval = UnityEngine.Random.Range(-800, -1000);
            // Front-foot and back-foot aerial straight drives scale only x by timing. z is scaled
            // by 1.3 but not by timing.
            x_shoot = ((randomval * timingdifference) * 1.3f);
            y_shoot = UnityEngine.Random.Range(500, 900);
            z_shoot = (UnityEngine.Random.Range(-300, 300)) * leftLegSide_val * 1.3f;

        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootSdGround"))
        {
            float randomval = UnityEngine.Random.Range(-600, -750);
            x_shoot = ((randomval * timingdifference) * 1.3f);
            y_shoot = UnityEngine.Random.Range(80, 120);
            z_shoot = (UnityEngine.Random.Range(-300, 300)) * timingdifference * leftLegSide_val * 1.3f;

        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootSdAir"))
        {
            float randomval = UnityEngine.Random.Range(-800, -1000);
            x_shoot = ((randomval * timingdifference) * 1.3f);
            y_shoot = UnityEngine.Random.Range(900, 500);
            z_shoot = (UnityEngine.Random.Range(-300, 300)) * leftLegSide_val * 1.3f;

        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootSDGround"))
        {
            // The possible values here are 0.3, 0.4, 0.6 or 1, so only the worst band (0.3) is
            // raised. For example, a contact at 0.05 would give 0.3 but is lifted to 0.5, so this
            // shot keeps at least half its push.
            if (timingdifference <= 0.3f)
            {
                timingdifference = 0.5f;
            }
            float randomval = UnityEngine.Random.Range(-600, -800);
            x_shoot = ((randomval * timingdifference) * 1.3f);
            y_shoot = UnityEngine.Random.Range(50, 80);
            // Unlike the other shots, this z has no handedness sign, so it is not mirrored for
            // left-handers.
            z_shoot = (UnityEngine.Random.Range(-300, 300)) * 1.3f;

        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootCoverDriveGround"))
        {
            x_shoot = ((UnityEngine.Random.Range(-600, -100) * timingdifference) * 1.4f);
            y_shoot = UnityEngine.Random.Range(50, 90);
            z_shoot = ((UnityEngine.Random.Range(500, 1200) * leftLegSide_val * timingdifference) * 1.4f);
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootCoverDriveGround"))
        {
            x_shoot = (UnityEngine.Random.Range(-600, -100) * timingdifference);
            y_shoot = UnityEngine.Random.Range(50, 90);
            z_shoot = (UnityEngine.Random.Range(500, 1200) * leftLegSide_val * timingdifference);
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootCoverDriveAir"))
        {
            x_shoot = ((UnityEngine.Random.Range(-600, -700) * timingdifference) * 0.7f);
            // Subtracting timingswingval adds lift for edge-of-clip contacts. For example, a
            // contact at 0.95 with swing −150 adds 150 to y. A perfectly timed contact subtracts
            // just 1.
            y_shoot = UnityEngine.Random.Range(380, 850) - timingswingval;
            z_shoot = ((UnityEngine.Random.Range(500, 1200) * leftLegSide_val * timingdifference) * 0.7f);
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootCoverDriveAir"))
        {
            x_shoot = ((UnityEngine.Random.Range(-600, -700) * timingdifference) * 0.7f);
            y_shoot = UnityEngine.Random.Range(380, 850) - timingswingval;
            z_shoot = ((UnityEngine.Random.Range(700, 1200) * leftLegSide_val * timingdifference) * 0.7f);
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("LateCut"))
        {
            x_shoot = (UnityEngine.Random.Range(800, 1000) * timingdifference) * 0.65f;
            y_shoot = UnityEngine.Random.Range(50, 100);
            z_shoot = ((UnityEngine.Random.Range(600, 800) * leftLegSide_val * timingdifference) * 0.65f);
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootFlickAir"))
        {
            x_shoot = ((UnityEngine.Random.Range(700, 600) * timingdifference) * 0.7f);
            y_shoot = UnityEngine.Random.Range(550, 700);
            z_shoot = ((UnityEngine.Random.Range(-750, -900) * leftLegSide_val * timingdifference) * 0.7f);
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootFlickGround"))
        {

            x_shoot = (UnityEngine.Random.Range(700, 600) * timingdifference);
            y_shoot = UnityEngine.Random.Range(50, 100);
            z_shoot = ((UnityEngine.Random.Range(-750, -900) * leftLegSide_val * timingdifference));
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("BackFootFlickGround"))
        {
            x_shoot = (UnityEngine.Random.Range(700, 600) * timingdifference);
            y_shoot = UnityEngine.Random.Range(50, 100);
            z_shoot = ((UnityEngine.Random.Range(-750, -900) * leftLegSide_val * timingdifference));
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("HookGround"))
        {
            x_shoot = (UnityEngine.Random.Range(700, 800) * timingdifference);
            y_shoot = UnityEngine.Random.Range(50, 90);
            z_shoot = ((UnityEngine.Random.Range(-1000, -1300) * leftLegSide_val * timingdifference));
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("HookAir"))
        {
            x_shoot = (UnityEngine.Random.Range(700, 800) * timingdifference);
            y_shoot = UnityEngine.Random.Range(340, 750);
            z_shoot = ((UnityEngine.Random.Range(-1000, -1300) * leftLegSide_val * timingdifference));
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("PullAir"))
        {
            // The pull shots keep a fixed x range whatever the timing. Only z is scaled by
            // timingdifference.
            x_shoot = (UnityEngine.Random.Range(-300, -400));
            y_shoot = UnityEngine.Random.Range(340, 750);

            z_shoot = ((UnityEngine.Random.Range(-900, -1150) * leftLegSide_val * timingdifference));
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("PullGround"))
        {
            x_shoot = UnityEngine.Random.Range(-300, -400);
            y_shoot = UnityEngine.Random.Range(50, 150);
            z_shoot = ((UnityEngine.Random.Range(-800, -1150) * leftLegSide_val * timingdifference));
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SlogSweep"))
        {
            x_shoot = ((UnityEngine.Random.Range(700, 600) * timingdifference) * 0.7f);
            y_shoot = UnityEngine.Random.Range(350, 800);
            z_shoot = (UnityEngine.Random.Range(-750, -900) * leftLegSide_val * timingdifference) * 0.7f;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SweepGround"))
        {
            x_shoot = UnityEngine.Random.Range(700, 600) * timingdifference;
            y_shoot = UnityEngine.Random.Range(50, 100);
            z_shoot = (UnityEngine.Random.Range(-750, -900) * leftLegSide_val * timingdifference);
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SlogMidWicket"))
        {
            x_shoot = UnityEngine.Random.Range(-600, -700) * timingdifference;
            // The lift here also rises with the timing penalty. z uses only the handedness sign
            // and is not scaled by timing.
            y_shoot = ((UnityEngine.Random.Range(780, 450)) - timingswingval);
            z_shoot = UnityEngine.Random.Range(-500, -700) * leftLegSide_val;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("FrontFootOnDrive"))
        {
            x_shoot = UnityEngine.Random.Range(-500, -600) * timingdifference;
            y_shoot = (UnityEngine.Random.Range(100, 200) - timingswingval);
            z_shoot = UnityEngine.Random.Range(-500, -600) * leftLegSide_val;
        }
        // The switch hit ignores timing and scales both horizontal components by 1.8.
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("SwitchHit"))
        {
            float randomval = UnityEngine.Random.Range(400, 700);
            x_shoot = randomval * 1.8f;
            y_shoot = UnityEngine.Random.Range(380, 750);

            z_shoot = (UnityEngine.Random.Range(1500, 900) * leftLegSide_val * 1.8f);


        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("PaddleSweepGround"))
        {
            // Paddle sweeps triple x. The air version triples x but only doubles z.
            x_shoot = UnityEngine.Random.Range(700, 600) * 3;
            y_shoot = UnityEngine.Random.Range(150, 250);
            z_shoot = (UnityEngine.Random.Range(-250, -350) * leftLegSide_val) * 3;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("PaddleSweepAir"))
        {
            x_shoot = UnityEngine.Random.Range(700, 600) * 3;
            y_shoot = UnityEngine.Random.Range(750, 500);
            z_shoot = (UnityEngine.Random.Range(-250, -350) * leftLegSide_val) * 2;

        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("DllScoop"))
        {
            x_shoot = UnityEngine.Random.Range(700, 600) * 3;
            y_shoot = UnityEngine.Random.Range(350, 400);
            z_shoot = UnityEngine.Random.Range(50, -50) * leftLegSide_val;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("UpperCut"))
        {
            x_shoot = UnityEngine.Random.Range(700, 600) * 3;
            y_shoot = UnityEngine.Random.Range(750, 500);
            z_shoot = UnityEngine.Random.Range(50, 100) * leftLegSide_val;

        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("ReverseSweep"))
        {
            // A fixed vector with no randomness or timing. z is +600 for right-handers and −600
            // for left-handers.
            x_shoot = 1710;
            y_shoot = 540;
            z_shoot = 200 * leftLegSide_val * 3;

        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("HelicopterShot"))
        {
            // The helicopter shot doubles x and z and ignores timing.
            x_shoot = UnityEngine.Random.Range(-600, -700) * 2;
            y_shoot = UnityEngine.Random.Range(1080, 850);
            z_shoot = (UnityEngine.Random.Range(-500, -700)) * 2 * leftLegSide_val;
        }
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("sweep"))
        {
            // All three time ranges give the same push. At exactly 0.5 or 1.2 no range applies,
            // and the forces stay 0.
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 0.5f)
            {
                x_shoot = -730f;
                y_shoot = 1f;
                z_shoot = -290f * leftLegSide_val;
            }
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.5f)
            {
                if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime < 1.2f)
                {
                    x_shoot = -730f;
                    y_shoot = 1f;
                    z_shoot = -290f * leftLegSide_val;
                }

            }
            if (anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 1.2f)
            {
                x_shoot = -730f;
                y_shoot = 1f;
                z_shoot = -290f * leftLegSide_val;
            }


        }
        // Clearing spin and velocity first makes the shot force act on a stopped ball instead of
        // adding to the delivery's motion. AddForce uses the default Force mode, so the resulting
        // speed change is force × fixed timestep ÷ mass.
        ball_obj.GetComponent<Rigidbody>().angularVelocity = new Vector3(0, 0, 0);
        ball_obj.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
        ball_obj.GetComponent<Rigidbody>().AddForce(x_shoot, y_shoot, z_shoot);
        // Logs the chosen vector to the console as "x : y : z".
        print(x_shoot + " : " + y_shoot + " : " + z_shoot);
    }
}
