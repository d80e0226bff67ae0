using UnityEngine;
using UnityEngine.UI;

public class blinker : MonoBehaviour {
	Animator anim;
	// Use this for initialization
	void Start () {
		anim=GetComponent<Animator>();
		// Sets "isanim" on start so the blink animation plays from the first frame.
		anim.SetBool ("isanim", true);
	}
	
	// Update is called once per frame
	void Update () {

	}
}
