/*
 * Builds the end-of-match celebration from the winningteam preference. For "field", it spawns a
 * batsman, a keeper and three fielders that share one controller, telling them apart by the anim
 * parameter. Update then enables resultcamera once the keeper's state passes its halfway point.
 * Otherwise it spawns two batsmen and a fielder on control_bat, set apart by the team parameter,
 * and gives winningCam its own controller. Update then swaps winningCam for resultcamera when
 * batsman1's state nearly ends.
 */
using UnityEngine;

public class winningCeleberation : MonoBehaviour {

	public RuntimeAnimatorController control;
	public RuntimeAnimatorController control_bat;
	public RuntimeAnimatorController control_cam;
	GameObject batsman;
	GameObject keeper;
	Animator keeperControl;
	GameObject batsman1;
	GameObject field_bat_cele;
	/// <summary>
	/// Exactly three fielders are spawned into these slots, and only in the field case.
	/// </summary>
	GameObject[] field = new GameObject[3];
	private string cele_type = string.Empty;

	// Use this for initialization
	void Start () {
		cele_type = PlayerPrefs.GetString("winningteam");

		// Any other value, including an unset preference that reads as empty, takes the batting
		// celebration branch.
		if(cele_type == "field"){
			// Batsman
			batsman = Instantiate (Resources.Load ("Prefabs/Batsman_ind_old") as GameObject);
			batsman.GetComponent<Animator>().runtimeAnimatorController = control;
			// The anim values are 4 for the batsman, 0 for the keeper, and 1 to 3 for the fielders
			// (i + 1).
			batsman.GetComponent<Animator>().SetFloat("anim", 4.0f);

			//Keeper
			keeper = Instantiate (Resources.Load ("Prefabs/Keeper_sa") as GameObject);
			keeper.GetComponent<Animator>().runtimeAnimatorController = control;
			keeper.GetComponent<Animator>().SetFloat("anim", 0f);
			keeper.transform.position = new Vector3 (0, 0, 0);

			for (int i=0; i<3; i++){
				field[i] = Instantiate (Resources.Load ("Prefabs/fielder_sa") as GameObject);
				field[i].GetComponent<Animator>().runtimeAnimatorController = control;
				field[i].GetComponent<Animator>().SetFloat("anim", i + 1.0f);
				field[i].transform.position = new Vector3 (0, 0, 0);
			}

			// This scans every child transform by name and shows only bat_geo, hiding the other
			// bat and helmet meshes. The same pass is repeated for each spawned batsman and
			// expects a Renderer on each matched child.
			Transform[] objComponents = batsman.GetComponentsInChildren <Transform> ();
			for (int i = 0; i <objComponents.Length; i++)
			{
				if (objComponents[i].name=="bat_geo"){
					objComponents[i].transform.GetComponent<Renderer> ().enabled = true;    // bat
				}

				if (objComponents[i].name=="bat_geo1"){
					objComponents[i].transform.GetComponent<Renderer> ().enabled = false;   // bat_mickey
				}

				if (objComponents[i].name=="helmet_100"){
					objComponents[i].GetComponent<Renderer> ().enabled = false;   // helmet
				}

				if (objComponents[i].name=="helmet_wk"){
					objComponents[i].GetComponent<Renderer> ().enabled = false;   // helmet
				}

				if (objComponents[i].name=="bat_geo11"){
					objComponents[i].transform.GetComponent<Renderer> ().enabled = false;   // bat_wk
				}
			}

			// This is cached so Update can watch the keeper's progress; it stays null in the
			// batting branch.
			keeperControl = keeper.gameObject.GetComponent<Animator>();
		}
		else
		{
			// Batsmans
			batsman = Instantiate (Resources.Load ("Prefabs/Batsman_ind_old") as GameObject);
			batsman.GetComponent<Animator>().runtimeAnimatorController = control_bat;
			batsman.GetComponent<Animator>().SetFloat("team", 0f);
			// All three batting figures share this position and yaw, and differ only by their team
			// values of 0, 2 and 1.
			batsman.transform.position = new Vector3 (3.359432f, 0, -1.496458f);
			batsman.transform.rotation = Quaternion.Euler(0.0f, 266.56f, 0.0f);

			Transform[] objComponents = batsman.GetComponentsInChildren <Transform> ();
			for (int i = 0; i <objComponents.Length; i++)
			{
				if (objComponents[i].name=="bat_geo"){
					objComponents[i].transform.GetComponent<Renderer> ().enabled = true;    // bat
				}

				if (objComponents[i].name=="bat_geo1"){
					objComponents[i].transform.GetComponent<Renderer> ().enabled = false;   // bat_mickey
				}

				if (objComponents[i].name=="helmet_100"){
					objComponents[i].GetComponent<Renderer> ().enabled = false;   // helmet
				}

				if (objComponents[i].name=="helmet_wk"){
					objComponents[i].GetComponent<Renderer> ().enabled = false;   // helmet
				}

				if (objComponents[i].name=="bat_geo11"){
					objComponents[i].transform.GetComponent<Renderer> ().enabled = false;   // bat_wk
				}
			}

			batsman1 = Instantiate (Resources.Load ("Prefabs/Batsman_ind_old") as GameObject);
			batsman1.GetComponent<Animator>().runtimeAnimatorController = control_bat;
			batsman1.GetComponent<Animator>().SetFloat("team", 2f);
			batsman1.transform.position = new Vector3 (3.359432f, 0, -1.496458f);
			batsman1.transform.rotation = Quaternion.Euler(0.0f, 266.56f, 0.0f);


			objComponents = batsman1.GetComponentsInChildren <Transform> ();
			for (int i = 0; i <objComponents.Length; i++)
			{
				if (objComponents[i].name=="bat_geo"){
					objComponents[i].transform.GetComponent<Renderer> ().enabled = true;    // bat
				}

				if (objComponents[i].name=="bat_geo1"){
					objComponents[i].transform.GetComponent<Renderer> ().enabled = false;   // bat_mickey
				}

				if (objComponents[i].name=="helmet_100"){
					objComponents[i].GetComponent<Renderer> ().enabled = false;   // helmet
				}

				if (objComponents[i].name=="helmet_wk"){
					objComponents[i].GetComponent<Renderer> ().enabled = false;   // helmet
				}

				if (objComponents[i].name=="bat_geo11"){
					objComponents[i].transform.GetComponent<Renderer> ().enabled = false;   // bat_wk
				}
			}

			field_bat_cele = Instantiate (Resources.Load ("Prefabs/fielder_sa_win") as GameObject);
			field_bat_cele.GetComponent<Animator>().runtimeAnimatorController = control_bat;
			field_bat_cele.GetComponent<Animator>().SetFloat("team", 1f);
			field_bat_cele.transform.position = new Vector3 (3.359432f, 0, -1.496458f);
			field_bat_cele.transform.rotation = Quaternion.Euler(0.0f, 266.56f, 0.0f);

			// winningCam must already be in the scene; Update checks that it is enabled before
			// switching cameras.
			GameObject.Find("winningCam").GetComponent<Camera>().enabled = true;
			GameObject.Find("winningCam").GetComponent<Animator>().runtimeAnimatorController = control_cam;
		}
	}

	// Update is called once per frame
	void Update () {
		if(cele_type == "field"){
			// This is skipped while the keeper's Animator is missing or destroyed.
			if (keeperControl)
			{
				// normalizedTime grows past 1 on looping states, so once it passes 0.5,
				// resultcamera is re-enabled on every later frame.
				if (keeperControl.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.5f) 
				{
					GameObject.Find("resultcamera").GetComponent<Camera>().enabled = true;
				}
			}
		}
		else
		{
			if (GameObject.Find("winningCam").GetComponent<Camera>().enabled){
				// Above 0.98 means batsman1's current state has almost finished one pass;
				// disabling winningCam then ends this check on later frames.
				if (batsman1.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).normalizedTime > 0.98f) 
				{
					GameObject.Find("resultcamera").GetComponent<Camera>().enabled = true;
					GameObject.Find("winningCam").GetComponent<Camera>().enabled = false;
				}
			}
		}
	}
}
