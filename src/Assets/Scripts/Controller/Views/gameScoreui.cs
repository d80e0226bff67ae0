/*
 * Drives the in-game scoreboard: team name, score, run rate or target, overs, both batsmen and a
 * six-box strip for the current over. Several setters only store a number that a later call
 * displays, so call order matters. Wicket1 must come before TeamoneScore, TeamoneScore before
 * Get_RunRate, and BatsmanBall1/2 before BatsmanRun1/2. The over strip is filled by updateBalls,
 * using a counter that Reset_ballScore zeroes and current_Ball sets, or box by box through
 * CurrentRun.
 */
using UnityEngine;
using UnityEngine.UI;

public class gameScoreui : changeFlag
{
	public Text Team1name;
	public Text Team1score;
	public Text Team1RR;
	public Text TeamRRTxt;
	public Text batsmanscr1;
	public Text batsmanscr2;
	public Text Batsmanname1;
	public Text Batsmanname2;
	public Text currentbatman1;
	public Text currentbatman2;
	public Text target;
	public Text targetscr;
	public Text overtxt;
	public Text overvalue;
	public Text Overval2value;
	public Text Team1wic;
	public Text bal1;
	public Text bal2;
	public Text bal3;
	public Text bal4;
	public Text bal5;
	public Text bal6;
	private int over_update;
	private int total_runs;
	private int tagetsetter;
	private int currentBall;
	private int currentBatsMan;
	private int team1_wicket;
	private int noballtime;
	public GameObject skpbtn,startbtnObj;
	public Text[] ball_run;
	private int ball_1stbat;
	private int ball_2ndbat;
	private int ball_updatecount;
	void Start()
	{
		startbtnObj.SendMessage ("Active_startbtn", true);
		skpbtn.SetActive (false);
	}
	public void Scoreui_visiblity()
	{
		// AutoSimulation.setBattingTeam writes its object's name into currentControl. An
		// "autosimulator" innings therefore shows the opponent's short name, and any other innings
		// shows the player's team.
		if (PlayerPrefs.GetString ("currentControl") == "autosimulator") {
			Team1name.text = getShortName (PlayerPrefs.GetString ("myOpp"));
		} else {
			Team1name.text = getShortName (PlayerPrefs.GetString ("myTeam"));
		}
		// The first innings shows the run rate and hides the target; any other innings value swaps
		// them.
		if (PlayerPrefs.GetInt ("currentInnings") == 1) {
			targetscr.enabled = false;
			TeamRRTxt.enabled = true;
			Team1RR.enabled = true;
			target.enabled = false;
		} else {
			TeamRRTxt.enabled = false;
			Team1RR.enabled = false;
			targetscr.enabled = true;
			target.enabled = true;
		}
	}

	/// <summary>
	/// Uses the same rules as the commentary panel, except that plain boxes are white.
	/// </summary>
	void changeboxcolor()
	{
		for (int o = 0; o < 6; o++) {
			ball_run [o].color = Color.white;
			if (ball_run [o].text == "6") {
				ball_run [o].color = Color.green;
			}
			if (ball_run [o].text == "4") {
				ball_run [o].color = Color.blue;
			}
			if (ball_run [o].text.ToLower () == "w") {
				ball_run [o].color = Color.red;
			}
			if (ball_run [o].text == "w") {
				ball_run [o].text = "wd";
			}
		}
	}
	public void Targetscr(int tr)
	{
		target.enabled = true;
		TeamRRTxt.enabled = false;
		overtxt.enabled = true;
		// Shows one more than tr, the total to beat: for example, tr 120 shows 121.
		// Reset_ballScore and updateBalls apply the same +1 to GameDetails.showTargetValue.
		targetscr.text = (tr + 1).ToString ();
	}


	public void OverValueFirstInns(int over)
	{
		Overval2value.enabled = false;

		// over counts balls: 23 gives ovs 3 and 23 % 6 = 5, shown as "3.5".
		int ovs = over/6;
		overvalue.enabled = true;
		if (ovs == 4) {
			noballtime += 1;
		}
		overvalue.text = ovs + "." + over % 6;

	}
	public void OverValueSecondInns(int over)
	{
		overvalue.enabled = false;
		Overval2value.enabled = true;
		int ovs = over/6;
		if (ovs == 4) {
			noballtime += 1;
		}

		Overval2value.text = ovs + "." + over % 6;

	}
	public void TeamoneScore(int total_team1)
	{
		total_runs = total_team1;

		// Uses the wicket count last stored by Wicket1. total_runs is kept for Get_RunRate.
		Team1score.text = total_team1.ToString () + "/" + team1_wicket.ToString ();
	}

	public void Get_RunRate(int totbalsincurinngs)
	{
		if (totbalsincurinngs > 0) {
			// Integer maths gives runs per over times 100, then splits it into two decimals,
			// truncated rather than rounded. For example, 45 runs in 27 balls gives 45*600/27 =
			// 1000, shown as "10.00"; 20 runs in 9 balls gives 1333, shown as "13.33". Zero balls
			// shows "0.0" instead.
			int snum = total_runs * 600 / totbalsincurinngs;
			string strnumber = (snum / 100) + "." + (snum % 100).ToString ("00");
			Team1RR.text = strnumber + "";
		} else {
			Team1RR.text = "0.0";
		}


	}

	public void CurBatsman(int i)
	{
		currentBatsMan = i;
		// The striker star is removed from both names so that only one carries it. i of 1 marks
		// the first batsman; any other value marks the second.
		Batsmanname1.text = Batsmanname1.text.Replace("*",string.Empty);
		Batsmanname2.text = Batsmanname2.text.Replace("*", string.Empty);

		if (i == 1) {
			Batsmanname1.text = Batsmanname1.text+ "*";

		} else {
			Batsmanname2.text = Batsmanname2.text+ "*";

		}
	}
	public void Batsman1(string batsname1)
	{
		Batsmanname1.text = batsname1;
		if (currentBatsMan == 1)
			Batsmanname1.text = batsname1 + "*";
	}
	public void Batsman2(string batsname2)
	{		
		Batsmanname2.text = batsname2;
		if (currentBatsMan == 2)
			Batsmanname2.text = batsname2 + "*";
	}



	public void BatsmanBall1(int ball1_bat)
	{
		ball_1stbat = ball1_bat;
	}
	public void BatsmanBall2(int ball2_bat)
	{
		ball_2ndbat = ball2_bat; 
	}
	public void BatsmanRun1(int run1)
	{
		// Uses the balls-faced count from the last BatsmanBall1 call: for example, "34(20)".
		batsmanscr1.text = run1.ToString() + "(" + ball_1stbat + ")";
	}

	public void BatsmanRun2(int run1)
	{
		batsmanscr2.text = run1.ToString () + "(" + ball_2ndbat + ")";
	}

	public void Wicket1(int wic)
	{
		team1_wicket = wic;
		// Wickets are shown in TeamoneScore's "runs/wickets" text, so this label is cleared.
		Team1wic.text = string.Empty;

	}
	public void getCurrentBall(int b)
	{
		currentBall = b;
	}
	public void Reset_ballScore()
	{
		targetscr.text = (GameObject.Find ("GameDetail").GetComponent<GameDetails> ().showTargetValue () + 1).ToString ();
		ball_updatecount = 0;
		bal1.text=string.Empty;
		bal2.text=string.Empty;
		bal3.text=string.Empty;
		bal4.text=string.Empty;
		bal5.text=string.Empty;
		bal6.text=string.Empty;
	}
	public void current_Ball(int val)
	{
		ball_updatecount = val;
		if (ball_updatecount < 0) {
			ball_updatecount = 0;
		}
	}

	public void resetOver()
	{
	}

	public void updateBalls(string[] val)
	{
		print (val +" from");
		targetscr.text = (GameObject.Find ("GameDetail").GetComponent<GameDetails> ().showTargetValue () + 1).ToString ();
		// ball_updatecount is the number of balls already shown in this over. The strip takes the
		// last count+1 entries of val in order; for example, count 2 fills bal1–bal3 with val[3],
		// val[4] and val[5]. A count of five or more shows all six. val needs at least six
		// entries.
		if (ball_updatecount == 0) {

			bal1.text = val [5];
			bal2.text = string.Empty;
			bal3.text=string.Empty;
			bal4.text=string.Empty;
			bal5.text=string.Empty;
			bal6.text=string.Empty;
		} else if (ball_updatecount == 1) {
			
			bal1.text = val [4];
			bal2.text =  val [5];
			bal3.text=string.Empty;
			bal4.text=string.Empty;
			bal5.text=string.Empty;
			bal6.text=string.Empty;
		} else if (ball_updatecount == 2) {

			bal1.text = val [3];
			bal2.text =  val [4];
			bal3.text =  val [5];
			bal4.text=string.Empty;
			bal5.text=string.Empty;
			bal6.text=string.Empty;
		} else if (ball_updatecount == 3) {

			bal1.text = val [2];
			bal2.text =  val [3];
			bal3.text =  val [4];
			bal4.text =  val [5];
			bal5.text=string.Empty;
			bal6.text=string.Empty;
		} else if (ball_updatecount == 4) {
			
			bal1.text = val [1];
			bal2.text =  val [2];
			bal3.text =  val [3];
			bal4.text =  val [4];
			bal5.text =  val [5];
			bal6.text=string.Empty;
		} else {
			
			bal1.text = val [0];
			bal2.text =  val [1];
			bal3.text =  val [2];
			bal4.text =  val [3];
			bal5.text =  val [4];
			bal6.text =  val [5];

		}
		ball_updatecount += 1;

	}
	void CurrentRun(string val)
	{
		// Writes val into the box for ball currentBall (1–6) only while that box is empty, so a
		// repeated call for the same ball keeps the first value.
		switch (currentBall) {
		case 0:
			if (bal2.text != string.Empty) {
				resetOver ();
			}
			break;
		case 1:
			if (bal1.text == string.Empty) {
				bal1.text = val;
			}

			break;
		case 2:
			if (bal2.text == string.Empty) {
				bal2.text = val;
			}
			break;
		case 3:
			if (bal3.text == string.Empty) {
				bal3.text = val;
			}
			break;
		case 4:
			if (bal4.text == string.Empty) {
				bal4.text = val;
			}
			break;
		case 5:
			if (bal5.text == string.Empty) {
				bal5.text = val;
			}
			break;
		case 6:
			if (bal6.text == string.Empty) {
				bal6.text = val;
			}
			break;
		}
	}
	/// <summary>
	/// Plays the maiden sound only when all six boxes read exactly "0". An empty box or a "wd"
	/// label prevents it.
	/// </summary>
	public void checkballs(){
		if ((bal1.text.ToString () == "0" && bal2.text.ToString () == "0" && bal3.text.ToString () == "0" && bal4.text.ToString () == "0") 
			&& (bal5.text.ToString () == "0" && bal6.text.ToString () == "0")) {
			GameObject.Find ("Sound_Obj").GetComponent<Sound_Play> ().MaidenFn ();
		}
	}
}
