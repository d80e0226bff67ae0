/*
 * Shows mycanvas with the animator's "up" state and closes it after three seconds, playing "down"
 * and then disabling the canvas one second later.
 */
using UnityEngine;
using System.Collections;

public class ingametutoriel : MonoBehaviour {
	public Canvas mycanvas;

	void Start_popup()
	{
		mycanvas.enabled = true;
		gameObject.GetComponent<Animator>().SetBool("up", true); 
		gameObject.GetComponent<Animator>().SetBool("down", false); 
		gameObject.SendMessage("pausescreen");		
	}
	IEnumerator pausescreen()
	{
		yield return new WaitForSeconds(3);
		close();
	}
	public void close()
	{
		// Puts game speed back to normal; close is public and can run before the timer ends.
		Time.timeScale=1;
		gameObject.SendMessage("closePopup");
	}
	IEnumerator closePopup()
	{
		gameObject.GetComponent<Animator>().SetBool("up", false); 
		gameObject.GetComponent<Animator>().SetBool("down", true); 
		yield return new WaitForSeconds(1);
		this.mycanvas.enabled = false;
	}
}
