/*
 * Runs a league of 45 fixtures among ten team ids, then a knockout stage, all built around the
 * player's own team and stored in PlayerPrefs. StartGen is the entry point. It resolves fixture
 * names and fills any unplayed fixture before the player's next one with a random winner. It then
 * rebuilds the points table through CalculatePoints and either stages the player's next group
 * match or, once no group match is left for the player, ranks the table and hands over to
 * simulateFinals. Progress keys carry the profile id as a prefix, while the table keys starting
 * with iplteam do not. A stored result is a team name, "tie", or "nil" for unplayed.
 */
using UnityEngine;

public class div3tur1 : AllTeam
{
	/// <summary>
	/// lastmatch_self is the index of the first fixture not yet settled, and CalculatePoints counts
	/// only fixtures below it; teamNames holds the resolved home-side names, filled in StartGen.
	/// </summary>
	private int lastmatch_self = 0; public string[] teamNames;
	public string[] teamNames_opp;
	public int matchCount=18;

	/// <summary>
	/// Fixture i pairs teamNames_id[i] with teamNames_opp_id[i]; both arrays hold 45 entries, and
	/// every id lies in 0..9, the same range as the ten table slots that CalculatePoints seeds.
	/// </summary>
	public int[] teamNames_id = new int[] 
		{
			4,1,3,6,2,0,7,5,8,2,
			4,0,9,1,3,5,8,2,6,3,
			4,5,7,0,9,2,6,3,1,9,
			4,2,8,5,7,3,1,9,0,7,
			4,3,6,2,8
		}; 
	public int[] teamNames_opp_id = new int[] 
		{9,0,7,5,8,
		4,9,1,3,6,
		7,5,8,2,6,
		4,7,0,9,1,
		8,2,6,3,1,
		4,8,5,7,0,
		6,3,1,9,0,
		4,6,2,8,5,
		1,9,0,7,5}; 


	/// <summary>
	/// Indexed by fixture number; only entries for the player's upcoming fixtures are copied to the
	/// fixture_date keys.
	/// </summary>
	public string[] date_pl=new string[]
	{
		"1/06/2016","2/06/2016","3/06/2016","4/06/2016","5/06/2016","8/06/2016","9/06/2016","10/06/2016","11/06/2016","12/06/2016",
		"15/06/2016","16/06/2016","17/06/2016","18/06/2016","19/06/2016","22/06/2016","23/06/2016","24/06/2016","25/06/2016","26/06/2016",
		"29/06/2016","30/06/2016","1/07/2016","2/07/2016","3/07/2016","6/07/2016","7/07/2016","8/07/2016","9/07/2016","10/07/2016",
		"13/07/2016","14/07/2016","15/07/2016","16/07/2016","17/07/2016","20/07/2016","21/07/2016","22/07/2016","23/07/2016","24/07/2016",
		"27/07/2016","28/07/2016","29/07/2016","30/07/2016","31/07/2016","3/08/2016","4/08/2016","5/08/2016","6/08/2016","7/08/2016",
		"10/08/2016","11/08/2016","12/08/2016","13/08/2016","14/08/2016","17/08/2016","18/08/2016","19/08/2016","20/08/2016","21/08/2016",
		"24/08/2016","25/08/2016","26/08/2016","27/08/2016","28/08/2016","31/08/2016","1/09/2016","2/09/2016","3/09/2016","4/9/2016",
		"7/09/2016","8/09/2016","8/09/2016","9/09/2016","10/09/2016","11/09/2016","10/09/2016","11/09/2016",
		"14/04/2016","15/04/2016","16/04/2016","17/04/2016","18/04/2016","21/04/2016","22/04/2016","23/04/2016","24/04/2016","25/04/2016","28/04/2016", "29/03/2016"

	};
	/// <summary>
	/// Per-fixture value written to the skybox key when that fixture is the player's match.
	/// </summary>
	public string[] dayandnightcycle=new string[]
	{   
		"sun","sun","sun","sun","sun","sun","sun","sun","sun","sun",
		"sun","sun","sun","sun","sun","sun","sun","sun","sun","sun",
		"sun","sun","sun","sun","sun","sun","sun","sun","sun","sun",
		"sun","sun","sun","sun","sun","sun","sun","sun","sun","sun",
		"sun","sun","sun","sun","sun","sun","sun","sun","sun","sun",
		"sun","sun","sun","sun","sun","sun","sun","sun","sun","sun",
		"sun","sun","sun","sun","sun","sun","sun","sun","sun","sun",
		"sun","sun","sun","sun","sun","sun","sun","sun","sun","sun",
		"sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun"

	}; 
	/// <summary>
	/// Holds the player's own team name while a group match is staged, but the opponent's name when
	/// simulateFinals stages a knockout match.
	/// </summary>
	public string curr_team=string.Empty;

	private string myTeamname=string.Empty;
	/// <summary>
	/// Label for the staged match, sent to the flagdecider object and stored as groupstageDesc; it
	/// stays empty when nothing gets staged.
	/// </summary>
	private string matchStr=string.Empty;
	/// <summary>
	/// Prefix for per-profile keys, read at the start of StartGen, which is also the only caller of
	/// the two private methods that build keys from it.
	/// </summary>
	string profile_id=string.Empty;

	void Start () {
	
	}
	/// <summary>
	/// Rebuilds the table from zero on each call, so repeated calls do not double-count. Example:
	/// fixture 0 pairs ids 4 and 9; if its result equals the name for id 4, slot 4 gets a win, slot
	/// 9 a loss, and both match counts rise by one.
	/// </summary>
	void CalculatePoints()
	{  
		// Slot i is seeded with the name for id i, so slot and id agree until StartGen sorts the
		// slots.
		for (int i=0;i<10;i++) {
			PlayerPrefs.SetString("iplteam"+i,getCorrectTeamName(i));
			PlayerPrefs.SetInt ("iplteam_win"+i,0);
		    PlayerPrefs.SetInt ("iplteam_loss"+i,0);
			PlayerPrefs.SetInt ("iplteam_mcount"+i,0);
			PlayerPrefs.SetInt ("iplteam_tie"+i,0);
		}
		for (int i=0;i<teamNames.Length;i++) { 
			// Skips unplayed fixtures and any at or past lastmatch_self, which includes the
			// player's fixture that is about to be staged.
			if(PlayerPrefs.GetString(profile_id + "div3tur1"+i)!="nil"&&i<lastmatch_self)
			{
				for (int j=0;j<10;j++) {

					// A result that is neither this team's name nor "tie" counts as a loss for it.
					if(getCorrectTeamName(teamNames_id [i])==PlayerPrefs.GetString("iplteam"+j)){

						
						if(PlayerPrefs.GetString("iplteam"+j)==PlayerPrefs.GetString(profile_id + "div3tur1"+i)){				
							PlayerPrefs.SetInt("iplteam_win"+j,PlayerPrefs.GetInt("iplteam_win"+j)+1);
						}
						else if (PlayerPrefs.GetString(profile_id + "div3tur1"+i)=="tie"){					
							PlayerPrefs.SetInt ("iplteam_tie"+j,PlayerPrefs.GetInt("iplteam_tie"+j)+1);
						}
						else{
							PlayerPrefs.SetInt("iplteam_loss"+j,PlayerPrefs.GetInt("iplteam_loss"+j)+1);
						}
						PlayerPrefs.SetInt ("iplteam_mcount"+j,PlayerPrefs.GetInt("iplteam_mcount"+j)+1);

					}
					// A separate if rather than else, so the away side is scored in the same pass
					// over the slots.
					if(getCorrectTeamName(teamNames_opp_id [i])==PlayerPrefs.GetString("iplteam"+j))
					{

						if(PlayerPrefs.GetString("iplteam"+j)==PlayerPrefs.GetString(profile_id + "div3tur1"+i)){				
							PlayerPrefs.SetInt("iplteam_win"+j,PlayerPrefs.GetInt("iplteam_win"+j)+1);
						}
						else if (PlayerPrefs.GetString(profile_id + "div3tur1"+i)=="tie"){				
							PlayerPrefs.SetInt("iplteam_tie"+j,PlayerPrefs.GetInt("iplteam_tie"+j)+1);
						}
						else{
							PlayerPrefs.SetInt("iplteam_loss"+j,PlayerPrefs.GetInt("iplteam_loss"+j)+1);
						}
						PlayerPrefs.SetInt ("iplteam_mcount"+j,PlayerPrefs.GetInt("iplteam_mcount"+j)+1);
					}

				}
			}
		}
	

	}
	/// <summary>
	/// Loads profile_id and builds the name arrays that the rest of the class reads, so everything
	/// else here depends on this running first.
	/// </summary>
	public void StartGen(){
		profile_id= PlayerPrefs.GetString("Profile_id");
		PlayerPrefs.SetInt ("pointstype", 1);
		PlayerPrefs.SetInt ("pointscount",10);

		PlayerCurrendStand("div");
		PlayerPrefs.SetString("myCountryDress","nil");
		PlayerPrefs.SetString("oppCountryDress","nil");
		PlayerPrefs.SetString("isStatematch","n");
		PlayerPrefs.SetString ("playerCurrendStand", "div");
		PlayerPrefs.SetString("playerCurrendStand_for_flag", "div");
		PlayerPrefs.SetString("playerCurrendStand_for_team", "div");
		teamNames = new string[teamNames_id.Length];
		teamNames_opp = new string[teamNames_id.Length];
		myTeamname=PlayerPrefs.GetString(profile_id + "offers_team");
			for (int i=0;i<teamNames_id.Length;i++) {
				teamNames[i]=getCorrectTeamName(teamNames_id[i]);
				teamNames_opp[i]=getCorrectTeamName(teamNames_opp_id[i]);
			}

		PlayerPrefs.SetString ("myCountryDress", "nil");
		PlayerPrefs.SetString ("oppCountryDress", "nil");
		PlayerPrefs.SetString ("myTeam", myTeamname);



		// A stored index of 0 is treated as a new tournament: every fixture result is reset to
		// "nil" and the knockout keys numbered 1 to 8 are cleared.
		lastmatch_self = PlayerPrefs.GetInt(profile_id + "matchPlayesInSession");
		if (lastmatch_self == 0) {


			for (int j = lastmatch_self; j < teamNames.Length; j++) {

				PlayerPrefs.SetString(profile_id + "div3tur1" + j , "nil");
			}
			for (int i = 1; i <= 8; i++) {
					PlayerPrefs.SetString(profile_id + "quaterfinal" + i, string.Empty);
					PlayerPrefs.SetString(profile_id + "semifinal" + i, string.Empty);
					PlayerPrefs.SetString(profile_id + "final" + i, string.Empty);
			}
		}
	// isGL stays true only when no fixture from lastmatch_self onward involves the player's team.
	bool isGL=true;
		// Walks fixtures in order; at the player's first fixture it stores that index and the
		// result key for the match, then stops, leaving lastmatch_self at j so that fixture is not
		// yet counted.
		for (int j = lastmatch_self; j < teamNames.Length; j++) {
		
			if (teamNames [j] == myTeamname) {
				matchStr="Group Stage, Match : "+(j+1);
				curr_team = teamNames [j]; 
				PlayerPrefs.SetInt (profile_id + "matchPlayesInSession", j);
				PlayerPrefs.SetString (profile_id +"currentresultsetprefab", profile_id + "div3tur1"+j);
				PlayerPrefs.SetString("skybox",dayandnightcycle[j]);
				PlayerPrefs.SetString("myOpp",teamNames_opp[j]);			
				isGL=false;			
				break;
			}

			else if (teamNames_opp [j] == myTeamname) {
				
				matchStr="Group Stage, Match : "+(j+1);
				curr_team = teamNames_opp [j];
				PlayerPrefs.SetInt(profile_id + "matchPlayesInSession", j);
				PlayerPrefs.SetString (profile_id +"currentresultsetprefab", profile_id + "div3tur1"+j );
				PlayerPrefs.SetString("skybox",dayandnightcycle[j]);
				PlayerPrefs.SetString("myOpp",teamNames[j]);
				isGL=false;
				break;
			}
		
		
			// Random.Range with int bounds returns 0..9, so t>5 picks 6..9: the home side wins 4
			// times in 10 and the away side 6 in 10. Results already stored are kept.
			if (PlayerPrefs.GetString (profile_id + "div3tur1" + j) == "nil") { 
			int t=Random.Range(0,10);
				if(t>5)
				PlayerPrefs.SetString (profile_id + "div3tur1" + j, teamNames [j]);

				else
					PlayerPrefs.SetString (profile_id + "div3tur1" + j,  teamNames_opp[j]);
			}
			// Advancing only past settled fixtures means that, if the loop ends without a break,
			// lastmatch_self is 45 and CalculatePoints counts the whole league.
			lastmatch_self = j + 1;
				




		}
		// Must follow the loop, because the table counts only fixtures below the final value of
		// lastmatch_self.
		CalculatePoints();
		if (isGL) {
			// An empty final1 means the table has not yet been ranked for this tournament;
			// otherwise the stored finalists are reused.
			if(PlayerPrefs.GetString(profile_id + "final"+1)==string.Empty)
			{    
				// Exchange sort into descending points, 2 per win and 1 per tie, moving all five
				// keys of a slot together. Example: slot i with 3 wins and 1 tie has 7 points, and
				// slot j with 2 wins and 3 ties also has 7; they swap only if slot j holds the
				// player's team, which lifts that team on equal points.
				for(int i=0;i<10;i++)
				{ 
					for(int j=i+1;j<10;j++)
					{

						int pointsa=PlayerPrefs.GetInt("iplteam_tie"+i)+PlayerPrefs.GetInt("iplteam_win"+i)*2;
						int pointsb=PlayerPrefs.GetInt("iplteam_tie"+j)+PlayerPrefs.GetInt("iplteam_win"+j)*2;
						if(pointsa<pointsb || (pointsa==pointsb && PlayerPrefs.GetString("iplteam"+j)==PlayerPrefs.GetString("myTeam")))
						{  
							int tempc=PlayerPrefs.GetInt("iplteam_win"+i);
							int templ=PlayerPrefs.GetInt("iplteam_loss"+i);
							string tputteam=PlayerPrefs.GetString("iplteam"+i);
							int tempmp=PlayerPrefs.GetInt("iplteam_mcount"+i);
							int tempt=PlayerPrefs.GetInt("iplteam_tie"+i);

							PlayerPrefs.SetString("iplteam"+i,PlayerPrefs.GetString("iplteam"+j));
							PlayerPrefs.SetInt ("iplteam_win"+i,PlayerPrefs.GetInt("iplteam_win"+j));
							PlayerPrefs.SetInt ("iplteam_loss"+i,PlayerPrefs.GetInt("iplteam_loss"+j));
							PlayerPrefs.SetInt ("iplteam_mcount"+i,PlayerPrefs.GetInt("iplteam_mcount"+j));
							PlayerPrefs.SetInt ("iplteam_tie"+i,PlayerPrefs.GetInt("iplteam_tie"+j));

					        PlayerPrefs.SetString("iplteam"+j,tputteam);
							PlayerPrefs.SetInt ("iplteam_win"+j,tempc);
							PlayerPrefs.SetInt ("iplteam_loss"+j,templ);
							PlayerPrefs.SetInt ("iplteam_mcount"+j,tempmp);
							PlayerPrefs.SetInt ("iplteam_tie"+j,tempt);
					    }
				    }
				}
				
				// The top two slots after sorting become the finalists.
				PlayerPrefs.SetString(profile_id + "final"+1,PlayerPrefs.GetString("iplteam"+0));
				PlayerPrefs.SetString(profile_id + "final"+2,PlayerPrefs.GetString("iplteam"+1));

				simulateFinals();
			}
			else{
				simulateFinals();
			}
		    PlayerPrefs.SetString("groupstageDesc",matchStr);

			GameObject.Find("flagdecider").SendMessage("setTurnament",matchStr);
		}

		// Only four fixture slots exist; they are cleared so that a shorter list leaves no earlier
		// teams behind.
		for (int i = 0; i < 4; i++) {
			PlayerPrefs.SetString("fixture_t1_" + i, string.Empty);
			PlayerPrefs.SetString("fixture_t2_" + i, string.Empty);
		}
		int k=0;
		// Lists up to four of the player's fixtures starting at lastmatch_self, which is the
		// staged match itself; after the group stage lastmatch_self is 45 and nothing is listed.
		for (int j = lastmatch_self; j < teamNames.Length; j++) {
			
			if (teamNames [j] == myTeamname||teamNames_opp [j] == myTeamname) {

				PlayerPrefs.SetString ("fixture_t1_" + k,teamNames [j]);
				PlayerPrefs.SetString ("fixture_t2_" + k,teamNames_opp [j]); 
				PlayerPrefs.SetString ("fixture_date"+k, date_pl [j]);
				k++;
				if(k>3)break;

			}
		}
		GameObject.Find("flagdecider").SendMessage("setTurnament",matchStr);
		PlayerPrefs.SetString("groupstageDesc",matchStr);
	}

	/// <summary>
	/// Does nothing once a winner is stored. Semifinal keys pair 1 with 3 to fill final1 and 2 with
	/// 4 to fill final2, and the same 4-in-10 random rule as the group stage favours the
	/// second-named side.
	/// </summary>
	void simulateFinals()
	{if(PlayerPrefs.GetString(profile_id + "winner")==string.Empty)
		{ 
			// Semifinal stage, entered while either finalist is missing.
			if(PlayerPrefs.GetString(profile_id + "final"+2)==string.Empty || PlayerPrefs.GetString(profile_id + "final" + 1)==string.Empty)
			{
				// When the player is in the 2-versus-4 tie, the other side becomes the opponent,
				// the result goes to final2, and the other semifinal is settled at random if still
				// open.
				if(PlayerPrefs.GetString(profile_id + "semifinal"+2)==myTeamname||PlayerPrefs.GetString(profile_id + "semifinal"+4)==myTeamname)
				{
					if(PlayerPrefs.GetString(profile_id + "semifinal"+2)!=myTeamname)
					curr_team=PlayerPrefs.GetString(profile_id + "semifinal"+2);
					else
					curr_team=PlayerPrefs.GetString(profile_id + "semifinal"+4);

					PlayerPrefs.SetString(profile_id +"currentresultsetprefab",profile_id + "final2");
					PlayerPrefs.SetString("skybox","sun");
					PlayerPrefs.SetString("myOpp",curr_team);
					matchStr="SEMI FINAL 2";
					if (PlayerPrefs.GetString(profile_id + "final1") == string.Empty) {
						int t=Random.Range(0,10);
						if(t>5)
							PlayerPrefs.SetString (profile_id + "final1",PlayerPrefs.GetString(profile_id + "semifinal" + 1));
						
						else
							PlayerPrefs.SetString (profile_id + "final1",  PlayerPrefs.GetString(profile_id + "semifinal" + 3));
					}
				}
				else if(PlayerPrefs.GetString(profile_id + "semifinal"+1)==myTeamname||PlayerPrefs.GetString(profile_id + "semifinal"+3)==myTeamname)
				{
					// Mirror of the branch above for the 1-versus-3 tie, with the result going to
					// final1.
					if(PlayerPrefs.GetString(profile_id + "semifinal"+1)!=myTeamname)
						curr_team=PlayerPrefs.GetString(profile_id + "semifinal"+1);
					else
						curr_team=PlayerPrefs.GetString(profile_id + "semifinal"+3);
					
					PlayerPrefs.SetString(profile_id +"currentresultsetprefab",profile_id + "final1");
					PlayerPrefs.SetString("skybox","sun");
					PlayerPrefs.SetString("myOpp",curr_team);
					matchStr="SEMI FINAL 1";
					if (PlayerPrefs.GetString(profile_id + "final2") == string.Empty) {
						int t=Random.Range(0,10);
						if(t>5)
							PlayerPrefs.SetString (profile_id + "final2",PlayerPrefs.GetString(profile_id + "semifinal" + 2));
						
						else
							PlayerPrefs.SetString (profile_id + "final2",  PlayerPrefs.GetString(profile_id + "semifinal" + 4));
					}
				}
				else{
						// The player is in neither semifinal, so both semifinals and the final are
						// decided at random, and then matchDecider receives Start_tour.
						int t=Random.Range(0,10);
						if(t>5)
							PlayerPrefs.SetString (profile_id + "final2",PlayerPrefs.GetString(profile_id + "semifinal" + 2));
						else
							PlayerPrefs.SetString (profile_id + "final2",  PlayerPrefs.GetString(profile_id + "semifinal" + 4));
					
					     t=Random.Range(0,10);
					if(t>5)
						PlayerPrefs.SetString (profile_id + "final1",PlayerPrefs.GetString(profile_id + "semifinal" + 1));
						
					 else
						PlayerPrefs.SetString (profile_id + "final1",  PlayerPrefs.GetString(profile_id + "semifinal" + 3));
				    
					 t=Random.Range(0,10);
					if(t>5)
						PlayerPrefs.SetString (profile_id + "winner",PlayerPrefs.GetString(profile_id + "final1"));
						
					else
						PlayerPrefs.SetString (profile_id + "winner", PlayerPrefs.GetString(profile_id  + "final2"));

					GameObject.Find("matchDecider").SendMessage("Start_tour");
					
					
				}
			}
			else if(PlayerPrefs.GetString(profile_id + "final1")==myTeamname||PlayerPrefs.GetString(profile_id + "final2")==myTeamname)
			{
					// Both finalists are known and the player is one of them, so the other
					// finalist is staged as the opponent and the result goes to the winner key.
					if(PlayerPrefs.GetString(profile_id + "final1")==myTeamname)
						curr_team=PlayerPrefs.GetString(profile_id + "final2");
					else 
						curr_team=PlayerPrefs.GetString(profile_id + "final1");

					PlayerPrefs.SetString(profile_id +"currentresultsetprefab",profile_id + "winner");
					PlayerPrefs.SetString("skybox","sun");
					PlayerPrefs.SetString("myOpp",curr_team);
					matchStr="Final";
				
			}
			else{

					// The player did not reach the final, so the winner is drawn at random, with
					// final1 winning 4 times in 10.
					int t=Random.Range(0,10);
					if(t>5)
						PlayerPrefs.SetString (profile_id + "winner",PlayerPrefs.GetString(profile_id + "final1"));

					else
						PlayerPrefs.SetString (profile_id + "winner",  PlayerPrefs.GetString(profile_id + "final2"));


					GameObject.Find("matchDecider").SendMessage("Start_tour");

			}

		}

	}

}
