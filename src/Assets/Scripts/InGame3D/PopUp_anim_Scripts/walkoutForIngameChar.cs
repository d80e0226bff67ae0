/*
 * Runs a walk-out scene. `generateBatsman` instantiates the batsman prefab, asks the
 * `currentControl` object to texture it, and calls `Start_anim`. `Start_anim` animates the first
 * five fielders and hides their ball meshes, gathers them at one spot, parks the rest, posts the
 * keeper and places the batsman. It then starts `removeWalkout`, which calls `skipAnimation` after
 * 8 seconds. `Update` reapplies the fielder and keeper poses every frame. `setFielders` and
 * `setKeeper` must come before `generateBatsman`, and `skipbtn` before `skipAnimation`.
 */
using UnityEngine;
using System.Collections;

public class walkoutForIngameChar : MonoBehaviour {
    public GameObject batsman;
    public GameObject batsman_obj;
    /// <summary>
    /// Fixed at ten slots, so `setFielders` accepts at most ten objects.
    /// </summary>
    public GameObject[] fielders = new GameObject[10];
    GameObject otherfielder;

    
    public RuntimeAnimatorController batsman_anim;
    /// <summary>
    /// Needs at least six controllers: indices 0–4 for the fielders and 5 for the keeper.
    /// </summary>
    public RuntimeAnimatorController[] fielder_anim;
    
    Vector3 batsman_place = new Vector3(8.302601f, -0.028f, 0.4285991f);
    Vector3 batsman_rotation = new Vector3(0f, 128.8721f, 0f);

    Vector3 fielder_place = new Vector3(2.124194f, 0f, 0.0370397f);
    Vector3 fielder_rotation = new Vector3(0f, -21.18f, 0f);

	GameObject skipObj_btn;

	string profile_id = string.Empty;

    // Use this for initialization
    void Start() {
		profile_id = PlayerPrefs.GetString ("Profile_id");
    }

    public void setFielders(GameObject[] obj) {
        // Copies into the existing array; slots past `obj.Length` keep their earlier contents.
        for (int i = 0; i < obj.Length; i++) {
            fielders[i] = obj[i];
        }
    }
    public void setKeeper(GameObject obj) {
        otherfielder = obj;
    }

    public void generateBatsman() {
		profile_id = PlayerPrefs.GetString ("Profile_id");
        batsman_obj = Instantiate(batsman);
		if (PlayerPrefs.GetString (profile_id + "myCountryDress") != "nil") {
			GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("changeCountryTexture",batsman_obj);
		} else {
			GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("otherTextures",batsman_obj);//random texture
		}
        Start_anim();
    }

    public void Start_anim() {
        batsman_obj.GetComponent<Animator>().runtimeAnimatorController = batsman_anim;
        // The first five fielder slots must be filled, since this loop does not check for null.
        for (int i = 0; i < 5; i++) {
            fielders[i].GetComponent<Animator>().runtimeAnimatorController = fielder_anim[i];
            Transform[] getchildrens = fielders[i].GetComponentsInChildren<Transform>();
            for (int j = 0; j < getchildrens.Length; j++) {
                if (getchildrens[j].gameObject.name == "Fielder_ball") {
                    getchildrens[j].gameObject.GetComponent<Renderer>().enabled = false;
                }
                if (getchildrens[j].gameObject.name == "Fielder_ball_l") {
                    getchildrens[j].gameObject.GetComponent<Renderer>().enabled = false;
                }
            }

        }
        // Fielders 0–4 share one pose, and the others that exist are moved to (1000, 1000, 1000).
        for (int i = 0; i < fielders.Length; i++) {
            if (i < 5) {
                fielders[i].transform.position = fielder_place;
                fielders[i].transform.eulerAngles = fielder_rotation;
            } else {
				if (fielders [i]) {
					fielders [i].transform.position = new Vector3 (1000f, 1000f, 1000f);
				}
            }
        }
		if (otherfielder) {
			otherfielder.transform.position = new Vector3 (1.73f, 0f, -0.11f);
			otherfielder.transform.eulerAngles = new Vector3 (0f, 342.9968f, 0f);
			otherfielder.GetComponent<Animator> ().runtimeAnimatorController = fielder_anim [5];
		}
		batsman_obj.transform.position = batsman_place;
        batsman_obj.transform.eulerAngles = batsman_rotation;

        // Each call to `Start_anim` starts another 8-second removal timer.
        gameObject.SendMessage("removeWalkout");
    }
	
	// Update is called once per frame
	void Update () {
        for (int i = 0; i < 5; i++) {
           if(fielders[i]){
				fielders[i].GetComponent<Animator>().runtimeAnimatorController = fielder_anim[i];
           }
        }
        // Extra fielders are parked at (10000, 10000, 10000) here, farther than in `Start_anim`.
        for (int i = 0; i < 10; i++) {
			if (fielders [i] && i < 5) {
				fielders [i].transform.position = fielder_place;
				fielders [i].transform.eulerAngles = fielder_rotation;
			} else if (fielders [i]) {
				fielders [i].transform.position = new Vector3 (10000f, 10000f, 10000f);
			}
        }
		if (otherfielder) {
			otherfielder.transform.position = new Vector3 (1.73f, 0f, -0.11f);
			otherfielder.transform.eulerAngles = new Vector3 (0f, 342.9968f, 0f);
			otherfielder.GetComponent<Animator> ().runtimeAnimatorController = fielder_anim [5];
		}
    }

    IEnumerator removeWalkout() {
        yield return new WaitForSeconds(8);
        skipAnimation();
    }

    public void skipAnimation() {
        // Removes the spawned batsman, hides the skip button and destroys this scene object.
        Destroy(batsman_obj);
		skipObj_btn.SetActive (false);
		GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("unloadWalkScriptToBatsman");
        Destroy(this.gameObject);
    }

    public void skipbtn(GameObject obj) {
        skipObj_btn = obj;
    }
}
