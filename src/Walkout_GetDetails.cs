using Facebook.Unity;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Walkout_GetDetails : changeFlag
{
    public GameObject out_name,out_score,out_type,ball_faced,run_rate,Flow_Wic;
    void BatsmanName(string name)
    {
        Flag_Checker();
    }
    void Flag_Checker()
    {
       
    }
    void Batsmanscore(int score)
    {

     
        

    }
    void OutType(string val)
    {

    }
    void Balls_Faced(int balfaced)
    {
        
       
    }
    void Run_Rate(float runrates)
    {
        print("run rate " + runrates);
    }
    void Flow_Wicket(string flow_wickets)
    {
        
    }
    

}
