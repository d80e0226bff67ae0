/*
 * Runs a league season followed by a knockout for the team named in myTeamname, and keeps all
 * progress in PlayerPrefs so it survives between matches. StartGen walks the two parallel fixture
 * arrays from the saved fixture index. It settles every fixture without the player at random and
 * stops at the player's next fixture, saving that fixture's key and the opponent. Once no player
 * fixture is left, it tallies results, seeds the top four as semifinalists and settles semis
 * without the player; simulateFinals then picks the player's semi or final, or settles the final
 * and hands off to "matchDecider". The chosen label is sent to "flagdecider" at the end of every
 * StartGen call.
 */
using UnityEngine;

public class NationKnockout : MonoBehaviour{


	/// <summary>
	/// Fixture index read from "matchPlayesInSession"; zero means a fresh season and triggers the
	/// reset below.
	/// </summary>
	private int lastmatch_self ;
	public int matchCount = 18;
	/// <summary>
	/// Home side of each fixture: entry i plays teamNames_opp[i], so teamNames_opp must be at least
	/// as long, since it is indexed by the same i. The standings sort below reorders this array in
	/// place.
	/// </summary>
	public string[] teamNames =  new string[]{    "DSS Club", "University Union", "ICI Cricket Club", "Winning 11s", "Madras United Club", "Galaxy Sports", "Friends Cricket Club",
		"Gold standard cricket Club", "21th Century Club", "Madras United Club", "DSS Club", "Galaxy Sports", "Piston Cricket Club", "University Union", "ICI Cricket Club",
		"Gold standard cricket Club", "21th Century Club", "Madras United Club", "Winning 11s", "ICI Cricket Club", "DSS Club", "Gold standard cricket Club", "Friends Cricket Club",
		"Galaxy Sports", "Piston Cricket Club", "Madras United Club", "Winning 11s", "ICI Cricket Club", "University Union", "Piston Cricket Club", "DSS Club",
		"Madras United Club", "21th Century Club", "Gold standard cricket Club", "Friends Cricket Club", "ICI Cricket Club", "University Union", "Piston Cricket Club",
		"Galaxy Sports", "Friends Cricket Club", "DSS Club", "ICI Cricket Club", "Winning 11s"
		, "Madras United Club", "21th Century Club", "Piston Cricket Club", "Galaxy Sports", "Friends Cricket Club", "Gold standard cricket Club", "21th Century Club",
		"DSS Club", "Piston Cricket Club", "University Union", "ICI Cricket Club", "Winning 11s", "Friends Cricket Club", "Gold standard cricket Club", "21th Century Club",
		"Madras United Club", "Winning 11s", "DSS Club", "Friends Cricket Club", "Galaxy Sports", "Piston Cricket Club", "University Union", "21th Century Club",
		"Madras United Club", "Winning 11s", "ICI Cricket Club", "University Union", "DSS Club", "21th Century Club", "Gold standard cricket Club", "Friends Cricket Club",
		"Galaxy Sports", "Winning 11s", "ICI Cricket Club", "University Union", "Piston Cricket Club", "Galaxy Sports", "DSS Club", "Winning 11s",
		"Madras United Club", "21th Century Club", "Gold standard cricket Club", "University Union", "Piston Cricket Club", "Galaxy Sports", "Friends Cricket Club",
		"Gold standard cricket Club"

	};

	public string[] teamNames_opp =  new string[]{ "Piston Cricket Club", "Galaxy Sports", "Friends Cricket Club", "Gold standard cricket Club", "21th Century Club", "DSS Club", "Piston Cricket Club",
		"University Union", "ICI Cricket Club", "Winning 11s", "Friends Cricket Club", "Gold standard cricket Club", "21th Century Club", "Madras United Club", "Winning 11s",
		"DSS Club", "Friends Cricket Club", "Galaxy Sports", "Piston Cricket Club", "University Union", "21th Century Club", "Madras United Club", "Winning 11s", "ICI Cricket Club",
		"University Union", "DSS Club", "21th Century Club", "Gold standard cricket Club", "Friends Cricket Club", "Galaxy Sports", "Winning 11s", "ICI Cricket Club", "University Union",
		"Piston Cricket Club", "Galaxy Sports", "DSS Club", "Winning 11s", "Madras United Club", "21th Century Club", "Gold standard cricket Club", "University Union", "Piston Cricket Club",
		"Galaxy Sports", "Friends Cricket Club", "Gold standard cricket Club", "DSS Club", "University Union", "ICI Cricket Club", "Winning 11s", "Madras United Club", "Galaxy Sports",
		"Friends Cricket Club", "Gold standard cricket Club", "21th Century Club", "Madras United Club", "DSS Club", "Galaxy Sports", "Piston Cricket Club", "University Union",
		"ICI Cricket Club", "Gold standard cricket Club", "21th Century Club", "Madras United Club", "Winning 11s", "ICI Cricket Club", "DSS Club", "Gold standard cricket Club",
		"Friends Cricket Club", "Galaxy Sports", "Piston Cricket Club", "Madras United Club", "Winning 11s", "ICI Cricket Club", "University Union", "Piston Cricket Club",
		"DSS Club", "Madras United Club", "21th Century Club", "Gold standard cricket Club", "Friends Cricket Club", "ICI Cricket Club", "University Union", "Piston Cricket Club",
		"Galaxy Sports", "Friends Cricket Club", "DSS Club", "ICI Cricket Club", "Winning 11s", "Madras United Club", "21th Century Club"

	};

	public string curr_team = string.Empty;
	/// <summary>
	/// Name compared against every fixture side, semifinal slot and final slot to find the player's
	/// matches.
	/// </summary>
	private string myTeamname = "DSS Club";

	/// <summary>
	/// Label sent to "flagdecider": "DIV League n" where n is the 1-based fixture index, "DIV SEMI
	/// " or "DIV Final".
	/// </summary>
	private string matchStr = string.Empty ;

	public void StartGen(){


		PlayerPrefs.SetString("myCountryDress","india");
		PlayerPrefs.SetString("oppCountryDress","england");
		PlayerPrefs.SetString("myTeam",myTeamname);

		// GetInt returns 0 for a key that was never set, so a first run is treated as a new
		// season.
		lastmatch_self = PlayerPrefs.GetInt("matchPlayesInSession");

		// A new season marks every fixture result "nil" (unplayed) and blanks knockout slots 1 to
		// 8, which the later empty-string checks rely on.
		if (lastmatch_self == 0) {

			for (int i = lastmatch_self; i < teamNames.Length; i++) {

				PlayerPrefs.SetString ("NationKnockout" + i, "nil");
			}
            for(int i=1;i<=8;i++){
                PlayerPrefs.SetString("quaterfinal"+i,string.Empty);
				PlayerPrefs.SetString("semifinal"+i,string.Empty);
				PlayerPrefs.SetString("final"+i,string.Empty);

                                       }
		}

		bool matchNotToday = true;
		
		// Starts at the saved index itself, not the one after it.
		for (int i = lastmatch_self; i < teamNames.Length; i++) {
			if(teamNames[i] == myTeamname){
				matchStr = "DIV League "+(i+1);
				curr_team = teamNames[i];

				// Saving i lets the next call resume here, and "NationKnockout"+i is published as
				// the PlayerPrefs key where this fixture's result belongs.
				PlayerPrefs.SetInt("matchPlayesInSession",i);
				PlayerPrefs.SetString("currentresultsetprefab", "NationKnockout"+i);
				PlayerPrefs.SetString ("myOpp", teamNames_opp [i]);
				matchNotToday = false;
				break;
			}
			else if(teamNames_opp[i] == myTeamname){
				matchStr = "DIV League "+(i+1);
				curr_team = teamNames_opp[i];

				PlayerPrefs.SetInt("matchPlayesInSession",i);
				PlayerPrefs.SetString("currentresultsetprefab", "NationKnockout"+i);
				PlayerPrefs.SetString("myOpp",teamNames [i]);
				matchNotToday = false;
				break;

			}
			else {


				// Only unplayed fixtures are settled, so random results from earlier calls are
				// kept.
				if(PlayerPrefs.GetString ("NationKnockout" + i) == "nil"){
					// Integer Range excludes 10, giving 0 to 9; r > 5 holds for 6, 7, 8 and 9, so
					// the home side wins 4 times in 10 and the away side 6.
					int r = Random.Range (0, 10);
					if (r > 5) {
						PlayerPrefs.SetString ("NationKnockout" + i, teamNames [i]);
					} else {
						PlayerPrefs.SetString ("NationKnockout" + i, teamNames_opp [i]);
					}
				}
				

				
			}




		}
		// No player fixture remains from the saved index, so the season moves to the knockout.
		if(matchNotToday){

			// An empty first semifinal slot means the standings have not been built yet this
			// season.
			if(PlayerPrefs.GetString("semifinal"+1) == string.Empty){

			// Counts, per index, how many stored results name that team; a name listed several
			// times is credited only at its first index, because the inner search breaks on the
			// first match.
			int[] teamLosResults = new int[teamNames.Length];
			for (int i = 0; i < teamNames.Length; i++) {
				for (int j = 0; j < teamNames.Length; j++) {
					if(PlayerPrefs.GetString("NationKnockout"+i) == teamNames[j]){
						teamLosResults[j]++;break;
					}
				}
			}

			//quater final results
			for (int i = 0; i < teamNames.Length; i++) {
				// Exchange sort into descending count order, swapping names and counts together;
				// equal counts are never swapped. For example, counts 5 at index 0 and 7 at index
				// 1 swap, so the 7-result team moves to the front.
				for (int j = i+1; j < teamNames.Length; j++) {
					if(teamLosResults[i] < teamLosResults[j]){
						string s = teamNames[i];
						teamNames[i] = teamNames[j];
						teamNames[j] = s;
						int temp = teamLosResults[i];
						teamLosResults[i] = teamLosResults[j];
						teamLosResults[j] = temp;
					}
				}
				
			}
				// The four highest counts fill semifinal slots 1 to 4; the pairings are 1 v 3 and
				// 2 v 4.
				PlayerPrefs.SetString("semifinal"+1,teamNames[0]);
				PlayerPrefs.SetString("semifinal"+2,teamNames[1]);
				PlayerPrefs.SetString("semifinal"+3,teamNames[2]);
				PlayerPrefs.SetString("semifinal"+4,teamNames[3]);


			//semi final 1
			string finalString = "final1";
				// Semi 1 v 3 is settled only when the player is on neither side; slot 1 advances
				// to "final1" in 4 cases of 10, slot 3 otherwise.
				if(PlayerPrefs.GetString("semifinal"+1) != myTeamname && PlayerPrefs.GetString("semifinal"+3) != myTeamname){


				int r = Random.Range(0,10);
				if(r>5){
						PlayerPrefs.SetString(finalString,PlayerPrefs.GetString("semifinal"+1));
				
				}else{
						PlayerPrefs.SetString(finalString,PlayerPrefs.GetString("semifinal"+3));
					}
			}
				
				// Semi 2 v 4 goes to "final2" only if "final1" is already filled; if the player
				// was in 1 v 3, it goes to "final1" instead, leaving "final2" for the player's
				// semi.
				if(PlayerPrefs.GetString("semifinal"+2) != myTeamname && PlayerPrefs.GetString("semifinal"+4) != myTeamname){

					if(PlayerPrefs.GetString(finalString) != string.Empty){
						finalString = "final2";
					}

				int r = Random.Range(0,10);
				if(r>5){
						PlayerPrefs.SetString(finalString,PlayerPrefs.GetString("semifinal"+2));
				
				}else{
						PlayerPrefs.SetString(finalString,PlayerPrefs.GetString("semifinal"+4));
				}
			}

				// "final2" here means both semis were simulated, so the player missed the top
				// four. The recursive call finds semifinal 1 set and goes to simulateFinals,
				// scanning teamNames in its sorted order, and "flagdecider" is messaged by both
				// calls.
				if(finalString == "final2"){
					StartGen();
				}else{
					simulateFinals();
				}
			

		}else{

				//simulate final
				simulateFinals();
			}

		}


		// Sends whatever label the branches above set; when none set one, matchStr keeps its
		// previous value, which is empty on a fresh instance.
		GameObject.Find ("flagdecider").SendMessage ("setTurnament",matchStr);
		

	}

	/// <summary>
	/// Chooses the next knockout step from the stored slots. An empty "final2" means the player's
	/// semi is pending, and the player's name in either final slot means the player's final is
	/// pending. Any other state settles the final at random.
	/// </summary>
	private void simulateFinals(){

		if(PlayerPrefs.GetString("final2") == string.Empty){//final
			// The opponent is the other member of the player's pair. The player's semi result is
			// keyed "final2" because the simulated semi already used "final1".
			if(PlayerPrefs.GetString("semifinal"+2) == myTeamname || PlayerPrefs.GetString("semifinal"+4) == myTeamname){
				if(PlayerPrefs.GetString("semifinal"+2) != myTeamname){
					curr_team = PlayerPrefs.GetString("semifinal"+2);
				}else{
					curr_team = PlayerPrefs.GetString("semifinal"+4);
				}

				PlayerPrefs.SetString("currentresultsetprefab", "final2");
				PlayerPrefs.SetString("myOpp",curr_team);
				matchStr = "DIV SEMI ";
			}
			else{
				
				// Opponent comes from the 1 v 3 pair: slot 1, unless that is the player, then slot
				// 3.
				if(PlayerPrefs.GetString("semifinal"+1) != myTeamname){
					curr_team = PlayerPrefs.GetString("semifinal"+1);
				}else{
					curr_team = PlayerPrefs.GetString("semifinal"+3);
				}
				PlayerPrefs.SetString("currentresultsetprefab", "final2");
				PlayerPrefs.SetString("myOpp",curr_team);
				matchStr = "DIV SEMI ";
			}

		}else if(PlayerPrefs.GetString("final1") == myTeamname || PlayerPrefs.GetString("final2") == myTeamname){
			if(PlayerPrefs.GetString("final1") == myTeamname){
				curr_team = PlayerPrefs.GetString("final2");
			}else{
				curr_team = PlayerPrefs.GetString("final1");
			}

			// The player's final result is keyed "winner".
			PlayerPrefs.SetString("currentresultsetprefab", "winner");
			PlayerPrefs.SetString("myOpp",curr_team);
			matchStr = "DIV Final";
		}else{
			// Neither finalist is the player: "final1" wins when r is 6 to 9, otherwise "final2",
			// and then "matchDecider" is told to run "Start_tour".
			int r = Random.Range(0,10);
			if(r>5){
				PlayerPrefs.SetString("winner",PlayerPrefs.GetString("final1")	);
			}else{
				PlayerPrefs.SetString("winner",PlayerPrefs.GetString("final2")	);
			}

			GameObject.Find ("matchDecider").SendMessage ("Start_tour");
		}
	}



}
