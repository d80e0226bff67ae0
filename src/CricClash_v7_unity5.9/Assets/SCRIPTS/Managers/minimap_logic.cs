/*
 * Mirrors the positions of fielders, batsmen and the ball onto minimap marker objects on every
 * physics step. Other scripts register the tracked objects through the get methods, and
 * FixedUpdate finds the cameras by name, turns the minimap camera on once the main camera is
 * enabled and no toss panel exists, then moves each marker.
 */
using UnityEngine;

public class minimap_logic : MonoBehaviour {

	public GameObject[] field;
	public GameObject[] bat;
	public GameObject ball;

	GameObject mainCam;
	GameObject minimapCam;

	GameObject gameBall;
	GameObject[] fielderObj = new GameObject[11];
	GameObject[] batsmanObj = new GameObject[2];

	public void getFielder(GameObject[] Obj)
	{
		for (int i = 0; i<Obj.Length; i++) {
			fielderObj [i] = Obj [i];	
		}

	}
	public void getBatsman1(GameObject Obj)
	{
		batsmanObj [0] = Obj;	

	}
	public void getBatsman2(GameObject Obj)
	{
		batsmanObj [1] = Obj;	

	}

	/// <summary>
	/// This shares slot 10 with getFielder, so whichever of the two runs last sets that slot.
	/// </summary>
	public void getwicketkeeper(GameObject Obj)
	{
		fielderObj [10] = Obj;	
	}
	void FixedUpdate ()
	{
		if (!mainCam) 
		{
			mainCam = GameObject.Find ("Main Camera");
			minimapCam = GameObject.Find ("miniMapCam");
		}
		else
		{
			if (mainCam.GetComponent<Camera>().enabled&&!GameObject.Find("TossPannel")) 
			{
				if (!minimapCam) 
				{
					minimapCam = GameObject.Find ("miniMapCam");
				}
				minimapCam.GetComponent<Camera>().enabled=true;
			}
		}

		for(int a=0;a<field.Length;a++)
		{
			if (fielderObj[a]!=null) {
				Vector3 fieldPos = fielderObj[a].transform.position;
				// A world position (x, y, z) maps to (-z, 1002, x), turning the field a quarter
				// turn: for example (3, 0, 5) becomes (-5, 1002, 3).
				field [a].transform.position = new Vector3 (-1 * fieldPos.z, 1002, fieldPos.x);
			}
		
		}
		for(int b=0;b<bat.Length;b++)
		{
			if (batsmanObj[b]!=null) {
				Vector3 batPos = batsmanObj[b].transform.position;
				bat[b].transform.position = new Vector3 (-1 * batPos.z, 1002, batPos.x);
			}

		}


		gameBall = GameObject.Find ("Spheres(Clone)");
		if (gameBall)
		{

			if (gameBall.GetComponent<Renderer>().enabled) 
			{
				Vector3 ballPos = gameBall.transform.position;
				ball.transform.position = new Vector3(-1 * ballPos.z,1002,ballPos.x);
			}

		}
		else
		{
			// With no ball clone in the scene, the marker is moved to (1000, 800, 0), below the
			// 1002 marker plane.
			ball.transform.position = new Vector3 (1000,800,0);
		}




	}
}
