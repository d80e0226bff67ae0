using UnityEngine;

/// <summary>
/// Holds references to two batsmen and their controllers, but Start and Update do nothing.
/// </summary>
public class overendCutscean : MonoBehaviour {
    GameObject batsman1, batsman2;

    public RuntimeAnimatorController control_1;
    public RuntimeAnimatorController control_2;

    GameObject bat1;
    GameObject bat2;
    GameObject bat3;

	// Use this for initialization
	void Start () {
        
    }


	// Update is called once per frame
	void Update () {
  
    }
}
