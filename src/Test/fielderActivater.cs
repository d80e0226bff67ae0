/*
 * Each instance is a trigger zone that remembers the names of Fielder-tagged objects inside it.
 * When the ball object enters, it asks FielderCreation to activate its recorded fielders. If it
 * has none, the request is relayed zone to zone through fieldColiderArray until a zone with
 * fielders answers. When the ball leaves the batsmanside zone, that zone's fielders are
 * deactivated.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class fielderActivater : MonoBehaviour {

	public GameObject controller;
	public GameObject [] fieldColiderArray;

	/// <summary>
	/// This is the number of names stored in fieldArray, and also the next free index.
	/// </summary>
	int val;
	/// <summary>
	/// Once set, this zone ignores further relayed requests until it is reset, which stops the
	/// relay from looping between peers.
	/// </summary>
	bool isCallActivate;
	string[] fieldArray = new string[500];

	void OnEnable(){
		val = 0;
		isCallActivate = false;
	}

	/// <summary>
	/// The collider is off while the object is toggled, and the toggle reruns OnEnable, which
	/// clears the count and the flag.
	/// </summary>
	public void resetAll(){
		this.gameObject.GetComponent<SphereCollider> ().enabled = false;
		val = 0;
		this.gameObject.SetActive (false);
		this.gameObject.SetActive (true);
		isCallActivate = false;
		this.gameObject.GetComponent<SphereCollider> ().enabled = true;
	}

	void OnTriggerEnter(Collider other){
		if (other.name == "Spheres(Clone)") {
			this.gameObject.SendMessage ("sendActiveMsg");
			if (this.gameObject.name != "bowlerside") {
				if (GameObject.Find ("Bowl").GetComponent<FielderControlScript>()) {
					GameObject.Find ("Bowl").SendMessage ("trytoChangeWK");
				}
			}
		} else {
			// Names are appended without a duplicate check. Bowl is recorded only by the
			// bowlerside zone.
			if (val < 499 && other.gameObject.tag == "Fielder") {
				if (this.gameObject.name != "bowlerside" && other.gameObject.name == "Bowl") {
					return;
				}
				
				fieldArray[val] = other.gameObject.name;
				val = val + 1;
			}
		}
	}

	void OnTriggerExit(Collider other){
		if (other.name == "Spheres(Clone)") {
			if (this.gameObject.name == "bowlerside") {
				if (GameObject.Find ("Bowl").GetComponent<FielderControlScript>()) {
					GameObject.Find ("Bowl").SendMessage ("trytoChangeWK");
				}
			} else if (this.gameObject.name == "batsmanside") {
				// Only the filled part is passed on; for example, val 3 gives an array of the
				// first three names.
				string[] cArray = new string[val];
				for (int i = 0; i < val; i++) {
					cArray[i] = fieldArray[i];
				}

				controller.GetComponent<FielderCreation> ().DeActivateFielder_Selected (cArray);
			}
		}
	}

	IEnumerator sendActiveMsg(){
        if (this.gameObject.name == "bowlerside") {
            yield return new WaitForSeconds (0.5f);
        }
        
		if (val > 0) {
			string[] cArray = new string[val];
			for (int i = 0; i < val; i++) {
				cArray[i] = fieldArray[i];
			}
			
			controller.GetComponent<FielderCreation> ().ActivateFielder (cArray);
		} else {
			// The relay skips the zone that asked; each peer either activates its own names or
			// passes the request further on.
			isCallActivate = true;
			for (int i = 0; i < fieldColiderArray.Length; i++) {
				fieldColiderArray [i].GetComponent<fielderActivater> ().ActivateFrom_Other (this.gameObject.name);
			}
		}
	}

	public void ActivateFrom_Other(string val_activater){
		if (isCallActivate == false) {
			isCallActivate = true;
			if (val > 0) {
				string[] cArray = new string[val];
				for (int i = 0; i < val; i++) {
					cArray[i] = fieldArray[i];
				}
				controller.GetComponent<FielderCreation> ().ActivateFielder (cArray);
			} else {
				for (int i = 0; i < fieldColiderArray.Length; i++) {
					if (fieldColiderArray [i].name != val_activater) {
						fieldColiderArray [i].GetComponent<fielderActivater> ().ActivateFrom_Other (this.gameObject.name);
					} else {
						// do nothing this is self.
					}
				}
			}
		}
	}
}
