/*
 * Records a match frame by frame and plays it back. While recording, Update stores each
 * character's world pose, Animator controller and parameter values, the stump local poses and the
 * ball's parent and pose. LateUpdate stores the main camera pose and each cinimachine camera's
 * enabled state and local pose. startRecordGame must run first to reset the buffers and capture
 * the characters, bats and stumps; stopRecord ends capture. startReplay rewinds the counters so
 * Update and LateUpdate write the frames back in order. When the ball frames run out, skipReplay
 * tells mainControl through SendMessage.
 */
using UnityEngine;
using System.Collections;

public class RecordGamePlay : MonoBehaviour
{


    /// <summary>
    /// Characters whose transforms and Animator state are captured; their order is the index used
    /// in every per-frame array.
    /// </summary>
    public GameObject[] ObjectToRecord;
    /// <summary>
    /// Controllers captured by startRecordGame; startReplay overwrites this with the first
    /// charAnimControl entry, which the end of replay reassigns.
    /// </summary>
    public RuntimeAnimatorController[] animControl;
    /// <summary>
    /// Parameter list per character, re-read from the Animator each frame before values are read or
    /// written, so slot j of a stored string array matches parameter j.
    /// </summary>
    public AnimatorControllerParameter[][] animControl_param;
    GameObject[] bats;
    public GameObject ball_obj;
    public GameObject ball_obj_dup;
    public GameObject cam_obj;
    public GameObject mainControl;
    bool isstartReplay = false;
    /// <summary>
    /// Frame index into the lists Update records and into the main camera pose; camCount separately
    /// indexes the cinimachine lists that LateUpdate records.
    /// </summary>
    int count = 0;
    int camCount = 0;
    public GameObject[] cinimachine;
    public GameObject replayCanvas;
    public GameObject[] stumps;
    public GameObject  _parentGameControl;
    /// <summary>
    /// Each entry in these ArrayLists is one recorded frame, holding an array indexed like
    /// ObjectToRecord. charAnimControl also starts with the entry added by startRecordGame, so it
    /// is one longer and during replay entry count holds the controllers captured one frame
    /// earlier.
    /// </summary>
    public System.Collections.ArrayList charRotation = new System.Collections.ArrayList();
    public System.Collections.ArrayList charPossition = new System.Collections.ArrayList();
    public System.Collections.ArrayList charAnimControl = new System.Collections.ArrayList();
    public System.Collections.ArrayList charAnimation=new System.Collections.ArrayList();
    public System.Collections.Generic.List<Vector3> ballPos = new System.Collections.Generic.List<Vector3>();
    public System.Collections.Generic.List<Quaternion> ballRot = new System.Collections.Generic.List<Quaternion>();
    public System.Collections.Generic.List<Transform> ball_parent = new System.Collections.Generic.List<Transform>();
    public System.Collections.Generic.List<Vector3> camPos = new System.Collections.Generic.List<Vector3>();
    public System.Collections.Generic.List<Quaternion> camRot = new System.Collections.Generic.List<Quaternion>();
    /// <summary>
    /// True while not recording; starting true means nothing is captured until startRecordGame
    /// runs.
    /// </summary>
    bool isstopGame = true;
    public System.Collections.ArrayList cinimachineAct = new System.Collections.ArrayList();
    public System.Collections.ArrayList cinimachinePos = new System.Collections.ArrayList();
    public System.Collections.ArrayList cinimachineRot = new System.Collections.ArrayList();

    public System.Collections.ArrayList stumpRotation = new System.Collections.ArrayList();
    public System.Collections.ArrayList stumpPossition = new System.Collections.ArrayList();

    public System.Collections.Generic.List<string> animSpeed = new System.Collections.Generic.List<string>();

    public GameObject replay_new;

    public Canvas mainUI;

    /// <summary>
    /// Type passed to startReplay: "outstate" ends the replay with endOfthirdUmpireCall, any other
    /// value with endReplaySystem.
    /// </summary>
    string replayChk = string.Empty;

    /// <summary>
    /// Sized for two bats, so startRecordGame can take at most two bat objects.
    /// </summary>
    Transform[] bats_parent = new Transform[2];
    Vector3[] batsPos = new Vector3[2];
    Quaternion[] batRot = new Quaternion[2];


    /// <summary>
    /// Recorded for frames with no ball, so ballPos, ballRot and ball_parent keep exactly one entry
    /// per frame.
    /// </summary>
    Vector3 defaultPos = new Vector3(1000, 1000, 1000);
    Quaternion defaultRot = new Quaternion(0, 0, 0, 0);
    public void setBall(GameObject Obj)
    {
        ball_obj = Obj;
    }

    
    /// <summary>
    /// Clears every buffer from the previous recording, then stores each bat's parent and local
    /// pose for startReplay to restore. It also captures the characters and their current
    /// controllers and builds the stump list. Recording begins on the next Update.
    /// </summary>
    public void startRecordGame(GameObject[] AllChars, GameObject ball, GameObject returnObj,GameObject stump,GameObject[] batObj)
    {
        isstopGame = false;
        ObjectToRecord = null;
       
            animControl = null;
            animControl_param = null;
        bats = null;

        charRotation.Clear();
            charPossition.Clear();
            charAnimation.Clear();
            charAnimControl.Clear();
            ballPos.Clear();
            ballRot.Clear();
            camPos.Clear();
            camRot.Clear();
            ball_parent.Clear();
            cinimachineAct.Clear();
            animSpeed.Clear();

            stumps = null;
        stumpRotation.Clear();
        stumpPossition.Clear();
        cinimachinePos.Clear();
        cinimachineRot.Clear();

        // Forces a collection after the previous recording's frame arrays have been released.
        System.GC.Collect();
        bats = batObj;
        for (int i = 0; i < bats.Length; i++)
        {
            batsPos[i] = bats[i].transform.localPosition;
            batRot[i] = bats[i].transform.localRotation;
            bats_parent[i] = bats[i].transform.parent;
        }
        ball_obj = ball;
        mainControl = returnObj;
        ObjectToRecord = new GameObject[AllChars.Length];
            animControl = new RuntimeAnimatorController[AllChars.Length];
            animControl_param = new AnimatorControllerParameter[AllChars.Length][];
            for (int i = 0; i < AllChars.Length; i++)
            {
                ObjectToRecord[i] = AllChars[i];
                animControl[i] = AllChars[i].GetComponent<Animator>().runtimeAnimatorController;
            }


        // First charAnimControl entry, added before any frame is recorded.
        charAnimControl.Add(animControl);

        int stumpIndex = 0;

        animStump animscript = stump.GetComponent<animStump>();
        // Ten slots, filled two per index with keeper and bowler stumps interleaved, e.g. three
        // pairs fill slots 0 to 5; animWKStump can hold at most five.
        stumps = new GameObject[10];
        for (int i = 0; i < animscript.animWKStump.Length; i++) 
        {
            stumps[stumpIndex] = animscript.animWKStump[i]; stumpIndex++; stumps[stumpIndex] = animscript.animBowlStump[i]; stumpIndex++;
        }
        count = 0;
        camCount = 0;
        isstopGame = false;
    }

    /// <summary>
    /// Runs after every Update in the frame, so the camera poses it records match the frame's final
    /// movement; during replay it applies the cinimachine states by camCount.
    /// </summary>
    void LateUpdate()
    {
        if (!isstopGame)
        {
            camPos.Add(cam_obj.transform.position);
            camRot.Add(cam_obj.transform.rotation);

            // New arrays each frame because the ArrayList stores references; reusing one array
            // would overwrite earlier frames.
            bool[] camAct = new bool[cinimachine.Length];
            Vector3[] camPositions = new Vector3[cinimachine.Length]; ;
            Quaternion[] camRotations = new Quaternion[cinimachine.Length];
            for (int i = 0; i < cinimachine.Length; i++)
            {
                camAct[i] = cinimachine[i].GetComponent<Camera>().isActiveAndEnabled;
                camPositions[i] = cinimachine[i].transform.localPosition;
                camRotations[i] = cinimachine[i].transform.localRotation;
            }
            cinimachineAct.Add(camAct);
            cinimachinePos.Add(camPositions);
            cinimachineRot.Add(camRotations);
        }
        else
        {
            if (isstartReplay)
            {
                // Past the last recorded frame the cameras keep the last state applied.
                if (camCount >= cinimachineAct.Count)
                {

                }
                else
                {
                    bool[] camAct = (bool[])cinimachineAct[camCount];
                    Vector3[] camPos =(Vector3[])cinimachinePos[camCount]; ;
                    Quaternion[] camRot = (Quaternion[])cinimachineRot[camCount];

           
                    for (int i = 0; i < cinimachine.Length; i++)
                    {
                        cinimachine[i].GetComponent<Camera>().enabled = camAct[i];
                        cinimachine[i].transform.localPosition = camPos[i];
                        cinimachine[i].transform.localRotation = camRot[i];
                    }
                    camCount++;
                }
            }
        }
    }

    void Update()
    {
        if (!isstopGame)
        {
            Vector3[] pos = new Vector3[ObjectToRecord.Length];
            Quaternion[] rot = new Quaternion[ObjectToRecord.Length];
            RuntimeAnimatorController[] _animControl = new RuntimeAnimatorController[ObjectToRecord.Length];

            System.Collections.ArrayList animCont = new System.Collections.ArrayList();

            for (int i = 0; i < ObjectToRecord.Length; ++i)
            {
                rot[i] = ObjectToRecord[i].transform.rotation;
                pos[i] = ObjectToRecord[i].transform.position;

                // Fixed 72 slots, with parameter j stored at slot j, so a controller may have at
                // most 72 parameters. Values become strings by concatenation and are parsed back
                // in replay; Trigger parameters are not stored.
                string[] animParams = new string[72];
                animControl_param[i] = ObjectToRecord[i].GetComponent<Animator>().parameters;
                for (int j = 0; j < animControl_param[i].Length; j++)
                {
                    if (animControl_param[i][j].type == AnimatorControllerParameterType.Bool)
                    {
                        animParams[j] = ObjectToRecord[i].GetComponent<Animator>().GetBool(animControl_param[i][j].name) + "";

                    }
                    else
                  if (animControl_param[i][j].type == AnimatorControllerParameterType.Float)
                    {
                        animParams[j] = ObjectToRecord[i].GetComponent<Animator>().GetFloat(animControl_param[i][j].name) + "";

                    }
                    else
                  if (animControl_param[i][j].type == AnimatorControllerParameterType.Int)
                    {
                        animParams[j] = ObjectToRecord[i].GetComponent<Animator>().GetInteger(animControl_param[i][j].name) + "";
                    }
                }
                _animControl[i] = ObjectToRecord[i].GetComponent<Animator>().runtimeAnimatorController;
                animCont.Add(animParams);
            }
            charAnimation.Add(animCont);
            charRotation.Add(rot);
            charPossition.Add(pos);
            charAnimControl.Add(_animControl);


            ///////stump

            Vector3[] _stumpPossition = new Vector3[stumps.Length];
            Quaternion[] _stumpRotation = new Quaternion[stumps.Length];
            for(int i=0;i<stumps.Length;i++)
            {
                _stumpRotation[i] = stumps[i].transform.localRotation;
                _stumpPossition[i] = stumps[i].transform.localPosition;
            }
            stumpPossition.Add(_stumpPossition);
            stumpRotation.Add(_stumpRotation);


            // Unity's bool test treats a destroyed ball as missing.
            if (ball_obj)
            {
                // An unparented ball's local position equals its world position; it is recorded
                // under this object's parent, and replay reapplies it under that same parent.
                if (ball_obj.transform.parent == null)
                {
                    ball_parent.Add(this.gameObject.transform.parent);
                }
                else
                {
                    ball_parent.Add(ball_obj.transform.parent);
                }
                ballPos.Add(ball_obj.transform.localPosition);
                // Rotation is stored in world space while position is stored relative to the
                // parent.
                ballRot.Add(ball_obj.transform.rotation);
            }
            else
            {
                ball_parent.Add(this.gameObject.transform.parent);
                ballPos.Add(defaultPos);
                ballRot.Add(defaultRot);
            }
        }
        else
        {
            if (isstartReplay)
            {
                // Each replay frame removes any "Spheres(Clone)" object still in the scene.
                if (GameObject.Find("Spheres(Clone)"))
                {
                    GameObject.Destroy(GameObject.Find("Spheres(Clone)"));
                }
                mainUI.enabled = false;
                // A destroyed or cleared ball is replaced by a copy of ball_obj_dup. Gravity is
                // turned off so physics does not move it between recorded poses, which requires a
                // Rigidbody on it.
                if (!ball_obj)
                {
                    ball_obj = GameObject.Instantiate(ball_obj_dup) as GameObject;
                }
                ball_obj.name = "replayBall";
                ball_obj.GetComponent<Rigidbody>().useGravity = false;
                ball_obj.transform.parent = ball_parent[count];
                ball_obj.transform.localPosition = ballPos[count];
                ball_obj.transform.rotation = ballRot[count];
                // camPos may hold fewer frames than ballPos, so the main camera is only moved
                // while frames remain.
                if (count < camPos.Count)
                {
                    cam_obj.transform.position = camPos[count];
                    cam_obj.transform.rotation = camRot[count];
                }

                Vector3[] possition = (Vector3[])charPossition[count];
                Quaternion[] rotatiom = (Quaternion[])charRotation[count];
                System.Collections.ArrayList animParams = (System.Collections.ArrayList)charAnimation[count];
                RuntimeAnimatorController[] _animControl = (RuntimeAnimatorController[])charAnimControl[count];

                #region  //Animating
                for (int k = 0; k < ObjectToRecord.Length; k++)
                {
                    ObjectToRecord[k].transform.position = possition[k];
                    ObjectToRecord[k].transform.rotation = rotatiom[k];
                    // The controller is assigned only when it differs from the recorded one, not
                    // on every frame.
                    if (ObjectToRecord[k].GetComponent<Animator>().runtimeAnimatorController != _animControl[k])
                    {
                        ObjectToRecord[k].GetComponent<Animator>().runtimeAnimatorController = _animControl[k];
                    }
                    // Parameters are re-read after a possible controller swap so names and types
                    // match. A parse failure, such as a null slot for a Trigger, is logged and
                    // skips only that parameter.
                    animControl_param[k] = ObjectToRecord[k].GetComponent<Animator>().parameters;
                    string[] animParamsTemp = (string[])animParams[k];
                    for (int j = 0; j < animControl_param[k].Length; j++)
                    {
                        try
                        {
                            if (animControl_param[k][j].type == AnimatorControllerParameterType.Bool)
                            {
                                ObjectToRecord[k].GetComponent<Animator>().SetBool(animControl_param[k][j].name, bool.Parse(animParamsTemp[j]));
                            }
                            else
                       if (animControl_param[k][j].type == AnimatorControllerParameterType.Float)
                            {
                                ObjectToRecord[k].GetComponent<Animator>().SetFloat(animControl_param[k][j].name, float.Parse(animParamsTemp[j]));
                            }
                            else
                       if (animControl_param[k][j].type == AnimatorControllerParameterType.Int)
                            {
                                ObjectToRecord[k].GetComponent<Animator>().SetInteger(animControl_param[k][j].name, int.Parse(animParamsTemp[j]));
                            }
                        }catch (System.Exception e)
                        {
                            Debug.Log(e);
                        }
                    }
                }

                #endregion
                #region
           
                // Applies the stump poses for this frame. If that throws, the stump list is
                // rebuilt from the object named "stumpObj" and that frame's stump poses are not
                // applied.
                try
                {
                    Vector3[] possitions = (Vector3[])stumpPossition[count];
                    Quaternion[] rotatioms = (Quaternion[])stumpRotation[count];
                    for (int i = 0; i < stumps.Length; i++)
                    {
                        stumps[i].transform.localPosition = possitions[i];
                        stumps[i].transform.localRotation = rotatioms[i];
                    }
                }
                catch(System.Exception)
                {
                    GameObject gb = GameObject.Find("stumpObj");
                    int stumpIndex = 0;

                    animStump animscript = gb.GetComponent<animStump>();
                    stumps = new GameObject[10];
                    for (int i = 0; i < animscript.animWKStump.Length; i++)
                    {
                        stumps[stumpIndex] = animscript.animWKStump[i]; stumpIndex++; stumps[stumpIndex] = animscript.animBowlStump[i]; stumpIndex++;
                    }
                }
                #endregion

                // Advanced after everything for this frame is applied; the Ballscript is kept
                // disabled so it cannot move the replay ball.
                count++;
                if (ball_obj.GetComponent<Ballscript>())
                {
                    ball_obj.GetComponent<Ballscript>().enabled = false;
                }
                // ballPos has one entry per recorded frame, so playback ends after its last one.
                // Time scale is reset, and each controller is cleared and reassigned to reset the
                // Animators to the controllers startReplay took.
                if (count >= ballPos.Count)
                {
                    Time.timeScale = 1;
                    for (int i = 0; i < ObjectToRecord.Length; i++)
                    {
                        ObjectToRecord[i].GetComponent<Animator>().runtimeAnimatorController = null;
                        ObjectToRecord[i].GetComponent<Animator>().runtimeAnimatorController = animControl[i];

                    }
                    isstartReplay = false;
                    if (ball_obj.GetComponent<Ballscript>())
                    {
                        ball_obj.GetComponent<Ballscript>().enabled = true;
                    }
               
                    
                    Destroy(ball_obj);
                    ball_obj = null;
                    skipReplay();

                }

            }
        }

      
    }


/// <summary>
/// Ends capture and drops the ball reference, so replay creates its own ball from ball_obj_dup.
/// </summary>
public void stopRecord()
    {
        isstopGame = true;
        ball_obj = null;
    }

    /// <summary>
    /// Puts the bats back under their recorded parents and poses. The stumps are made kinematic so
    /// physics does not fight the poses written each frame. Requires startRecordGame to have run.
    /// Resets count but not camCount; restartReplay resets both.
    /// </summary>
    public void startReplay(string type)
    {
        Debug.Log(type + " come from");
        replay_new.SetActive(false);
        replayChk = type;
        for (int i = 0; i < bats.Length; i++)
        {
            bats[i].transform.parent = bats_parent[i];
            bats[i].transform.localPosition = batsPos[i];
            bats[i].transform.localRotation = batRot[i];
        }
        for (int i = 0; i < stumps.Length; i++)
        {
            stumps[i].GetComponent<Rigidbody>().isKinematic = true;
        }
        
        count = 0;
        // Entry 0 is the set of controllers added by startRecordGame.
        animControl = (RuntimeAnimatorController[])charAnimControl[count];

        for (int i = 0; i < ObjectToRecord.Length; i++)
        {
            // Clearing then reassigning resets each Animator before playback;
            // animatorEventsForPlay is added once per character.
            ObjectToRecord[i].GetComponent<Animator>().runtimeAnimatorController = null;
            ObjectToRecord[i].GetComponent<Animator>().runtimeAnimatorController = animControl[i];
            if (!ObjectToRecord[i].GetComponent<animatorEventsForPlay>())
            {
                ObjectToRecord[i].AddComponent<animatorEventsForPlay>();
            }
        }
       
        if (GameObject.Find("Spheres(Clone)"))
        {
            GameObject.Destroy(GameObject.Find("Spheres(Clone)"));
        }
        
            isstartReplay = true;
            replayCanvas.SetActive(true);
    }


    /// <summary>
    /// Jumps to the last frame so the next Update applies it and ends playback, e.g. with 300
    /// frames count becomes 299, then 300, which meets ballPos.Count.
    /// </summary>
    public void endReplay()
    {
        count = ballPos.Count - 1;
    }
    /// <summary>
    /// Restores the main UI, hides both replay canvases, stops playback and destroys the replay
    /// ball. It then notifies mainControl according to replayChk. The end-of-frames branch in
    /// Update also calls it.
    /// </summary>
    public void skipReplay()
    {
        mainUI.enabled = true;
        replay_new.SetActive(false);
        replayCanvas.SetActive(false);
        isstartReplay = false;
        Destroy(ball_obj);
        ball_obj = null;
        if (replayChk != "outstate")
        {
            mainControl.SendMessage("endReplaySystem");
        }
        else
        {
            mainControl.SendMessage("endOfthirdUmpireCall");
        }

    }

    /// <summary>
    /// Resets both frame counters, then reruns startReplay with the type the last replay used.
    /// </summary>
    public void restartReplay()
    {
        replay_new.SetActive(false);
        count = 0;
        camCount = 0;
        startReplay(replayChk);
    }
}
