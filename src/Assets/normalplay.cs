/*
 * Stages the scene between overs, using the existing "striker" and "nonstriker" objects. On first
 * lookup it strips their gameplay components, poses them, gives them new animator controllers and
 * shows or hides bat meshes in step with the second batsman's animation. Every frame it disables
 * the main and minimap cameras. While any of several named objects exist, it parks itself at
 * 1000,1000,1000 and hides the over-end canvas, panel and camera; otherwise it brings them back.
 * Other code talks to it by SendMessage, and resetoverendanim makes the next Update stage the
 * batsmen again.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class normalplay : MonoBehaviour
{

	Animator normalcharanim;

	public GameObject bat1;
	public GameObject bat2;
	public GameObject bat3;
	Canvas maincanvas;
	public GameObject overendcam;
	GameObject overendObj;
	/// <summary>
	/// Sends "hide_all_scroll" to the object named by the "currentControl" pref, plays the "wave"
	/// effect, hides bat3 and calls collectGorbage by message.
	/// </summary>
	void Start ()
	{
		GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("hide_all_scroll");

		GameObject.Find ("Sound_Obj").SendMessage ("PlayEffect", "wave");

		bat3.GetComponent<Renderer> ().enabled = false;
		gameObject.SendMessage ("collectGorbage");

	}
	/// <summary>
	/// Waits one second, then unloads unused assets and forces a garbage collection.
	/// </summary>
	IEnumerator collectGorbage ()
	{
		yield return new WaitForSeconds (1);
		Resources.UnloadUnusedAssets ();
		System.GC.Collect ();
	}
	GameObject batsman1;
	GameObject batsman2;
	/// <summary>
	/// Scans obj and all its descendants, pointing bat2 at the last "bat_geo" and bat1 at the last
	/// "bat_geo1" found; this overwrites the inspector values. A null obj leaves both unchanged.
	/// </summary>
	void hideandBatShow (GameObject obj)
	{
		if (obj == null)
			return;
		Transform[] transforms = obj.GetComponentsInChildren<Transform> ();
		for (int i = 0; i < transforms.Length; i++) {
			if (transforms [i].gameObject.name == "bat_geo") {

				bat2 = transforms [i].transform.gameObject;

			}
			if (transforms [i].gameObject.name == "bat_geo1") {
				bat1 = transforms [i].transform.gameObject;

			}
		}
	}
	/// <summary>
	/// Any "myCountryDress" value other than "nil" selects the country texture message; this object
	/// is passed along as the argument.
	/// </summary>
	public void getObj_forChangeTexture (GameObject obj)
	{
		if (PlayerPrefs.GetString ("myCountryDress") != "nil") {
			obj.SendMessage ("changeCountryTexture", gameObject);
		} else {
			obj.SendMessage ("otherTextures", gameObject);
		}
	}
	public RuntimeAnimatorController control_1;
	public RuntimeAnimatorController control_2;
	void Update ()
	{
		// The batsmen are cached, so this setup runs on the first frame and again only after
		// resetoverendanim clears them.
		if (batsman1 == null || batsman2 == null) {
			batsman1 = GameObject.Find ("striker");
			batsman2 = GameObject.Find ("nonstriker");
			
			// If either batsman is missing, the object destroys itself and skips the rest of the
			// frame.
			if (batsman1 == null || batsman2 == null) {
				des ();
				return;

			} else {

				// Only the component removal is guarded; an exception is logged and the staging
				// below still runs.
				try {
					
					if (batsman1.GetComponent<MovementControl> ()) {
						Destroy (batsman1.GetComponent<MovementControl> ());
						
					}
					if (batsman1.GetComponent<Batinganimation> ()) {
						Destroy (batsman1.GetComponent<Batinganimation> ());
						
					}
					if (batsman1.GetComponent<NonStriker> ()) {
						Destroy (batsman1.GetComponent<NonStriker> ());
						
					}
					if (batsman2.GetComponent<Batinganimation> ()) {
						Destroy (batsman2.GetComponent<Batinganimation> ());
						
					}
					if (batsman2.GetComponent<MovementControl> ()) {
						Destroy (batsman2.GetComponent<MovementControl> ());
						
					}
					if (batsman2.GetComponent<NonStriker> ()) {
						Destroy (batsman2.GetComponent<NonStriker> ());
						
					}
					
				} catch (System.Exception ex) {
					
					Debug.Log (ex);
					
				}
				// From here bat1 and bat2 refer to batsman2's bat meshes, so the state checks
				// below switch the second batsman's bats.
				hideandBatShow (batsman2);
				batsman1.transform.position = new Vector3 (0f, 0f, 0.248248547f);
				batsman1.transform.eulerAngles = new Vector3 (0f, 0f, 0);
				batsman2.transform.position = new Vector3 (0f, 0.038f, 0f);
				batsman2.transform.eulerAngles = new Vector3 (0f, 0f, 0);
				batsman1.GetComponent<Animator> ().runtimeAnimatorController = control_1;
				batsman2.GetComponent<Animator> ().runtimeAnimatorController = control_2;
				// On batsman1, hides "bat_geo" and sets "bat_geo1" to a fixed local pose with its
				// renderer on.
				Transform[] transforms = batsman1.GetComponentsInChildren<Transform> ();
				for (int i = 0; i < transforms.Length; i++) {
					
					if (transforms [i].gameObject.name == "bat_geo") {
						
						transforms [i].transform.gameObject.SetActive (false);
						
					}
					if (transforms [i].gameObject.name == "bat_geo1") {
						
						transforms [i].transform.localPosition = new Vector3 (-0.0730203167f, 0.129359379f, 0.287779599f);
						transforms [i].transform.localEulerAngles = new Vector3 (8.4362f, -100.4955f, 93.7747f);
						transforms [i].GetComponent<Renderer> ().enabled = true;
					}
				}
			}
		}
		if (batsman2) {
			if (batsman2.GetComponent<Animator> ().GetCurrentAnimatorStateInfo (0).IsName ("overbatm1Loop_S")) {
				bat1.GetComponent<Renderer> ().enabled = false;
				bat2.GetComponent<Renderer> ().enabled = false;
			}
			if (batsman2.GetComponent<Animator> ().GetCurrentAnimatorStateInfo (0).IsName ("overbatm1Loop")) {
				bat1.GetComponent<Renderer> ().enabled = false;
				bat2.GetComponent<Renderer> ().enabled = false;
			}
			// Bats are chosen by normalizedTime within this state: at 0.05 bat2 shows, at 0.2
			// bat1, at 0.3 bat2, at 0.5 neither, and from 0.994 on bat1.
			if (batsman2.GetComponent<Animator> ().GetCurrentAnimatorStateInfo (0).IsName ("batsman2")) {
				if (batsman2.GetComponent<Animator> ().GetCurrentAnimatorStateInfo (0).normalizedTime < 0.104f)
				{
					bat2.GetComponent<Renderer> ().enabled = true;
					bat1.GetComponent<Renderer> ().enabled = false;
				}
				else if (batsman2.GetComponent<Animator> ().GetCurrentAnimatorStateInfo (0).normalizedTime < 0.251f)
				{
					bat1.GetComponent<Renderer> ().enabled = true;
					bat2.GetComponent<Renderer> ().enabled = false;
				}
				else if (batsman2.GetComponent<Animator> ().GetCurrentAnimatorStateInfo (0).normalizedTime < 0.434f)
				{
					bat2.GetComponent<Renderer> ().enabled = true;
					bat1.GetComponent<Renderer> ().enabled = false;
				}
				else if (batsman2.GetComponent<Animator> ().GetCurrentAnimatorStateInfo (0).normalizedTime < 0.994f)
				{
					bat1.GetComponent<Renderer> ().enabled = false;
					bat2.GetComponent<Renderer> ().enabled = false;
				}
				else 
				{
					bat1.GetComponent<Renderer> ().enabled = true;
					bat2.GetComponent<Renderer> ().enabled = false;
				}
			}
		}
		if (GameObject.Find ("Gamestart_opp")) {
			GameObject.Find ("Gamestart_opp").SetActive (false);
		}
	
		if (GameObject.Find ("Main Camera")) {

			GameObject.Find ("Main Camera").GetComponent<Camera> ().enabled = false;
		}


		if (GameObject.Find ("miniMapCam")) {
			GameObject.Find ("miniMapCam").GetComponent<Camera> ().enabled = false;

		}
			

		// bat3 serves as the fallback bat and is drawn only when both bat1 and bat2 are hidden.
		if (bat1.GetComponent<Renderer> ().enabled == true || bat2.GetComponent<Renderer> ().enabled == true) {
			bat3.GetComponent<Renderer> ().enabled = false;
		}	else {
			bat3.GetComponent<Renderer> ().enabled = true;

		}
		if (!maincanvas) {
			
			maincanvas = GameObject.Find ("Canvas").GetComponent<Canvas> ();
			
		}
		if (!overendObj) {
			if (GameObject.Find ("Overend_Panel")) {
				overendObj = GameObject.Find ("Overend_Panel");
			}
		}
		// This runs every frame, so while none of these objects exist "showCanvas_overend" is sent
		// each frame and the umpires are kept off at 1000,1000,1000.
		if (GameObject.Find ("skipbtn") || GameObject.Find ("logo_freez(Clone)") || GameObject.Find ("Partnership(Clone)") || GameObject.Find ("hawkeyeCam_front") || GameObject.Find ("hawkeyeCam") || GameObject.Find ("wagoneyeCam") ||	GameObject.Find ("batsman_100cele(Clone)") || GameObject.Find ("batsman_50cele(Clone)")) {
			

			gameObject.transform.position = new Vector3 (1000f, 1000f, 1000f);
			overendcam.GetComponent<Camera> ().enabled = false;
		} else {

			gameObject.transform.position = new Vector3 (0f, 0f, 0f);
			overendcam.GetComponent<Camera> ().enabled = true;
			GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("showCanvas_overend");
			if (GameObject.Find ("Main Umpire")) {
				GameObject.Find ("Main Umpire").transform.position = new Vector3 (1000f, 1000f, 1000f);
			}
			if (GameObject.Find ("Second Umpire")) {
				GameObject.Find ("Second Umpire").transform.position = new Vector3 (1000f, 1000f, 1000f);

			}
			maincanvas.enabled = true;
			
		}
	// Same names as above minus "skipbtn". GameObject.Find does not return inactive objects, so
	// the cached overendObj is what lets the panel be shown again after it is deactivated here.
	if (GameObject.Find ("logo_freez(Clone)") || GameObject.Find ("Partnership(Clone)") || GameObject.Find ("hawkeyeCam_front") || GameObject.Find ("hawkeyeCam") || 		GameObject.Find ("wagoneyeCam") || GameObject.Find ("batsman_100cele(Clone)") || GameObject.Find ("batsman_50cele(Clone)")) {
			maincanvas.enabled = false;
			
			if (GameObject.Find ("Overend_Panel")) {
				
				GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("hide_all_scroll");
				overendObj = GameObject.Find ("Overend_Panel");
				overendObj.SetActive (false);
			}
		} else {
			if (!overendObj) {//overend timer variable
				if (GameObject.Find ("Overend_Panel")) {
					overendObj = GameObject.Find ("Overend_Panel");
				}
			} else {
				overendObj.SetActive (true);
			}
			maincanvas.enabled = true;
		}

		// The over-end camera object is active exactly when the main canvas is enabled.
		if (!maincanvas.enabled) {
			overendcam.SetActive(false);
		} else {
			overendcam.SetActive(true);
		}
		// Runs each frame after setup, so batsman1 ends up at x 0.7 rather than the staging
		// position.
		batsman1.transform.position = new Vector3 (0.7f, 0f, 0f);
		
	}
	/// <summary>
	/// Sends "unloadWalkScriptToBatsman" to the control object before destroying this object.
	/// </summary>
	void des ()
	{
		Debug.Log ("game object has bee destroyed");

		GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("unloadWalkScriptToBatsman");
	
		Destroy (gameObject);
	}
	/// <summary>
	/// Next Update sets position and camera again from the object checks, so this holds only until
	/// then.
	/// </summary>
	public void enableOverEnd ()
	{
		gameObject.transform.position = new Vector3 (0f, 0f, 0f);
		overendcam.GetComponent<Camera> ().enabled = true;
	}

	/// <summary>
	/// Clearing both references makes the next Update find, strip and pose the batsmen again.
	/// </summary>
	public void resetoverendanim ()
	{
		batsman1 = null;
		batsman2 = null;
	}
}
