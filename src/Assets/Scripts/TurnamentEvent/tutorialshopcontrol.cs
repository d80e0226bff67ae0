/*
 * Polls PlayerPrefs each frame to cover the shop with blocking objects during the tutorial,
 * clearing only the block for the current tut_id step.
 */
using UnityEngine;

public class tutorialshopcontrol : MonoBehaviour 
{
	public GameObject[] blocks;
	public GameObject tutorielpannel;
	public GameObject[] shopmainbuttons;
	private int tutid=0;
	void removeallBlocks()
	{
		for(int i=0;i<blocks.Length;i++)
		{
			blocks[i].SetActive(false);
		}
		// Removing this component stops Update, so the cleanup for a finished tutorial runs once.
		Destroy(this.gameObject.GetComponent<tutorialshopcontrol>());
	}
	void showallBlocks()
	{
		for(int i=0;i<blocks.Length;i++)
		{
			blocks[i].SetActive(true);
		}
	}

	void removeById(int id)
	{
		switch(id)
		{
		case 10:
			blocks[0].SetActive(false);				
			tutorielpannel.SetActive (true);
			tutorielpannel.SendMessage("next_tutoriel");	
			break;
		case 12:
			blocks[1].SetActive(false);
			tutorielpannel.SetActive(true);
			// Steps 12 and 19 pass their id to the panel's tut_desc_show, while steps 10 and 17
			// call next_tutoriel.
			tutorielpannel.SendMessage("tut_desc_show",id);
			break;
		case 13:
			blocks[0].SetActive(false);
			break;
		case 17:			
			blocks[1].SetActive(false);
			tutorielpannel.SetActive(true);
			tutorielpannel.SendMessage("next_tutoriel");
			break;
		case 19:
			blocks[0].SetActive(false);
			tutorielpannel.SetActive(true);
			tutorielpannel.SendMessage("tut_desc_show",id);
			break;
		}
	}
	void Update ()
	{
		if(PlayerPrefs.GetString("isTutoriel").ToLower()!="y")
		{
			removeallBlocks();
		}
		else if(tutid!=PlayerPrefs.GetInt("tut_id"))
		{
			// All blocks come back before one is removed; a tut_id outside the switch leaves every
			// block shown.
			showallBlocks();
			removeById(PlayerPrefs.GetInt("tut_id"));
			tutid=PlayerPrefs.GetInt("tut_id");
		}
	}
}
