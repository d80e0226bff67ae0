using UnityEngine;
using UnityEngine.SceneManagement;

// On the object "GameDetail", kept across scenes by the screens that hold it (DontDestroyOnLoad):
// the screen to open after the loading screen, and the details of the match (teams, playing XI, target).
public class GameDetails : MonoBehaviour
{
	private string nextScreen = string.Empty;	// screen asked for by nextActiveScreen, opened from the loading screen
	private string batTeam = string.Empty;		// team batting now
	private string bowlTeam = string.Empty;		// team bowling now
	private int target;							// first innings total: the chasing side needs one more
	private int currentRun;						// current innings total
	private int wicketCount;					// wickets of the current innings
	private int ballsLeft;						// balls left in the current innings
	private int overCount;						// overs of the match
	private string[] playerNames, playerBathand;	// the XI chosen before the match, in batting order
	private string[] playerNames_bowl, playerBowlhand, playerBowlstyle, playerRes_display, player_allround_State;	// the same XI as fielders and bowlers

	void OnEnable () {
		SceneManager.sceneLoaded += loadNextScreen;
	}

	void OnDisable () {
		SceneManager.sceneLoaded -= loadNextScreen;
	}

	// every screen change sends the screen it wants and loads the loading screen
	public void nextActiveScreen (string val) {
		nextScreen = val;
	}

	// the loading screen goes on to the screen asked for
	void loadNextScreen (Scene scene, LoadSceneMode mode) {
		if (scene.name.ToLower () == "loadingscreen" && nextScreen != string.Empty) {
			SceneManager.LoadScene (nextScreen);
			nextScreen = string.Empty;
		}
	}

	public void GetBatteam (string val) {
		batTeam = val;
	}

	public void GetBowlteam (string val) {
		bowlTeam = val;
	}

	// the teams are answered to the asking object
	public void setBattingTeam (GameObject obj) {
		obj.SendMessage ("setBattingTeam", batTeam);
	}

	public void setBowlingTeam (GameObject obj) {
		obj.SendMessage ("setBowlingTeam", bowlTeam);
	}

	public void getTeam1 (GameObject obj) {
		obj.SendMessage ("getTeam1Name", batTeam);
	}

	public void getTeam2 (GameObject obj) {
		obj.SendMessage ("getTeam2Name", bowlTeam);
	}

	public void setTarget (int val) {
		target = val;
	}

	public int showTargetValue () {
		return target;
	}

	public void getTarget (GameObject obj) {
		obj.SendMessage ("getTarget", target);
	}

	// the chasing side past the target ends the match; the batsmen's scripts report a ball before the scorecard has it (the
	// result panel reads the scorecard), so it ends at the next report past the target, updateScores' own
	public void setCurrentRun (int val) {
		if (PlayerPrefs.GetInt ("currentInnings") == 2 && currentRun > target && val > target) {
			resultShow ();
		}
		currentRun = val;
	}

	public void autoSimulatorWk (int val) {
		wicketCount = val;
	}

	public void setcurrentWicket (int val) {
		wicketCount = val;
	}

	public void overleft (int val) {
		ballsLeft = val;
	}

	public void GetOverCount () {
		overCount = PlayerPrefs.GetInt ("OverCount");
	}

	// the second innings is over: the result panel opens; a match that decides the tournament shows its winner
	public void resultShow () {
		win_celeberation result = Resources.FindObjectsOfTypeAll<win_celeberation> () [0];
		if (!result.gameObject.activeSelf) {
			result.gameObject.SetActive (true);
			result.StartSimulation (PlayerPrefs.GetString (PlayerPrefs.GetString ("Profile_id") + "currentresultsetprefab") == "winner" ? 1 : 0);
		}
	}

	public void setPlayerNames (string[] val) {
		playerNames = val;
	}

	public string[] getPlayerNames () {
		return playerNames;
	}

	public void setPlayerBathand (string[] val) {
		playerBathand = val;
	}

	public string[] getPlayerBathand () {
		return playerBathand;
	}

	public void setPlayerNames_bowl (string[] val) {
		playerNames_bowl = val;
	}

	public string[] getPlayerNames_bowl () {
		return playerNames_bowl;
	}

	public void setPlayerBowlhand (string[] val) {
		playerBowlhand = val;
	}

	public string[] getPlayerBowlhand () {
		return playerBowlhand;
	}

	public void setPlayerBowlstyle (string[] val) {
		playerBowlstyle = val;
	}

	public string[] getPlayerBowlstyle () {
		return playerBowlstyle;
	}

	public void setPlayerres_display (string[] val) {
		playerRes_display = val;
	}

	public string[] getPlayerRes_display () {
		return playerRes_display;
	}

	public void setPlayer_allround_State (string[] val) {
		player_allround_State = val;
	}

	public string[] getPlayer_allround_State () {
		return player_allround_State;
	}
}
