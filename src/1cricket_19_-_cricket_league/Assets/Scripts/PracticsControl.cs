/*
 * Runs a batting practice session. Start records where the camera and ball begin, and ResetSceene
 * then rebuilds every actor for the next delivery. The UI calls StartBowl to set the bowler going,
 * Enable_Joystick after the delivery to count it and show the batting controls, and resetAll to
 * remove the per-ball scripts and rebuild. The batting style in PlayerPrefs ("right", or anything
 * else as left) picks the animators, the bowler's side and whether the pointer is mirrored, and
 * isFast picks the fast or spin bowler script. After twelve counted balls the final panel replaces
 * the gameplay panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
public class PracticsControl : MonoBehaviour {
    public GameObject batsman;
    public GameObject bowler;
    public GameObject wicketkeeper;
    public GameObject cameramover;
    public GameObject ball;

    public GameObject joystick;

    public RuntimeAnimatorController bat_anim;
    public RuntimeAnimatorController bat_anim_left;

    public RuntimeAnimatorController bowl_anim;
    public RuntimeAnimatorController bowl_anim_spin;
  
    public RuntimeAnimatorController keep_anim;
    /// <summary>
    /// Camera start position, captured once in Start and restored on every reset.
    /// </summary>
    private Vector3 pos ;
    private Vector3 ball_pos ;
    public Vector3[] randompos;
    public GameObject ball_pointer_pos;

    public GameObject start_btn;

    /// <summary>
    /// Decides which bowling script ResetSceene attaches; changed through isBowl_type_fast.
    /// </summary>
    private bool isFast = true;

    /// <summary>
    /// Balls bowled so far, raised only in Enable_Joystick; it drives the over label, when the
    /// bowling-type buttons appear, and when the session ends.
    /// </summary>
    private int ballCount = 0;
    public Text overCount;
    public GameObject fast_Obj;
    public GameObject spin_Obj;

    public GameObject gameplay_pannel;
    public GameObject finalpannel;

    void Start () {

       
        // Both start positions must be read before the first ResetSceene, which moves the camera
        // and ball back to them.
        pos = cameramover.transform.position;
        ball_pos = ball.transform.position;
       
        ResetSceene();
    }

    public void ResetSceene()
    {
        fast_Obj.SetActive(false);
        spin_Obj.SetActive(false);
        // The fast and spin buttons are shown only when ballCount is a multiple of six, including
        // the very first ball.
        if(ballCount % 6 ==0)
        {
            fast_Obj.SetActive(true);
            spin_Obj.SetActive(true);
        }

        // Over notation from the ball count: 8 balls gives 8/6 = 1 and 8%6 = 2, shown as "1.2".
        overCount.text = (ballCount / 6) + "." + (ballCount % 6);


        batsman.GetComponent<Animator>().runtimeAnimatorController = bowl_anim;
        // The style is lower-cased first, so "Right" also matches; any other value gets the
        // left-handed animator.
        if (PlayerPrefs.GetString("player_batting_style").ToLower() == "right")
        {

            batsman.GetComponent<Animator>().runtimeAnimatorController = bat_anim;
            batsman.transform.position = new Vector3(15.26f, 0, 0);
            batsman.transform.LookAt(new Vector3(0, 0, 0));
        }
        else
        {
            batsman.GetComponent<Animator>().runtimeAnimatorController = bat_anim_left;
            batsman.transform.position = new Vector3(15.26f, 0, 0);
            batsman.transform.LookAt(new Vector3(0, 0, 0));
        }

      
        
        // A fresh practiceBatting is attached on every reset; resetAll destroys the previous one
        // before calling here.
        batsman.AddComponent<practiceBatting>();


        // opp team
        bowler.GetComponent<Animator>().runtimeAnimatorController = bat_anim;
        // The bowler's box collider becomes a trigger, so it reports overlaps without physically
        // blocking anything.
        bowler.GetComponent<Rigidbody>().GetComponent<BoxCollider>().isTrigger = true;
        // Any bowling script left from an earlier reset is removed before the chosen one is added.
        if (bowler.GetComponent<bowler>()) Destroy(bowler.GetComponent<bowler>());
        if (bowler.GetComponent<bowler_spin>()) Destroy(bowler.GetComponent<bowler_spin>());
        if (isFast == true)
        {
         
            bowler.GetComponent<Animator>().runtimeAnimatorController = bowl_anim;
            bowler.AddComponent<bowler>();
            bowler.SendMessage("Reset");



            // The fast bowler starts at x = -28.86 and the spinner at -12.86; z is +1 for
            // right-handers and -1 otherwise.
            if (PlayerPrefs.GetString("player_batting_style").ToLower() == "right")
            {
                bowler.transform.position = new Vector3(-28.86f, 0, 1);
            }
            else
            {
                bowler.transform.position = new Vector3(-28.86f, 0, -1);
            }

            batsman.transform.LookAt(new Vector3(0, 0, 0));
        }
        else
        {
            bowler.GetComponent<Animator>().runtimeAnimatorController = bowl_anim_spin ;
            bowler.AddComponent<bowler_spin>();

            if (PlayerPrefs.GetString("player_batting_style").ToLower() == "right")
            {
                bowler.transform.position = new Vector3(-12.86f, 0, 1);
            }
            else
            {
                bowler.transform.position = new Vector3(-12.86f, 0, -1);
            }

            batsman.transform.LookAt(new Vector3(0, 0, 0));
        }
        //opp keeper


        wicketkeeper.GetComponent<Animator>().runtimeAnimatorController = bat_anim;
        wicketkeeper.GetComponent<Animator>().runtimeAnimatorController = keep_anim;
        

        wicketkeeper.transform.position = new Vector3(19.5f, 0, 1);
        wicketkeeper.transform.LookAt(new Vector3(0, 0, 0));
        
        // The keeper starts inactive with a new practiceKeeper; StartBowl later calls readyKeeper
        // on it.
        wicketkeeper.SetActive(false);
        wicketkeeper.AddComponent<practiceKeeper>();


        cameramover.transform.position = pos;
        ball.GetComponent<Rigidbody>().angularVelocity = new Vector3(0, 0, 0);
        ball.GetComponent<Rigidbody>().velocity = new Vector3(0, 0, 0);
        // Velocities are cleared and physics is switched off, so the ball rests at ball_pos
        // between deliveries.
        ball.GetComponent<Rigidbody>().isKinematic = true;
        ball.GetComponent<Rigidbody>().useGravity = false;
        ball.GetComponent<Renderer>().enabled = true;

        ball.transform.position = ball_pos;

        start_btn.SetActive(true);




        // The joystick gets the batting style and ball type, then stays hidden until
        // Enable_Joystick shows it.
        joystick.GetComponent<practiceJoystick>().Enable();
        joystick.GetComponent<practiceJoystick>().batsmantype = PlayerPrefs.GetString("player_batting_style").ToLower();
        joystick.GetComponent<practiceJoystick>().ballType = isFast ? "fast" : "spin";

        joystick.SetActive(false);


        // A target spot is taken from randompos; for left-handers its z is negated to mirror it.
        Vector3 temp = randompos[UnityEngine.Random.Range(0, randompos.Length - 1)];
        ball_pointer_pos.transform.position = temp;

        if (PlayerPrefs.GetString("player_batting_style").ToLower() == "left")
        {
            ball_pointer_pos.transform.position = new Vector3(temp.x, temp.y, temp.z * -1);
        }


        // Twelve balls, that is two overs, end the session.
        if (ballCount >= 12)
        {
            gameplay_pannel.SetActive(false);
            finalpannel.SetActive(true);
        }
        else
        {
            gameplay_pannel.SetActive(true);
            finalpannel.SetActive(false);
        }

    }

    /// <summary>
    /// Fast bowling starts through the "speedval" message and spin through "Start_Bowl"; these and
    /// the batting and keeper calls below need the scripts ResetSceene attached.
    /// </summary>
    public void StartBowl()
    {

        if (isFast == true)
        {
            bowler.SendMessage("speedval");
        }
        else {
            bowler.SendMessage("Start_Bowl");
        }

     
        batsman.GetComponent<practiceBatting>().ReadyToBat();
        wicketkeeper.GetComponent<practiceKeeper>().readyKeeper();




    }

    /// <summary>
    /// Counts the delivery; the next ResetSceene shows the updated over figure.
    /// </summary>
    public void Enable_Joystick()
    {
        ballCount++;
        joystick.SetActive(true);
        wicketkeeper.GetComponent<practiceKeeper>().keeperidle();
    }

    public void changeBatsmanAnim(string anim)
    {
        batsman.GetComponent<practiceBatting>().PlayAnim(anim);
    }


    /// <summary>
    /// Removes the per-ball scripts so ResetSceene can attach fresh ones; resetbat runs before its
    /// component is destroyed.
    /// </summary>
    public void resetAll()
    {

        batsman.GetComponent<practiceBatting>().resetbat();
        Destroy(batsman.GetComponent<practiceBatting>());


        Destroy(bowler.GetComponent<bowler>());
        Destroy(wicketkeeper.GetComponent<practiceKeeper>());



        Destroy(ball.GetComponent<practiceball>());

        ResetSceene();
    }


    public void Exit()
    {
        SceneManager.LoadScene("MyCareer");
    }


    /// <summary>
    /// Switching the bowling type rebuilds the scene at once, along the same path used after a
    /// delivery.
    /// </summary>
    public void isBowl_type_fast(bool val)
    {
        isFast = val;
        resetAll();
    }
    
}
