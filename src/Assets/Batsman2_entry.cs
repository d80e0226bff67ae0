/*
 * Once at start, hides the renderer of child bat_geo, shows the renderer of bat_geo1, then removes
 * this component.
 */
using UnityEngine;

public class batsman2_entry : MonoBehaviour {
	// Use this for initialization
	void Start () 
	{
		Transform[] transforms=gameObject.GetComponentsInChildren<Transform>();
		for(int i=0;i<transforms.Length;i++)
		{
			if(transforms[i].name=="bat_geo")
			{
				GameObject right_bat=transforms[i].gameObject;
				right_bat.transform.GetComponent<Renderer>().enabled=false;
			}
			if(transforms[i].name=="bat_geo1")
			{
				GameObject left_bat=transforms[i].gameObject;
				left_bat.transform.GetComponent<Renderer>().enabled=true;
			}
		}
		// Removing itself right away stops the swap from repeating and ends Update calls.
		Destroy(gameObject.GetComponent<batsman2_entry>());

	}
	void Update ()
	{

	}
}
