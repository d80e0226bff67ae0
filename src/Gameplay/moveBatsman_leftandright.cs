/*
 * Moves the striker 0.395 units along local z, backward for "right" and forward for "left", and
 * plays the matching step animation. Any other value does nothing.
 */
using UnityEngine;

public class moveBatsman_leftandright : MonoBehaviour {


	private GameObject batsman;


	public void moveChar(string val)
	{
		// The striker is looked up on every call, so it always acts on whichever object is
		// currently named "striker".
		batsman = GameObject.Find ("striker");
		if (val == "right") 
		{
			batsman.transform.localPosition = batsman.transform.localPosition + new Vector3(0f,0f,-0.395f);
			batsman.SendMessage("AnimType","moveback");
		} 
		else if (val == "left") 
		{
			batsman.transform.localPosition = batsman.transform.localPosition + new Vector3(0f,0f,0.395f);
			batsman.SendMessage("AnimType","movefront");
		}
	}

}
