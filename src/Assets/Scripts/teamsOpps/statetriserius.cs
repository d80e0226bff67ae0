/*
 * Sets up a three-state league for the player, with six fixtures from paired id arrays, and stores
 * the next fixture involving the player's state in PlayerPrefs for the match scene. Fixtures
 * passed over before it get a random winner. When no player fixture remains, states are ranked by
 * stored wins, the top two become finalists, and the final is either set up for the player or
 * simulated. Progress across calls rests on "matchPlayesInSession" and the "statetriserius"+index
 * result keys.
 */
using System;
using UnityEngine;

public class statetriserius : AllTeam
{

    public string[] teamNames;
    public string[] teamNames_opp;
        
    private int lastmatch_self=  0;
    public int matchCount = 18;
   
    /// <summary>
    /// Index i pairs teamNames_id[i] against teamNames_opp_id[i], so each pair of the three states
    /// meets twice.
    /// </summary>
    public int[] teamNames_id  =  new int[]{ 1 , 1 , 2 , 3 , 2, 2 };
    public int[] teamNames_opp_id  =  new int[]{ 2, 3, 3, 1, 1, 3};//order matters
    
    string matchStr = string.Empty;

    public string  curr_team = string.Empty;

    private string myTeamname = string.Empty;

    public void StartGen(){

PlayerCurrendStand("state");

PlayerPrefs.SetString("myCountryDress" , "nil");
PlayerPrefs.SetString("oppCountryDress" , "nil");
PlayerPrefs.SetInt("pointstype" , 1);
PlayerPrefs.SetInt("pointscount" , 3);
PlayerPrefs.SetString("isStatematch" , "y");
PlayerPrefs.SetString("playerCurrendStand_for_flag" , "state");
PlayerPrefs.SetString("playerCurrendStand_for_team" , "state");

    teamNames = new string[teamNames_id.Length];
    teamNames_opp = new string[teamNames_id.Length];

myTeamname = PlayerPrefs.GetString("player_State");

for(int i=0;i<teamNames_id.Length;i++){
teamNames[i] = getCorrectTeamName(teamNames_id[i]);
teamNames_opp[i] = getCorrectTeamName(teamNames_opp_id[i]); 
}    

PlayerPrefs.SetString("myTeam" , myTeamname);
    

lastmatch_self = PlayerPrefs.GetInt("matchPlayesInSession");

// A zero session index resets every fixture result to "nil", which marks it as unplayed.
if(lastmatch_self == 0)
for(int i=lastmatch_self;i<teamNames.Length;i++){
PlayerPrefs.SetString("statetriserius"+i , "nil");
}

if(lastmatch_self ==0)//restart everything
for(int i=1;i<=8;i++){
PlayerPrefs.SetString("quaterfinal"+i , string.Empty);
PlayerPrefs.SetString("semifinal"+i , string.Empty);
PlayerPrefs.SetString("final"+i , string.Empty);
}

bool check = true;
for(int i=lastmatch_self;i<teamNames.Length;i++){
    if(teamNames[i]==myTeamname){
     matchStr = "TRI League "+ (i+1);
     curr_team = teamNames[i];
     PlayerPrefs.SetInt("matchPlayesInSession" , i);
PlayerPrefs.SetString("currentresultsetprefab" , "statetriserius"+i);
PlayerPrefs.SetString("myOpp" , teamNames_opp[i]);
     check = false;
    PlayerPrefs.SetString("myCountryDress" , "nil");
    PlayerPrefs.SetString("oppCountryDress" , "nil");
     break;
    }

    // Unlike the branch above, being the second team stores both team names as dress keys rather
    // than "nil".
    if(teamNames_opp[i]==myTeamname){
     matchStr = "TRI League  "+ (i+1);
     curr_team = teamNames_opp[i];
     PlayerPrefs.SetInt("matchPlayesInSession" , i);
PlayerPrefs.SetString("currentresultsetprefab" , "statetriserius"+i);
PlayerPrefs.SetString("myOpp" , teamNames[i]);
PlayerPrefs.SetString("myCountryDress" , myTeamname);
    PlayerPrefs.SetString("oppCountryDress" , teamNames[i]);
     check = false;
     break;
    }
    
    // Only unplayed fixtures are simulated: Range(0,10) gives 0 to 9, so 6 to 9 (four in ten)
    // picks the first team and 0 to 5 the second.
    if(PlayerPrefs.GetString("statetriserius"+i)=="nil"){
        int ran = UnityEngine.Random.Range(0,10);
        if(ran>5)
        PlayerPrefs.SetString("statetriserius"+i , teamNames[i]);
        else
        PlayerPrefs.SetString("statetriserius"+i , teamNames_opp[i]);
    }
    
    
}

// Ranking runs only when no player fixture was found and no finalist is stored yet.
if(check && PlayerPrefs.GetString("final"+1) == string.Empty){

int[] wincounter = new int[teamNames.Length];

// The break credits each win to the first index holding that name, so if state 1 is at indices 0
// and 1, all its wins land in wincounter[0].
for(int i=0;i<teamNames.Length; i++){

for(int j=0;j<teamNames.Length;j++){

if(PlayerPrefs.GetString("statetriserius"+i) == teamNames[j])
{ wincounter[j]+=1; break;}

}

}

// Sorts by wins in descending order, swapping names and counts together; only a strictly larger
// count causes a swap.
for(int i=0;i<teamNames.Length;i++){
    for(int j=i+1;j<teamNames.Length;j++){
     if(wincounter[i]<wincounter[j]){
     string temp = teamNames[i];
     teamNames[i] = teamNames[j];
     teamNames[j] = temp;
     int temp_int = wincounter[i];
     wincounter[i] = wincounter[j];
     wincounter[j] = temp_int;
     }
    }
}

PlayerPrefs.SetString("final"+1 , teamNames[0]);
PlayerPrefs.SetString("final"+2 , teamNames[1]);
simulateFinals();

}


    GameObject.Find("flagdecider").SendMessage("setTurnament",matchStr);
    PlayerPrefs.SetString("groupstageDesc" , matchStr);

}

/// <summary>
/// With the player in the final, the other finalist becomes the opponent and the result key is
/// "winner"; otherwise ran&gt;5 picks final1 four times in ten and final2 six.
/// </summary>
void simulateFinals(){
    
    
    if(PlayerPrefs.GetString("final1") == myTeamname || PlayerPrefs.GetString("final2") == myTeamname ){

     if(PlayerPrefs.GetString("final1") == myTeamname)
     {  curr_team = PlayerPrefs.GetString("final2"); }
     else
      { curr_team = PlayerPrefs.GetString("final1"); }
     
    PlayerPrefs.SetString("myCountryDress" , "nil");
    PlayerPrefs.SetString("oppCountryDress" , "nil");


        PlayerPrefs.SetString("currentresultsetprefab" , "winner");
        PlayerPrefs.SetString("myOpp" , curr_team);
        matchStr = "TRI Final";
            
    }
    else{
        int ran = UnityEngine.Random.Range(0,10);
        if(ran>5)
        PlayerPrefs.SetString("winner" , PlayerPrefs.GetString("final1"));
        else
        PlayerPrefs.SetString("winner" , PlayerPrefs.GetString("final2"));
        
        GameObject.Find("matchDecider").SendMessage("Start_tour");
        
    }

}

}
