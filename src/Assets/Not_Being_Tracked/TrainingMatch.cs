/*
 * Sets up the tutorial match: it fixes both team names, writes them with the stand, session
 * counter and result key into PlayerPrefs, then hands the match label to the scene object named
 * "flagdecider".
 */
using UnityEngine;

public class TrainingMatch : AllTeam
{
	public string teamNames;
	public string teamNames_opp;
	
	public int matchCount=18; 
	
	public string curr_team= string.Empty;
	string myTeamname = string.Empty;
	string matchStr = string.Empty;
	
	public void StartGen()
	{
		// player stand
		this.PlayerCurrendStand("tutoriel");
		PlayerPrefs.SetString("playerCurrendStand","tutoriel");
		
		
		
		teamNames="Sachin XI";
		teamNames_opp="Kris XI";

		
		PlayerPrefs.SetString("offers_team",teamNames);
		
		// Read back from the key just written, so myTeamname equals teamNames here.
		myTeamname = PlayerPrefs.GetString("offers_team");
		
		
		
		PlayerPrefs.SetString("myCountryDress", "nil");
		PlayerPrefs.SetString("oppCountryDress", "nil");
		
		PlayerPrefs.SetString("myTeam", myTeamname);
		PlayerPrefs.SetInt("matchPlayesInSession", 0);
		PlayerPrefs.SetString("myOpp", teamNames_opp);
		
		PlayerPrefs.SetString("currentresultsetprefab", "tutoriel_winner");
		
		
		
		matchStr = "Tutoriel";
		GameObject.Find("flagdecider").SendMessage("setTurnament", matchStr);
	}
}
