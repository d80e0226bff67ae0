/*
 * Turns a short mouse drag on this object into a batting shot name. A press records the pointer
 * position. Some frames later, the current pointer position gives the drag angle. The x position
 * of the object named "Position", which practiceball also aims at, decides back foot versus front
 * foot and the length. One of eight direction handlers then picks the shot. For spin or leg-spin
 * deliveries some shots are swapped before the name is sent to the "controller" object, after
 * which this object deactivates itself.
 */
using UnityEngine;

public class practiceJoystick : MonoBehaviour
{
    public GameObject Control;
    private bool mouseDownChk;
    private Vector3 startPoint, mouseStartPoint;
    int movecount;
    bool lofter, backfootchk;
    private string animation_name = string.Empty;
    string length_type = string.Empty;
    string animType = string.Empty;
    /// <summary>
    /// Compared in lower case against "spin" and "legspin". batsmantype equal to "left" (in any
    /// case) mirrors the side directions in CalculateDirection.
    /// </summary>
    public string ballType = string.Empty;
    public string batsmantype = string.Empty;

    /// <summary>
    /// Clears the frame counter and any pending press. movecount is reset only here, so without
    /// this call a new press would fire on the very next Update.
    /// </summary>
    public void Enable()
    {
        movecount = 0;
        mouseDownChk = false;

    }
    public void dragStart()
    {
    }

    /// <summary>
    /// Counts Updates after a press. When movecount passes 5 (six Updates after a press from 0),
    /// the drag is read and the shot is chosen once.
    /// </summary>
    void Update()
    {
        if (mouseDownChk)
        {

            movecount++;
            if (movecount > 5)
            {
                mouseDownChk = false;
                startBattingAnimation();
            }
        }

    }

    public void OnMouseDown()
    {
        // Only the start point is stored. The end point is sampled later, when Update triggers
        // CalculateDirection.
        startPoint = Input.mousePosition; ;
        mouseDownChk = true;
    }

    /// <summary>
    /// CalculateDirection must run first because it sets animation_name. The spin substitutions
    /// below then rewrite that result.
    /// </summary>
    void startBattingAnimation()
    {
        CalculateDirection();
        // Against spin, back-foot square cuts become front-foot square drives, back-foot cover
        // drives become front-foot ones, front-foot flicks become sweeps, and hooks become pulls.
        if (ballType.ToLower() == "spin" || ballType.ToLower() == "legspin")
        {
            if (animation_name == "Sqcut_a")
            {
                animation_name = "forntfotsqd_a";
            }
            else if (animation_name == "Sqcut_n")
            {
                animation_name = "forntfotsqd_n";
            }
            else if (animation_name == "coverdrive_a_b")
            {
                animation_name = "coverdrive_a_f";
            }
            else if (animation_name == "coverdrive_n_b")
            {
                animation_name = "coverdrive_n_f";
            }
            else if (animation_name == "Filck_a_f")
            {
                animation_name = "SlogSweep_a_f";
            }
            else if (animation_name == "Filck_n_f")
            {
                animation_name = "Sweep_n_f";
            }
            if (animation_name == "Hook_a_b")
            {
                animation_name = "Pull_a_b";
            }
            else if (animation_name == "Hook_n_b")
            {
                animation_name = "Pull_n_b";
            }
        }
        
        GameObject.Find("controller").SendMessage("changeBatsmanAnim", animation_name);
        // Deactivating stops Update and mouse input here, so one drag yields one shot until the
        // object is enabled again.
        gameObject.SetActive(false);
    }
    void backfootActive()
    {
        // Only the x coordinate of "Position" is used, even though the variable is named z_value.
        float z_value = GameObject.Find("Position").transform.position.x;

        // The back-foot threshold is higher for spin. For example, x = 4.9 counts as back foot
        // against spin (below 5.06) but front foot against pace (not below 4.8).
        if (ballType.ToLower() == "spin" || ballType.ToLower() == "legspin")
        {
            if (z_value < 5.06f)
            {
                backfootchk = true;
            }
            else
            {
                backfootchk = false;
            }
        }
        else
        {
            if (z_value < 4.8f)
            {
                backfootchk = true;
            }
            else
            {
                backfootchk = false;
            }
        }

        // For example, x = 7 gives "full", x = 5 gives "good", and x = 3 gives "short". Only
        // "full" changes the shots chosen below.
        if (z_value > 6.32f)
        {
            length_type = "full";
        }
        else if (z_value > 3.48f)
        {
            length_type = "good";
        }
        else
        {
            length_type = "short";
        }
    }

    void CalculateDirection()
    {
        mouseStartPoint = Input.mousePosition;
        float deltaX = mouseStartPoint.x - startPoint.x;
        float deltaY = mouseStartPoint.y - startPoint.y;
        // Degrees from −180 to 180. 0 is a drag to the right, 90 is up, and −90 is down.
        float angle = Mathf.Atan2(deltaY, deltaX) * Mathf.Rad2Deg;
        backfootActive();
        // The branches are tested in order, so earlier ranges take shared edges. Angles between
        // −137 and −167 go to the down-left branch, leaving the side branch only angles below −167
        // or 130 and above. Anything not matched, such as 45, falls to the last else and gives
        // upRight for a right-hander. Left-handers swap the left and right handlers, while
        // straight up and straight down stay the same.
        if (angle < 23 && angle > -23)
        {
            if (batsmantype.ToLower() != "left")
                rightOnly();
            else
                leftOnly();
        }
        else if (angle <= -23 && angle >= -67)
        {
            if (batsmantype.ToLower() != "left")
                rightDown();
            else
                downLeft();
        }
        else if (angle < -67 && angle >= -113)
        {
            downOnly();
        }
        else if (angle <= -113 && angle >= -167)
        {
            if (batsmantype.ToLower() != "left")
                downLeft();
            else
                rightDown();
        }
        else if (angle >= 130 || angle <= -137)
        {
            if (batsmantype.ToLower() != "left")
                leftOnly();
            else
                rightOnly();
        }
        else if (angle >= 113 && angle <= 130)
        {
            if (batsmantype.ToLower() != "left")
                leftUp();
            else
                upRight();
        }
        else if (angle >= 68 && angle <= 113)
        {
            upOnly();
        }
        else if (batsmantype.ToLower() != "left")
            upRight();
        else
            leftUp();
    }



    /// <summary>
    /// A front-foot contact on a full length turns the pull into a flick. Every other case is a
    /// pull.
    /// </summary>
    void rightOnly()
    {

        if (lofter)
        {
            if (backfootchk)
            {
                animation_name = "Pull_a_b";
            }
            else
            {
                animation_name = "Pull_a_b";
                if (length_type == "full")
                {
                    animation_name = "Filck_a_f";
                    animType = "flick";
                }
            }
        }
        else
        {
            if (backfootchk)
            {
                animation_name = "Pull_n_b";
            }
            else
            {
                animation_name = "Pull_n_b";
                if (length_type == "full")
                {
                    animation_name = "Filck_n_f";
                    animType = "flick";
                }
            }
        }
        animType = "pull";

    }
    void rightDown()
    {

        if (lofter)
        {
            if (backfootchk)
            {
                animation_name = "Slogmidwicket_a_f";

            }
            else
            {
                animation_name = "Slogmidwicket_a_f";

            }
        }
        else
        {
            if (backfootchk)
            {
                animation_name = "Ondrive_n_f";
            }
            else
            {
                animation_name = "Ondrive_n_f";

            }
        }
        animType = "ondrive";
    }
    /// <summary>
    /// The back-foot and front-foot choice matters only for the grounded straight drive. The aerial
    /// version is always front foot.
    /// </summary>
    void downOnly()
    {

        if (lofter)
        {
            if (backfootchk)
            {
                animation_name = "striaghtdrive_a_f";
            }
            else
            {
                animation_name = "striaghtdrive_a_f";
            }

        }
        else
        {
            if (backfootchk)
            {
                animation_name = "striaghtdrive_n_b";
            }
            else
            {
                animation_name = "striaghtdrive_n_f";
            }
        }
        animType = "strightdrive";
    }
    void downLeft()
    {

        if (lofter)
        {
            if (backfootchk)
            {
                animation_name = "coverdrive_a_b";
            }
            else
            {
                animation_name = "coverdrive_a_f";
            }
        }
        else
        {
            if (backfootchk)
            {
                animation_name = "coverdrive_n_b";
            }
            else
            {
                animation_name = "coverdrive_n_f";
            }
        }
        animType = "coverdrive";
    }
    void leftOnly()
    {

        if (lofter)
        {
            if (backfootchk)
            {
                animation_name = "Sqcut_a";
            }
            else
            {
                animation_name = "forntfotsqd_a";
            }
        }
        else
        {
            if (backfootchk)
            {
                animation_name = "Sqcut_n";
            }
            else
            {
                animation_name = "forntfotsqd_n";
            }
        }
        animType = "squaredrive";
    }
    void leftUp()
    {

        if (lofter)
        {
            if (backfootchk)
            {
                animation_name = "Latcut_n";
            }
            else
            {
                animation_name = "Latcut_n";

            }
        }
        else
        {
            if (backfootchk)
            {
                animation_name = "Latcut_n";
            }
            else
            {
                animation_name = "Latcut_n";

            }
        }
        animType = "latecut";
    }
    /// <summary>
    /// Always a defence shot, back foot or front foot. Both branches choose the same names.
    /// </summary>
    void upOnly()
    {
        if (lofter)
        {
            if (backfootchk)
            {
                animation_name = "defence_n_b";
            }
            else
            {
                animation_name = "defence_n_f";
            }
        }
        else
        {
            if (backfootchk)
            {
                animation_name = "defence_n_b";
            }
            else
            {
                animation_name = "defence_n_f";
            }
        }
        animType = string.Empty;
    }
    /// <summary>
    /// Back-foot contacts give a hook, and front-foot contacts give a flick. On the front foot, the
    /// lofted branch starts from the hook name and switches to the flick only on a full length.
    /// </summary>
    void upRight()
    {

        if (lofter)
        {
            if (backfootchk)
            {
                animation_name = "Hook_a_b";
                animType = "hook";
            }
            else
            {
                animation_name = "Hook_a_b";
                animType = "flick";
                if (length_type == "full")
                {
                    animation_name = "Filck_a_f";
                    animType = "flick";
                }
            }
        }
        else
        {
            if (backfootchk)
            {
                animation_name = "Hook_n_b";
                animType = "hook";
            }
            else
            {
                animation_name = "Filck_n_f";
                animType = "flick";
                if (length_type == "full")
                {
                    animation_name = "Filck_n_f";
                    animType = "flick";
                }
            }
        }
    }
}
