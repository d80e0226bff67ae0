/*
 * Runs the batting-order picker. A tap on a row in selected_id moves that player into the next
 * free batting slot by swapping entries in the parallel names and hand arrays. The chosen
 * batsman's details go to the BatsmanCreation component on the object named by the
 * "currentControl" PlayerPrefs key. current_id is the slot being filled and last_id is the last
 * confirmed slot; ConfirmPlayer commits a pick. PlayerPrefs "user_bat_id" holds the user's own
 * batsman index and is updated on every swap. showPlayer redraws the rows after each change.
 */
using UnityEngine;

public class BatsmanSelectController : MonoBehaviour {
	public string[] names;
	public string[] hand;
	private int current_id = -1;
	private int last_id = -1;
	public GameObject[] list;
	public GameObject Confirm;
	public GameObject AutoSkip;
	public GameObject sweepPlayer;
	bool isStartOut;
	/// <summary>
	/// Holds one flag per batting position, set to 1 when showPlayer reads that index from
	/// getCurrentWicket, so the row is drawn as out.
	/// </summary>
	int[] outState=new int[11];

	// Use this for initialization
	void Start () {
		if (names != null) {
			sweepPlayer.SetActive (false);
			showPlayer ();
		}


	}

	void OnEnable () {
		Confirm.SetActive (false);
		AutoSkip.SetActive (false);
		sweepPlayer.SetActive (false);
		// A current_id above 0 means openers were already picked, so the panel is reopening after
		// a wicket and showPlayer should mark the dismissed batsman.
		if(current_id>0){
			isStartOut=true;
		}
		showPlayer ();
		
	}

	public void selected_id (int id) {
		// Rows pass 1-based ids; from here on id is an array index.
		id=id-1;
		// If the next slot to fill already holds the user's batsman, that player is taken whatever
		// row was tapped. A tap on the user's batsman alone is ignored.
		if(last_id+1==PlayerPrefs.GetInt("user_bat_id")){
			id=PlayerPrefs.GetInt("user_bat_id");
		}else if(PlayerPrefs.GetInt("user_bat_id")==id){
			return;
		}
		// Starting again from last_id drops any earlier pick that was not confirmed, so repeated
		// taps only ever fill one slot past last_id.
		current_id = last_id;
		// Only players below the filled slots can be picked. Example: last_id=1 and a tap on row 5
		// (id 4) gives current_id 2 and SweepPlayer(4,2), which moves that player into third
		// place.
		if(id>current_id){
			current_id++;
			SweepPlayer(id,current_id);
			GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("getBatsmanNames",names);
			GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("getBatsmanControl",hand);
			// The first opener is committed at once by setting last_id. The second shows the
			// option to swap openers, and later picks wait for ConfirmPlayer.
			if(current_id == 0) {
				GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<BatsmanCreation>().setBatsman1Detail (names[current_id], hand[current_id]);
				last_id = current_id;
			} else if (current_id == 1) {

				sweepPlayer.SetActive (true);
				GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<BatsmanCreation>().setBatsman2Detail (names[current_id], hand[current_id]);
			} else {
				
				GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<BatsmanCreation>().setBatsmanotherDetail (names[current_id], hand[current_id]);
			}
			if(current_id > 0) {
				Confirm.SetActive (true);
				AutoSkip.SetActive (true);
			}
		}
	}

	public void ConfirmPlayer () {
		last_id = current_id;
		GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("startEntry_player");
	}
		
	/// <summary>
	/// Swaps the two openers and sends both sets of details again, so the striker and non-striker
	/// in BatsmanCreation match the new order.
	/// </summary>
	public void sweepPlayer_first(){
		SweepPlayer(0,1);
		GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<BatsmanCreation>().setBatsman1Detail (names[0], hand[0]);
		GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<BatsmanCreation>().setBatsman2Detail (names[1], hand[1]);
	}
	/// <summary>
	/// Swaps both parallel arrays at the same positions. If user_bat_id pointed at either position
	/// it now follows that player to the other one.
	/// </summary>
	public void SweepPlayer(int start,int end){
		string name_=names[start];
		string hand_=hand[start];
		names[start]=names[end];
		hand[start]=hand[end];
		names[end]=name_;
		hand[end]=hand_;
		if(PlayerPrefs.GetInt("user_bat_id")==start){
			PlayerPrefs.SetInt("user_bat_id",end);
		}else if(PlayerPrefs.GetInt("user_bat_id")==end){
			PlayerPrefs.SetInt("user_bat_id",start);
		}
		showPlayer();
	}

	public void showPlayer () {
		// Records the current wicket's index as out, but only when the control object has a
		// BatsmanCreation component.
		if(GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<BatsmanCreation>()){
		outState[GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<BatsmanCreation>().getCurrentWicket()]=1;
	}
		// Each row is first reset, then rows up to current_id are shown as selected, or as out if
		// outState marks them. Rows are indexed straight into names and hand.
		for (int i = 0; i < list.Length; i++) {
			list [i].GetComponent <SelectPlayer>().setName(names[i]);
			list [i].GetComponent <SelectPlayer>().setStyle(hand[i]+" handed Batsman");
			list [i].GetComponent <SelectPlayer>().isSelect(false);
			list [i].GetComponent <SelectPlayer>().isOut(false);
			list [i].GetComponent <SelectPlayer>().iscurrentout(false);
			if(i <= current_id) { 
				if(outState[i] != 1)
					list [i].GetComponent <SelectPlayer>().isSelect(true);
				else
					list [i].GetComponent <SelectPlayer>().isOut(true);
			}
		}
		// Before any wicket, the first rows get striker and non-striker labels. After a wicket,
		// the batsman just dismissed is shown as the current out rather than plain out.
		if(!isStartOut){
			if(current_id == 0) {
				list [0].GetComponent <SelectPlayer>().setName(names[0]+"  \t\t\tStriker");
			}
			if(current_id == 1) {
	
				list [0].GetComponent <SelectPlayer>().setName(names[0]+"  \t\t\tStriker");
				list [1].GetComponent <SelectPlayer>().setName(names[1]+"  \t\t\tNonStriker");
		
			}
		}else{
			try{
				int outBatPlayer=GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<BatsmanCreation>().getCurrentWicket();
				list[outBatPlayer].GetComponent <SelectPlayer>().isOut(false);
				list[outBatPlayer].GetComponent<SelectPlayer>().iscurrentout(true);
			}catch(System.NullReferenceException E){
				Debug.Log(E);
			}
		}
	}

	/// <summary>
	/// Keeps the array passed in, so the swaps made later by SweepPlayer write into that same
	/// array.
	/// </summary>
	public void getBatsmanNames(string[] val){
		names=val;
	}
	public void getBatsmanHand(string[] val){
		hand=val;
	}
	public void autoBatSkipEnabled(){
		GameObject.Find(PlayerPrefs.GetString("currentControl")).GetComponent<CreateGameObject>().stopAutoSelect_Bat();
	}
}
