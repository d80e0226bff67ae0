using UnityEngine;

public partial class AllPlayers : AllTeam
{
    private string[] batsmanNames;
    private string[] batsmanHand;
    private string[] BowlerTeamName;
    private string[] BowlerStyle;
    private string[] BowlerHand;
    private string[] BowlerColor;
    private bool isArrange_batsman=true;
    private int wk_pos;
    
}
