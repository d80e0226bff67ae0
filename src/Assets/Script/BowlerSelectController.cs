/*
 * Runs the bowler picker for each new over. overCount tracks overs per bowler against a limit of
 * PlayerPrefs "OverCount"/5. oldId is the bowler of the last over and cannot be picked again.
 * showPlayer packs the bowlers whose style is not "no" into the first rows. startOver commits the
 * pick and reports the index to the object named by "currentControl".
 */
using UnityEngine;
using UnityEngine.UI;

public class BowlerSelectController : MonoBehaviour {
	public string[] names;
	public string[] hand;
	public string[] style;
	public string[] style_selection;
	public Image[] style_icon;
	public GameObject[] list;
	int[] overCount=new int[11];

	private int oldId;
	private int current_id = -1;
	public GameObject confirmBtn;
	public GameObject autoSkip;

	public Sprite[] ball;
	

	// Use this for initialization
	void Start () {
		if (names != null) {
			showPlayer ();
		}
	}
	
	void OnEnable () {
		oldId=current_id;
		confirmBtn.SetActive (false);
		autoSkip.SetActive (false);
		showPlayer ();
		
	}

	public void selected_id (int id) {
		id=id-1;
		// The per-bowler limit uses integer division. With 20 overs each bowler may bowl 4, and
		// with 4 overs the limit is 0, so every pick is refused.
		if(overCount[id]>=PlayerPrefs.GetInt("OverCount")/5){return;}
		current_id = oldId;
		// Because current_id is reset to oldId first, a tap on the previous over's bowler matches
		// and is ignored.
		if(id != current_id) {
			if(overCount[id]<PlayerPrefs.GetInt("OverCount")/5){
				current_id = id;
				confirmBtn.SetActive (true);
				autoSkip.SetActive (true);
				showPlayer ();
			}
		}
	}
	/// <summary>
	/// Needs a pick from selected_id first, since current_id indexes overCount.
	/// </summary>
	public void startOver(){
		oldId=current_id;
		overCount[current_id]++;
		GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("selectBowlSuccess",current_id);
	}

	public void getBowlerNames(string[] val){
		names=val;
	}
	public void getBowlerHand(string[] val){
		hand=val;
	}
	public void getBowlerStyle(string[] val){
		style=val;
	}
	public void getBowlerStyle_selection(string[] val){
		style_selection=val;
	}

	public void showPlayer () {
		int cnt=0;
		// Rows are compacted: cnt counts shown bowlers, while i stays the original index. The
		// row's id is set to i+1, so selected_id gets the original 1-based index back.
		for (int i = 0; i < list.Length; i++) {
			if(style[i]!="no" && style_selection[i]!="no"){
				string styleType=style[i];
				list [cnt].GetComponent <SelectPlayer>().setName(names[i]+"");
				list [cnt].GetComponent <SelectPlayer>().setStyle(style_selection[i]+"");
				// Red marks bowlers who cannot be chosen: those at the over limit and the previous
				// over's bowler.
				if(overCount[i]>=PlayerPrefs.GetInt("OverCount")/5 || i==oldId){
					list[cnt].GetComponent<SelectPlayer>()._name.color=Color.red;
				}else{
					list[cnt].GetComponent<SelectPlayer>()._name.color=Color.white;
				}
				if(i==current_id){
					list [cnt].GetComponent <SelectPlayer>().isSelect(true);
				}else{
					list [cnt].GetComponent <SelectPlayer>().isSelect(false);
				}
				list[cnt].GetComponent<SelectPlayer>().id=i+1;
				// "spin" and "legspin" get the first ball icon; every other style gets the second.
				if(style[i]=="spin" || style[i]=="legspin"){
					style_icon[cnt].sprite=ball[0];
				}else{
					style_icon[cnt].sprite=ball[1];
				}
				cnt++;
			}
		}
		for (int i = 0; i < list.Length; i++) {
			if(i<cnt){
				list [i].SetActive(true);
			}else{
				list [i].SetActive(false);
			}
		}
	}

	public void bowlingAutoSkip(){
		GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<Fieldercreation_opp>().skipAutoBowl_sel();
	}
}
