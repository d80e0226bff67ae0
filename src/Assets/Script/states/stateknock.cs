/*
 * Runs an eight-team knockout with one round per value of matchPlayesInSession, storing winners
 * under keys built from the round index and match number, such as stateknock01 for round 0, match
 * 1. Each round pairs neighbouring results of the previous round, sets up the player's match if
 * the player is still in, and decides the other matches at random. When the player has no match in
 * a round, the round index is raised and StartGen calls itself until a winner is stored.
 */
using UnityEngine;

public class stateknock : AllTeam {
	int lastmatch_self = 0;
	public string curr_team = "";
	string myTeamname="DSS Club";
	string matchStr="";
	int [] teamNames_id = new int[]{ 1, 2, 3, 4, 5, 6, 7, 0 };
	string [] teamNames = new string[8];
	/// <summary>
	/// Entrants per round index: 8, 4, 2, then 0 once only the champion is left; the round index
	/// selects from it, so it must stay below 4.
	/// </summary>
	int [] standchk = new int[] { 8,4,2,0 };
	/// <summary>
	/// Set when the player has a match this round or the champion is decided; while it stays false,
	/// StartGen recurses into the next round.
	/// </summary>
	bool countinueProcess = false;

	public void StartGen(){
		PlayerCurrendStand("div");
		teamNames = new string[teamNames_id.Length];
		myTeamname = PlayerPrefs.GetString ("offers_team");
		for (int i=0; i<teamNames_id.Length; i++) {
			teamNames [i] = getCorrectTeamName (teamNames_id [i]);
		}

		PlayerPrefs.SetString ("myCountryDress", "nil");
		PlayerPrefs.SetString ("oppCountryDress", "nil");
		PlayerPrefs.SetString ("myTeam", myTeamname);

		lastmatch_self = PlayerPrefs.GetInt ("matchPlayesInSession");
		matchStr = "DIV Knockout R " + (lastmatch_self + 1);
		if (lastmatch_self==0) {
			clearRounds ("stateknock");
			int tk = 1;
			// Teams are paired in order, 0 with 1, 2 with 3 and so on, as matches tk 1 to 4.
			for (int i=0; i<teamNames.Length; i+=2) {
				if(teamNames[i]==myTeamname || teamNames[i+1]==myTeamname)
				{
					PlayerPrefs.SetString ("currentresultsetprefab","stateknock"+lastmatch_self+""+tk);
					if(teamNames[i]==myTeamname){ PlayerPrefs.SetString("myOpp", teamNames[i+1]);}else{ PlayerPrefs.SetString("myOpp", teamNames[i]);}
					countinueProcess = true;
				}else if(PlayerPrefs.GetString("stateknock"+lastmatch_self+tk)=="")
				{
					// n > 5 (6 to 9) sends the first team through 4 times in 10, the second 6
					// times in 10.
					int n = UnityEngine.Random.Range (0, 10);
					if (n>5) {
						PlayerPrefs.SetString ("stateknock"+lastmatch_self+""+tk, teamNames [i]);
					} else{
						PlayerPrefs.SetString ("stateknock"+lastmatch_self+""+tk, teamNames [i+1]);
					}	
				}
				tk++;
			}
		} else if(PlayerPrefs.GetString("winner")==""){
			float tk2=standchk[lastmatch_self];
			print(tk2+" total stand in knock out");
			int tk = 1;
			if(tk2>=2){
				// Round r pairs results i and i+1 of round r-1: with 4 entrants, results 1,2 and
				// 3,4 give matches tk 1 and 2.
				for (int i=1; i<=tk2; i+=2) {
					if(PlayerPrefs.GetString("stateknock"+(lastmatch_self-1)+""+i)==myTeamname
					   || PlayerPrefs.GetString("stateknock"+(lastmatch_self-1)+""+(i+1))==myTeamname)
					{
						PlayerPrefs.SetString ("currentresultsetprefab","stateknock"+lastmatch_self+""+tk);
						// With two entrants this is the final, so its result key is winner.
						if(tk2==2){
							PlayerPrefs.SetString ("currentresultsetprefab","winner");
						}
						matchStr = "DIV Knockout " + (lastmatch_self + 1);
						if(PlayerPrefs.GetString("stateknock"+(lastmatch_self-1)+""+i)==myTeamname){
							PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("stateknock"+(lastmatch_self-1)+""+(i+1)));
						}else{
							PlayerPrefs.SetString("myOpp", PlayerPrefs.GetString("stateknock"+(lastmatch_self-1)+""+(i)));
						}
						countinueProcess = true;
					}else if(PlayerPrefs.GetString("stateknock"+lastmatch_self+""+tk)=="")
					{
						int n = UnityEngine.Random.Range (0, 10);
						if (n>5) {
							PlayerPrefs.SetString ("stateknock"+lastmatch_self+""+tk, PlayerPrefs.GetString("stateknock"+(lastmatch_self-1)+""+(i))); 
						} else{
							PlayerPrefs.SetString ("stateknock"+lastmatch_self+""+tk, PlayerPrefs.GetString("stateknock"+(lastmatch_self-1)+""+(i+1))); 
						}	
					}
					tk++;
				}
			} else if(PlayerPrefs.GetString("winner")=="")
			{
				countinueProcess = true;
				PlayerPrefs.SetString("winner",PlayerPrefs.GetString("stateknock"+(lastmatch_self-1)+""+(tk)));
				print("winner :"+PlayerPrefs.GetString("stateknock"+(lastmatch_self-1)+""+tk));
				GameObject.Find("matchDecider").SendMessage("Start_tour");
			}
		}
		// The player is out or had no match, so the next round is simulated by calling StartGen
		// again with the round index raised.
		if (!countinueProcess && PlayerPrefs.GetString ("winner") == "") {
			PlayerPrefs.SetInt ("matchPlayesInSession", 1+ PlayerPrefs.GetInt ("matchPlayesInSession"));
			StartGen ();
		}
		GameObject.Find("flagdecider").SendMessage("setTurnament",matchStr);
	}

}
