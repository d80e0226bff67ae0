/*
 * Rotates through AnimationClips as a carousel, with TapClips as indicators colored showcolor for
 * the current index and hidecolor for the others. OnEnable picks a random delay, starts
 * start_scroll, shows only as many indicators as there are clips and activates the current clip.
 * start_scroll waits, advances, hides the previous clip 0.1 seconds later and restarts itself
 * until stopScroll sets isStopScroll. ActivateScroll clears the flag after 10.1 seconds and
 * restarts the loop. counter and isStopScroll are not reset on enable.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class support_fixture : MonoBehaviour {

	public GameObject[] AnimationClips;
	public GameObject[] TapClips;
	public Color hidecolor;
	public Color showcolor;
	int counter;
	float animdelay;
	bool isStopScroll;

	void OnEnable()
	{
		// The integer overload of Random.Range excludes its maximum, so the delay is 2, 3 or 4
		// seconds.
		animdelay =  Random.Range (2, 5);
		gameObject.SendMessage ("start_scroll");
		for(int i=0;i<TapClips.Length;i++){
			// Indicators beyond the number of clips are hidden.
			if (i >= AnimationClips.Length) {
				TapClips [i].SetActive (false);
			}else{
				TapClips [i].SetActive (true);
			}
		}
		changeScroll (counter);
	}

	void showCurrentSelection()
	{
		for(int i=0;i<TapClips.Length;i++)
		{
			if (i != counter) {
				TapClips [i].transform.GetComponent<Image> ().color = hidecolor;
			}else{
				TapClips [i].transform.GetComponent<Image> ().color = showcolor;
			}
		}
	}

	IEnumerator start_scroll () 
	{
		if(!isStopScroll)
		{
			yield return new WaitForSeconds(animdelay);
			// Checking again after the wait means a stopScroll call made during the delay prevents
			// the advance.
			if (isStopScroll)
				yield break;
			counter++;
			changeScroll (counter);
			// The new clip is activated first and the others are hidden 0.1 seconds later, so the
			// two briefly overlap.
			yield return new WaitForSeconds (0.1f);
			hideOldScroll ();
			gameObject.SendMessage ("start_scroll");
		}	
	}

	public void stopScroll()
	{
		isStopScroll = true;
		// Only the clips other than the current one are hidden, so the current clip stays on
		// screen while stopped.
		gameObject.SendMessage ("hideOldScroll");
	} 

	IEnumerator ActivateScroll()
	{
		yield return new WaitForSeconds (10.1f);
		isStopScroll = false;
		gameObject.SendMessage("start_scroll");
	}

	public void changeScroll(int val)
	{
		counter = val;
		// Wraps to the first clip: with 3 clips, a counter of 3 becomes 0.
		if (counter >= AnimationClips.Length) {
			counter = 0;
		}
		AnimationClips [counter].SetActive (true);
		showCurrentSelection ();
	}

	public void hideOldScroll()
	{
		for (int i = 0; i < AnimationClips.Length; i++) {
			if (i != counter) {
				AnimationClips [i].SetActive (false);
			}
		}
	}

	IEnumerator delayToHide () 
	{
		yield return new WaitForSeconds (0.1f);
		hideOldScroll ();
	}
}
