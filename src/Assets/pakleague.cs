/*
 * Runs a five-team league for the current profile, followed by a four-team knockout, and keeps
 * every result and the standings table in PlayerPrefs. StartGen finds the player's next group
 * match from the stored session index and randomly settles earlier unplayed matches. It also lists
 * up to four upcoming fixtures and rebuilds the table through CalculatePoints. When no group match
 * is left, it sorts the table by points, seeds the top four into semifinal keys and hands over to
 * simulateFinals. That method either sets up the player's semifinal or final, or draws the
 * remaining rounds. Result keys carry the profile id prefix, while the iplteam standings keys do
 * not.
 */
using UnityEngine;

public class pakleague : AllTeam 
{
	int lastmatch_self;

	public string[] teamNames;
	public string[] teamNames_opp;

	public int matchCount=18;
	/// <summary>
	/// Paired by index with teamNames_opp_id: slot i is teamNames_id[i] at home against
	/// teamNames_opp_id[i]. Both arrays hold 35 entries using team ids 0 to 4.
	/// </summary>
	public int[] teamNames_id =   {0,0,
								   1, 2,
								   4, 3,
								   3, 1,
								   4, 0,
								   1, 0,
								   2, 4,
								   3, 2,
								   1, 4,
								   3, 3,
								   4, 0,
								   2, 4,
								   1, 0,
								   3, 2,
								   2, 3,
								   4, 0,
								   1, 2,
								   1};

	public int[] teamNames_opp_id =	  {1,4,
										3,3,
										0,0,
										2,4,
										1,1,
										3,1,
										4, 3,
										4, 0,
										2, 2,
										1, 0,
										1, 2,
										4, 3,
										2, 3,
										4, 0,
										0, 1,
										0, 2,
										4, 3,
										2};							
		/// <summary>
		/// Indexed by match slot; only the first six characters of an entry are used when a fixture
		/// date is built.
		/// </summary>
		public string[] date_pl={"22/02/2015",
									"22/02/2015",
									"23/02/2015",
									"23/02/2015",
									"24/02/2015",
									"25/02/2015",
									"26/02/2015",
									"26/02/2015",
									"27/02/2015",
									"27/02/2015",
									"28/02/2015",
									"28/02/2015",
									"01/03/2015",
									"01/03/2015",
									"02/03/2015",
									"02/03/2015",
									"03/03/2015",
									"04/03/2015",
									"05/03/2015",
									"05/03/2015",
									"06/03/2015",
									"06/03/2015",
									"07/03/2015",
									"08/03/2015",
									"09/03/2015",
									"09/03/2015",
									"10/03/2015",
									"11/03/2015",
									"12/03/2015",
									"13/03/2015",
									"13/03/2015",
									"14/03/2015",
									"14/03/2015",
									"15/03/2015",
									"15/03/2015",
									"16/03/2015",
									"16/03/2015",
									"17/03/2015",
									"17/03/2015",
									"18/03/2015",
									"19/03/2015",
									"20/03/2015",
									"20/03/2015",
									"21/03/2015",
									"22/03/2015",
									"22/03/2015",
									"23/03/2015",
									"23/03/2015",
									"24/03/2015",
									"24/03/2015",
									"25/03/2015",
									"25/03/2015",
									"26/03/2015",
									"26/03/2015",
									"27/03/2015",
									"28/03/2015",
									"28/03/2015",
									"29/03/2015",
									"29/03/2015",
									"30/03/2015",
									"30/03/2015",
									"31/03/2015",
									"31/03/2015",
									"01/04/2015",
									"02/04/2015",
									"02/04/2015",
									"03/04/2015",
									"04/04/2015",
									"05/04/2015",
									"06/04/2015",
									"07/04/2015",
									"07/04/2015"};

							
		/// <summary>
		/// Indexed by match slot to pick the "skybox" value for the player's group match; knockout
		/// matches use "sun" instead.
		/// </summary>
		public string[] dayandnightcycle={"cloud",
										"cloud",
										"sun",
										"cloud",
										"sun",
										"cloud",
										"cloud",
										"cloud",
										"cloud",
										"cloud",
										"cloud",
										"sun",
										"cloud",
										"sun",
										"cloud",
										"sun",
										"cloud",
										"cloud",
										"cloud",
										"cloud",
										"cloud",
										"cloud",
										"cloud",
										"sun",
										"cloud",
										"cloud",
										"sun",
										"cloud",
										"cloud",
										"cloud",
										"sun",
										"cloud",
										"sun",
										"cloud",
										"cloud",
										"sun",
										"cloud",
										"sun",
										"cloud",
										"cloud",
										"sun",
										"cloud",
										"sun",
										"cloud",
										"sun",
										"cloud",
										"cloud",
										"sun",
										"cloud",
										"sun",
										"cloud",
										"sun",
										"cloud",
										"sun",
										"cloud",
										"sun"};

	public string curr_team=string.Empty;

	string myTeamname=string.Empty;
	string matchStr=string.Empty;

	string profile_id=string.Empty;
	/// <summary>
	/// Rebuilds the table from scratch on each call. Row j is reset to team id j with zero counts.
	/// Then each match with a stored result other than "nil" adds one game to both teams' rows,
	/// plus a win, a tie or a loss. A result equal to the row's team name is a win, "tie" is a tie,
	/// and any other name counts as a loss.
	/// </summary>
	void CalculatePoints(){
		for(int i=0;i<5;i++){
			PlayerPrefs.SetString( "iplteam"+i ,getCorrectTeamName(i));
			PlayerPrefs.SetInt( "iplteam_win"+i ,0);
			PlayerPrefs.SetInt( "iplteam_loss"+i ,0);
			PlayerPrefs.SetInt( "iplteam_mcount"+i ,0);
			PlayerPrefs.SetInt( "iplteam_tie"+i ,0);
		}
		for(int i=0;i<teamNames.Length;i++){
			if(PlayerPrefs.GetString(profile_id+"div1ipl"+i)!="nil"){
				for(int j=0;j<5;j++){
					if(getCorrectTeamName(teamNames_id[i])==PlayerPrefs.GetString("iplteam"+j)){
						if(PlayerPrefs.GetString("iplteam"+j)==PlayerPrefs.GetString(profile_id+"div1ipl"+i)){
							PlayerPrefs.SetInt( "iplteam_win"+j ,PlayerPrefs.GetInt( "iplteam_win"+j) +1);
						}else if(PlayerPrefs.GetString(profile_id+"div1ipl"+i)=="tie"){
							PlayerPrefs.SetInt( "iplteam_tie"+j ,PlayerPrefs.GetInt( "iplteam_tie"+j) +1);
						}
						else{
							PlayerPrefs.SetInt( "iplteam_loss"+j ,PlayerPrefs.GetInt( "iplteam_loss"+j) +1);
						}
						PlayerPrefs.SetInt( "iplteam_mcount"+j ,PlayerPrefs.GetInt( "iplteam_mcount"+j) +1);
					}
					if(getCorrectTeamName(teamNames_opp_id[i])==PlayerPrefs.GetString("iplteam"+j)){
						if(PlayerPrefs.GetString("iplteam"+j)==PlayerPrefs.GetString(profile_id+"div1ipl"+i)){
							PlayerPrefs.SetInt( "iplteam_win"+j ,PlayerPrefs.GetInt( "iplteam_win"+j) +1);
						}
						else if(PlayerPrefs.GetString(profile_id+"div1ipl"+i)=="tie"){
							PlayerPrefs.SetInt( "iplteam_tie"+j ,PlayerPrefs.GetInt( "iplteam_tie"+j) +1);
						}
						else{
							PlayerPrefs.SetInt( "iplteam_loss"+j ,PlayerPrefs.GetInt( "iplteam_loss"+j) +1);
						}
						PlayerPrefs.SetInt( "iplteam_mcount"+j ,PlayerPrefs.GetInt( "iplteam_mcount"+j) +1);
					}
				}
			}
		}
	}

	public void StartGen(){
		profile_id=PlayerPrefs.GetString("Profile_id");
		PlayerPrefs.SetInt("OverCount",20);
		// Once a winner is stored for this profile, nothing is set up, not even the tournament
		// label.
		if(PlayerPrefs.GetString(profile_id+"winner")==string.Empty){
			PlayerCurrendStand("pak_league");
			teamNames = new string[teamNames_id.Length];
			teamNames_opp = new string[teamNames_id.Length];
			myTeamname=PlayerPrefs.GetString(profile_id+"offers_team");
			for(int i=0;i<teamNames_id.Length;i++){
				teamNames[i]=getCorrectTeamName(teamNames_id[i]);
				teamNames_opp[i]=getCorrectTeamName(teamNames_opp_id[i]);
			}

			PlayerPrefs.SetString("myCountryDress","nil");
			PlayerPrefs.SetString("oppCountryDress","nil");

			PlayerPrefs.SetString("isStatematch","n");
			PlayerPrefs.SetInt("pointscount",5);
			PlayerPrefs.SetInt("pointstype",1);
			PlayerPrefs.SetString("playerCurrendStand_for_flag","pak_league");
			PlayerPrefs.SetString("playerCurrendStand_for_team","pak_league");

			PlayerPrefs.SetString("myTeam",myTeamname);
			lastmatch_self=PlayerPrefs.GetInt(profile_id+"matchPlayesInSession");
			// A stored index of 0 means a fresh season: results, knockout slots and standings rows
			// are cleared before any match is chosen.
			if(lastmatch_self==0){
				for(int i=lastmatch_self;i<teamNames.Length;i++){
					PlayerPrefs.SetString(profile_id+"div1ipl"+(i),"nil");
				}
				for(int i=1;i<=5;i++){
					PlayerPrefs.SetString(profile_id+"quaterfinal"+i,string.Empty);
					PlayerPrefs.SetString(profile_id+"semifinal"+i,string.Empty);
					PlayerPrefs.SetString(profile_id+"final"+i,string.Empty);
				}
				for(int i=0;i<5;i++){
					PlayerPrefs.SetString( "iplteam"+i ,getCorrectTeamName(i));
					PlayerPrefs.SetInt( "iplteam_win"+i ,0);
					PlayerPrefs.SetInt( "iplteam_loss"+i ,0);
					PlayerPrefs.SetInt( "iplteam_mcount"+i ,0);
					PlayerPrefs.SetInt( "iplteam_tie"+i ,0);
				}
			}
			//starting fixtures

			for(int i=0;i<4;i++){
				// The fixture team slots are emptied first, so a shorter list near season end
				// leaves no earlier team names behind.
				PlayerPrefs.SetString("fixture_t1_"+i,string.Empty);
				PlayerPrefs.SetString("fixture_t2_"+i,string.Empty);
			}
			int j=0;
			for(int i=lastmatch_self;i<teamNames.Length;i++){
				if(teamNames[i]==myTeamname || teamNames_opp[i]==myTeamname){
					PlayerPrefs.SetString("fixture_t1_"+j,teamNames[i]);
					PlayerPrefs.SetString("fixture_t2_"+j,teamNames_opp[i]);
					// Keeps the first six characters (day and month with their separators) and
					// appends the base year offset by the profile's currentYear; with currentYear
					// 1, the year shown is one past the base.
					PlayerPrefs.SetString("fixture_date"+j,date_pl[i].Substring(0,6)+(2015+PlayerPrefs.GetInt(profile_id+"currentYear")));
					j++;
					// Stops after four fixtures, matching the four slots cleared above.
					if(j>3){
						break;
					}
				}
			}
			bool ischkLeagueEnd=true;
			// The first slot from the stored index that involves the player becomes the current
			// match, marked home or away by the side the player is on. Every earlier slot passed
			// on the way is settled below.
			for(int i=lastmatch_self;i<teamNames.Length;i++){

				if(teamNames[i]==myTeamname){
					matchStr="Group Stage, Match :" + (i+1);
					curr_team=teamNames[i];

					
					PlayerPrefs.SetString("currentPlayStatus_ipl","home");
					PlayerPrefs.SetInt(profile_id+"matchPlayesInSession",i);
					// The slot's result key is recorded as the current one; CalculatePoints reads
					// results from the same key pattern.
					PlayerPrefs.SetString(profile_id+"currentresultsetprefab",profile_id+"div1ipl"+(i));
					PlayerPrefs.SetString("skybox",dayandnightcycle[i]);
					PlayerPrefs.SetString("myOpp",	teamNames_opp[i]);
					ischkLeagueEnd=false;
					break;
				}
				if(teamNames_opp[i]==myTeamname){
					matchStr="Group Stage, Match :" + (i+1);
					curr_team=teamNames_opp[i];

					PlayerPrefs.SetString("currentPlayStatus_ipl","away");
					PlayerPrefs.SetInt(profile_id+"matchPlayesInSession",i);
					PlayerPrefs.SetString(profile_id+"currentresultsetprefab",profile_id+"div1ipl"+(i));
					PlayerPrefs.SetString("skybox",dayandnightcycle[i]);
					PlayerPrefs.SetString("myOpp",	teamNames[i]);
					ischkLeagueEnd=false;
					break;
				}
				// Each unplayed slot is settled once: 0 to 4 give the home team (half), 5 to 8 the
				// away team (four in ten), and 9 a tie (one in ten).
				if(PlayerPrefs.GetString(profile_id+"div1ipl"+(i))=="nil"){
					int newRand=Random.Range(0,10);
					if(newRand<=4){
						PlayerPrefs.SetString(profile_id+"div1ipl"+(i),teamNames[i]);
					}else if(newRand<=8){
						PlayerPrefs.SetString(profile_id+"div1ipl"+(i),teamNames_opp[i]);
					}else{
						PlayerPrefs.SetString(profile_id+"div1ipl"+(i),"tie");
					}
				}
			}
			// Runs on every call, so the table reflects every stored result, including the ones
			// just simulated.
			CalculatePoints();
			if(ischkLeagueEnd){
				for(int i=0;i<4;i++){
					PlayerPrefs.SetString("fixture_t1_"+i,string.Empty);
					PlayerPrefs.SetString("fixture_t2_"+i,string.Empty);
				}
				if(PlayerPrefs.GetString(profile_id+"semifinal"+1)==string.Empty){
					for(int i=0;i<5;i++){
						for(int k=i+1;k<5;k++){
							// Points are two per win plus one per tie, so 3 wins and 1 tie give 7.
							// Row k moves above row i when it has more points, or when points are
							// equal and row k is the player's team, so ties go the player's way.
							int i_value=PlayerPrefs.GetInt("iplteam_tie"+i)+PlayerPrefs.GetInt( "iplteam_win"+i )*2;
							int j_value=PlayerPrefs.GetInt("iplteam_tie"+k)+PlayerPrefs.GetInt( "iplteam_win"+k )*2;

							if((i_value <j_value  && i_value!=j_value )|| (i_value==j_value && PlayerPrefs.GetString("iplteam"+k)== PlayerPrefs.GetString("myTeam"))){

								int int_temp_i_win	=PlayerPrefs.GetInt("iplteam_win"+i);
								int int_temp_i_loss	=PlayerPrefs.GetInt("iplteam_loss"+i);
								string str_temp		=PlayerPrefs.GetString("iplteam"+i);
								int int_temp_i_mcount=PlayerPrefs.GetInt("iplteam_mcount"+i);
								int int_temp_i_tie	=PlayerPrefs.GetInt("iplteam_tie"+i);

								// All five keys of the two rows are swapped together, keeping each
								// team's name and counts in one row.
								PlayerPrefs.SetString("iplteam"+i,PlayerPrefs.GetString("iplteam"+k));
								PlayerPrefs.SetInt("iplteam_win"+i,PlayerPrefs.GetInt("iplteam_win"+k));
								PlayerPrefs.SetInt("iplteam_loss"+i,PlayerPrefs.GetInt("iplteam_loss"+k));
								PlayerPrefs.SetInt("iplteam_mcount"+i,PlayerPrefs.GetInt("iplteam_mcount"+k));
								PlayerPrefs.SetInt("iplteam_tie"+i,PlayerPrefs.GetInt("iplteam_tie"+k));


								PlayerPrefs.SetString("iplteam"+k,str_temp);
								PlayerPrefs.SetInt("iplteam_win"+k,int_temp_i_win);
								PlayerPrefs.SetInt("iplteam_loss"+k,int_temp_i_loss);
								PlayerPrefs.SetInt("iplteam_mcount"+k,int_temp_i_mcount);
								PlayerPrefs.SetInt("iplteam_tie"+k,int_temp_i_tie);
							}
						}
					}

					// Rows 0 to 3 become semifinal1 to semifinal4; the fifth team is out.
					PlayerPrefs.SetString(profile_id+"semifinal"+1,PlayerPrefs.GetString("iplteam"+0));
					PlayerPrefs.SetString(profile_id+"semifinal"+2,PlayerPrefs.GetString("iplteam"+1));
					PlayerPrefs.SetString(profile_id+"semifinal"+3,PlayerPrefs.GetString("iplteam"+2));
					PlayerPrefs.SetString(profile_id+"semifinal"+4,PlayerPrefs.GetString("iplteam"+3));
					//rest match simulating
					simulateFinals();
					
				}else{
					simulateFinals();
				}
			}
			// Needs an object named "flagdecider" in the scene, since GameObject.Find returns null
			// when none exists.
			GameObject.Find("flagdecider").SendMessage("setTurnament",matchStr);
			PlayerPrefs.SetString("groupstageDesc",matchStr);
		}
	}
	/// <summary>
	/// final1 is decided between semifinal1 and semifinal3, and final2 between semifinal2 and
	/// semifinal4. While either final slot is empty, the semifinal stage is set up. Once both are
	/// filled, the player's final is set up, or the winner is drawn if the player is not in it.
	/// </summary>
	void simulateFinals(){
		if(PlayerPrefs.GetString(profile_id+"winner")==string.Empty){

			if(PlayerPrefs.GetString(profile_id+"final2")==string.Empty || PlayerPrefs.GetString(profile_id+"final1")==string.Empty){
				// The player's semifinal gets final2 as its result key, and the other semifinal is
				// drawn now if still empty: 6 to 9 pick semifinal1, the rest pick semifinal3.
				if(PlayerPrefs.GetString(profile_id+"semifinal"+2)==myTeamname || PlayerPrefs.GetString(profile_id+"semifinal"+4)==myTeamname){
					if(PlayerPrefs.GetString(profile_id+"semifinal"+2)!=myTeamname){
						curr_team=PlayerPrefs.GetString(profile_id+"semifinal"+2);
					}else{
						curr_team=PlayerPrefs.GetString(profile_id+"semifinal"+4);
					}
					PlayerPrefs.SetString(profile_id+"currentresultsetprefab",profile_id+"final2");
					PlayerPrefs.SetString("skybox","sun");
					PlayerPrefs.SetString("myOpp",	curr_team);
					matchStr="SEMI FINAL 2";
					if(PlayerPrefs.GetString(profile_id+"final1")==string.Empty){//master decider
						int newRand=Random.Range(0,10);
						if(newRand>5){
							PlayerPrefs.SetString(profile_id+"final1",PlayerPrefs.GetString(profile_id+"semifinal"+1));
						}else{
							PlayerPrefs.SetString(profile_id+"final1",PlayerPrefs.GetString(profile_id+"semifinal"+3));
						}
					}
				}else if(PlayerPrefs.GetString(profile_id+"semifinal"+1)==myTeamname || PlayerPrefs.GetString(profile_id+"semifinal"+3)==myTeamname){
					if(PlayerPrefs.GetString(profile_id+"semifinal"+1)!=myTeamname){
						curr_team=PlayerPrefs.GetString(profile_id+"semifinal"+1);
					}else{
						curr_team=PlayerPrefs.GetString(profile_id+"semifinal"+3);
					}
					PlayerPrefs.SetString(profile_id+"currentresultsetprefab",profile_id+"final1");
					PlayerPrefs.SetString("skybox","sun");
					PlayerPrefs.SetString("myOpp",	curr_team);
					matchStr="SEMI FINAL 1";
					if(PlayerPrefs.GetString(profile_id+"final2")==string.Empty){//master decider
						int newRand=Random.Range(0,10);
						if(newRand>5){
							PlayerPrefs.SetString(profile_id+"final2",PlayerPrefs.GetString(profile_id+"semifinal"+2));
						}else{
							PlayerPrefs.SetString(profile_id+"final2",PlayerPrefs.GetString(profile_id+"semifinal"+4));
						}
					}
				}else{
					// The player missed the top four, so both semifinals and the final are drawn
					// in one call and matchDecider is told to move on.
					int newRand=Random.Range(0,10);
					if(newRand>5){
						PlayerPrefs.SetString(profile_id+"final2",PlayerPrefs.GetString(profile_id+"semifinal"+2));
					}else{
						PlayerPrefs.SetString(profile_id+"final2",PlayerPrefs.GetString(profile_id+"semifinal"+4));
					}
					
					newRand=Random.Range(0,10);
					if(newRand>5){
						PlayerPrefs.SetString(profile_id+"final1",PlayerPrefs.GetString(profile_id+"semifinal"+1));
					}else{
						PlayerPrefs.SetString(profile_id+"final1",PlayerPrefs.GetString(profile_id+"semifinal"+3));
					}
					
					newRand=Random.Range(0,10);
					if(newRand>5){
						PlayerPrefs.SetString(profile_id+"winner",PlayerPrefs.GetString(profile_id+"final1"));
					}else{
						PlayerPrefs.SetString(profile_id+"winner",PlayerPrefs.GetString(profile_id+"final2"));
					}
					GameObject.Find("matchDecider").SendMessage("Start_tour");
				}
			}else if(PlayerPrefs.GetString(profile_id+"final1")==myTeamname ||PlayerPrefs.GetString(profile_id+"final2")==myTeamname){
				if(PlayerPrefs.GetString(profile_id+"final1")==myTeamname){
					curr_team=PlayerPrefs.GetString(profile_id+"final2");
				}else{
					curr_team=PlayerPrefs.GetString(profile_id+"final1");
				}
				PlayerPrefs.SetString(profile_id+"currentresultsetprefab",profile_id+"winner");
				PlayerPrefs.SetString("skybox","sun");
				PlayerPrefs.SetString("myOpp",	curr_team);
				matchStr="Final";
			}else{
				// The player lost a semifinal, so the final is drawn: 6 to 9 give final1, 0 to 5
				// give final2.
				int newRand=Random.Range(0,10);
				if(newRand>5){
					PlayerPrefs.SetString(profile_id+"winner",PlayerPrefs.GetString(profile_id+"final1"));
				}else{
					PlayerPrefs.SetString(profile_id+"winner",PlayerPrefs.GetString(profile_id+"final2"));
				}
				GameObject.Find("matchDecider").SendMessage("Start_tour");
			}
		}
	}
}
