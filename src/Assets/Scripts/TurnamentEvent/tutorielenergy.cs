/*
 * While the tutorial flag is "y", it caches each new tut_id and opens the panel's next step when
 * the value becomes 14. Otherwise it deactivates its GameObject.
 */
using UnityEngine;

public class tutorielenergy : MonoBehaviour 
{
	private int tutid=0;
	public GameObject tutorielpannel;

	void showNextTutoriel()
	{
		switch(tutid)
		{
		case 14:			
			tutorielpannel.SetActive (true);
			tutorielpannel.SendMessage("next_tutoriel");
			break;		
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(PlayerPrefs.GetString("isTutoriel").ToLower()!="y")
		{
			gameObject.SetActive(false);
		}
		else if(tutid!=PlayerPrefs.GetInt("tut_id"))
		{	
			tutid=PlayerPrefs.GetInt("tut_id");	
			showNextTutoriel();
		}
	}
}
