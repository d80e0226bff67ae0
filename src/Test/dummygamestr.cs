/*
 * Shows or hides a game-screen control and its acc_pannel based on what is in the scene. OnEnable
 * hides both while any of the listed clone or camera objects exists, and otherwise may send
 * hardreset_play to the current control object. Update hides both while fielder_warmup(Clone)
 * exists, and otherwise turns acc_pannel back on each frame. In both methods, the object's own
 * name picks which control mode it serves, using the currentControl preference.
 */
using UnityEngine;

public class dummygamestr : MonoBehaviour {

	public GameObject acc_pannel;

	void OnEnable () {
		// Any single match is enough; once this object is inactive, its Update stops until
		// something enables it again.
		if (GameObject.Find("Partnership(Clone)") || GameObject.Find ("hawkeyeCam_front") || GameObject.Find ("hawkeyeCam") || GameObject.Find ("wagoneyeCam") || GameObject.Find ("batsman_100cele(Clone)") || GameObject.Find ("batsman_50cele(Clone)") || GameObject.Find ("overend(Clone)") || GameObject.Find("batsman_out(Clone)") || GameObject.Find("sachinentry(Clone)")) {
			this.gameObject.SetActive (false);
			acc_pannel.SetActive (false);
		} else {
			if (GameObject.Find("nonstriker")) {
				if (GameObject.Find("nonstriker").transform.position.y > 2.0f) {
					// This only runs when nonstriker sits above y 2.0; the receiver is found by
					// the name stored under currentControl.
					GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("hardreset_play");
				}
			}
		}

		// activate game screen control for auto simulator
		if (this.gameObject.name == "Gamestart") {
			if (PlayerPrefs.GetString ("currentControl") == "autosimulator") {
				this.gameObject.SetActive (false);
				acc_pannel.SetActive (false);
			}
		} else if (this.gameObject.name == "Gamestart_opp") {
			if (PlayerPrefs.GetString ("currentControl") != "autosimulator") {
				this.gameObject.SetActive (false);
				acc_pannel.SetActive (false);
			}
		}
	}

	// Update is called once per frame
	void Update () {
		if (GameObject.Find("fielder_warmup(Clone)") != null  ||  GameObject.Find("fielder_warmup(Clone)") != null) {
			this.gameObject.SetActive (false);
			acc_pannel.SetActive (false);
		} else{
			acc_pannel.SetActive (true);
		}

		// activate game screen control for auto simulator
		if (this.gameObject.name == "Gamestart") {
			if (PlayerPrefs.GetString ("currentControl") == "autosimulator") {
				this.gameObject.SetActive (false);
				acc_pannel.SetActive (false);
			}
		} else if (this.gameObject.name == "Gamestart_opp") {
			if (PlayerPrefs.GetString ("currentControl") != "autosimulator") {
				this.gameObject.SetActive (false);
				acc_pannel.SetActive (false);
			}
		}
	}
}
