/*
 * Runs a sixteen-team tournament for the player's country, keeping all of its state in
 * PlayerPrefs. StartGen is the entry point: it builds name arrays from team ids, clears results
 * when the session index is 0, and gives a random winner to each unplayed fixture before the
 * player's next one. It then stores that fixture's opponent and result key. When no player fixture
 * is left, it fills the knockout keys one stage per call: group winners into semifinal1-4,
 * semifinal winners into final1/final2, then winner, and messages matchDecider. Finally it lists
 * upcoming player fixtures, rebuilds the standings with CalculatePoints and passes the stage label
 * to flagdecider.
 */
using UnityEngine;

public class nationworldcupt20 : AllTeam {
	/// <summary>
	/// Home side of each of the 24 fixtures, as 1-based team ids; entry m pairs with
	/// teamNames_other_id[m], and its result is kept under "div2u19wc"+m.
	/// </summary>
	public int[] teamNames_id = new int[]{1,5,9,13,3,7,11,15,1,6,10,13,2,5,9,15,1,5,9,13,2,6,10,16};
	public int[] teamNames_other_id = new int[]{2,6,10,14,4,8,12,16,4,7,11,16,3,8,12,14,3,7,11,15,4,8,12,14};
	/// <summary>
	/// Index of the first fixture not yet settled: read from "matchPlayesInSession", then advanced
	/// past simulated fixtures. CalculatePoints counts only fixtures below it.
	/// </summary>
	int lastmatch_self;
	/// <summary>
	/// Day/month prefixes indexed by fixture number; StartGen appends the year when it writes
	/// fixture_date keys.
	/// </summary>
	public string[] date_pl = new string[]{"18/2/","18/2/","19/2/","19/2/","19/2/","19/2/","20/2/","20/2/","21/2/","21/2/","21/2/","21/2/","22/2/","22/2/","23/2/","23/2/","23/2/","23/2/","26/2/","26/2/","27/2/","27/2/","29/2/","1/3/","3/3/"};	
	public string[] dayandnightcycle = new string[]{"sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun","sun"};
	
	/// <summary>
	/// Group membership by team id; ids 1-4, 5-8, 9-12 and 13-16 form the four groups that feed
	/// quaterfinal1/3/5/7.
	/// </summary>
	public int[] g1Team_id={1,2,3,4};
	public int[] g2Team_id={5,6,7,8};
	public int[] g3Team_id={9,10,11,12};
	public int[] g4Team_id={13,14,15,16};

	/// <summary>
	/// Filled by StartGen from the id arrays; every other method reads these, so StartGen must run
	/// first.
	/// </summary>
	public string[] teamNames;
	public string[] teamNames_other;
	public string[] g1Team;
	public string[] g2Team;
	public string[] g3Team;
	public string[] g4Team;
	
	public string curr_team=string.Empty;
	
	string myTeamname = string.Empty;
	
	string matchStr=string.Empty;
	
	/// <summary>
	/// True until a player match is found; setfinal1, setfinal2 and finalmatch clear it when the
	/// player is in their round, which stops the Start_tour message.
	/// </summary>
	bool ischkLeagueEnd=true;
	
	/// <summary>
	/// Rebuilds per-team win, loss, tie and match counts in keys "iplteam..."+slot 0-15, starting
	/// from zero each call so repeated calls never double count.
	/// </summary>
	void CalculatePoints(){
		for(int i=0;i<16;i++){
			PlayerPrefs.SetString("iplteam"+i,getCorrectTeamName(i));
			PlayerPrefs.SetInt("iplteam_win"+i,0);
			PlayerPrefs.SetInt("iplteam_loss"+i,0);
			PlayerPrefs.SetInt("iplteam_mcount"+i,0);
			PlayerPrefs.SetInt("iplteam_tie"+i,0);
		}
		for(int m=0;m<teamNames.Length;m++){
			// Skips fixtures still marked "nil" and any at or past lastmatch_self, so only results
			// before the player's next match count.
			if(PlayerPrefs.GetString("div2u19wc"+m)!="nil" && m<lastmatch_self){
				for(int i=0;i<16;i++){
					// A fixture credits both sides: here the home team, below the away team. A
					// stored result equal to the team's name is a win, "tie" is a tie, and any
					// other value is a loss.
					if(getCorrectTeamName(teamNames_id[m]-1)==PlayerPrefs.GetString("iplteam"+i)){
						if(PlayerPrefs.GetString("iplteam"+i)==
					   PlayerPrefs.GetString("div2u19wc"+m)){
							PlayerPrefs.SetInt("iplteam_win"+i,PlayerPrefs.GetInt("iplteam_win"+i)+1);
						}else if(PlayerPrefs.GetString("div2u19wc"+m)=="tie"){
							PlayerPrefs.SetInt("iplteam_tie"+i,PlayerPrefs.GetInt("iplteam_tie"+i)+1);
						}else{
							PlayerPrefs.SetInt("iplteam_loss"+i,PlayerPrefs.GetInt("iplteam_loss"+i)+1);
						}
						PlayerPrefs.SetInt("iplteam_mcount"+i,PlayerPrefs.GetInt("iplteam_mcount"+i)+1);
					}
					if(getCorrectTeamName(teamNames_other_id[m]-1)==PlayerPrefs.GetString("iplteam"+i)){
						if(PlayerPrefs.GetString("iplteam"+i)==
						   PlayerPrefs.GetString("div2u19wc"+m)){
							PlayerPrefs.SetInt("iplteam_win"+i,PlayerPrefs.GetInt("iplteam_win"+i)+1);
						}else if(PlayerPrefs.GetString("div2u19wc"+m)=="tie"){
							PlayerPrefs.SetInt("iplteam_tie"+i,PlayerPrefs.GetInt("iplteam_tie"+i)+1);
						}else{
							PlayerPrefs.SetInt("iplteam_loss"+i,PlayerPrefs.GetInt("iplteam_loss"+i)+1);
						}
						PlayerPrefs.SetInt("iplteam_mcount"+i,PlayerPrefs.GetInt("iplteam_mcount"+i)+1);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Order matters: names and groups are built before any result or knockout logic reads them,
	/// and the fixture scan sets lastmatch_self before the fixture list and CalculatePoints use it.
	/// </summary>
	public void StartGen(){
		PlayerPrefs.SetInt("pointstype",4);
		PlayerPrefs.SetInt("pointscount",4);
		PlayerPrefs.SetString("myCountryDress","nil");
		PlayerPrefs.SetString("oppCountryDress","nil");
		PlayerPrefs.SetString("isStatematch","n");
		PlayerCurrendStand("country");
		PlayerPrefs.SetString("playerCurrendStand_for_flag","country");
		PlayerPrefs.SetString("playerCurrendStand_for_team","country");
		
		teamNames = new string[teamNames_id.Length];
		teamNames_other = new string[teamNames_id.Length];
		
		myTeamname=PlayerPrefs.GetString("player_Country");
		
		PlayerPrefs.SetString("myTeam",myTeamname);
		PlayerPrefs.SetString("myCountryDress",myTeamname);
		
		for(int i=0;i<teamNames_id.Length;i++){
			teamNames[i]=getCorrectTeamName(teamNames_id[i]-1);
			teamNames_other[i]=getCorrectTeamName(teamNames_other_id[i]-1);	
		}
		
		g1Team = new string[g1Team_id.Length];
		// All four group arrays take their length from g1Team_id, which works because each group
		// holds four ids.
		g2Team = new string[g1Team_id.Length];
		g3Team = new string[g1Team_id.Length];
		g4Team = new string[g1Team_id.Length];
		
		for(int i=0;i<g1Team_id.Length;i++){
			g1Team[i]=getCorrectTeamName(g1Team_id[i]-1);
			g2Team[i]=getCorrectTeamName(g2Team_id[i]-1);
			g3Team[i]=getCorrectTeamName(g3Team_id[i]-1);
			g4Team[i]=getCorrectTeamName(g4Team_id[i]-1);	
		}
		
		lastmatch_self=PlayerPrefs.GetInt("matchPlayesInSession");
		
		// A session index of 0 starts a new tournament: all 24 results go back to "nil" and the
		// knockout keys numbered 1-8 are cleared.
		if(lastmatch_self==0){
			for(int m=lastmatch_self;m<teamNames.Length;m++){
				PlayerPrefs.SetString("div2u19wc"+m,"nil");
			}
			for(int i=1;i<=8;i++){ 
				PlayerPrefs.SetString("quaterfinal"+i,string.Empty);
				PlayerPrefs.SetString("semifinal"+i,string.Empty);
				PlayerPrefs.SetString("final"+i,string.Empty);
			}
		}
		ischkLeagueEnd=true;
		print(lastmatch_self+" current play");
		// Walks forward from the saved index. The first fixture with the player's team stops the
		// loop and becomes the current match. Each fixture before it gets a random winner and
		// moves lastmatch_self on. Example: player is team 5, saved index 0; fixture 0 (1 v 2) is
		// simulated, lastmatch_self becomes 1, and fixture 1 (5 v 6) is chosen with matchStr "DIV
		// Group 2".
		for(int i=lastmatch_self;i<teamNames.Length;i++){
			if(teamNames[i]==myTeamname){
				matchStr="DIV Group "+(i+1);
				curr_team=teamNames[i];
				PlayerPrefs.SetInt("matchPlayesInSession",i);
				// The stored key is the same one that holds this fixture's winner, just as
				// "final1", "final2" and "winner" are used below.
				PlayerPrefs.SetString("currentresultsetprefab","div2u19wc"+i);	
				PlayerPrefs.SetString("skybox",dayandnightcycle[i]);				
				PlayerPrefs.SetString("myOpp",teamNames_other[i]);
				PlayerPrefs.SetString("oppCountryDress",teamNames_other[i]);
				ischkLeagueEnd=false;
				break;
			}else if(teamNames_other[i]==myTeamname){
				matchStr="DIV Group "+(i+1);
				curr_team=teamNames_other[i];
				PlayerPrefs.SetInt("matchPlayesInSession",i);
				PlayerPrefs.SetString("currentresultsetprefab","div2u19wc"+i);
				PlayerPrefs.SetString("skybox",dayandnightcycle[i]);				
				PlayerPrefs.SetString("myOpp",teamNames[i]);	
				PlayerPrefs.SetString("oppCountryDress",teamNames[i]);	
				ischkLeagueEnd=false;
				break;	
			}else{
				if(PlayerPrefs.GetString("div2u19wc"+i)=="nil"){
					// Random.Range with ints returns 0 to 9, so r>5 gives the home side a win 4
					// times in 10 and the away side 6 times in 10.
					int r=Random.Range(0,10);
					if(r>5)	PlayerPrefs.SetString("div2u19wc"+i,teamNames[i]);
					else	PlayerPrefs.SetString("div2u19wc"+i,teamNames_other[i]);
				}
			lastmatch_self=i+1;
			}
		}
		print(ischkLeagueEnd+" is league over chk");
		// Reached only when no fixture left includes the player. Each call settles just the first
		// unfinished stage in the else-if chain, so the knockout moves forward one stage per call.
		if(ischkLeagueEnd){
			if(PlayerPrefs.GetString("quaterfinal1")==string.Empty ||  PlayerPrefs.GetString("quaterfinal3")==string.Empty ||
			PlayerPrefs.GetString("quaterfinal5")==string.Empty || PlayerPrefs.GetString("quaterfinal7")==string.Empty){
			quaterfinalist1stgroup();
			quaterfinalist2ndgroup();
			quaterfinalist3rdgroup();
			quaterfinalist4thgroup();
			print(PlayerPrefs.GetString("quaterfinal1")+" : "+PlayerPrefs.GetString("quaterfinal3")+" : "+PlayerPrefs.GetString("quaterfinal5")+" : "+PlayerPrefs.GetString("quaterfinal7"));
			// Only the four group winners go on. Semifinal 1 pairs groups 1 and 2 (semifinal1 v
			// semifinal3), and semifinal 2 pairs groups 3 and 4 (semifinal2 v semifinal4). The
			// runners-up in quaterfinal2/4/6/8 are not read here.
			PlayerPrefs.SetString("semifinal1",PlayerPrefs.GetString("quaterfinal1"));
			PlayerPrefs.SetString("semifinal2",PlayerPrefs.GetString("quaterfinal5"));
			PlayerPrefs.SetString("semifinal3",PlayerPrefs.GetString("quaterfinal3"));
			PlayerPrefs.SetString("semifinal4",PlayerPrefs.GetString("quaterfinal7"));
			
			print("Quater select ");
			if(ischkLeagueEnd)
				GameObject.Find("matchDecider").SendMessage("Start_tour");
			}else if(PlayerPrefs.GetString("semifinal1")==string.Empty ||  PlayerPrefs.GetString("semifinal2")==string.Empty ||
			PlayerPrefs.GetString("semifinal3")==string.Empty || PlayerPrefs.GetString("semifinal4")==string.Empty){
				// Recopies group winners when any semifinal slot is still empty, using the same
				// mapping as above.
				PlayerPrefs.SetString("semifinal1",PlayerPrefs.GetString("quaterfinal1"));
				PlayerPrefs.SetString("semifinal2",PlayerPrefs.GetString("quaterfinal5"));
				PlayerPrefs.SetString("semifinal3",PlayerPrefs.GetString("quaterfinal3"));
				PlayerPrefs.SetString("semifinal4",PlayerPrefs.GetString("quaterfinal7"));
				print(PlayerPrefs.GetString("semifinal1")+":"+PlayerPrefs.GetString("semifinal2")+":"+PlayerPrefs.GetString("semifinal3")+":"+PlayerPrefs.GetString("semifinal4"));
				print("semi select ");			
				
				if(ischkLeagueEnd)
					GameObject.Find("matchDecider").SendMessage("Start_tour");
			}else if(PlayerPrefs.GetString("final1")==string.Empty || PlayerPrefs.GetString("final2")==string.Empty){
				// Both semifinals are handled in one call. If the player is in either one,
				// ischkLeagueEnd becomes false and Start_tour is not sent.
				setfinal1();
				setfinal2();
				print("final select ");
				if(ischkLeagueEnd)
					GameObject.Find("matchDecider").SendMessage("Start_tour");
			}else if(PlayerPrefs.GetString("winner")==string.Empty){
				// No Start_tour here; finalmatch sends it itself only after drawing a random
				// champion.
				finalmatch();
			}
		}
		
		for(int i=0;i<4;i++){
			PlayerPrefs.SetString("fixture_t1_"+i,string.Empty);
			PlayerPrefs.SetString("fixture_t2_"+i,string.Empty);
		}
		// Lists at most four upcoming player fixtures, counted from lastmatch_self. Example year:
		// currentYear 1 appends 2017 to the day/month prefix. Slots past the last fixture keep the
		// empty names set just above.
		int k=0;
		for(int i=lastmatch_self;i<teamNames.Length;i++){
			if(teamNames[i]==myTeamname || teamNames_other[i]==myTeamname){
				PlayerPrefs.SetString("fixture_t1_"+k,teamNames[i]);
				PlayerPrefs.SetString("fixture_t2_"+k,teamNames_other[i]);
				PlayerPrefs.SetString("fixture_date"+k,date_pl[i]+(2016+PlayerPrefs.GetInt("currentYear")));
				k=k+1;
				if(k>3)break;
			}
		}
		// Runs after the scan so that lastmatch_self already points at the player's next match, or
		// past the last fixture when the league is over.
		CalculatePoints();
		// matchStr keeps its last value when this call sets no new match.
		GameObject.Find("flagdecider").SendMessage("setTurnament",matchStr);	
		PlayerPrefs.SetString("groupstageDesc",matchStr);
	}
	
	/// <summary>
	/// Ranks group 1 by wins over all 24 results and stores the top two in quaterfinal1/2; it does
	/// nothing if quaterfinal1 is already set.
	/// </summary>
	void quaterfinalist1stgroup(){
		if(PlayerPrefs.GetString("quaterfinal1")==string.Empty){
			int[] temp=new int[4];
			for(int i=0;i<teamNames.Length;i++){
				for(int j=0;j<temp.Length;j++){
					if(PlayerPrefs.GetString("div2u19wc"+i)==g1Team[j])
						temp[j]=temp[j]+1;
				}
			}
			// Selection-style sort, largest first, that swaps names together with counts; it
			// reorders g1Team itself. Example: counts {1,3,2,0} become {3,1,2,0} and then
			// {3,2,1,0}. Equal counts keep their earlier order.
			for(int i=0;i<temp.Length;i++){
				for(int j=i+1;j<temp.Length;j++){
					if(temp[i]<temp[j]){
						string tempstr=g1Team[i];g1Team[i]=g1Team[j];g1Team[j]=tempstr;
						int pos=temp[i];temp[i]=temp[j];temp[j]=pos;
					}
				}
			}
			PlayerPrefs.SetString("quaterfinal1",g1Team[0]);
			PlayerPrefs.SetString("quaterfinal2",g1Team[1]);
			// If the top two are tied on wins and the player's team came second, it is moved up to
			// quaterfinal1, the slot that goes on to the semifinals.
			if(temp[1]==temp[0] && g1Team[1]==PlayerPrefs.GetString("myTeam")){
				PlayerPrefs.SetString("quaterfinal1",g1Team[1]);
				PlayerPrefs.SetString("quaterfinal2",g1Team[0]);
			}
		}
	}
	
	void quaterfinalist2ndgroup(){
		if(PlayerPrefs.GetString("quaterfinal3")==string.Empty){
			int[] temp=new int[4];
			for(int i=0;i<teamNames.Length;i++){
				for(int j=0;j<temp.Length;j++){
					if(PlayerPrefs.GetString("div2u19wc"+i)==g2Team[j])
						temp[j]=temp[j]+1;
				}
			}
			for(int i=0;i<temp.Length;i++){
				// Starting j at i compares an entry with itself, which never swaps, so the order
				// matches group 1's sort.
				for(int j=i;j<temp.Length;j++){
					if(temp[i]<temp[j]){
						string tempstr=g2Team[i];g2Team[i]=g2Team[j];g2Team[j]=tempstr;
						int pos=temp[i];temp[i]=temp[j];temp[j]=pos;
					}
				}
			}
			
			PlayerPrefs.SetString("quaterfinal3",g2Team[0]);
			PlayerPrefs.SetString("quaterfinal4",g2Team[1]);
			if(temp[1]==temp[0] && g2Team[1]==PlayerPrefs.GetString("myTeam")){
				PlayerPrefs.SetString("quaterfinal3",g2Team[1]);
				PlayerPrefs.SetString("quaterfinal4",g2Team[0]);
			}
		}
	}
	
	void quaterfinalist3rdgroup(){
		if(PlayerPrefs.GetString("quaterfinal5")==string.Empty){
			int[] temp=new int[4];
			for(int i=0;i<teamNames.Length;i++){
				for(int j=0;j<temp.Length;j++){
					if(PlayerPrefs.GetString("div2u19wc"+i)==g3Team[j])
						temp[j]=temp[j]+1;
				}
			}
			for(int i=0;i<temp.Length;i++){
				for(int j=i;j<temp.Length;j++){
					if(temp[i]<temp[j]){
						string tempstr=g3Team[i];g3Team[i]=g3Team[j];g3Team[j]=tempstr;
						int pos=temp[i];temp[i]=temp[j];temp[j]=pos;
					}
				}
			}
			PlayerPrefs.SetString("quaterfinal5",g3Team[0]);
			PlayerPrefs.SetString("quaterfinal6",g3Team[1]);
			if(temp[1]==temp[0] && g3Team[1]==PlayerPrefs.GetString("myTeam")){
				PlayerPrefs.SetString("quaterfinal5",g3Team[1]);
				PlayerPrefs.SetString("quaterfinal6",g3Team[0]);
			}
		}
	}
	
	void quaterfinalist4thgroup(){
		if(PlayerPrefs.GetString("quaterfinal7")==string.Empty){
			int[] temp=new int[4];
			for(int i=0;i<teamNames.Length;i++){
				for(int j=0;j<temp.Length;j++){
					if(PlayerPrefs.GetString("div2u19wc"+i)==g4Team[j])
						temp[j]=temp[j]+1;
				}
			}
			for(int i=0;i<temp.Length;i++){
				for(int j=i;j<temp.Length;j++){
					if(temp[i]<temp[j]){
						string tempstr=g4Team[i];g4Team[i]=g4Team[j];g4Team[j]=tempstr;
						int pos=temp[i];temp[i]=temp[j];temp[j]=pos;
					}
				}
			}
			PlayerPrefs.SetString("quaterfinal7",g4Team[0]);
			PlayerPrefs.SetString("quaterfinal8",g4Team[1]);
			if(temp[1]==temp[0] && g4Team[1]==PlayerPrefs.GetString("myTeam")){
				PlayerPrefs.SetString("quaterfinal7",g4Team[1]);
				PlayerPrefs.SetString("quaterfinal8",g4Team[0]);
			}
		}
	}
	
	/// <summary>
	/// Semifinal 1 is semifinal1 against semifinal3, and its winner goes to "final1". If the player
	/// is in it, it is set up as the next match. Otherwise, and only while final1 is empty, a
	/// winner is drawn at random.
	/// </summary>
	void setfinal1(){
		if(PlayerPrefs.GetString("semifinal1") == myTeamname ||  PlayerPrefs.GetString("semifinal3")== myTeamname){
			ischkLeagueEnd=false;
			if(PlayerPrefs.GetString("semifinal1")==myTeamname){
				matchStr="DIV Group Semi";
				curr_team=PlayerPrefs.GetString("semifinal3");
				PlayerPrefs.SetString("currentresultsetprefab","final1");
				PlayerPrefs.SetString("skybox","sun");	
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("semifinal3"));
				PlayerPrefs.SetString("oppCountryDress",PlayerPrefs.GetString("myOpp"));				
			}else{
				matchStr="DIV Group Semi";
				curr_team=PlayerPrefs.GetString("semifinal1");
				PlayerPrefs.SetString("currentresultsetprefab","final1");
				PlayerPrefs.SetString("skybox","sun");					
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("semifinal1"));
				PlayerPrefs.SetString("oppCountryDress",PlayerPrefs.GetString("myOpp"));
				}
		}else if(PlayerPrefs.GetString("final1")==string.Empty){
			// r>5 (4 in 10) sends semifinal1 through; otherwise semifinal3 goes.
			int r=Random.Range(0,10);
			if(r>5)
				PlayerPrefs.SetString("final1",PlayerPrefs.GetString("semifinal1"));
			else
				PlayerPrefs.SetString("final1",PlayerPrefs.GetString("semifinal3"));
		}
	}
	
	/// <summary>
	/// Semifinal 2 is semifinal2 against semifinal4, and its winner goes to "final2".
	/// </summary>
	void setfinal2(){
		if(PlayerPrefs.GetString("semifinal4") == myTeamname ||  PlayerPrefs.GetString("semifinal2")== myTeamname){
			ischkLeagueEnd=false;
			if(PlayerPrefs.GetString("semifinal4")==myTeamname){
				matchStr="DIV Group Semi";
				curr_team=PlayerPrefs.GetString("semifinal2");
				PlayerPrefs.SetString("currentresultsetprefab","final2");
				PlayerPrefs.SetString("skybox","sun");	
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("semifinal2"));
				PlayerPrefs.SetString("oppCountryDress",PlayerPrefs.GetString("myOpp"));
			}else{
				matchStr="DIV Group Semi";
				curr_team=PlayerPrefs.GetString("semifinal4");
				PlayerPrefs.SetString("currentresultsetprefab","final2");
				PlayerPrefs.SetString("skybox","sun");
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("semifinal4"));
				PlayerPrefs.SetString("oppCountryDress",PlayerPrefs.GetString("myOpp"));
			}
		}else{
			// This branch has no emptiness check, so each call made without the player redraws
			// final2. r>5 picks semifinal2, otherwise semifinal4.
			int r=Random.Range(0,10);
			if(r>5)
				PlayerPrefs.SetString("final2",PlayerPrefs.GetString("semifinal2"));
			else
				PlayerPrefs.SetString("final2",PlayerPrefs.GetString("semifinal4"));
		}
	}
	
	/// <summary>
	/// The final pairs final1 with final2, and its result key is "winner". The player's final is
	/// set up as the next match; otherwise a random champion is stored once.
	/// </summary>
	void finalmatch(){
		if(PlayerPrefs.GetString("final1") == myTeamname ||  PlayerPrefs.GetString("final2")== myTeamname){
			ischkLeagueEnd=false;
			if(PlayerPrefs.GetString("final1")==myTeamname){
				matchStr="Final";
				curr_team=PlayerPrefs.GetString("final2");
				PlayerPrefs.SetString("currentresultsetprefab","winner");
				PlayerPrefs.SetString("skybox","sun");	
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("final2"));
				PlayerPrefs.SetString("oppCountryDress",PlayerPrefs.GetString("myOpp"));
			}else{
				matchStr="Final";
				curr_team=PlayerPrefs.GetString("final1");
				PlayerPrefs.SetString("currentresultsetprefab","winner");
				PlayerPrefs.SetString("skybox","sun");	
				PlayerPrefs.SetString("myOpp",PlayerPrefs.GetString("final1"));
				PlayerPrefs.SetString("oppCountryDress",PlayerPrefs.GetString("myOpp"));			
			}
		}else if(PlayerPrefs.GetString("winner")==string.Empty){
			// r>5 (4 in 10) crowns final2; otherwise final1.
			int r=Random.Range(0,10);
			
			if(r>5)
				PlayerPrefs.SetString("winner",PlayerPrefs.GetString("final2"));
			else
				PlayerPrefs.SetString("winner",PlayerPrefs.GetString("final1"));
			GameObject.Find("matchDecider").SendMessage("Start_tour");
		}
	}
}
