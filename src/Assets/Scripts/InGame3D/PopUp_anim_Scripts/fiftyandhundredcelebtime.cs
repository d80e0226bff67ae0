/*
 * Plays a batsman celebration for a fifty or a hundred. `Start` retextures for a hundred through
 * the `currentControl` object, then finds "striker", shows one bat mesh, swaps its animator
 * controller and starts `cheertime`. `cheertime` waits 7 or 19 seconds, chosen from the object's
 * name, then calls `skipAnimation`, which the skip button set through `skipbtn` also triggers.
 * While the celebration runs, `Update` holds the striker in place for a fifty or parks it away for
 * a hundred, and hides scroll UI, the umpire camera and the canvas every frame.
 */
using UnityEngine;
using System.Collections;

public class fiftyandhundredcelebtime : MonoBehaviour {
    GameObject batsman;
   	 int timerdelete; //50 - 7 seconds and 100 - 19 seconds.
	GameObject skip;
	public bool isFifty;
    

	public RuntimeAnimatorController control;
	string profile_id = string.Empty;

    // Use this for initialization
    void Start () {
		profile_id = PlayerPrefs.GetString ("Profile_id");
		if (!isFifty) {
			//changecountrytexture for 100 celeb.
			if (PlayerPrefs.GetString (profile_id + "myCountryDress") != "nil") {
				GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("changeCountryTexture",this.gameObject);
			} else {
				GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("otherTextures",this.gameObject);//random texture
			}
		}

		batsman = GameObject.Find ("striker");
		hideandBatShow (batsman);

		batsman.GetComponent<Animator>().runtimeAnimatorController = control;
		// Runs the `cheertime` coroutine through `SendMessage`, which starts the timed removal.
		gameObject.SendMessage ("cheertime");
    }


	void hideandBatShow(GameObject obj){
		// The list includes `obj` itself as well as all its descendants.
		Transform[] getchildrens = obj.GetComponentsInChildren< Transform > ();
		for (int i = 0; i < getchildrens.Length; i++) {
			if (getchildrens [i].gameObject.name == "bat_geo") {
				getchildrens [i].gameObject.GetComponent<Renderer>().enabled =true;
			}
			if (getchildrens [i].gameObject.name == "bat_geo1") {
				getchildrens [i].gameObject.GetComponent<Renderer>().enabled =false;
			}
		}
	}

    // Update is called once per frame
    void Update() {
		try{
			if(isFifty){
				// If the striker reference has been lost, it is found again and gets its
				// controller and bat state back.
				if (batsman) {
					batsman.gameObject.transform.position = new Vector3 (6.974833f, 0f, 2.692391f);
					batsman.gameObject.transform.position = new Vector3 (6.974833f, 0f, 2.692391f);
					batsman.gameObject.transform.eulerAngles = new Vector3 (0f, -78.5516f, 0f);  
				} else {
					batsman = GameObject.Find ("striker");
					batsman.GetComponent<Animator> ().runtimeAnimatorController = control;
					hideandBatShow(batsman);
				}

			}else {
				// For a hundred, the striker is parked far off-screen every frame.
				GameObject.Find ("striker").transform.position = new Vector3(1000f, 1000f, 1000f);
			}
		}
		catch (System.Exception e) {
			Debug.Log (e);
		}
		GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("hide_all_scroll");
		GameObject.Find("umpireCamera").GetComponent<Camera>().enabled =false;
		GameObject.Find("Canvas").GetComponent<Canvas>().enabled =false;
    }
    
    IEnumerator cheertime() {
        // If the name matches neither pattern, `timerdelete` stays 0 and the celebration ends
        // after a zero-second wait.
        if ( gameObject.name == "batsman_50cele(Clone)" ||  gameObject.name == "batsman_50cele") {
            timerdelete = 7;
        }

        if ( gameObject.name == "batsman_100cele(Clone)" ||  gameObject.name == "batsman_100cele") {
            timerdelete = 19;
        }
        
        yield return new WaitForSeconds(timerdelete);
        skipAnimation();
    }

    public void skipAnimation() {
        // `skip` must have been set through `skipbtn` before this runs.
        skip.SetActive(false);
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("unloadWalkScriptToBatsman");
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("ShowRunAds");
		if (batsman) {
			batsman.gameObject.transform.position = new Vector3(1000f, 0f, 1000f);
		}
        Destroy(this.gameObject);
    }

    public void skipbtn(GameObject val) {
        skip = val;
    }
}
