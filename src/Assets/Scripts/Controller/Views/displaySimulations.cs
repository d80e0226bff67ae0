/*
 * Shows the simulation's text scorecard and a six-line ball-by-ball commentary. Simulators push
 * each field as a string through the *_fn setters. total_overs_fn also stores the over label that
 * current_run_fn and wicketball_fn put in front of each entry, so it must run before the ball it
 * labels. Those two methods share count, the next free slot, and recolour every run box after each
 * write.
 */
using UnityEngine;
using UnityEngine.UI;

public class displaySimulations : TextCommendry {
	public Text total1, total2, runrate, reqrunrate, trailby;
	public Text batsman1_name, batsman1_run, batsman1_ball, batsman2_name, batsman2_run, batsman2_ball; 
	public Text overs;
	public Text bowlername;
	public Image[] balls_color;
	public Text[] ball, ball_run;
	private int count;
	private string []ball_run_temp=new string[6];
	private string [] ball_string = new string[6];
	private string over_txt=string.Empty;
	private bool isreset_textcomm;
	private string currentSimulator=string.Empty;
	private string profile_id=string.Empty;
	private Vector3 obj_pos;
	public Text wait_txt, _current_run;

	public GameObject forward1, forward2, forward3, select_tut,select_dialog;
	private bool isTutShown;

	void Start () {
		profile_id = PlayerPrefs.GetString ("Profile_id");
		obj_pos = this.gameObject.transform.position;
		Clear_All ();//Clear all variables; 
	}

	/// <summary>
	/// The practice tutorial opens at most once per instance, and only while this profile's stored
	/// result-set prefab is "Practice". The position saved in Start is then restored.
	/// </summary>
	public void reset_pos(){
		if (PlayerPrefs.GetString (profile_id+"currentresultsetprefab") == "Practice" && !isTutShown) {
			select_tut.SetActive (true);//show select popup
			select_dialog.GetComponent<ForSelectionMatchStart> ().changeTut ("other");//show tutorial
			isTutShown = true;
		}
		this.gameObject.transform.position = obj_pos;
	}
	/// <summary>
	/// Switching between the "user" and "other" simulators clears the panel. Only "other" hides the
	/// wait note.
	/// </summary>
	public void getCurrentSimulator(string val)
	{
		if (val != currentSimulator) {
			Clear_All ();
		}
		currentSimulator =val;
		if(currentSimulator=="other")
		{
			wait_txt.text=string.Empty;
		}
		else
		{
			wait_txt.text="Note : Please wait for your turn.";
		}
	}
	/// <summary>
	/// With "other" the speed goes to the autosimulator object, and with "user" it goes to
	/// GameController, but only if that object exists. Any other value changes nothing, though the
	/// tutorial popup still closes.
	/// </summary>
	public void fastforward(int val)//fast forward the simulation the based on user choice
	{
		select_tut.SetActive (false);//remove selextDialog
		if(currentSimulator=="other")
		{
			GameObject.Find("autosimulator").SendMessage ("Change_user_SimulationSpeed",val);
		}
		else if(currentSimulator=="user" && GameObject.Find("GameController"))
		{
			GameObject.Find("GameController").SendMessage ("Change_user_SimulationSpeed",val);
		}
	}
	public void Clear_All () {
		forward1.SetActive (true);
		forward2.SetActive (false);
		forward3.SetActive (false);
		count = 0;
		runrate.text = string.Empty;
		reqrunrate.text = string.Empty;
		trailby.text = string.Empty;
		batsman1_name.text = string.Empty;
		batsman1_run.text = string.Empty;
		batsman1_ball.text = string.Empty;
		batsman2_name.text = string.Empty;
		batsman2_run.text = string.Empty;
		batsman2_ball.text = string.Empty;
		overs.text = string.Empty;
		bowlername.text = string.Empty;
		for(int f=0;f<ball.Length;f++)
		{
			ball [f].text = string.Empty;
			ball_run [f].text = string.Empty;
			ball_run [f].color = Color.black;
		}
	}
	public void team1_total(string val) {
		total1.text = val;	
	}

	public void team2_total(string val) {

		total2.text = val;	
	} 

	public void batsman2_name_fn(string val) {

		batsman2_name.text = val;
	} 

	public void batsman1_name_fn(string val) {

		batsman1_name.text = val;
	}

	public void batsman2_run_fn(string val) {

		batsman2_run.text = val;
	} 

	public void batsman1_run_fn(string val) {

		batsman1_run.text = val;
	} 

	public void batsman2_ball_fn(string val) {

		batsman2_ball.text = val;

	} 

	public void batsman1_ball_fn(string val) {

		batsman1_ball.text = val;
	} 

	public void total_overs_fn(string val) {

		// An over value of "0.0" is shown as "0.1". over_txt keeps the shown value, so the first
		// commentary line reads "0.1)…".
		if (val == "0.0") {
			val = "0.1";
		}
		overs.text = "Overs :"+val;
		over_txt = val;
	} 

	public void bowler_name_fn(string val) {
		bowlername.text = "Bowler : "+val;
	}
	public void reset_textcomm_box(bool val)//reset textcommentry
	{
		isreset_textcomm = val;
	}
	/// <summary>
	/// Label examples: 0 shows "No Run", 1 shows "1 Run", and 4 shows "4 Runs".
	/// </summary>
	public void current_run_fn(int val) {
		_current_run.text = val+" Runs";
		if (val == 0) {
			_current_run.text = "No Run";
		}
		if (val == 1) {
			_current_run.text = val+" Run";
		}
		if(count>=ball.Length && !isreset_textcomm)
		{
			count=0;
			for(int f=0;f<6;f++)
			{
				ball [f].text = string.Empty;
				ball_run [f].text = string.Empty;
				ball_run [f].color = Color.black;
			}
		}

		if (count < ball.Length) {
			ball [count].text = over_txt + ")" + commandryforRun(val);
			ball_string [count] = ball [count].text;
			ball_run [count].text = val.ToString();
			ball_run_temp [count] = ball_run [count].text;
		}
		else{
			//reset display text
			for (int f = 1; f < 6; f++) {
				//update ball text
				ball [f - 1].text = ball [f].text;
				ball_run [f - 1].text = ball_run [f].text;
			}
			ball [5].text = over_txt + ")" + commandryforRun(val);
			ball_run [5].text = val.ToString();

		}
		count++;
		changeboxcolor ();
	}
	/// <summary>
	/// Box colours are "6" green, "4" blue, "w" or "W" red, and anything else black. A lowercase
	/// "w" is then relabelled "wd", while a wicket's "W" keeps its text.
	/// </summary>
	void changeboxcolor(){
		for (int o = 0; o < 6; o++) {
			ball_run [o].color = Color.black;
			if (ball_run [o].text == "6") {
				ball_run [o].color = Color.green;
			}
			if (ball_run [o].text == "4") {
				ball_run [o].color = Color.blue;
			}
			if (ball_run [o].text.ToLower() == "w") {
				ball_run [o].color = Color.red;
			}
			if (ball_run [o].text == "w") {
				ball_run [o].text = "wd";
			}
	}
	}
	public void wicketball_fn(string val){
		// Unlike current_run_fn, a wicket always wipes a full list and restarts at slot 0,
		// whatever isreset_textcomm holds.
		if(count>=ball.Length )
		{
			count=0;
			for(int f=0;f<6;f++)
			{
				ball [f].text = string.Empty;
				ball_run [f].text = string.Empty;

			}


		}
		if(count<ball.Length)
		{
			ball [count].text = over_txt+")"+val;
			ball_string [count] = ball [count].text;
			ball_run [count].text="W";
			ball_run_temp [count] = ball_run [count].text;

		}

		else
		{
			//reset display text
			for (int f = 1; f < 6; f++) {
				//update ball text
				ball [f - 1].text = ball [f].text;
				ball_run [f - 1].text = ball_run [f].text;
			}
			ball [5].text = over_txt+")"+val;
			ball_run [5].text = "W";
		}

		count++;
		changeboxcolor ();
	}
	public void runrate_fn(string val) {
		runrate.text = val;
	}

	public void reqrunrate_fn(string val) {
		reqrunrate.text = val;
	}
	public void trailby_fn(string val) {
		trailby.text = val;
	}
	public void pauseGame()	{
		
		// timeScale 0 halts time-scaled updates and animation until resumeGame restores 1.
		Time.timeScale = 0f;
	}
	public void resumeGame(){
		Time.timeScale = 1f;
	}
}
