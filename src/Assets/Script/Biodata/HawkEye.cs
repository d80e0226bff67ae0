/*
 * Records ball flight paths and replays them as line trails. Between startHawk and endHawk a
 * tracking loop samples the ball position every 0.05 s into value, and endHawk stores that path in
 * store_inn1. drawHawk replays every stored path and drawsingle replays only the latest one. Each
 * first extends the last recorded step in a straight line, then draws one segment every 0.02 s
 * while moving a marker ball. All drawn objects are children of _parent named "HawkEye_child", so
 * the show routines and removeHawkEye can find and destroy them. The show methods hide the
 * players, switch to the hawk-eye cameras for a fixed time, then restore the view.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class HawkEye : MonoBehaviour {
	int ballCount;
	public Material mat_line;
	GameObject ball;
	bool isTrackHawk;
	public GameObject _parent;
	bool isDraw;
	public GameObject hawkEyeCam;
	public GameObject hawkEyeCam1;
	public GameObject hawkEyeCam_dub;
	public GameObject hawkEyeCam1_dub;
	public GameObject info;
	bool isCam1;
	public GameObject switch_btn;
	public GameObject ball_show;
	/// <summary>
	/// Per-path colours used by drawHawk for the first eight stored paths, indexed by path order.
	/// </summary>
	public Color[] hackColors;
	bool isSingleShown;
	
	/// <summary>
	/// One list of sampled positions per delivery, kept until resetHawkEye or removeHawkEye clears
	/// it.
	/// </summary>
	List<List<Vector3>> store_inn1=new List<List<Vector3>>();
	List<Vector3> value=new List<Vector3>();
	public void resetHawkEye(){
		store_inn1=new List<List<Vector3>>();
	}
	public void startHawk(GameObject Obj){
		_parent.SetActive(false);
		isTrackHawk=true;
		ball=Obj;
		value=new List<Vector3>();
		SendMessage("startTrack");
		isDraw=false;
	}
	public void endHawk(){
		isTrackHawk=false;
		// isDraw makes sure a path is stored once per startHawk, even if endHawk is called more
		// than once.
		if(!isDraw){
			store_inn1.Add (value);
			isDraw=true;
		}
	}
	IEnumerator startTrack(){
		while(isTrackHawk){
			if(ball){
				value.Add (ball.transform.position);
			}
			yield return new WaitForSeconds(0.05f);
		}
	}
	IEnumerator drawsingle(){
		Vector3 prev_val=value[value.Count-2];
		Vector3 curr_val=value[value.Count-1];
		value[0]=value[1]+(value[2]-value[1]);
		Vector3 newVal=new Vector3(0,0,0);
		// Extends the path by repeating the last step until x reaches 11.1, and only while x is
		// still increasing. Example: prev x 8 and curr x 9 add points at x 10, 11 and 12, then
		// stop.
		while(curr_val.x<11.1f && curr_val.x>prev_val.x){
			newVal=curr_val+(curr_val-prev_val);
			prev_val=curr_val;
			curr_val=newVal;
			value.Add(curr_val);
		}
		if(value.Count>=2){
			GameObject newHawkBall=Instantiate(ball_show) as GameObject;
			newHawkBall.name="HawkEye_child";
			newHawkBall.transform.parent=_parent.transform;
			// Each segment is its own GameObject with a two-point LineRenderer. The loop stops
			// after the first segment whose end passes x 11.1.
			for(int i=1;i<value.Count;i++){
			
				if(GameObject.Find("striker")){
					GameObject.Find("striker").transform.position=new Vector3(1000,1000,1000);
				}
				GameObject lineObj=new GameObject();
				lineObj.transform.position=new Vector3(0,0,0);
				newHawkBall.transform.position=value[i];
				lineObj.name="HawkEye_child";
				lineObj.AddComponent<LineRenderer>();
				LineRenderer lineObjRend=lineObj.GetComponent<LineRenderer>();
				lineObjRend.SetWidth (0.15f,0.15f);
				lineObjRend.material=mat_line;
				lineObj.transform.parent=_parent.transform;
				lineObjRend.SetPosition(0,value[i-1]);
				lineObjRend.SetPosition(1,value[i]);
				prev_val=value[i-1];
				curr_val=value[i];
				if(curr_val.x>11.1f){
					break;
				}
				yield return new WaitForSeconds(0.02f);
				
			}
		}
			
	}
	
	IEnumerator drawHawk(){
		// Reads the last two points and indexes 0 to 2, so each stored path needs at least three
		// samples.
		for(int j=0;j<store_inn1.Count;j++){
			Vector3 prev_val=store_inn1[j][store_inn1[j].Count-2];
			Vector3 curr_val=store_inn1[j][store_inn1[j].Count-1];
			store_inn1[j][0]=store_inn1[j][1]+(store_inn1[j][2]-store_inn1[j][1]);
			Vector3 newVal=new Vector3(0,0,0);
			while(curr_val.x<11.1f && curr_val.x>prev_val.x){
				newVal=curr_val+(curr_val-prev_val);
				prev_val=curr_val;
				curr_val=newVal;
				store_inn1[j].Add(curr_val);
			}
			if(store_inn1[j].Count>=2){
				GameObject newHawkBall=Instantiate(ball_show) as GameObject;
				newHawkBall.name="HawkEye_child";
				newHawkBall.transform.parent=_parent.transform;
				if(GameObject.Find("striker")){
					GameObject.Find("striker").transform.position=new Vector3(1000,1000,1000);
				}
				for(int i=1;i<store_inn1[j].Count;i++){
					// A failing segment is logged and skipped without the 0.02 s wait, so drawing
					// carries on with the next segment.
					try{
						GameObject lineObj=new GameObject();
						lineObj.transform.position=new Vector3(0,0,0);
						newHawkBall.transform.position=store_inn1[j][i];
						lineObj.name="HawkEye_child";
						lineObj.transform.parent=_parent.transform;
						lineObj.AddComponent<LineRenderer>();
						LineRenderer lineRend=lineObj.GetComponent<LineRenderer>();
						lineRend.SetWidth (0.15f,0.15f);
						lineRend.material=mat_line;
						// Renderer.material returns this renderer's own material instance, so
						// tinting it leaves the other paths' colours unchanged.
						if(j<8){
							lineRend.material.color=hackColors[j];
						}
						lineRend.SetPosition(0,store_inn1[j][i-1]);
						lineRend.SetPosition(1,store_inn1[j][i]);
						prev_val=store_inn1[j][i-1];
						curr_val=store_inn1[j][i];
						if(curr_val.x>11.1f){
							break;
						}
					}catch(System.Exception E){
						Debug.Log(E);
						continue;
					}
					yield return new WaitForSeconds(0.02f);
				}
			}
		}
	}
	public void removeHawkEye(){
		Transform[] hawkgameObject=_parent.GetComponentsInChildren<Transform>();
		for(int i=0;i<hawkgameObject.Length;i++){
			if(hawkgameObject[i].name=="HawkEye_child"){Destroy(hawkgameObject[i].gameObject);}
		}
		_parent.SetActive(false);
		store_inn1=new List<List<Vector3>>();
	}
	/// <summary>
	/// Moves both batsmen far away and hides fielders before the replay starts. The single-path
	/// variant below follows the same order.
	/// </summary>
	public void showHawkFewSec(){
		SendMessage("hideAllFielders");
		GameObject.Find("striker").transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("nonstriker").transform.position=new Vector3(1000,1000,1000);
		SendMessage("ShowHawk");
		
	}
	public void showSingleHawkFewSec(){
		SendMessage("hideAllFielders");
		GameObject.Find("striker").transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("nonstriker").transform.position=new Vector3(1000,1000,1000);
		SendMessage("ShowHawk_single");
	}

	IEnumerator ShowHawk(){
		_parent.SetActive(true);
		hawkEyeCam.SetActive(true);
		hawkEyeCam1.SetActive(false);
		hawkEyeCam_dub.SetActive(true);
		hawkEyeCam1_dub.SetActive(false);
		info.SetActive(false);
		switch_btn.SetActive(true);
		isCam1=true;		
		gameObject.SendMessage("drawHawk");
		// Trails stay visible for 5 s. The search for them then passes true, because _parent is
		// already inactive at that point.
		yield return new WaitForSeconds(5f);
		_parent.SetActive(false);
		hawkEyeCam.SetActive(false);
		hawkEyeCam1.SetActive(false);
		info.SetActive(true);
		switch_btn.SetActive(false);
		Transform[] Obj=_parent.GetComponentsInChildren<Transform>(true);
		for(int i=0;i<Obj.Length;i++){
			if(Obj[i].name=="HawkEye_child"){Destroy(Obj[i].gameObject);}
		}
		if(GameObject.Find("overend(Clone)")){
			GameObject.Find("overend(Clone)").GetComponent<normalplay>().resetoverendanim();
		}
		// The second camera pair is turned off only 0.03 s after the players are reloaded.
		gameObject.SendMessage("reloadplayers_overEnd");
		yield return new WaitForSeconds(0.03f);
		hawkEyeCam_dub.SetActive(false);
		hawkEyeCam1_dub.SetActive(false);
	}
	IEnumerator ShowHawk_single(){
		// isSingleShown stops a second call from starting an overlapping replay during the 8 s
		// display.
		if(!isSingleShown){
			isSingleShown=true;
			_parent.SetActive(true);
			hawkEyeCam.SetActive(true);
			hawkEyeCam1.SetActive(false);
			info.SetActive(false);
			switch_btn.SetActive(true);
			isCam1=true;		
			gameObject.SendMessage("drawsingle");
			yield return new WaitForSeconds(8f);
			_parent.SetActive(false);
			hawkEyeCam.SetActive(false);
			hawkEyeCam1.SetActive(false);
			info.SetActive(true);
			switch_btn.SetActive(false);
			Transform[] Obj=_parent.GetComponentsInChildren<Transform>(true);
			for(int i=0;i<Obj.Length;i++){
				if(Obj[i].name=="HawkEye_child"){Destroy(Obj[i].gameObject);}
			}
			// After the replay, the single-replay flag in BatsmanCreation is cleared and play is
			// reset.
			gameObject.GetComponent<BatsmanCreation>().singleHawkShow(false);
			gameObject.SendMessage("hardreset_play");
			isSingleShown=false;
		}
	}
	/// <summary>
	/// Toggles between the two camera pairs; isCam1 records which pair is live.
	/// </summary>
	public void switchCam(){
		if(isCam1){
			isCam1=false;
			hawkEyeCam.SetActive(false);
			hawkEyeCam1.SetActive(true);
			hawkEyeCam_dub.SetActive(false);
			hawkEyeCam1_dub.SetActive(true);
		}else{
			isCam1=true;
			hawkEyeCam.SetActive(true);
			hawkEyeCam1.SetActive(false);
			hawkEyeCam_dub.SetActive(true);
			hawkEyeCam1_dub.SetActive(false);
		}
	}
}
