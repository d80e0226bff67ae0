/*
 * showTutoriel stops time after val plus 0.15 s. StartHit counts the use, plays the unlockShort
 * stroke on striker, clears that pref, then restores full speed and hides this object.
 */
using UnityEngine;
using System.Collections;

public class forspecialshort : MonoBehaviour {

	private float delayTime;
	
	public void showTutoriel(float val) {
		delayTime = val+0.15f;
		this.gameObject.SendMessage("freezGame");
	}
	IEnumerator freezGame() {
		yield return new WaitForSeconds(delayTime);
		Time.timeScale = 0;
	}
	
	public void StartHit() {
		Time.timeScale = 0.7f;
		PlayerPrefs.SetInt("specialshortcount", PlayerPrefs.GetInt("specialshortcount") + 1);

		GameObject.Find("striker").SendMessage("AnimType", PlayerPrefs.GetString("unlockShort"));
		PlayerPrefs.SetString("unlockShort", string.Empty);
		this.gameObject.SendMessage("ResumeTimeScale");
    }

	IEnumerator ResumeTimeScale()
	{
		// At a timeScale of 0.7, this 0.3 s wait lasts about 0.43 s of real time.
		yield return new WaitForSeconds(0.3f);
		Time.timeScale = 1;
		gameObject.SetActive(false);
	}
}
