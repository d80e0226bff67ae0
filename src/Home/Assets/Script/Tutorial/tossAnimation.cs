using UnityEngine;

// The toss cut-scene that tossnavigation puts up (its tossAnimPrefab): the two captains in the middle and the coin.
// Each step sets its flag on the prefab's animators: the coin goes up (startToss), comes down once the call is
// made (endToss), and the captains shake hands before play (endToss_handshacking).
public class tossAnimation : MonoBehaviour {

	public void startToss(){
		setState ("toss");
	}

	public void endToss(){
		setState ("tossend");
	}

	public void endToss_handshacking(){
		setState ("handshake");
	}

	void setState(string state){
		foreach (Animator anim in GetComponentsInChildren<Animator> ()) {
			anim.SetBool (state, true);
		}
	}
}
