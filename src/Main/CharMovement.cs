/*
 * Lets the player step the batsman back or forward by 0.1 units by clicking one of two arrow
 * objects, named walkback and walkfront. Each arrow keeps its own moveVal, and a click on one
 * lowers the other's count through moveOpp. The net offset in either direction is therefore capped
 * at two steps. getBatsman must be called first: it sets the target and starts the counter at
 * zero.
 */
using UnityEngine;

public class CharMovement : MonoBehaviour {

	private GameObject moveChar; 
	private int moveVal = -1; 

	void OnMouseDown()
	{
		// Starting from zero, two walkback clicks take its count to 2 and block it. Each of those
		// clicks lowers walkfront's count, and a walkfront click lowers walkback's count, so
		// walkback can step again.
		if (moveVal < 2) {
			if(this.gameObject.name == "walkback")
			{
				moveChar.transform.localPosition = moveChar.transform.localPosition + new Vector3(0f,0f,-0.1f);
				GameObject.Find("walkfront").SendMessage("moveOpp");
				moveChar.SendMessage("AnimType","moveback");
			}
			else
			{
				moveChar.transform.localPosition = moveChar.transform.localPosition + new Vector3(0f,0f,0.1f);
				GameObject.Find("walkback").SendMessage("moveOpp");
				moveChar.SendMessage("AnimType","movefront");
			}
			moveVal ++;
		}
	}

	/// <summary>
	/// Hiding the renderer and disabling the collider stops the arrow from being seen or clicked.
	/// The object must have a Rigidbody, because the collider is reached through it.
	/// </summary>
	public void deactive_arrow()
	{
		this.gameObject.GetComponent<Renderer>().enabled = false;
		this.gameObject.transform.GetComponent<Rigidbody>().GetComponent<Collider>().enabled = false;
	}

	public void active_arrow()
	{
		
		this.gameObject.GetComponent<Renderer>().enabled = true;
		this.gameObject.transform.GetComponent<Rigidbody>().GetComponent<Collider>().enabled = true;
	}
	public void moveOpp()
	{
		moveVal -- ;
	}
	public void getBatsman(GameObject val)
	{
		moveVal = 0;
		moveChar = val;
	}
}
