/*
 * Runs a 16-team tournament kept entirely in PlayerPrefs: a 24-fixture group stage in four groups
 * of four, then two knockout rounds of pairings, two finalists and a winner, with the player's
 * country taking part. StartGen is the entry point. On each call it rebuilds the name arrays from
 * the fixed id tables and finds the player's next group fixture, deciding every other unplayed
 * fixture before it at random. When no group fixture remains, it advances the knockout keys
 * quaterfinal1-8, semifinal1-4, final1-2 and winner, each holding a team name. CalculatePoints
 * then rebuilds a win/loss/tie table from the stored results, and the chosen stage label is sent
 * to the flagdecider object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

/// <summary>
/// Uses getCorrectTeamName and PlayerCurrendStand from AllTeam; all tournament progress lives in
/// PlayerPrefs, so the fields below are rebuilt or reassigned on every StartGen call.
/// </summary>
public class statworldcupt20 : AllTeam {
	/// <summary>
	/// Fixture index read from matchPlayesInSession; 0 means a new tournament and triggers the
	/// reset in StartGen, while finalmatch stores 24 so later scans skip the whole group stage.
	/// </summary>
	private int lastmatch_self;
	public string[] teamNames;
	public string[] teamNames_other ;
	/// <summary>
	/// Home side of each of the 24 group fixtures as 1-based ids, paired by index with
	/// teamNames_other_id; fixtures 0-3 are (1,2), (5,6), (9,10), (13,14), so each block of four
	/// gives one match per group and the six blocks cover every pair within each group.
	/// </summary>
	public int[] teamNames_id= {1,5,9,13,3,7,11,15,1,6,10,13,2,5,9,15,1,5,9,13,2,6,10,16};
	public int[] teamNames_other_id= {2,6,10,14,4,8,12,16,4,7,11,16,3,8,12,14,3,7,11,15,4,8,12,14};

	public string[] g1Team;
	public string[] g2Team;
	public string[] g3Team;
	public string[] g4Team;
	/// <summary>
	/// Group membership as 1-based ids in blocks of four, matching the pairs used in the fixture
	/// tables.
	/// </summary>
	public int[] g1Team_id= {1,2,3,4};
	public int[] g2Team_id= {5,6,7,8};
	public int[] g3Team_id= {9,10,11,12};
	public int[] g4Team_id= {13,14,15,16};
	/// <summary>
	/// Holds the player's own team for a group fixture but the opponent for a knockout fixture.
	/// </summary>
	public string curr_team = string.Empty;
	private string myTeamname= string.Empty;
	/// <summary>
	/// Stage label sent to flagdecider; fixture index 4, for example, gives "DIV Group 5". It keeps
	/// its previous value if no branch sets it.
	/// </summary>
	private string matchStr = string.Empty;
	/// <summary>
	/// Stays true while no pending match for the player's team has been found; the knockout helpers
	/// clear it when that team is in their pairing.
	/// </summary>
	private bool ischkLeagueEnd  = true;

	/// <summary>
	/// Read by fixture index when listing the player's upcoming fixtures; only the first 24 entries
	/// are reached.
	/// </summary>
	public string[] date_pl = { "27/9/2015", "28/09/2016", "29/09/2016", "30/09/2016", "30/09/2016", "1/10/2016", "2/10//2016", "3/10/2016", "3/10/2016", "4/10/2016",
        "5/10/2016", "6/10/2016", "7/10/2016", "8/10/2016", "9/10/2016", "10/10/2016", "11/10/2016", "12/10/2016", "13/10/2016", "14/10/2016", "15/10/2016",
        "16/10/2016", "17/10/2016", "18/10/2016", "19/10/2016" };

	/// <summary>
	/// Rebuilds the standings from scratch. Slots 0-15 get names and zeroed counters, then every
	/// decided fixture adds a match to both sides, a win to the team named in the result, a tie to
	/// both on "tie", and a loss otherwise. Example: fixture 0 stored as team 1's name gives team 1
	/// a win and team 2 a loss.
	/// </summary>
	private void CalculatePoints ()
	{

		for (int i = 0; i < 16; i++) {

			PlayerPrefs.SetString ("iplteam" + i, getCorrectTeamName (i));

			PlayerPrefs.SetInt ("iplteam_win" + i, 0);
			PlayerPrefs.SetInt ("iplteam_loss" + i, 0);
			PlayerPrefs.SetInt ("iplteam_mcount" + i, 0);
			PlayerPrefs.SetInt ("iplteam_tie" + i, 0);

		}

		for (int i = 0; i < teamNames.Length; i++) {


			// Unplayed fixtures hold "nil", written by the new-tournament reset in StartGen, and
			// are skipped.
			if (PlayerPrefs.GetString ("div3grouptur1" + i) != "nil") {


				for (int j = 0; j < 16; j++) {
					// Each side is matched by name against all 16 slots, so its slot is found
					// whatever its position.
					if (getCorrectTeamName (teamNames_id [i] - 1) == PlayerPrefs.GetString ("iplteam" + j)) {
						if (PlayerPrefs.GetString ("iplteam" + j) == PlayerPrefs.GetString ("div3grouptur1" + i)) {
							PlayerPrefs.SetInt ("iplteam_win" + j, PlayerPrefs.GetInt ("iplteam_win" + j) + 1);
						} else if (PlayerPrefs.GetString ("div3grouptur1" + i) == "tie") {
							PlayerPrefs.SetInt ("iplteam_tie" + j, PlayerPrefs.GetInt ("iplteam_tie" + j) + 1);
						} else {
							PlayerPrefs.SetInt ("iplteam_loss" + j, PlayerPrefs.GetInt ("iplteam_loss" + j) + 1);
						}

						PlayerPrefs.SetInt ("iplteam_mcount" + j, PlayerPrefs.GetInt ("iplteam_mcount" + j) + 1);

					}
					if (getCorrectTeamName(teamNames_other_id[i]-1) == PlayerPrefs.GetString ("iplteam" + j)) {
						if (PlayerPrefs.GetString ("iplteam" + j) == PlayerPrefs.GetString ("div3grouptur1" + i)) {
							PlayerPrefs.SetInt ("iplteam_win" + j, PlayerPrefs.GetInt ("iplteam_win" + j) + 1);
						} else if (PlayerPrefs.GetString ("div3grouptur1" + i) == "tie") {
							PlayerPrefs.SetInt ("iplteam_tie" + j, PlayerPrefs.GetInt ("iplteam_tie" + j) + 1);
						} else {
							PlayerPrefs.SetInt ("iplteam_loss" + j, PlayerPrefs.GetInt ("iplteam_loss" + j) + 1);
						}

						PlayerPrefs.SetInt ("iplteam_mcount" + j, PlayerPrefs.GetInt ("iplteam_mcount" + j) + 1);

					}
				}
			}
		}
	}




	/// <summary>
	/// Prepares the next match for the player's team. If no group fixture remains, it advances the
	/// knockout stage, calling itself again when the player has no match in the round just drawn so
	/// the following round is drawn too.
	/// </summary>
	public void StartGen()
	{
		
		PlayerPrefs.SetInt("pointstype", 4);
		PlayerPrefs.SetInt("pointscount", 4);

		PlayerPrefs.SetString("myCountryDress",  "nil");
		PlayerPrefs.SetString("oppCountryDress", "nil");
		PlayerPrefs.SetString("isStatematch", "n");

		PlayerCurrendStand ("country");
		PlayerPrefs.SetString ("playerCurrendStand_for_flag", "country");
		PlayerPrefs.SetString ("playerCurrendStand_for_team", "u19");


		// getCorrectTeamName takes a 0-based index, hence the -1 on the 1-based ids.
		teamNames = new string [teamNames_id.Length];
		teamNames_other = new string [teamNames_id.Length];
		myTeamname = PlayerPrefs.GetString("player_Country");
		PlayerPrefs.SetString("myTeam", myTeamname);
		PlayerPrefs.SetString("myCountryDress",  myTeamname);



		for (int i = 0; i < teamNames_id.Length; i++) {
			
			teamNames [i] = getCorrectTeamName(teamNames_id[i]-1);
			teamNames_other [i] = getCorrectTeamName(teamNames_other_id[i]-1);

		}

		// Rebuilt on each call because the quarterfinal ranking helpers reorder these arrays in
		// place.
		g1Team = new string [g1Team_id.Length];
		g2Team = new string [g1Team_id.Length];
		g3Team = new string [g1Team_id.Length];
		g4Team = new string [g1Team_id.Length];

		for (int i = 0; i < g1Team_id.Length; i++) {

			g1Team [i] = getCorrectTeamName(g1Team_id[i]-1);
			g2Team [i] = getCorrectTeamName(g2Team_id[i]-1);
			g3Team [i] = getCorrectTeamName(g3Team_id[i]-1);
			g4Team [i] = getCorrectTeamName(g4Team_id[i]-1);
		}
			


		lastmatch_self = PlayerPrefs.GetInt("matchPlayesInSession");

		// A zero index starts a new tournament: every fixture result becomes "nil" and knockout
		// keys 1 to 8 are emptied, which the empty-string checks further down rely on.
		if (lastmatch_self == 0) {
			for (int i = lastmatch_self; i < teamNames.Length; i++) {

				PlayerPrefs.SetString ("div3grouptur1" + i, "nil");

			}

			for (int i = 1; i <= 8; i++) {

				PlayerPrefs.SetString ("quaterfinal" + i, string.Empty);
				PlayerPrefs.SetString ("semifinal" + i, string.Empty);
				PlayerPrefs.SetString ("final" + i, string.Empty);

			}

		}
			ischkLeagueEnd = true;

		// The scan stops at the player's first remaining fixture, so fixtures after it stay
		// undecided until a later call reaches them.
		for ( int k= lastmatch_self; k < teamNames.Length; k++) {


			if (teamNames [k] == myTeamname) {
				matchStr = "DIV Group " + (k + 1);
				curr_team = teamNames [k];
				// Storing k makes the next StartGen start its scan at this fixture.
				PlayerPrefs.SetInt("matchPlayesInSession",k);
				PlayerPrefs.SetString("currentresultsetprefab","div3grouptur1" + k);
				PlayerPrefs.SetString("myOpp",teamNames_other [k]);
				PlayerPrefs.SetString("oppCountryDress", teamNames_other [k]);
				ischkLeagueEnd = false;
				break;
			} else if (teamNames_other [k] == myTeamname) {
				matchStr = "DIV Group " + (k + 1);
				curr_team = teamNames_other [k];
				PlayerPrefs.SetInt("matchPlayesInSession",k);
				PlayerPrefs.SetString("currentresultsetprefab","div3grouptur1" + k);
				PlayerPrefs.SetString("myOpp",teamNames [k]);
				PlayerPrefs.SetString("oppCountryDress", teamNames [k]);
				ischkLeagueEnd = false;
				break;
			} else {
				if (PlayerPrefs.GetString ("div3grouptur1" + k) == "nil") {


					// Range with int bounds returns 0 to 9; 6-9 gives the home side the win, so it
					// wins 4 times in 10 and the other side 6.
					int psuedo_win = UnityEngine.Random.Range (0, 10);

					if (psuedo_win > 5) {
						PlayerPrefs.SetString ("div3grouptur1" + k, teamNames [k]);
					} else {
						PlayerPrefs.SetString ("div3grouptur1" + k, teamNames_other [k]);

					}
				}
			}
		}

		// Reached only when the scan found no fixture for the player. Which branch runs depends on
		// which knockout keys are still empty, so each call sets up at most one match for the
		// player.
		if (ischkLeagueEnd) {
			if (PlayerPrefs.GetString ("quaterfinal1") == string.Empty) {
				quaterfinalist1stgroup ();
				quaterfinalist2ndgroup ();
				quaterfinalist3rdgroup ();
				quaterfinalist4thgroup ();

				setSemifinalist1 ();
				setSemifinalist2 ();
				setSemifinalist3 ();
				setSemifinalist4 ();
				// Still true means the player's team is in none of the four pairings just drawn,
				// so StartGen runs again and the nested call draws the finals.
				if (ischkLeagueEnd) {
					StartGen ();
				}
			} else if (PlayerPrefs.GetString ("final1") == string.Empty || PlayerPrefs.GetString ("final2") == string.Empty) {
				setfinal1 ();
				setfinal2 ();
				if (ischkLeagueEnd) {
					// Likewise, if the player is in neither final pairing, the nested call reaches
					// finalmatch.
					StartGen ();
				}
			} else if (PlayerPrefs.GetString ("winner") == string.Empty) {
				finalmatch ();
			}
				
		}
		// Empties the four fixture slots so entries from an earlier call are not left behind.
		for(int i = 0; i < 4; i++) {
			PlayerPrefs.SetString ("fixture_t1_" + i, string.Empty);
			PlayerPrefs.SetString ("fixture_t2_" + i, string.Empty);
		}

		// Lists up to four of the player's fixtures from the current index; j counts slots written
		// and the loop stops once slot 3 is filled.
		int j = 0;
		for(int k= lastmatch_self; k < teamNames.Length; k++) {

			if (teamNames [k] == myTeamname || teamNames_other [k] == myTeamname) {

				PlayerPrefs.SetString ("fixture_t1_" + j, teamNames [k]);
				PlayerPrefs.SetString ("fixture_t2_" + j, teamNames_other [k]);
				PlayerPrefs.SetString ("fixture_date" + j, date_pl [k]);
				j++;
				if (j > 3) {
					break;
				}
			}

		}




		// Runs after this call's random results are stored, so the table includes them. After a
		// recursive call these last steps run in the nested call and then again in the outer one.
		CalculatePoints ();

		// Sends whichever label the last match search set; the flagdecider object must exist in
		// the scene.
		GameObject.Find ("flagdecider").SendMessage("setTurnament", matchStr);
		PlayerPrefs.SetString ("groupstageDesc", matchStr);


	}

	/// <summary>
	/// Ranks group 1 by wins. It counts fixture results naming each member, with ties counting for
	/// nobody, then sorts names and counts together in descending order. The top two become
	/// quaterfinal1 and quaterfinal2. Example: counts {1,3,2,0} for A,B,C,D end as {3,2,1,0} for
	/// B,C,A,D, so B and C qualify.
	/// </summary>
	private void quaterfinalist1stgroup()
	{
		int[] count = new int[4];

		for(int i=0;i<teamNames.Length;i++)
		{
			for(int j=0;j<count.Length;j++)
			{
				if(PlayerPrefs.GetString("div3grouptur1"+i)==g1Team[j])
				{
					count[j]=count[j]+1;
				}
			}
		}

		for(int i=0;i<count.Length;i++)
		{
			for(int j=i;j<count.Length;j++)
			{
				// Exchange sort: after pass i, position i holds the largest remaining count; equal
				// counts are never swapped, so the earlier team stays ahead on a tie.
				if(count[i]<count[j])
				{
					string temp=g1Team[i];
					g1Team[i]=g1Team[j];
					g1Team[j]=temp;

					int t=count[i];
					count[i]=count[j];
					count[j]=t;
				}
			}
		}

		PlayerPrefs.SetString("quaterfinal1",g1Team[0]);
		PlayerPrefs.SetString("quaterfinal2",g1Team[1]);

	}

	/// <summary>
	/// Same ranking for group 2, writing quaterfinal3 and quaterfinal4.
	/// </summary>
	private void quaterfinalist2ndgroup()
	{
		int[] count = new int[4];

		for(int i=0;i<teamNames.Length;i++)
		{
			for(int j=0;j<count.Length;j++)
			{
				if(PlayerPrefs.GetString("div3grouptur1"+i)==g2Team[j])
				{
					count[j]=count[j]+1;
				}
			}
		}

		for(int i=0;i<count.Length;i++)
		{
			for(int j=i;j<count.Length;j++)
			{
				if(count[i]<count[j])
				{
					string temp=g2Team[i];
					g2Team[i]=g2Team[j];
					g2Team[j]=temp;

					int t=count[i];
					count[i]=count[j];
					count[j]=t;
				}
			}
		}


		PlayerPrefs.SetString("quaterfinal3",g2Team[0]);
		PlayerPrefs.SetString("quaterfinal4",g2Team[1]);
	}


	/// <summary>
	/// Same ranking for group 3, writing quaterfinal5 and quaterfinal6.
	/// </summary>
	private void quaterfinalist3rdgroup()
	{
		int[] count = new int[4];

		for(int i=0;i<teamNames.Length;i++)
		{
			for(int j=0;j<count.Length;j++)
			{
				if(PlayerPrefs.GetString("div3grouptur1"+i)==g3Team[j])
				{
					count[j]=count[j]+1;
				}
			}
		}

		for(int i=0;i<count.Length;i++)
		{
			for(int j=i;j<count.Length;j++)
			{
				if(count[i]<count[j])
				{
					string temp=g3Team[i];
					g3Team[i]=g3Team[j];
					g3Team[j]=temp;

					int t=count[i];
					count[i]=count[j];
					count[j]=t;
				}
			}
		}

		PlayerPrefs.SetString("quaterfinal5",g3Team[0]);
		PlayerPrefs.SetString("quaterfinal6",g3Team[1]);
	}


	/// <summary>
	/// Same ranking for group 4, writing quaterfinal7 and quaterfinal8.
	/// </summary>
	private void quaterfinalist4thgroup()
	{
		int[] count = new int[4];

		for(int i=0;i<teamNames.Length;i++)
		{
			for(int j=0;j<count.Length;j++)
			{
				if(PlayerPrefs.GetString("div3grouptur1"+i)==g4Team[j])
				{
					count[j]=count[j]+1;
				}
			}
		}

		for(int i=0;i<count.Length;i++)
		{
			for(int j=i;j<count.Length;j++)
			{
				if(count[i]<count[j])
				{
					string temp=g4Team[i];
					g4Team[i]=g4Team[j];
					g4Team[j]=temp;

					int t=count[i];
					count[i]=count[j];
					count[j]=t;
				}
			}
		}

		PlayerPrefs.SetString("quaterfinal7",g4Team[0]);
		PlayerPrefs.SetString("quaterfinal8",g4Team[1]);
	}

	/// <summary>
	/// Pairs group 1's winner (quaterfinal1) with group 2's runner-up (quaterfinal4). If the
	/// player's team is either one, this becomes the player's match with result key semifinal1.
	/// Otherwise, and only while semifinal1 is empty, the winner is drawn with quaterfinal1 winning
	/// 4 times in 10.
	/// </summary>
	private void setSemifinalist1()
	{
		if(PlayerPrefs.GetString("quaterfinal1")==myTeamname || PlayerPrefs.GetString("quaterfinal4")==myTeamname)
		{
			ischkLeagueEnd = false;

			if(PlayerPrefs.GetString("quaterfinal1")==myTeamname)
			{
				matchStr="DIV Group Quater";
				curr_team=PlayerPrefs.GetString("quaterfinal4");
				PlayerPrefs.SetString("currentresultsetprefab","semifinal1");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("quaterfinal4"));
				PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
			}

			else
			{
				matchStr = "DIV Group Quater";
				curr_team=PlayerPrefs.GetString("quaterfinal1");
				PlayerPrefs.SetString("currentresultsetprefab","semifinal1");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("quaterfinal1"));
				PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
			}

		}
		else if(PlayerPrefs.GetString("semifinal1")==string.Empty)
		{

			int psuedo_win = UnityEngine.Random.Range (0, 10);

			if (psuedo_win > 5) {
				PlayerPrefs.SetString ("semifinal1", PlayerPrefs.GetString("quaterfinal1"));
			} else {
				PlayerPrefs.SetString ("semifinal1", PlayerPrefs.GetString("quaterfinal4"));

			}



		}
	}

	/// <summary>
	/// Pairs group 1's runner-up (quaterfinal2) with group 2's winner (quaterfinal3), filling
	/// semifinal2 the same way.
	/// </summary>
	private void setSemifinalist2()
	{
		if(PlayerPrefs.GetString("quaterfinal2")==myTeamname || PlayerPrefs.GetString("quaterfinal3")==myTeamname)
		{
			ischkLeagueEnd = false;

			if(PlayerPrefs.GetString("quaterfinal2")==myTeamname)
			{
				matchStr="DIV Group Quater";
				curr_team=PlayerPrefs.GetString("quaterfinal3");
				PlayerPrefs.SetString("currentresultsetprefab","semifinal2");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("quaterfinal3"));
				PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
			}

			else
			{
				matchStr = "DIV Group Quater";
				curr_team=PlayerPrefs.GetString("quaterfinal2");
				PlayerPrefs.SetString("currentresultsetprefab","semifinal2");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("quaterfinal2"));
				PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
			}

		}
		else if(PlayerPrefs.GetString("semifinal2")==string.Empty)
		{

			int psuedo_win = UnityEngine.Random.Range (0, 10);

			if (psuedo_win > 5) {
				PlayerPrefs.SetString ("semifinal2", PlayerPrefs.GetString("quaterfinal2"));
			} else {
				PlayerPrefs.SetString ("semifinal2", PlayerPrefs.GetString("quaterfinal3"));

			}



		}
	}


	/// <summary>
	/// Pairs group 3's winner (quaterfinal5) with group 4's runner-up (quaterfinal8), filling
	/// semifinal3 the same way.
	/// </summary>
	private void setSemifinalist3()
	{
		if(PlayerPrefs.GetString("quaterfinal5")==myTeamname || PlayerPrefs.GetString("quaterfinal8")==myTeamname)
		{
			ischkLeagueEnd = false;

			if(PlayerPrefs.GetString("quaterfinal5")==myTeamname)
			{
				matchStr="DIV Group Quater";
				curr_team=PlayerPrefs.GetString("quaterfinal8");
				PlayerPrefs.SetString("currentresultsetprefab","semifinal3");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("quaterfinal8"));
				PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
			}

			else
			{
				matchStr = "DIV Group Quater";
				curr_team=PlayerPrefs.GetString("quaterfinal5");
				PlayerPrefs.SetString("currentresultsetprefab","semifinal3");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("quaterfinal5"));
				PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
			}

		}
		else if(PlayerPrefs.GetString("semifinal3")==string.Empty)
		{

			int psuedo_win = UnityEngine.Random.Range (0, 10);

			if (psuedo_win > 5) {
				PlayerPrefs.SetString ("semifinal3", PlayerPrefs.GetString("quaterfinal5"));
			} else {
				PlayerPrefs.SetString ("semifinal3", PlayerPrefs.GetString("quaterfinal8"));

			}



		}
	}

	/// <summary>
	/// Pairs group 3's runner-up (quaterfinal6) with group 4's winner (quaterfinal7), filling
	/// semifinal4 the same way.
	/// </summary>
	private void setSemifinalist4()
	{
		if(PlayerPrefs.GetString("quaterfinal6")==myTeamname || PlayerPrefs.GetString("quaterfinal7")==myTeamname)
		{
			ischkLeagueEnd = false;

			if(PlayerPrefs.GetString("quaterfinal6")==myTeamname)
			{
				matchStr="DIV Group Quater";
				curr_team=PlayerPrefs.GetString("quaterfinal7");
				PlayerPrefs.SetString("currentresultsetprefab","semifinal4");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("quaterfinal7"));
				PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
			}

			else
			{
				matchStr = "DIV Group Quater";
				curr_team=PlayerPrefs.GetString("quaterfinal6");
				PlayerPrefs.SetString("currentresultsetprefab","semifinal4");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("quaterfinal6"));
				PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
			}

		}
		else if(PlayerPrefs.GetString("semifinal4")==string.Empty)
		{

			int psuedo_win = UnityEngine.Random.Range (0, 10);

			if (psuedo_win > 5) {
				PlayerPrefs.SetString ("semifinal4", PlayerPrefs.GetString("quaterfinal6"));
			} else {
				PlayerPrefs.SetString ("semifinal4", PlayerPrefs.GetString("quaterfinal7"));

			}



		}
	}

	/// <summary>
	/// Pairs the semifinal1 and semifinal4 teams, so a side from groups 1-2 meets one from groups
	/// 3-4. The player's match is labelled "DIV Group Semi" with result key final1. Otherwise
	/// final1 is drawn while still empty, semifinal1 winning 4 times in 10.
	/// </summary>
	private void setfinal1()
	{
		if(PlayerPrefs.GetString("semifinal1")==myTeamname || PlayerPrefs.GetString("semifinal4")==myTeamname)
		{
			ischkLeagueEnd = false;

			if(PlayerPrefs.GetString("semifinal1")==myTeamname)
			{
				matchStr="DIV Group Semi";
				curr_team=PlayerPrefs.GetString("semifinal4");
				PlayerPrefs.SetString("currentresultsetprefab","final1");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("semifinal4"));
				PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
			}

			else
			{
				matchStr = "DIV Group Semi";
				curr_team=PlayerPrefs.GetString("semifinal1");
				PlayerPrefs.SetString("currentresultsetprefab","final1");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("semifinal1"));
				PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
			}

		}
		else if(PlayerPrefs.GetString("final1")==string.Empty)
		{

			int psuedo_win = UnityEngine.Random.Range (0, 10);

			if (psuedo_win > 5) {
				PlayerPrefs.SetString ("final1", PlayerPrefs.GetString("semifinal1"));
			} else {
				PlayerPrefs.SetString ("final1", PlayerPrefs.GetString("semifinal4"));

			}



		}
	}

	/// <summary>
	/// Pairs the semifinal2 and semifinal3 teams for final2 in the same way, except that final2 is
	/// drawn whenever the player's team is not in this pairing.
	/// </summary>
	private void setfinal2()
	{
		if(PlayerPrefs.GetString("semifinal2")==myTeamname || PlayerPrefs.GetString("semifinal3")==myTeamname)
		{
			ischkLeagueEnd = false;

			if(PlayerPrefs.GetString("semifinal2")==myTeamname)
			{
				matchStr="DIV Group Semi";
				curr_team=PlayerPrefs.GetString("semifinal3");
				PlayerPrefs.SetString("currentresultsetprefab","final2");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("semifinal3"));
				PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
			}

			else
			{
				matchStr = "DIV Group Semi";
				curr_team=PlayerPrefs.GetString("semifinal2");
				PlayerPrefs.SetString("currentresultsetprefab","final2");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("semifinal2"));
				PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
			}

		}
		else
		{

			int psuedo_win = UnityEngine.Random.Range (0, 10);

			if (psuedo_win > 5) {
				PlayerPrefs.SetString ("final2", PlayerPrefs.GetString("semifinal2"));
			} else {
				PlayerPrefs.SetString ("final2", PlayerPrefs.GetString("semifinal3"));

			}



		}
	}

	/// <summary>
	/// Decides the title between final1 and final2. If the player's team is a finalist,
	/// matchPlayesInSession is set to the fixture count (24) so later calls skip the group scan,
	/// and the result key is winner.
	/// </summary>
	private void finalmatch()
	{
		if(PlayerPrefs.GetString("final1")==myTeamname || PlayerPrefs.GetString("final2")==myTeamname)
		{
			ischkLeagueEnd = false;

			if(PlayerPrefs.GetString("final1")==myTeamname)
			{
				matchStr="Final";
				curr_team=PlayerPrefs.GetString("final2");
				PlayerPrefs.SetInt("matchPlayesInSession",teamNames.Length);
				PlayerPrefs.SetString("currentresultsetprefab","winner");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("final2"));
				PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
			}

			else
			{
				matchStr = "Final";
				curr_team=PlayerPrefs.GetString("final1");
				PlayerPrefs.SetInt("matchPlayesInSession",teamNames.Length);
				PlayerPrefs.SetString("currentresultsetprefab","winner");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("final1"));
				PlayerPrefs.SetString("oppCountryDress", PlayerPrefs.GetString("myOpp"));
			}

		}
		else if(PlayerPrefs.GetString("winner")==string.Empty)
		{

			int psuedo_win = UnityEngine.Random.Range (0, 10);

			// Here the second finalist gets values 6-9, so final2 wins 4 times in 10.
			if (psuedo_win > 5) {
				PlayerPrefs.SetString ("winner", PlayerPrefs.GetString("final2"));
			} else {
				PlayerPrefs.SetString ("winner", PlayerPrefs.GetString("final1"));

			}
			// Sent only after a simulated final; the matchDecider object must exist in the scene.
			GameObject.Find("matchDecider").SendMessage("Start_tour");


		}
	}



}
