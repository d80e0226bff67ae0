/*
 * Fills the out-batsman summary panel from values saved in PlayerPrefs (name, runs, dismissal
 * type, balls faced, strike rate and fall of wicket), writing each into the Text component of its
 * assigned GameObject.
 */
using Facebook.Unity;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Walkout_GetDetails : changeFlag
{
    public GameObject out_name,out_score,out_type,ball_faced,run_rate,Flow_Wic;
    // the batsman just out, as the batting side left him (name, runs, how out, balls, strike rate, fall of wicket)
    void Start_update()
    {
        int run = PlayerPrefs.GetInt("lastWk_batsman_run"), balls = PlayerPrefs.GetInt("lastWk_batsman_ball");
        out_name.GetComponent<Text>().text = PlayerPrefs.GetString("lastWk_batsman_quick");
        out_score.GetComponent<Text>().text = run + string.Empty;
        out_type.GetComponent<Text>().text = PlayerPrefs.GetString("myWkttype");
        ball_faced.GetComponent<Text>().text = balls + string.Empty;
        // Strike rate is runs per hundred balls: 45 runs off 30 balls gives 4500 / 30 = 150.00.
        // With no balls faced it shows 0.00 instead of dividing by zero.
        run_rate.GetComponent<Text>().text = (balls > 0 ? run * 100f / balls : 0f).ToString("0.00");
        Flow_Wic.GetComponent<Text>().text = PlayerPrefs.GetString("fow_walkout");
    }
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
