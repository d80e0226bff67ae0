/*
 * Cuts walk-in and cut-scene clutter during a match. Start may spawn an extra batsman model,
 * dressed through the control object named by the currentControl preference. Update then keeps the
 * main Canvas and the match-start, walk-in, walk-out and duck objects hidden, and parks the extra
 * batsman far away. Other scripts hand in the skip button and the object that gets the fn_name
 * message when the skip is used.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class removeCutScene : MonoBehaviour {
    public GameObject _childObj;
    public string fn_name;
    GameObject skip;
    public GameObject anotherBatsman;
    GameObject batsman2 ;
    Canvas canvasObj;
    public bool isWalkIn =true;
    // Use this for initialization
    public void Start() {

        // An extra batsman is spawned here only when user_bat_id is below 2, walk-in is on and
        // both batsman ids from BatsmanCreation are below 2.
        if (PlayerPrefs.GetInt ("user_bat_id") < 2 && isWalkIn) {

            int batsman1 = GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<BatsmanCreation>().getBatsman1id();
            int batsman2 = GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<BatsmanCreation>().getBatsman2id();

            if (batsman1 < 2 && batsman2 < 2) {
                
                // this.batsman2 is needed because the local int batsman2 above hides the field
                // inside this block.
                this.batsman2 = Instantiate(anotherBatsman);
                
                if (PlayerPrefs.GetString("myCountryDress") != "nil") {
                    GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("changeCountryTexture", this.batsman2);
                }
                else {
                    GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("otherTextures", this.batsman2);
                }
            }
        }
        else if (PlayerPrefs.GetString ("currentresultsetprefab") == "samplematch" && PlayerPrefs.GetString("isFirstEntry") == "y") {
            // Set to "n" first, so the sample match spawns the extra batsman once even if
            // Instantiate throws.
            PlayerPrefs.SetString("isFirstEntry","n");
            try{
                this.batsman2 = Instantiate(anotherBatsman);
                if (PlayerPrefs.GetString("myCountryDress") != "nil") {
                    GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("changeCountryTexture", this.batsman2);
                }
                else {
                    GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("otherTextures", this.batsman2);
                }
            } catch (UnassignedReferenceException asd) {
                Debug.Log (asd);
            }
        }
        // Here batsman2 is the GameObject field again; the scroll UI is hidden when an extra
        // batsman exists.
        if (batsman2) {
            GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage("hide_all_scroll");
        }
    }

    // Update is called once per frame
    void Update() {


        // The first frame only caches the object named "Canvas"; each later frame disables it.
        if (!canvasObj) {
            canvasObj = GameObject.Find("Canvas").GetComponent<Canvas>();
        } else {
            canvasObj.enabled = false;
        }

        if (batsman2) {
            // While this object is away from x = 0, the extra batsman is held at (1000, 1000,
            // 1000).
            if (gameObject.transform.position.x != 0f) {
                batsman2.transform.position = new Vector3(1000f,1000f,1000f);
            }
        }
            // remove starting match sensor
            if (GameObject.Find("Gamestart")) {
                GameObject.Find("Gamestart").SetActive(false);
            }
            if (GameObject.Find("Gamestart_opp")) {
                GameObject.Find("Gamestart_opp").SetActive(false);
            }

        if (PlayerPrefs.GetString ("currentresultsetprefab") == "samplematch" && isWalkIn) {
				
			// after wicket
			if (GameObject.Find("walkin")) {
				GameObject.Find("walkin").SetActive(false);
			}
			if (GameObject.Find("walkout")) {
				GameObject.Find("walkout").SetActive(false);
			}
			if (GameObject.Find("duck")) {
				GameObject.Find("duck").SetActive(false);
			}
		}
        
        if (skip) {
            skip.SetActive(true);
        }
    }



    /// <summary>
    /// Destroys the extra batsman and hides the stored skip button when an object named "skipbtn"
    /// is active.
    /// </summary>
    public void removeskip() {
        if (batsman2) {
            Destroy (batsman2);
        }
        if (GameObject.Find("skipbtn")) {
            skip.SetActive(false);
        }
    }
        
    public void skipbtn(GameObject val) {
        skip = val;
        
    }

    public void skipObj(GameObject val) { _childObj = val; }

    public void skipAnimation() {
        _childObj.SendMessage(this.fn_name);
    }

}
