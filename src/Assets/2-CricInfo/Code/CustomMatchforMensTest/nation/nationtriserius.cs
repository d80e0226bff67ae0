/*
 * Runs a three-team league of six matches, with each pair meeting twice, followed by a final
 * between the top two, and keeps all progress in PlayerPrefs. StartGen builds the pairings, resets
 * results on a new series, and walks forward from the saved match index. Along the way it gives
 * matches without the player's country a random winner until it reaches the player's next match.
 * It then calls CalculatePoints to tally results. Once no player match remains, it ranks the teams
 * to fill the final once and passes to simulateFinals, which either sets up the player's final or
 * draws a champion and messages matchDecider.
 */
using UnityEngine;

public class nationtriserius : AllTeam
{
	 
	
	public string[] teamNames, teamNames_opp;
	int lastmatch_self;
    /// <summary>
    /// Ids are 1-based and reduced by one before getCorrectTeamName, giving matches 0v1, 0v2, 1v2,
    /// 2v0, 1v0 and 1v2, so every team plays four of the six.
    /// </summary>
    public int[] teamNames_id = new int[]{ 1, 1, 2, 3, 2, 2 };
    public int[] teamNames_opp_id = new int[]{ 2, 3, 3, 1, 1, 3 };
    public string curr_team = string.Empty;
    string myTeamname = string.Empty;
	string matchStr=string.Empty;
	string profile_id = string.Empty;

	

	/// <summary>
	/// Resets three iplteam slots to getCorrectTeamName(0..2) and replays every stored result that
	/// is not "nil". For each slot holding the home or away side, the match count rises by one, and
	/// a result equal to the slot's name is a win, "tie" is a tie, and anything else is a loss. A
	/// single result "X" thus gives X a win and its opponent a loss.
	/// </summary>
	void CalculatePoints()
	{
		

				for (int i = 0; i < 3; i++) {
						PlayerPrefs.SetString ("iplteam" + i, getCorrectTeamName (i));
						PlayerPrefs.SetInt ("iplteam_win" + i, 0);
						PlayerPrefs.SetInt ("iplteam_loss" + i, 0);
						PlayerPrefs.SetInt ("iplteam_mcount" + i, 0);
						PlayerPrefs.SetInt ("iplteam_tie" + i, 0);
				}
 

		for (int i = 0; i < teamNames.Length; i++) {

						if (PlayerPrefs
								.GetString (profile_id + "nationtriserius" + i) != "nil") {

								for (int j = 0; j < 3; j++) {
										{

									print(getCorrectTeamName (teamNames_id[i]-1) + " : " + PlayerPrefs.GetString ("iplteam" + j)+" : "+getCorrectTeamName (teamNames_opp_id[i]-1));
												if (getCorrectTeamName (teamNames_id[i]-1) == PlayerPrefs.GetString ("iplteam" + j)) 
												{
														if (PlayerPrefs.GetString ("iplteam" + j) == PlayerPrefs.GetString (profile_id + "nationtriserius" + i)) {
																PlayerPrefs.SetInt ("iplteam_win" + j, 
			                              	PlayerPrefs.GetInt ("iplteam_win" + j + "") + 1);
														} else if (PlayerPrefs.GetString (profile_id + "nationtriserius" + i) == "tie") {
																PlayerPrefs.SetInt ("iplteam_tie" + j, 
                               	 PlayerPrefs.GetInt ("iplteam_tie" + j + "") + 1);
														} else {
																PlayerPrefs.SetInt ("iplteam_loss" + j, 
			                              	PlayerPrefs.GetInt ("iplteam_loss" + j + "") + 1);
														}
														PlayerPrefs
																.SetInt ("iplteam_mcount" + j, 
				                              PlayerPrefs
							.GetInt ("iplteam_mcount" + j + "") + 1);
			
												}
					
					if (getCorrectTeamName (teamNames_opp_id[i]-1) == PlayerPrefs
							.GetString ("iplteam" + j)) {
						if (PlayerPrefs.GetString ("iplteam" + j) == PlayerPrefs
								.GetString (profile_id + "nationtriserius" + i)) {
							PlayerPrefs.SetInt ("iplteam_win" + j, 
                               	 PlayerPrefs.GetInt ("iplteam_win" + j + "") + 1);
						} else if (PlayerPrefs.GetString (profile_id + "nationtriserius" + i) == "tie") {
							PlayerPrefs.SetInt ("iplteam_tie" + j, 
                               	 PlayerPrefs.GetInt ("iplteam_tie" + j + "") + 1);
						} else {
							PlayerPrefs.SetInt ("iplteam_loss" + j, 
			                               PlayerPrefs.GetInt ("iplteam_loss" + j + "") + 1);
						}
						PlayerPrefs
								.SetInt ("iplteam_mcount" + j, 
				                              PlayerPrefs
							.GetInt ("iplteam_mcount" + j + "") + 1);
			
					}
				}
			}
		}
	}
	}
 


	public void StartGen()
	{
		
		profile_id = PlayerPrefs.GetString ("Profile_id");
		// The status here is "home" whatever the year.
		PlayerPrefs.SetString ("currentPlayStatus_ipl", "home");
		PlayerPrefs.SetInt ("pointstype", 1);
		PlayerPrefs.SetInt ("pointscount", 3);
		PlayerPrefs.SetString ("myCountryDress", "nil");
		PlayerPrefs.SetString ("oppCountryDress", "nil");
		PlayerPrefs.SetString ("isStatematch", "n");
		PlayerPrefs.SetString ("playerCurrendStand_for_flag", "country");
		PlayerPrefs.SetString ("playerCurrendStand_for_team", "country");

	
		PlayerCurrendStand("country");
		PlayerPrefs.SetString ("playerCurrendStand", "country");







		teamNames = new string[teamNames_id.Length];
		teamNames_opp = new string[teamNames_id.Length];

		myTeamname = PlayerPrefs.GetString (profile_id + "player_Country");
 

		
		for (int i = 0; i < teamNames_id.Length; i++) {
			teamNames [i] = getCorrectTeamName (teamNames_id [i] - 1);
			teamNames_opp [i] = getCorrectTeamName (teamNames_opp_id [i] - 1);
		}


		PlayerPrefs.SetString ("myTeam", myTeamname);
		


		lastmatch_self = PlayerPrefs.GetInt (profile_id + "matchPlayesInSession");



		// A zero index starts a new series: all six results return to "nil", and the knockout keys
		// 1 to 8, final1 included, are emptied, so the final is chosen again later.
		if (lastmatch_self == 0) {
			for (int i = lastmatch_self; i < teamNames.Length; i++) {


					PlayerPrefs.SetString (profile_id + "nationtriserius" + i, "nil");


			}


			for (int i = 1; i <= 8; i++) {
					PlayerPrefs.SetString (profile_id + "" + "quaterfinal" + i, string.Empty);
					PlayerPrefs.SetString (profile_id + "" + "semifinal" + i, string.Empty);
					PlayerPrefs.SetString (profile_id + "" + "final" + i, string.Empty);
			}
		}





		for (int i = 0; i < 4; i++) {
			PlayerPrefs.SetString ("fixture_t1_" + i, string.Empty);
			PlayerPrefs.SetString ("fixture_t2_" + i, string.Empty);
				}
		int countss=0;

		// Fills up to four fixture slots with the player's remaining matches; from index 0 every
		// team fills exactly four, e.g. team 0 gets matches 0, 1, 3 and 4.
		for (int i = lastmatch_self; i < teamNames.Length; i++) {
			if (teamNames [i] == myTeamname || teamNames_opp [i] == myTeamname) {
					
								PlayerPrefs.SetString ("fixture_t1_" + countss, teamNames [i]);
								PlayerPrefs.SetString ("fixture_t2_" + countss, teamNames_opp [i]);
								countss++;
				if(countss>3){
					break;
				}
			}
		}



		// Cleared only when a match with the player's country is found, so true means the scan ran
		// past the last match and the league stage is over.
		bool isLastMatch = true;
 

		for (int i = lastmatch_self; i < teamNames.Length; i++) {
			if (teamNames [i] == myTeamname) {
				matchStr = "TRI League " + (i + 1);
				curr_team = teamNames [i];

					PlayerPrefs.SetInt (profile_id + "matchPlayesInSession", i);
					PlayerPrefs.SetString (profile_id + "currentresultsetprefab", profile_id + "nationtriserius" + i);
					PlayerPrefs.SetString ("myOpp", teamNames_opp [i]);
					isLastMatch = false;
					PlayerPrefs.SetString ("myCountryDress", myTeamname);
					PlayerPrefs.SetString ("oppCountryDress", teamNames_opp [i]);

				break;
			} else if (teamNames_opp [i] == myTeamname) {
				matchStr = "TRI League  " + (i + 1);
				curr_team = teamNames_opp [i];
				PlayerPrefs.SetInt (profile_id + "matchPlayesInSession", i);
				PlayerPrefs.SetString (profile_id + "currentresultsetprefab", profile_id + "nationtriserius" + i);
				PlayerPrefs.SetString ("myOpp", teamNames [i]);
				PlayerPrefs.SetString ("myCountryDress", myTeamname);
				PlayerPrefs.SetString ("oppCountryDress", teamNames [i]);
				isLastMatch = false; 
				break;
			}



			 
			 
					// A match without the player that is still "nil" gets a random winner.
					// Random.Range(0,10) returns 0 to 9, so 6 to 9 (four in ten) gives the home
					// side and 0 to 5 the away side; these matches never end in a tie. Matches
					// after the player's next one wait for a later call.
					if (PlayerPrefs.GetString (profile_id + "nationtriserius" + i) == "nil") {
						int total=UnityEngine.Random.Range (0,10);
						if (total > 5) {
								PlayerPrefs.SetString (profile_id + "nationtriserius" + i, teamNames [i]);
						} else {
								PlayerPrefs.SetString (profile_id + "nationtriserius" + i, teamNames_opp [i]);
						}
					} 
		 
		}


		// Tallies are rebuilt after the random results so that the ranking below includes them.
		CalculatePoints ();

			if (isLastMatch) {
							// The final is chosen once per series, because final1 stays filled
							// after this point, so later calls go straight to simulateFinals.
							if (PlayerPrefs.GetString (profile_id + "final" + "1") == string.Empty){



							int[] pioints = new int[3];
							string[] team_1 = new string[3];

							for (int i = 0; i < 3; i++) {
								
								team_1 [i] = PlayerPrefs.GetString ("iplteam" + i);
								// Two points per win and one per tie; e.g. 3 wins and 1 tie give
								// 7.
								pioints [i]=PlayerPrefs.GetInt ("iplteam_win" + i) * 2
										 + PlayerPrefs.GetInt ("iplteam_tie" + i);



							}

							int temp=0;
							string tempw = string.Empty;

							// Sorts in descending order by swapping a higher later score forward.
							// Equal scores are never swapped, so the lower slot keeps the better
							// place. Example: points 4, 6, 2 for slots 0, 1, 2 end as 6, 4, 2, and
							// slots 1 and 0 reach the final.
							for(int i=0;i<3;i++){
								for(int j=i+1;j<3;j++){
									if(pioints[i]<pioints[j])
									{
										temp=pioints[i];
										pioints[i]=pioints[j];
										pioints[j]=temp;

										tempw=team_1[i];
										team_1[i]=team_1[j];
										team_1[j]=tempw;
									}
								}
							}

							PlayerPrefs.SetString (profile_id + "final" + 1, team_1[0]);
							PlayerPrefs.SetString (profile_id + "final" + 2,  team_1[1]);

								simulateFinals();

							}else{
								simulateFinals();
							}

				
			}



		// Sends the current label: a league match, "TRI Final", or the earlier value when the
		// player has no match left and is not a finalist.
		GameObject.Find ("flagdecider")
		           .SendMessage ("setTurnament", matchStr);

		PlayerPrefs.SetString ("groupstageDesc", matchStr);



	}



	/// <summary>
	/// If the player's country is a finalist, curr_team becomes the other finalist, and the result
	/// entry moves to the profile's winner key with the label "TRI Final". Otherwise a champion is
	/// drawn into the winner key, final1 with four chances in ten and final2 with six, and
	/// matchDecider gets Start_tour, which needs an object of that name in the scene.
	/// </summary>
	void simulateFinals(){
			if ((PlayerPrefs.GetString (profile_id + "final" + 1) == myTeamname )
			    || (PlayerPrefs.GetString (profile_id + "final" + 2) == myTeamname )) {

				if (PlayerPrefs.GetString (profile_id + "final" + 1) == myTeamname ) {
					curr_team =  PlayerPrefs.GetString (profile_id + "final" + 2 );
				} else {
					curr_team =  PlayerPrefs.GetString (profile_id + "final" + 1);
				}

			PlayerPrefs.SetString ("myCountryDress", myTeamname);
			PlayerPrefs.SetString ("oppCountryDress", curr_team);

				
					PlayerPrefs.SetString (profile_id + "currentresultsetprefab", profile_id + "winner");
					PlayerPrefs.SetString ("myOpp", curr_team);
					matchStr = "TRI Final";

				
				




			} else{
				int total = UnityEngine.Random.Range (0, 10);
				if (total > 5) {
					PlayerPrefs.SetString (profile_id + "winner", PlayerPrefs.GetString (profile_id + "final" + "1"));
				} else {
					PlayerPrefs.SetString (profile_id + "winner", PlayerPrefs.GetString (profile_id + "final" + "2"));
				}
				GameObject.Find ("matchDecider").SendMessage ("Start_tour");
			}
	}

	 
}
