/*
 * Stages a partnership cutscene with the striker and non-striker. `Start` finds both, sets which
 * bat mesh each shows and assigns `control_1` and `control_2`. Every frame, `Update` removes their
 * `MovementControl`, `Batinganimation` and `NonStriker` components, forces fixed poses, and
 * reapplies bat visibility and controllers. It first finds the pair again by name if either
 * reference has been lost.
 */
using UnityEngine;
using UnityEngine.UI;

public class partnership_new : MonoBehaviour {

	public RuntimeAnimatorController control_1;
	public RuntimeAnimatorController control_2;
	GameObject batsman1 , batsman2;
	/// <summary>
	/// Fixed world poses that `Update` reapplies each frame.
	/// </summary>
	Vector3 batsman1_pos = new Vector3(0.32f, 0f, -0.43f);
	Vector3 batsman1_rot = new Vector3(0f, 0f, 0f);
	Vector3 batsman2_pos = new Vector3(0.074f, 0.098f, 0.389f);
	Vector3 batsman2_rot = new Vector3(0f, 163.56f, 0f);

	// Use this for initialization
	void Start () {
		batsman1 = GameObject.Find("striker");
		batsman2 = GameObject.Find("nonstriker");

		hideandBatShow (batsman1);
		hideandBatShow (batsman2);


		batsman1.GetComponent<Animator> ().runtimeAnimatorController = control_1;
		batsman2.GetComponent<Animator> ().runtimeAnimatorController = control_2;
	}

	/// <summary>
	/// The striker shows "bat_geo1" and hides "bat_geo"; any other object gets the reverse.
	/// </summary>
	void hideandBatShow(GameObject obj){
		Transform[] getchildrens = obj.GetComponentsInChildren< Transform > ();
		for (int i = 0; i < getchildrens.Length; i++) {
			if (getchildrens [i].gameObject.name == "bat_geo") {
				if (obj.name != "striker") {
					getchildrens [i].gameObject.GetComponent<Renderer> ().enabled = true;
				} else {
					getchildrens [i].gameObject.GetComponent<Renderer> ().enabled = false;
				}
			}
			if (getchildrens [i].gameObject.name == "bat_geo1") {
				if (obj.name != "striker") {
					getchildrens [i].gameObject.GetComponent<Renderer> ().enabled = false;
				} else {
					getchildrens [i].gameObject.GetComponent<Renderer> ().enabled = true;
				}
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Both branches repeat the same work; this one first looks the two batsmen up again.
		if(!batsman1 || !batsman2){
			batsman1 = GameObject.Find("striker");
			batsman2 = GameObject.Find("nonstriker");
			// Runs every frame, so these components are removed again if they reappear. Unity's
			// `Destroy` takes effect at the end of the frame.
			if (batsman1.GetComponent<MovementControl> ()) {
				Object.Destroy (batsman1.GetComponent<MovementControl> ());
			}
			if (batsman1.GetComponent<Batinganimation> ()) {
				Object.Destroy (batsman1.GetComponent<Batinganimation> ());
			}
			if (batsman1.GetComponent<NonStriker> ()) {
				Object.Destroy (batsman1.GetComponent<NonStriker> ());
			}
			if (batsman2.GetComponent<Batinganimation> ()) {
				Object.Destroy (batsman2.GetComponent<Batinganimation> ());
			}
			if (batsman2.GetComponent<MovementControl> ()) {
				Object.Destroy (batsman2.GetComponent<MovementControl> ());
			}
			if (batsman2.GetComponent<NonStriker> ()) {
				Object.Destroy (batsman2.GetComponent<NonStriker> ());
			}

			batsman1.transform.position = batsman1_pos;
			batsman1.transform.eulerAngles = batsman1_rot;
			batsman2.transform.position = batsman2_pos;
			batsman2.transform.eulerAngles = batsman2_rot;

			hideandBatShow (batsman1);
			hideandBatShow (batsman2);

			batsman1.GetComponent<Animator> ().runtimeAnimatorController = control_1;
			batsman2.GetComponent<Animator> ().runtimeAnimatorController = control_2;
		} else {
			// Same steps as the branch above, except the controllers are set before the bat
			// visibility.
			if (batsman1.GetComponent<MovementControl> ()) {
				Object.Destroy (batsman1.GetComponent<MovementControl> ());
			}
			if (batsman1.GetComponent<Batinganimation> ()) {
				Object.Destroy (batsman1.GetComponent<Batinganimation> ());
			}
			if (batsman1.GetComponent<NonStriker> ()) {
				Object.Destroy (batsman1.GetComponent<NonStriker> ());
			}
			if (batsman2.GetComponent<Batinganimation> ()) {
				Object.Destroy (batsman2.GetComponent<Batinganimation> ());
			}
			if (batsman2.GetComponent<MovementControl> ()) {
				Object.Destroy (batsman2.GetComponent<MovementControl> ());
			}
			if (batsman2.GetComponent<NonStriker> ()) {
				Object.Destroy (batsman2.GetComponent<NonStriker> ());
			}

			batsman1.transform.position = batsman1_pos;
			batsman1.transform.eulerAngles = batsman1_rot;
			batsman2.transform.position = batsman2_pos;
			batsman2.transform.eulerAngles = batsman2_rot;

			batsman1.GetComponent<Animator> ().runtimeAnimatorController = control_1;
			batsman2.GetComponent<Animator> ().runtimeAnimatorController = control_2;

			hideandBatShow (batsman1);
			hideandBatShow (batsman2);
		}
	}
}
