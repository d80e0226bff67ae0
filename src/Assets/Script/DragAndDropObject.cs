using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Backs one draggable squad entry. On mouseDown it copies its name, jersey, role and icon into the
/// shared dragobject and tells the "squad selection panel" which id was picked. That copy follows
/// the pointer in Update because its isTemp is set. mouseUp hides the copy and, 0.05 s later, asks
/// the panel to perform the swap.
/// </summary>
public class DragAndDropObject : MonoBehaviour {
	public int id;
	GameObject temp;
	public bool isTemp;
	public Text name;
	public Image jersy;
	public Text role;
	public Image icon;
	public GameObject dragobject;//just a instance
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Only the floating copy has isTemp set, via tempmark, so only it tracks the mouse.
		if(isTemp){
			gameObject.transform.position=Input.mousePosition;
		}
	}

	public void mouseDown () {
		temp = dragobject;
		temp.SetActive(true);
		temp.GetComponent <DragAndDropObject> ().name.text=name.text;
		temp.GetComponent <DragAndDropObject> ().jersy.sprite=jersy.sprite;
		temp.GetComponent <DragAndDropObject> ().role.text=role.text;
		temp.GetComponent <DragAndDropObject> ().icon.sprite=icon.sprite;
		GameObject.Find ("squad selection panel").GetComponent <PlayerSwapper_selection>().selectObj_start (id);
	}

	public void tempmark(){
		isTemp = true;
	}
	IEnumerator delaycall(){
		yield return new WaitForSeconds (.05f);
		GameObject.Find ("squad selection panel").GetComponent <PlayerSwapper_selection>().startSweepPlayer ();
	}
	public void mouseUp () {
		temp.SetActive (false);		
		// Runs the swap through a 0.05 s delay.
		gameObject.SendMessage ("delaycall");
	}
}
