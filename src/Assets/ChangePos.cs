/*
 * Places a pitch-target marker and turns its position into bowling and batting decisions. In
 * bowling mode the player drags the marker, and DisableCollider then picks a batting animation
 * from where it rests. Otherwise randomPos picks a zone, moves the marker there and reports the
 * point to the batsman and to RunController. Resetall reads the mode from PlayerPrefs into
 * Bowlingmodechk, which almost every other method checks, so it has to run before them. The
 * handedness that SetBatsmenType stores mirrors every Z value for anyone but a right-hander.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ChangePos : MonoBehaviour
{
    /// <summary>
    /// Starting bounds only; each zone branch and move method overwrites all four before drawing
    /// RandX and RandZ.
    /// </summary>
    float maxZ = 0.6f;
    float minZ = 0.1f;
    float maxX = 6.5f;
    float minX = 2.5f;
    /// <summary>
    /// Last chosen pitch point. It is sent to the batsman and reused by GetBatsmenType and
    /// setbatsmantopichpos, so it keeps its value between calls.
    /// </summary>
    float RandZ;
    float RandX;
    GameObject batsman;
    string batsmentype = string.Empty;
    /// <summary>
    /// Zone picked on the previous randomPos call, used to reroll an immediate repeat once.
    /// </summary>
    int last_rand_val = 0;
    string bowler_type = string.Empty;
    public GameObject Stick;
    Animator anim;
    public Vector3 currpos;
    /// <summary>
    /// World position captured in Start; Resetall puts the marker back here in bowling mode.
    /// </summary>
    public Vector3 GetStartingPos;
    string Bowlingmodechk;
    Vector3 pos_move = new Vector3(0, 0, 0);
    /// <summary>
    /// Set by SecondTap and cleared by DisableCollider, so the marker can be dragged only between
    /// those two calls.
    /// </summary>
    private bool enabledrag = false;
    private static Dictionary<string, int> aab;
    // Use this for initialization
    void Start()
    {
        anim = this.GetComponent<Animator>();
        // Captured once, before any drag or random move, so it is the scene's placed position.
        GetStartingPos = transform.position;
    }

    void OnMouseDrag()
    {
        if (enabledrag == true)
        {
            // Screen-space depth of the marker, so the mouse is projected onto a plane at the
            // marker's current distance from the camera.
            float dist = Camera.main.WorldToScreenPoint(gameObject.transform.position).z;
            pos_move = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, dist));
            // Y is kept from the marker, so dragging moves it only across the pitch in X and Z.
            this.transform.position = new Vector3(pos_move.x, transform.position.y, pos_move.z);

            // Clamps Z to the range -1.6 to 1.6; for example a projected z of 2.0 is stored as
            // 1.6. pos_move is clamped too, so the X checks below rebuild the position with the
            // clamped Z.
            if (this.transform.position.z > 1.6f)
            {
                this.transform.position = new Vector3(pos_move.x, transform.position.y, 1.6f);
                pos_move.z = 1.6f;
            }
            if (this.transform.position.z < -1.6f)
            {
                this.transform.position = new Vector3(pos_move.x, transform.position.y, -1.6f);
                pos_move.z = -1.6f;
            }

            // Clamps X to the range 1.0 to 9.12 in the same way.
            if (this.transform.position.x > 9.120f)
            {
                this.transform.position = new Vector3(9.120f, transform.position.y, pos_move.z);
                pos_move.x = 9.120f;
            }
            if (this.transform.position.x < 1.0f)
            {
                this.transform.position = new Vector3(1.0f, transform.position.y, pos_move.z);
                pos_move.x = 1.0f;
            }

        }
    }

    public void randomPos()
    {
        string direction = string.Empty;
        // The object named "Position" is hidden in non-bowling mode and shown otherwise, including
        // when the mode string is neither value.
        if (Bowlingmodechk == "no")
        {
            GameObject.Find("Position").GetComponent<Renderer>().enabled = false;
        }
        else
        {
            GameObject.Find("Position").GetComponent<Renderer>().enabled = true;
        }

        if (bowler_type == "fast" || bowler_type == "medium")
        {
            // The integer overload excludes its upper bound, so this yields 1 to 11. A repeat of
            // the last zone is redrawn once only, so the same zone can still come up twice.
            int selectzone = UnityEngine.Random.Range(1, 12);
            if (last_rand_val == selectzone)
            {
                selectzone = UnityEngine.Random.Range(1, 12);
            }
            last_rand_val = selectzone;

            switch (selectzone)
            {
                case 0:
                    direction = "cover";
                    minX = 6f; maxX = 9f; minZ = 0.3f; maxZ = 0.63f;
                    break;
                case 1:
                    direction = "cover";
                    minX = 3f; maxX = 5f; minZ = 0.36f; maxZ = 0.50f;
                    break;
                case 2:
                    direction = "cut";
                    minX = 5.62f; maxX = 7.54f; minZ = .65f; maxZ = .74f;
                    break;
                case 3:
                    direction = "ondrive";
                    minX = 6.68f; maxX = 7.54f; minZ = 0.01242256f; maxZ = .01242256f;
                    break;
                case 4:
                    direction = "flick";
                    // Paired X and Z points: one index is picked and all four bounds are pinned to
                    // it, so the draw below returns exactly that point.
                    float[] test1 = new float[] { 7.993f, 6.29f, 5.23f, 9.06f,9.1f,5.9f,7.91f };
                    float[] test2 = new float[] { .03f, .08f, .08f, 0,.06f ,.17f,-0.02f};
                    int pos = UnityEngine.Random.Range(0, test1.Length - 1);
                    minX = test1[pos]; maxX = test1[pos]; minZ = test2[pos]; maxZ = test2[pos];
                    break;
                case 5:
                    direction = "flick";
                    minX = 4f; maxX = 4.9f; minZ = -1f; maxZ = 1.0f;
                    break;
                case 6:
                    direction = "pull";
                    minX = 1.795119f; maxX = 2.894636f; minZ = 0.095f; maxZ = .15f;
                    break;
                case 7:
                    direction = "hook";
                    test1 = new float[] { 2.09f, 2.96f, 0.92f, 2.20f, 1.9f, 1.8f};
                    test2 = new float[] { .32f, .31f, .16f, .16f, .16f,0.16f};
                     pos = UnityEngine.Random.Range(0, test1.Length - 1);
                    minX = test1[pos]; maxX = test1[pos]; minZ = test2[pos]; maxZ = test2[pos];


                    break;
                case 8:
                    direction = "stright";
                    minX = 6.795119f; maxX = 8.894636f; minZ = -0.01f; maxZ = 0.01f;
                    break;
                case 9:
                    direction = "square";
                    minX = 7.795119f; maxX = 8.100000f; minZ = .72f; maxZ = .68f;
                    break;
                case 10:
                    direction = "square";
                    minX = 6.065883f; maxX = 6.673432f; minZ = .5826379f; maxZ = .5826379f;
                    break;
                case 11:
                    direction = "square";
                    minX = 3.200000f; maxX = 3.1000f; minZ = .5826379f; maxZ = .5826379f;
                    break;
                case 12:
                    direction = "stright";
                    minX = 3.200000f; maxX = 5.1000f; minZ = .0f; maxZ = .30f;
                    break;

                default:
                    direction = "cover";
                    minX = 6f; maxX = 9f; minZ = 0.3f; maxZ = 0.63f;
                    break;
            }
        }
        else
        {
            // Slower bowlers use this second table; the integer draw yields 1 to 8.
            int selectzone = UnityEngine.Random.Range(1, 9);
            if (selectzone == 9)
            {
                selectzone = UnityEngine.Random.Range(1, 9);
            }
            if (last_rand_val == selectzone)
            {
                selectzone = UnityEngine.Random.Range(1, 9);
            }
            last_rand_val = selectzone;

            switch (selectzone)
            {
                case 0:
                    direction = "cover";
                    minX = 6f; maxX = 9f; minZ = 0.3f; maxZ = 0.63f;
                    break;
                case 1:
                    direction = "cover";
                    minX = 3f; maxX = 5f; minZ = 0.36f; maxZ = 0.50f;
                    break;
                case 2:
                    direction = "cut";
                    minX = 5.907091f; maxX = 8.405609f; minZ = .3593063f; maxZ = .3693063f;
                    break;
                case 3:
                    direction = "ondrive";
                    minX = 6.68f; maxX = 7.54f; minZ = 0.01242256f; maxZ = .01242256f;
                    break;
                case 4:
                    direction = "hook";
                    minX = 5.256996f; maxX = 8.061387f; minZ = -0.05f; maxZ = -.05f;
                    break;
                case 5:
                    direction = "pull";
                    minX = 4.852321f; maxX = 4.321911f; minZ = .3186046f; maxZ = .3186046f;
                    break;

                case 6:
                    direction = "hook";
                    minX = 4.852321f; maxX = 4.321911f; minZ = .3186046f; maxZ = .3186046f;
                    break;
                case 7:
                    direction = "square";
                    minX = 7.865883f; maxX = 8.173432f; minZ = .7826379f; maxZ = .7526379f;
                    break;
                case 8:
                    direction = "square";
                    minX = 3.200000f; maxX = 3.1000f; minZ = .5826379f; maxZ = .5826379f;
                    break;
                case 9:
                    direction = "square";
                    minX = 6.065883f; maxX = 6.673432f; minZ = .87f; maxZ = -.87f;
                    break;
                default:
                    direction = "cover";
                    minX = 6.439286f; maxX = 9.600291f; minZ = -0.12f; maxZ = 0.12f;
                    break;
            }
        }
        // Draws a point between each pair of bounds. The default case of the switch below draws
        // again from the same bounds.
        RandX = UnityEngine.Random.Range(maxX, minX);
        RandZ = UnityEngine.Random.Range(maxZ, minZ);
        // A stored "unlockShort" value that matches one of these cases replaces the random point
        // with a fixed one, for example "hcptr" gives X 7.55 and Z 0.22. Other values fall to the
        // default draw.
        switch (PlayerPrefs.GetString("unlockShort"))
        {
            case "hcptr":
                RandX = 7.55f;
                RandZ = .22f;
                break;
            case "padleswpair":
                RandX = 6.06f;
                RandZ = -.3f;
                break;
            case "padleswpgrnd":
                RandX = 7.215f;
                RandZ = -.63f;
                break;
            case "dllscop":
                RandX = 5.741f;
                RandZ = .1f;
                break;
            case "Uppercut":
                RandX = -1.4f;
                RandZ = .42f;
                break;
            case "switchit":
                RandX = 6.11f;
                RandZ = -.54f;
                break;
            case "rvswp":
                RandX = 6.6f;
                RandZ = .3f;
                break;
            default:
                RandX = UnityEngine.Random.Range(maxX, minX);
                RandZ = UnityEngine.Random.Range(maxZ, minZ);
                break;
        }
        // Any handedness string other than "right" in any case mirrors Z; for example 0.4 becomes
        // -0.4 for a left-hander.
        if (batsmentype.ToLower() != "right")
        {
            RandZ = RandZ * -1;
        }

        // The marker itself moves only in non-bowling mode. In bowling mode only the values are
        // reported, and the player places the marker by dragging.
        if (Bowlingmodechk == "no")
        {
            this.transform.localPosition = new Vector3(RandX, transform.position.y, RandZ);
        }
        if (Bowlingmodechk == "yes")
        {
        }
        if (batsman != null)
        {
            // Messages are sent only when the batsman has both components, and X goes first,
            // matching the order the move methods use.
            if (batsman.GetComponent<Batinganimation>() && batsman.GetComponent<MovementControl>())
            {
                batsman.SendMessage("ballpichpossition", RandX);
                batsman.SendMessage("batsmanmovePoint", RandZ);
            }
        }
        // Runs on every call, so Stick must be assigned and must carry a RunController.
        Stick.GetComponent<RunController>().getBowlDirection(direction, batsmentype.ToLower());
    }

    public void movetoCoverDrive()
    {
        minX = 5.83f; maxX = 7.18f; minZ = 0.432f; maxZ = .444f;

        RandX = UnityEngine.Random.Range(maxX, minX);
        RandZ = UnityEngine.Random.Range(maxZ, minZ);

        if (batsmentype.ToLower() != "right")
        {
            RandZ = RandZ * -1;
        }
        // X and Z come straight from the current world position and are not mirrored.
        RandX = this.transform.position.x;
        RandZ = this.transform.position.z;
        if (Bowlingmodechk == "no")
        {
            this.transform.localPosition = new Vector3(RandX, transform.position.y, RandZ);
        }
        if (Bowlingmodechk == "yes")
        {
        }
        if (batsman != null)
        {
            batsman.SendMessage("ballpichpossition", RandX);
            batsman.SendMessage("batsmanmovePoint", RandZ);
        }
    }
    public void movetoPull()
    {
        // Same flow as movetoCoverDrive: the values reported are the marker's current position.
        minX = 4.852321f; maxX = 4.321911f; minZ = .3186046f; maxZ = .3186046f;
        RandX = UnityEngine.Random.Range(maxX, minX);
        RandZ = UnityEngine.Random.Range(maxZ, minZ);
        if (batsmentype.ToLower() != "right")
        {
            RandZ = RandZ * -1;
        }
        RandX = this.transform.position.x;
        RandZ = this.transform.position.z;
        if (Bowlingmodechk == "no")
        {
            this.transform.localPosition = new Vector3(RandX, transform.position.y, RandZ);
        }
        if (Bowlingmodechk == "yes")
        {
        }
        if (batsman != null)
        {
            batsman.SendMessage("ballpichpossition", RandX);
            batsman.SendMessage("batsmanmovePoint", RandZ);
        }
    }
    public void setbatsmantopichpos(GameObject obj)
    {
        // Stores the batsman for later randomPos and move calls, then sends only the last X at
        // once; Z is sent on the next move. A null obj throws here.
        batsman = obj;
        batsman.SendMessage("ballpichpossition", RandX);

    }

    void SetBatsmenType(string value)
    {
        batsmentype = value;
    }

    /// <summary>
    /// Answers a caller's request by sending back handedness, then RandX as bounce and RandZ as
    /// swing, all from the last computed point.
    /// </summary>
    void GetBatsmenType(GameObject value)
    {
        value.SendMessage("Batsmentype", batsmentype);
        value.SendMessage("SetBounce", RandX);
        value.SendMessage("SetSwing", RandZ);
    }

    /// <summary>
    /// Has no effect in bowling mode, where the renderer is driven by Resetall and SecondTap
    /// instead.
    /// </summary>
    void RendEnable()
    {
        if (Bowlingmodechk == "no")
        {
            this.GetComponent<Renderer>().enabled = true;
        }
    }

    void RendDisable()
    {
        if (Bowlingmodechk == "no")
        {
            this.GetComponent<Renderer>().enabled = false;
        }
    }

    /// <summary>
    /// The mode is read only here, so Bowlingmodechk is null until this first runs, and null
    /// matches neither branch below. A stored value other than "yes" or "no" leaves the components
    /// and position unchanged.
    /// </summary>
    public void Resetall()
    {
        Bowlingmodechk = PlayerPrefs.GetString("IsBowlingmode");
        if (Bowlingmodechk == "yes")
        {
            transform.position = GetStartingPos;
        }
        // Bowling mode: the collider stays on to receive the taps and drags, the animator runs,
        // and the marker stays hidden until SecondTap shows it.
        if (Bowlingmodechk == "yes")
        {
            this.GetComponent<BoxCollider>().enabled = true;
            this.GetComponent<Animator>().enabled = true;
            this.GetComponent<Renderer>().enabled = false;
        }
        if (Bowlingmodechk == "no")
        {
            this.GetComponent<BoxCollider>().enabled = false;
            this.GetComponent<Animator>().enabled = false;
            this.GetComponent<Renderer>().enabled = false;
        }
    }
    /// <summary>
    /// Ends placement. The batting animation is chosen from the position the drag left, and then
    /// dragging is turned off.
    /// </summary>
    public void DisableCollider()
    {
        this.GetComponent<BoxCollider>().enabled = false;
        this.GetComponent<Animator>().enabled = false;
        Generatebattingai();
        enabledrag = false;
    }

    public void setBowlertype(string val)
    {
        bowler_type = val;
    }

    /// <summary>
    /// Classifies the marker's position into a shot name and sends it to the object named
    /// "striker". The ranges overlap, so the first branch that matches wins and the order of checks
    /// decides the shot.
    /// </summary>
    public void Generatebattingai()
    {
        string direction = string.Empty;
        bool ignorecat = false;
        double BallposX = this.transform.position.x;
        double BallposZ = this.transform.position.z;

        // Z is mirrored for non-right-handers so one set of ranges serves both. For example a
        // world Z of 0.3 is tested as -0.3.
        if (batsmentype.ToLower() != "right")
        {
            BallposZ = BallposZ * -1;
        }

        // Worked example: X 7.5 and Z 0.0 fall in this first range, and X above 7 gives
        // "Filck_n_f", or "Sweep_n_f" for bowler types other than fast and medium.
        if (BallposX >= 6 && BallposX <= 10 && BallposZ <= 0.058f && BallposZ >= -0.541f)
        {
            if (BallposX > 7)
            {
                direction = "Filck_n_f";
                if (bowler_type != "fast" && bowler_type != "medium")
                {
                    direction = "Sweep_n_f";
                }
            }
            else
            {
                direction = "Filck_n_b";
            }
        }
        else if (BallposX >= 3.64299988f && BallposX <= 8.831f && BallposZ >= -0.99f && BallposZ <= -0.41f)
        {
            direction = "Pull_n_b";
        }
        else if (BallposX >= 3.51200008f && BallposX <= 7.03999f && BallposZ >= -0.46f && BallposZ <= 0.145f)
        {
            direction = "Pull_n_b";
        }
        else if (BallposX >= 1.0f && BallposX <= 3.76f && BallposZ >= -0.931f && BallposZ <= 0.693f)
        {
            direction = "Hook_n_b";
            if (bowler_type != "fast" && bowler_type != "medium")
            {
                direction = "Pull_n_b";
            }
        }
        else if (BallposX >= 3.75f && BallposX <= 7.651f && BallposZ >= -0.0931f && BallposZ <= 0.452f)
        {
            direction = "Ondrive_n_b";
        }
        else if (BallposX <= 9.6020f && BallposX >= 7.525f && BallposZ >= -0.0931f && BallposZ <= 0.491f)
        {
            direction = "striaghtdrive_n_f";
            if (BallposX < 8.5)
            {
                direction = "striaghtdrive_n_b";
            }
        }
        else if (BallposX >= 8.52f && BallposX <= 10.2f && BallposZ >= 0.321f && BallposZ <= 1.153f)
        {
            direction = "forntfotsqd_n";
        }
        else if (BallposX >= 4.01f && BallposX <= 8.574f && BallposZ >= 0.28f && BallposZ <= 1.153f)
        {
            direction = "coverdrive_n_f";
            if (BallposX < 4.5)
            {
                direction = "coverdrive_n_b";
            }
        }
        else if (BallposX >= 1.0f && BallposX <= 4.01f && BallposZ >= 0.28f && BallposZ <= 1.153f)
        {
            direction = "forntfotsqd_n";
            // The integer draw yields 0 to 9, so values 6 to 9 switch to "Hook_n_b", four chances
            // in ten.
            if (UnityEngine.Random.Range(0, 10) > 5)
            {
                direction = "Hook_n_b";
            }
        }
        else
        {
            // A point outside every range plays no shot. Only a Z beyond 0.99 or below -0.99 sends
            // a leave-style animation type to the striker.
            ignorecat = true;
            if (BallposZ > 0.99f)
            {
                GameObject.Find("striker").SendMessage("AnimType", "frontfotwloff");
            }
            if (BallposZ < -0.99f)
            {
                GameObject.Find("striker").SendMessage("AnimType", "frontfotwlleg");
            }
        }
        if (ignorecat == false)
        {
            // The draw yields 0 to 19, so 11 of the 20 values turn "_n" into "_a". For example
            // "Sweep_n_f" becomes "Sweep_a_f", and the check below then renames it
            // "SlogSweep_a_f".
            if (UnityEngine.Random.Range(0, 20) > 8)
            {
                direction = direction.Replace("_n", "_a");
            }
            if (direction == "Ondrive_a_f")
            {
                direction = "Slogmidwicket_a_f";
            }
            if (direction == "Sweep_a_f")
            {
                direction = "SlogSweep_a_f";
            }
            // Needs an active object named "striker" in the scene. GameObject.Find returns null
            // otherwise, and this call then throws.
            GameObject.Find("striker").SendMessage("PlayBattingAnim", direction);
        }
    }

    public void SecondTap()
    {
        // The marker appears and becomes draggable only in bowling mode. In any other mode this
        // call does nothing.
        if (Bowlingmodechk == "yes")
        {
            this.GetComponent<Renderer>().enabled = true; enabledrag = true;
        }
    }
}
