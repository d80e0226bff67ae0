/*
 * Sets the match header: the tournament name, plus short names and flags for the user's team and
 * the opponent, read from the myTeam and myOpp PlayerPrefs strings through the inherited
 * getShortName, getFlagId and getTourName. Every UI field is optional and is skipped when
 * unassigned. Scorecard fields can be written several times, and the last block to run wins: the
 * MyInnings choice comes first, then isfirstinnscorecard, then isShowMyScorecard.
 */
using UnityEngine;
using UnityEngine.UI;

public class showMatchDetails : changeFlag {

	public Text turname;
	public Text myTeamName;
	public Text oppTeamName;
	public GameObject myflag;
	public GameObject oppflag;
	public Sprite[] flaglist;
	public Text scorecard_teamname;
	public GameObject scorecard_myflag;
	public bool isfirstinnscorecard;
	public bool isShowMyScorecard;

	public void setTurnament (string val) {
		// The name from getTourName is stored under turnament_detail before it is displayed.
		PlayerPrefs.SetString ("turnament_detail",getTourName());
		if (val.ToLower () == "tutoriel") {
			val = "Selection Match";
		}
		turname.text = getTourName() ;
		changeFlag ();
	}
	public void changeFlag()
	{
		if (myTeamName) {
			myTeamName.text = getShortName (PlayerPrefs.GetString ("myTeam"));
		}
		if (oppTeamName) {
			oppTeamName.text = getShortName (PlayerPrefs.GetString ("myOpp"));
		}
		if (myflag) {
			// flaglist is indexed by whatever getFlagId returns, so it needs a sprite for every id
			// that method can give.
			myflag.GetComponent<Image> ().sprite = flaglist [getFlagId (PlayerPrefs.GetString ("myTeam"))];
		}
		if (oppflag) {
			oppflag.GetComponent<Image> ().sprite = flaglist [getFlagId (PlayerPrefs.GetString ("myOpp"))];
		}
		if (scorecard_teamname) {
			// A MyInnings value of 1 selects the user's team, and any other value, including a
			// missing key read as 0, selects the opponent.
			if (PlayerPrefs.GetInt ("MyInnings") == 1) {
				scorecard_teamname.text =  getShortName(PlayerPrefs.GetString ("myTeam"));
			} else {
				scorecard_teamname.text = getShortName (PlayerPrefs.GetString ("myOpp"));
			}
		}
		if (scorecard_myflag) {
			if (PlayerPrefs.GetInt ("MyInnings") == 1) {
				scorecard_myflag.GetComponent<Image> ().sprite = flaglist [getFlagId (PlayerPrefs.GetString ("myTeam"))];
			} else {
				scorecard_myflag.GetComponent<Image> ().sprite = flaglist [getFlagId (PlayerPrefs.GetString ("myOpp"))];
			}
		}
		if (isfirstinnscorecard) {
			string sel_team = string.Empty;
			if (PlayerPrefs.GetInt ("MyInnings") == 1) {
				sel_team = PlayerPrefs.GetString ("myTeam");
			} else {
				sel_team = PlayerPrefs.GetString ("myOpp");
			}
			if (scorecard_teamname) {
				scorecard_teamname.text = getShortName (sel_team);
			}
			if (scorecard_myflag) {
				scorecard_myflag.GetComponent<Image> ().sprite = flaglist [getFlagId (sel_team)];
			}
		}
		// Because this block runs last, it forces the user's own team onto the scorecard
		// regardless of MyInnings.
		if (isShowMyScorecard) {
			string sel_team = string.Empty;
			sel_team = PlayerPrefs.GetString ("myTeam");

			if (scorecard_teamname) {
				scorecard_teamname.text = getShortName (sel_team);
			}
			if (scorecard_myflag) {
				scorecard_myflag.GetComponent<Image> ().sprite = flaglist [getFlagId (sel_team)];
			}
		}
	}
}
