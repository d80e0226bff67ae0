/*
 * Plays a five-match series between the player's team and a fixed opponent, keeping each result
 * under state1and1 plus its index. StartGen resets the results on a fresh session, picks the first
 * unplayed match, and once none is left compares wins to name the series winner.
 */
using UnityEngine;

public class stateoneandone : MonoBehaviour {
	int lastmatch_self = 0;
	int matchCount = 5;
	public string curr_team = "";
	string myTeamname="DSS Club";
	string oppTeam = "team_opp";

	public void StartGen(){
		PlayerPrefs.SetString ("myCountryDress", "india");
		PlayerPrefs.SetString ("oppCountryDress", "england");
		PlayerPrefs.SetString ("myTeam", myTeamname);
		lastmatch_self = PlayerPrefs.GetInt ("matchPlayesInSession");
		if (lastmatch_self == 0) {
			for (int i=lastmatch_self; i<matchCount; i++) {
				PlayerPrefs.SetString ("state1and1" + i, "nil");
			}
			for (int i=1; i<=8; i++) {
				PlayerPrefs.SetString ("quaterfinal" + i, "");
				PlayerPrefs.SetString ("semifinal" + i, "");
				PlayerPrefs.SetString ("final" + i, "");
			}
		}
		bool isNowFinals=true;
		for (int i=0; i<matchCount; i++) {
			if (PlayerPrefs.GetString ("state1and1" + i) == "nil") {
				curr_team = oppTeam;
				PlayerPrefs.SetInt ("matchPlayesInSession", i);
				PlayerPrefs.SetString ("currentresultsetprefab", "state1and1" + i);
				PlayerPrefs.SetString ("myOpp", curr_team);
				isNowFinals=false;
				break;
			}
		}
		if (isNowFinals) {
			int m =0;
			int n=0;
			// Only the player's wins and the non-tie results of others are counted, so 2 wins, 2
			// losses and 1 tie give m = n = 2 and a Tour Tie.
			for (int i=0; i<matchCount; i++) {
				if (PlayerPrefs.GetString ("state1and1" + i) == myTeamname) {
					m++;
				} else if (PlayerPrefs.GetString ("state1and1" + i) != "tie") {
					n++;
				}
			}
			if(m>n){
				PlayerPrefs.SetString("winner",myTeamname);
			}else if(n>m){
				PlayerPrefs.SetString("winner",oppTeam);
			}else{
				PlayerPrefs.SetString("winner","Tour Tie");
			}
			GameObject.Find ("matchDecider").SendMessage ("Start_tour");
		}

	}

}
