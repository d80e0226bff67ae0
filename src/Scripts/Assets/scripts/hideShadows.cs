/*
 * Shows this object's renderer only while the saved isShadowOn preference is "y", and checks again
 * every three seconds by sending itself the same message.
 */
using UnityEngine;
using System.Collections;

public class hideShadows : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	IEnumerator ShadowShown(){
		if(PlayerPrefs.GetString("isShadowOn")=="y"){
			gameObject.GetComponent <Renderer>().enabled = true;
		}else{
			gameObject.GetComponent <Renderer>().enabled = false;
		}
		yield return new WaitForSeconds(3.0f);
		gameObject.SendMessage ("ShadowShown");
	}

}
