/*
 * Plays an intro sequence in which three bat objects take turns being visible as the Animator
 * moves through the states entry1, entry2 and entry3. Other objects are found by name and sent
 * messages, with the controller's name read from the PlayerPrefs key currentControl. Late in
 * entry3, destroytime is sent, and after its waits it calls skipAnimation. skipAnimation is also
 * public; it restores the scene and destroys _parent.
 */
using UnityEngine;
using System.Collections;

public class entryBat : MonoBehaviour
{
	
	public GameObject bat1;
	public GameObject bat2;
	public GameObject bat3;
	
	private Animator anim;
	/// <summary>
	/// These counters act as once-only flags: an action fires while its counter is 0, and the
	/// increment stops it repeating on later frames that stay past the threshold.
	/// </summary>
	private int onetimelogo;
	private int twotimelogo;
	private int logotime;

	private int threelogset;

	public GameObject _parent;

	/// <summary>
	/// Set by skipAnimation; from then on Update stops reacting to animator states but still hides
	/// the canvas each frame.
	/// </summary>
	private bool block_update;
	void Start()
	{
		GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("LoadCutScene", "logoanim");
		GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("show_Scroll_detail", "walk_in");
		bat1.SetActive(true);
		bat2.SetActive(false);
		bat3.SetActive(false);
		
		anim = GetComponent<Animator>();
		
		// Any stored myCountryDress other than the text nil selects the country texture; otherwise
		// otherTextures is applied to this object.
		if(PlayerPrefs.GetString("myCountryDress") != "nil")
		{
			GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("changeCountryTexture",gameObject);
		}
		
		else{
			GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("otherTextures",gameObject);
		}
		
		
		 
		if(GameObject.Find("Canvas"))
		{
			GameObject.Find("Canvas").GetComponent<Canvas>().enabled = false;
		}
	}
	
	
	void Update()
	{
		if (GameObject.Find (PlayerPrefs.GetString ("currentControl")))
		{
			GameObject.Find (PlayerPrefs.GetString ("currentControl")).SendMessage ("hideBatsmanforasecond");
		}
		if(GameObject.Find("Canvas"))
		{
			GameObject.Find("Canvas").GetComponent<Canvas>().enabled = false;
			
		}
		
		
		
		
		if(!block_update)
		{
			if(GameObject.Find("Main Camera"))
			{
				GameObject.Find("Main Camera").GetComponent<Camera>().enabled = false;
			}
			
			if(GameObject.Find("striker"))
			{
				// Moves the striker far away to (1000,1000,1000) instead of disabling it.
				GameObject.Find("striker").transform.position = new Vector3(1000,1000,1000);
			}
			
			
			if(anim.GetCurrentAnimatorStateInfo(0).IsName("entry1"))
			{
				bat1.SetActive(true);
			}
			if(anim.GetCurrentAnimatorStateInfo(0).IsName("entry2"))
			{
				bat1.SetActive(false);
				bat2.SetActive(true);
				// normalizedTime keeps growing across loops, so this stays true once reached;
				// onetimelogo limits the sends to one.
				if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime >= 0.99f){
					if(onetimelogo == 0){
						GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("LoadCutScene","logoanim");
						GameObject.Find("Sound_Obj").SendMessage("changeSound","tabbat");
						
						onetimelogo++;
						
					}
					
				}
			}
			if(anim.GetCurrentAnimatorStateInfo(0).IsName("entry3"))
			{
				bat2.SetActive(false);
				bat3.SetActive(true);
				_parent.transform.position = new Vector3(-52.6f,0f,0f);
				if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.95f){
					if(logotime == 0){
						GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("LoadCutScene","logoanim");
						
						logotime++;
					}
				}
				
				// At 0.76 of entry3 the Logo sound plays and destroytime is sent; the 0.95 branch
				// above fires later in time.
				if(anim.GetCurrentAnimatorStateInfo(0).normalizedTime > 0.76f){
					if(twotimelogo == 0){
						GameObject.Find("Sound_Obj").SendMessage("changeSound","Logo");
						
						gameObject.SendMessage("destroytime");
						twotimelogo++;
					}
				}
			}
		}
		
	}
	
	
	IEnumerator destroytime()
	{
		
		// skipAnimation follows 1.15 + 0.205 = 1.355 seconds after the start, with the scrolls
		// hidden in between.
		yield return new WaitForSeconds(1.15f);
		GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("hide_all_scroll");
		yield return new WaitForSeconds(0.205f);
		skipAnimation();
	}
	
	public void skipAnimation()
	{
		// Set first, so Update stops driving the bats during cleanup.
		block_update = true;
		GameObject.Find("Sound_Obj").SendMessage("changeMusic","Ground Ampience  loop everytime");
		GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("unloadWalkScriptToBatsman");
		
		if(GameObject.Find("Canvas"))
		{
			GameObject.Find("Canvas").GetComponent<Canvas>().enabled = true;
		}
		GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("ResetAll");
		_parent.SendMessage("removeskip");
		// Turns the board and fence renderers back on inside the spawned division object, if one
		// exists.
		if(GameObject.Find("Divition(Clone)") != null)
		{
			GameObject divitonroom = GameObject.Find("Divition(Clone)");
			Transform[] ts_walk = divitonroom.GetComponentsInChildren<Transform> ();
			for (int i = 0; i < ts_walk.Length; i++) {
				if (ts_walk[i].name == "DressingRoomBoard") {
					ts_walk [i].gameObject.GetComponent<MeshRenderer> ().enabled = true;
				}
				
				if (ts_walk[i].name == "DressingRoomFence") {
					ts_walk [i].gameObject.GetComponent<MeshRenderer> ().enabled = true;
				}
			}
		}
		
		
		
		if(threelogset == 0)
		{
			GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("skipbuttontimerfor_logload");
			GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("LoadCutScene","logoanim");
			threelogset++;
		}
		
		
		// Destroy takes effect at the end of the frame.
		Destroy(_parent);
	}
}
