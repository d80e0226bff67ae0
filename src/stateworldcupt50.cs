/*
 * Runs a twelve-match group stage whose state lives in PlayerPrefs; the id pairs cover every
 * pairing within groups 1-4 and 5-8. StartGen resumes from matchPlayesInSession and gives random
 * winners to pending fixtures until it reaches one for the player's team, which becomes the
 * current match. When none remains, it ranks the groups by wins to fill the semifinal keys, then
 * sets up the finals and the winner, and sends the match label to flagdecider.
 */
using UnityEngine;
using UnityEngine.UI;

public class stateworldcupt50 :AllTeam
{
	public int[] teamNames_id = new int[]{1,5,3,7,1,6,2,5,1,5,2,6};
	public int[] teamNames_other_id =new int[]{2,6,4,8,4,7,3,8,3,7,4,8};
	public int[] g1Team_id =new int[]{1,2,3,4};
	public int[] g2Team_id =new int[]{5,6,7,8};
	private int lastmatch_self;
	public string[] teamNames;
	public string[] teamNames_other;
	public string[] g1Team;
	public string[] g2Team;
	public string curr_team=string.Empty;
	private string myTeamname=string.Empty;
	private string matchStr=string.Empty;
	private bool ischkLeagueEnd=true;
	private bool keepStoredResults=false;
	public void StartGen ()
	{

		PlayerPrefs.SetString ("myCountryDress", "nil");
		PlayerPrefs.SetString ("oppCountryDress", "nil");
		PlayerCurrendStand ("div");
		PlayerPrefs.SetString ("playerCurrendStand", "div");
		teamNames = new string[teamNames_id.Length];
		teamNames_other = new string[teamNames_id.Length];
		myTeamname=PlayerPrefs.GetString ("offers_team");
		for (int iu=0; iu < teamNames_id.Length; iu++) {
			teamNames [iu] = getCorrectTeamName (teamNames_id [iu]);
			teamNames_other [iu] = getCorrectTeamName (teamNames_other_id [iu]);
		}
		g1Team = new string[g1Team_id.Length];
		g2Team = new string[g1Team_id.Length];
		for (int iu=0; iu < g1Team_id.Length; iu++) {
			g1Team [iu] = getCorrectTeamName (g1Team_id [iu]);
			g2Team [iu] = getCorrectTeamName (g2Team_id [iu]);
		}

		PlayerPrefs.SetString ("myTeam", myTeamname);
		lastmatch_self=PlayerPrefs.GetInt ("matchPlayesInSession");
		// A fresh session clears every stored result and knockout key. keepStoredResults skips
		// this during the recursive call, so results that were just ranked are kept.
		if (lastmatch_self == 0 && !keepStoredResults) {
			for (int iu = lastmatch_self; iu < teamNames.Length; iu++) {
				PlayerPrefs.SetString ("stateworldcupt50"+iu, "nil");
			}
			for (int iu = 1; iu <= 8; iu++) {
				PlayerPrefs.SetString ("quaterfinal" + iu, string.Empty);
				PlayerPrefs.SetString ("semifinal" + iu, string.Empty);
				PlayerPrefs.SetString ("final" + iu, string.Empty);
			}
		}
		ischkLeagueEnd = true;
		// Scans from the stored index; the first fixture with the player's team becomes the
		// current match and records its index, result key and opponent, e.g. index 0 gives "U19 WC
		// 1".
		for (int iu=lastmatch_self; iu < teamNames.Length; iu++) {
			if (teamNames [iu] == myTeamname) {
				matchStr = "U19 WC " + (iu + 1);
				curr_team = teamNames [iu];
				PlayerPrefs.SetInt ("matchPlayesInSession", iu);
				PlayerPrefs.SetString ("currentresultsetprefab", "stateworldcupt50" + iu);
				PlayerPrefs.SetString ("myOpp", teamNames_other [iu]);
				ischkLeagueEnd=false;
				break;
			} else if (teamNames_other [iu] == myTeamname) {
				matchStr = "U19 WC " + (iu + 1);
				curr_team = teamNames_other [iu];
				PlayerPrefs.SetInt ("matchPlayesInSession", iu);
				PlayerPrefs.SetString ("currentresultsetprefab", "stateworldcupt50" + iu);
				PlayerPrefs.SetString ("myOpp", teamNames [iu]);
				ischkLeagueEnd=false;
					break;
				} else if (PlayerPrefs.GetString ("stateworldcupt50" + iu) == "nil") {
				
				// Range(0, 10) returns 0 to 9, so the first-listed team wins on 6 to 9, four times
				// in ten.
				int r = UnityEngine.Random.Range (0, 10);
				if (r > 5) {
					PlayerPrefs.SetString ("stateworldcupt50" + iu, teamNames [iu]);
				} else {
					PlayerPrefs.SetString ("stateworldcupt50" + iu, teamNames_other [iu]);
				}
			}
		}
		// This is still true only if no remaining fixture involved the player's team.
		if(ischkLeagueEnd)
		{
			if(PlayerPrefs.GetString("semifinal1")==string.Empty)
			{
				semifinalist1stgroup();
				semifinalist2ndgroup();
				if(ischkLeagueEnd)
				{
					// The semifinalist methods leave ischkLeagueEnd true, so this recursion always
					// runs; with semifinal1 now set, the inner call goes on to the semifinal
					// branch.
					keepStoredResults = true; StartGen(); keepStoredResults = false;
				}
			}
			else if(PlayerPrefs.GetString("winner")==string.Empty)
			{
				// Keys 1 and 3 (the group leaders) feed final1, and keys 2 and 4 (the runners-up)
				// feed final2.
				setfinal("final1", "semifinal1", "semifinal3");
				setfinal("final2", "semifinal2", "semifinal4");
				// The final is decided only when neither semifinal became the player's match.
				if (ischkLeagueEnd)
					finalmatch();
			}
		}
		GameObject.Find ("flagdecider").SendMessage ("setTurnament", matchStr);
	}
	void semifinalist1stgroup()
	{
		// Counts, for each team in the group, the stored group results that hold its name.
		int[] wincount=new int[4];
		for (int iu=0; iu < teamNames.Length; iu++) {
			for (int j=0; j < wincount.Length; j++) {
				if (PlayerPrefs.GetString ("stateworldcupt50" + iu) == g1Team [j]) {
					wincount [j]++;
				}
			}
		}
		// Descending swap sort in which a team moves ahead only on strictly more wins. For
		// example, wins 1,3,2,0 become 3,2,1,0, so the second and third listed teams take
		// semifinal1 and semifinal2.
		for (int iu=0; iu < wincount.Length; iu++) {
			for (int j=iu; j < wincount.Length; j++) {
				if (wincount [iu] < wincount [j]) {
					string temp = g1Team [iu];
					g1Team [iu] = g1Team [j];
					g1Team [j] = temp;
					int tmp = wincount [iu];
					wincount [iu] = wincount [j];
					wincount [j] = tmp;
				}
			}
		}
		PlayerPrefs.SetString ("semifinal1", g1Team [0]);
		PlayerPrefs.SetString ("semifinal2", g1Team [1]);
	}
	void semifinalist2ndgroup()
	{
		// Same ranking for group two, filling semifinal3 and semifinal4.
		int[] wincount2=new int[4];
		for (int iu=0; iu < teamNames.Length; iu++) {
			for (int j=0; j < wincount2.Length; j++) {
				if (PlayerPrefs.GetString ("stateworldcupt50" + iu) == g2Team [j]) {
					wincount2 [j]++;
				}
			}
		}
		for (int iu=0; iu < wincount2.Length; iu++) {
			for (int j=iu; j < wincount2.Length; j++) {
				if (wincount2 [iu] < wincount2 [j]) {
					string temp = g2Team [iu];
					g2Team [iu] = g2Team [j];
					g2Team [j] = temp;
					int tmp = wincount2 [iu];
					wincount2 [iu] = wincount2 [j];
					wincount2 [j] = tmp;
				}
			}
		}
		PlayerPrefs.SetString ("semifinal3", g2Team [0]);
		PlayerPrefs.SetString ("semifinal4", g2Team [1]);
	}
	void setfinal(string final, string semi1, string semi2)
	{
		if (playSemifinal(final, semi1, semi2, myTeamname))
		{
			ischkLeagueEnd = false;
			matchStr = "U19 WC Semi";
			// curr_team is read from myOpp after playSemifinal returns true for the player's team.
			curr_team = PlayerPrefs.GetString("myOpp");
		}
	}

	void finalmatch()
	{
		if (PlayerPrefs.GetString ("final1") == myTeamname || PlayerPrefs.GetString ("final2") == myTeamname) {
			ischkLeagueEnd = false;
			if (PlayerPrefs.GetString ("final1") == myTeamname) {
				matchStr = "Final";
				curr_team = PlayerPrefs.GetString ("final2");
				// Index 12 is one past the last group match, and the result is stored under
				// "winner".
				PlayerPrefs.SetInt ("matchPlayesInSession", teamNames.Length);
				PlayerPrefs.SetString ("currentresultsetprefab", "winner");
				PlayerPrefs.SetString ("myOpp", PlayerPrefs.GetString ("final2"));
			} else {
				matchStr = "Final";
				curr_team = PlayerPrefs.GetString ("final1");
				PlayerPrefs.SetInt ("matchPlayesInSession", teamNames.Length);
				PlayerPrefs.SetString ("currentresultsetprefab", "winner");
				PlayerPrefs.SetString ("myOpp", PlayerPrefs.GetString ("final1"));
			}
		} else if (PlayerPrefs.GetString ("winner") == string.Empty) {
			// The final is between two other teams: final2 wins on 6 to 9 (40%) and final1
			// otherwise, and then matchDecider is told to run Start_tour.
			int r = UnityEngine.Random.Range (0, 10);
			if (r > 5) {
				PlayerPrefs.SetString ("winner", PlayerPrefs.GetString ("final2"));
			} else {
				PlayerPrefs.SetString ("winner", PlayerPrefs.GetString ("final1"));
			}
			GameObject.Find ("matchDecider").SendMessage("Start_tour");
		}
	}
}
