/*
 * Runs a two-group division tournament of twelve fixed pairings, then semifinals and a final, with
 * progress kept in PlayerPrefs so each StartGen call resumes from the saved match index. StartGen
 * gives a random winner to each pending group match that does not involve the player, up to the
 * player's next match, then makes that match current and stops. Once the player has no group match
 * left, it ranks each group by stored wins, fills the semifinal slots and re-enters itself to
 * reach the semifinal or final stage. The chosen stage label is sent to the "flagdecider" object.
 */
using UnityEngine;

public class grouptour2tm_div2 : AllTeam {

    /// <summary>
    /// Match i is teamNames_id[i] against teamNames_other_id[i]; StartGen turns both id arrays into
    /// names through getCorrectTeamName.
    /// </summary>
    public int[] teamNames_id = new int[] {1,5,3,7,  1,6,2,5,
		1,5,2,6};

	public int[] teamNames_other_id = new int[] {2,6,4,8,  4,7,3,8,
		3,7,4,8};
	/// <summary>
	/// Group members used for semifinal ranking; the name arrays built from these are reordered in
	/// place by the ranking methods and rebuilt on every StartGen.
	/// </summary>
	public int[] g1Team_id=new int[]{1,2,3,4};
	public int[] g2Team_id=new int[]{5,6,7,8};
	public string[] teamNames;
	public string[] teamNames_other;

	public string[] g1Team;
	public string[] g2Team;
	private int lastmatch_self ;
	public string curr_team=string.Empty;
	private string myTeamname=string.Empty;
	private string matchStr=string.Empty;
	private bool ischkLeagueEnd=true;
	/// <summary>
	/// Set only around the recursive StartGen call, so that a saved session index of zero does not
	/// wipe the group results that were just used to pick semifinalists.
	/// </summary>
	private bool keepStoredResults=false;
	public void StartGen()
	{
		PlayerPrefs.SetString ("myCountryDress", "nil");
		PlayerPrefs.SetString ("oppCountryDress", "nil");
		PlayerCurrendStand("div");
		PlayerPrefs.SetString ("playerCurrendStand", "div");
		teamNames=new string[teamNames_id.Length]  ;
		teamNames_other=new string[teamNames_id.Length]  ;
	myTeamname=PlayerPrefs.GetString ("offers_team");
		for (int mycount = 0; mycount<teamNames_id.Length;mycount++) {
			teamNames[mycount]=getCorrectTeamName(teamNames_id[mycount]);
			teamNames_other[mycount]=getCorrectTeamName(teamNames_other_id[mycount]);
		}
		g1Team=new string[g1Team_id.Length];
		g2Team=new string[g1Team_id.Length];
		for (int a = 0; a<g1Team_id.Length;a++) {
			g1Team[a]=getCorrectTeamName(g1Team_id[a]);
			g2Team[a]=getCorrectTeamName(g2Team_id[a]);
		}
		PlayerPrefs.SetString ("myTeam", myTeamname);
		lastmatch_self=PlayerPrefs.GetInt ("matchPlayesInSession");
		// Index zero means a new tournament: every stored group result becomes "nil" and the
		// knockout slots are emptied.
		if (lastmatch_self == 0 && !keepStoredResults) {
			for (int mycount = lastmatch_self; mycount<teamNames.Length; mycount++) {
				PlayerPrefs.SetString("grouptour2tm_div2"+mycount,"nil");
			}
			for (int i=1; i<=8; i++) {
				PlayerPrefs.SetString ("quaterfinal" + i, string.Empty);
				PlayerPrefs.SetString ("semifinal" + i, string.Empty);
				PlayerPrefs.SetString ("final" + i, string.Empty);
			}
		}
		ischkLeagueEnd = true;
		// Walks fixtures from the saved index and stops at the player's match, so later fixtures
		// stay "nil" until a later call; already decided matches keep their stored winner.
		for (int mycount = lastmatch_self; mycount<teamNames.Length; mycount++) {
			if(teamNames[mycount]==myTeamname){
				matchStr="DIV Group2 "+(mycount+1);
				curr_team=teamNames[mycount];
				PlayerPrefs.SetInt ("matchPlayesInSession", mycount);
				PlayerPrefs.SetString("currentresultsetprefab", "grouptour2tm_div2"+mycount);
				PlayerPrefs.SetString("myOpp",teamNames_other[mycount]);
				ischkLeagueEnd=false;
				break;
			}else if(teamNames_other[mycount]==myTeamname){
				matchStr="DIV Group2 "+(mycount+1);
				curr_team=teamNames_other[mycount];
				PlayerPrefs.SetInt ("matchPlayesInSession", mycount);
				PlayerPrefs.SetString("currentresultsetprefab", "grouptour2tm_div2"+mycount);
				PlayerPrefs.SetString("myOpp",teamNames[mycount]);
				ischkLeagueEnd=false;
				break;
			}else if(PlayerPrefs.GetString("grouptour2tm_div2"+mycount)=="nil"){
				// Range(0,10) yields 0..9, so g>5 (6..9) gives the first team the win 4 times in
				// 10 and the other team 6 times in 10.
				int g=UnityEngine.Random.Range(0,10);
				if(g>5){
					PlayerPrefs.SetString("grouptour2tm_div2"+mycount,teamNames[mycount]);
				}else{
					PlayerPrefs.SetString("grouptour2tm_div2"+mycount,teamNames_other[mycount]);
				}
			}
		}
		// Still true only when no remaining group fixture involves the player.
		if (ischkLeagueEnd) {
			if (PlayerPrefs.GetString ("semifinal1") == string.Empty) {
				semifinalist1stgroup ();
				semifinalist2ndgroup ();
				// The semifinalist methods leave the flag set, so StartGen runs again with stored
				// results kept; semifinal1 is now filled, and that pass moves on to the final
				// stage.
				if (ischkLeagueEnd) {
					keepStoredResults = true; StartGen (); keepStoredResults = false;
				}
			} else if (PlayerPrefs.GetString ("winner") == string.Empty) {
				setfinal ("final1", "semifinal1", "semifinal3");
				setfinal ("final2", "semifinal2", "semifinal4");
				if (ischkLeagueEnd)
					finalmatch ();
			}
		}		
		GameObject.Find("flagdecider").SendMessage("setTurnament",matchStr);
	}
	/// <summary>
	/// Counts wins for each group-one team by matching every stored result, which holds a winner's
	/// name, against g1Team, then orders the group by wins, highest first. Example: counts
	/// [2,3,1,3] become [3,3,2,1], so the teams first found at indexes 1 and 3 take semifinal1 and
	/// semifinal2.
	/// </summary>
	void semifinalist1stgroup(){
		int[] countstep=new int[4];
		for (int mycount = 0; mycount<teamNames.Length; mycount++) {
			for (int i=0; i<countstep.Length; i++) {
				if (PlayerPrefs.GetString ("grouptour2tm_div2"+mycount) == g1Team [i]) {
					countstep [i] ++;
				}
			}
		}
		for (int myr = 0;myr<countstep.Length;myr++) {
			for (int myr1=myr; myr1<countstep.Length; myr1++) {
				if (countstep[myr]<countstep[myr1])
				{
					string c1=g1Team[myr];
					g1Team[myr]=g1Team[myr1];
					g1Team[myr1]=c1;
					int p1=countstep[myr];
					countstep[myr]=countstep[myr1];
					countstep[myr1]=p1;
				}
			}
		}
		PlayerPrefs.SetString("semifinal1",g1Team[0]);
		PlayerPrefs.SetString("semifinal2",g1Team[1]);
	}
	/// <summary>
	/// Same ranking as semifinalist1stgroup, applied to g2Team to fill semifinal3 and semifinal4.
	/// </summary>
	void semifinalist2ndgroup(){
		int[] countstep=new int[4];
		for (int mycount = 0; mycount<teamNames.Length; mycount++) {
			for (int i=0; i<countstep.Length; i++) {
				if (PlayerPrefs.GetString ("grouptour2tm_div2"+mycount) == g2Team [i]) {
					countstep [i] ++;
				}
			}
		}
		for (int myr = 0;myr<countstep.Length;myr++) {
			for (int myr1=myr; myr1<countstep.Length; myr1++) {
				if (countstep[myr]<countstep[myr1])
				{
					string c1=g2Team[myr];
					g2Team[myr]=g2Team[myr1];
					g2Team[myr1]=c1;
					int p1=countstep[myr];
					countstep[myr]=countstep[myr1];
					countstep[myr1]=p1;
				}
			}
		}
		PlayerPrefs.SetString("semifinal3",g2Team[0]);
		PlayerPrefs.SetString("semifinal4",g2Team[1]);
	}
	/// <summary>
	/// Pairs two semifinalists into a final slot through the inherited playSemifinal; a true result
	/// means the player is in that semifinal, so the flag is cleared and the opponent is read from
	/// "myOpp".
	/// </summary>
	void setfinal(string final, string semi1, string semi2)
	{
		if (playSemifinal(final, semi1, semi2, myTeamname))
		{
			ischkLeagueEnd = false;
			matchStr = "DIV Group Semi";
			curr_team = PlayerPrefs.GetString("myOpp");
		}
	}

	/// <summary>
	/// If the player holds either final slot, sets the final as the current match and moves the
	/// session index to teamNames.Length so later group loops start past the last fixture.
	/// Otherwise, while no winner is stored, draws one at random (final1 6 times in 10) and sends
	/// Start_tour to "matchDecider".
	/// </summary>
	void finalmatch(){
		if ((PlayerPrefs.GetString ("final1") == myTeamname)|| (PlayerPrefs.GetString ("final2") == myTeamname)) {
			ischkLeagueEnd=false;
			if(PlayerPrefs.GetString ("final1") == myTeamname){
				matchStr="Final";
				curr_team=PlayerPrefs.GetString ("final2");
				PlayerPrefs.SetInt ("matchPlayesInSession",teamNames.Length);
				PlayerPrefs.SetString("currentresultsetprefab","winner");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString ("final2"));
			}else{
				matchStr="Final";
				curr_team=PlayerPrefs.GetString ("final1");
				PlayerPrefs.SetInt ("matchPlayesInSession",teamNames.Length);
				PlayerPrefs.SetString("currentresultsetprefab","winner");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString ("final1"));
			}
		}else if(PlayerPrefs.GetString ("winner")==string.Empty){
			int g=UnityEngine.Random.Range(0,10);
			if(g>5){
				PlayerPrefs.SetString("winner",PlayerPrefs.GetString ("final2"));
			}else{
				PlayerPrefs.SetString("winner",PlayerPrefs.GetString ("final1"));
			}
			GameObject.Find("matchDecider").SendMessage("Start_tour");
		}
	}
}
