/*
 * Records where the ball goes after a shot and draws it as a wagon-wheel line. The tracking loop
 * samples the ball every 0.5 s while an object named "Spheres(Clone)" exists. Tracking ends when
 * the ball's renderer is disabled or the sphere is gone, and isReadytoDraw is then set. DrawWagon
 * turns the latest path into coloured line segments. ShowWheel shows the parent of all drawn lines
 * for 4 s with a caption, then restores the normal view.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class wagonwheelStorage:MonoBehaviour {
	int inn_1_count;
	bool isTrackWagon;
	GameObject ball;
	public GameObject _parent;
	public Material mat_4;
	public Material mat_6;
	public Material mat_1;
	public Material mat_2;
	public Material mat_3;
	public GameObject wagonCam;
	public GameObject wagonCam_dub;
	public GameObject info;
	public GameObject Wagon_detail_Obj;
	public Text Wagon_Desc;
	public Text total_run;
	bool isReadytoDraw;
	List<Vector3> value=new List<Vector3>();
	private int current_Inns=1;
	public void startWagonWheel(GameObject Obj){
		_parent.SetActive(false);
		isTrackWagon=true;
		ball=Obj;
		value=new List<Vector3>();
		SendMessage("startTrack");
	}
	public void endWagonWheel(){
		try{
		inn_1_count++;
		isTrackWagon=false;
		// Sets the flag that lets DrawWagon draw this delivery's path once. The ball's last
		// position is appended as the path's end.
		isReadytoDraw=true;
			if(value!=null && ball!=null){
				value.Add(ball.transform.position);
			}
		}catch(System.Exception E){
			Debug.Log(E);
		}
	}
	public void DrawWagon(int val){
		// Clearing the flag first means a second call for the same delivery draws nothing.
		if(isReadytoDraw){
			isReadytoDraw=false;
			// Only scoring shots are drawn. The first sample is replaced by the fixed start point
			// (10,0,0).
			if(val>0){
				if(value.Count>0){
					value[0]=new Vector3(10f,0,0);
		
					for(int i=1;i<value.Count;i++){
						GameObject lineObj=new GameObject();
						lineObj.transform.position=new Vector3(0,0,0);
						lineObj.name="DebugLineRender";
						lineObj.AddComponent<LineRenderer>();
						LineRenderer lineRend=lineObj.GetComponent<LineRenderer>();
						lineRend.SetWidth (0.25f,0.25f);
						// Colour by runs: 6, 4, 3 and 2 have their own materials, and any other
						// positive value, such as 1 or 5, uses mat_1.
						if(val==6){
							lineRend.material=mat_6;
						}else if(val==4){
							lineRend.material=mat_4;
						}else if(val==3){
							lineRend.material=mat_3;
						}else if(val==2){
							lineRend.material=mat_2;
						}else{
							lineRend.material=mat_1;
						}
						lineRend.SetPosition(0,value[i-1]);
						lineRend.SetPosition(1,value[i]);
						// These lines are parented under _parent and are not destroyed here or in
						// ShowWheel, so each new shot adds to the ones already drawn.
						lineObj.transform.parent=_parent.transform;
					
					}
				}
			}
		}
	}
	IEnumerator startTrack(){
		while(isTrackWagon){
			if(GameObject.Find("Spheres(Clone)")){
				value.Add(ball.transform.position);
				if(!ball.GetComponent<Renderer>().enabled){
					endWagonWheel();
				}
			}else{
				inn_1_count++;
				isTrackWagon=false;
				isReadytoDraw=true;
			}
			yield return new WaitForSeconds(0.5f);
		}
	}
	public void showWagonFewSec(){
		SendMessage("ShowWheel");
	}
	IEnumerator ShowWheel(){
		SendMessage("hideAllFielders");
		GameObject.Find("striker").transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("nonstriker").transform.position=new Vector3(1000,1000,1000);
		// For a "samplematch" result the caption shows the team and total_run. Otherwise it shows
		// the player name and runs(balls), e.g. "34(21)".
		if(PlayerPrefs.GetString("currentresultsetprefab")=="samplematch"){
			Wagon_Desc.text=PlayerPrefs.GetString("myTeam")+"                                            "+total_run.text+"";
		}else{
			Wagon_Desc.text=PlayerPrefs.GetString("player_Name")+"                               "+PlayerPrefs.GetInt("playercurrentrun")+"("+PlayerPrefs.GetInt("playercurrentballfaced")+")";
		}
		_parent.SetActive(true);
		wagonCam.SetActive(true);
		wagonCam_dub.SetActive(true);
		info.SetActive(false);
		Wagon_detail_Obj.SetActive(true);
		yield return new WaitForSeconds(4f);
		_parent.SetActive(false);
		wagonCam.SetActive(false);
		info.SetActive(true);
		Wagon_detail_Obj.SetActive(false);
		
		if(GameObject.Find("overend(Clone)")){
			GameObject.Find("overend(Clone)").GetComponent<normalplay>().resetoverendanim();
		}
		gameObject.SendMessage("reloadplayers_overEnd");
		yield return new WaitForSeconds(0.03f);
		wagonCam_dub.SetActive(false);
	}
}
