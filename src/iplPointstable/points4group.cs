/*
 * Ranks and displays sixteen team slots stored in PlayerPrefs as four groups of four, unless the
 * stored table type switches to another view. Start checks "pointstype" for types 1 and 2, then
 * calls generatePontstable once per group. Each call sorts its group's records in place in
 * PlayerPrefs and fills the matching rows of one shared set of UI arrays.
 */
using UnityEngine;
using UnityEngine.UI;

public class points4group : changeFlag
{
    public Sprite[] flaglist;
    public Image[] icon;
    public Text[] teamname;
    public Text[] win;
    public Text[] loss;
    public Text[] notresult;
    public Text[] points;
    public Text[] match_count;

    public GameObject Points_Obj;
    public GameObject twoPoints_Obj;

    public GameObject oneandone_Obj;



    // Use this for initialization
    void Start()
    {
        // Type 1 and type 2 hand over to their views and deactivate this object, but Start still
        // goes on to fill the rows below.
        if (PlayerPrefs.GetInt("pointstype") == 1)
        {
            Points_Obj.SetActive(true);
            this.gameObject.SetActive(false);
            twoPoints_Obj.SetActive(false);
            oneandone_Obj.SetActive(false);
        }
        if (PlayerPrefs.GetInt("pointstype") == 2)
        {
            twoPoints_Obj.SetActive(true);
            Points_Obj.SetActive(false);
            this.gameObject.SetActive(false);
            oneandone_Obj.SetActive(false);
        }

        // Groups are fixed at slots 0-3, 4-7, 8-11 and 12-15 whatever "pointscount" holds, so
        // every UI array needs sixteen entries.
        generatePontstable(0, 4);
        generatePontstable(4, 8);
        generatePontstable(8, 12);
        generatePontstable(12, 16);
    }

    /// <summary>
    /// Exchange sort over [start, end): each slot i ends holding the highest-pointed remaining
    /// record, with the player's team moving up on level points; a swap rewrites all five stored
    /// fields of both slots.
    /// </summary>
    void generatePontstable(int start,int end)
    {
        for (int i = start; i < end; i++)
        {
            for (int j = i + 1; j < end; j++)
            {
                int j1 = PlayerPrefs.GetInt("iplteam_tie" + i) + (PlayerPrefs.GetInt("iplteam_win" + i) * 2);
                int j2 = PlayerPrefs.GetInt("iplteam_tie" + j) + (PlayerPrefs.GetInt("iplteam_win" + j) * 2);

                if ((j1 < j2 && j1 != j2) || (j1 == j2 && PlayerPrefs.GetString("iplteam" + j) == PlayerPrefs.GetString("myTeam")))
                {
                    int swaplast_win = PlayerPrefs.GetInt("iplteam_win" + i);
                    int swaplast_loss = PlayerPrefs.GetInt("iplteam_loss" + i);
                    string swaplast_name = PlayerPrefs.GetString("iplteam" + i);
                    int swaplast_matchcount = PlayerPrefs.GetInt("iplteam_mcount" + i);
                    int swaplast_iplteam_tie = PlayerPrefs.GetInt("iplteam_tie" + i);

                    PlayerPrefs.SetString("iplteam" + i, PlayerPrefs.GetString("iplteam" + j));
                    PlayerPrefs.SetInt("iplteam_win" + i, PlayerPrefs.GetInt("iplteam_win" + j));
                    PlayerPrefs.SetInt("iplteam_loss" + i, PlayerPrefs.GetInt("iplteam_loss" + j));
                    PlayerPrefs.SetInt("iplteam_mcount" + i, PlayerPrefs.GetInt("iplteam_mcount" + j));
                    PlayerPrefs.SetInt("iplteam_tie" + i, PlayerPrefs.GetInt("iplteam_tie" + j));

                    PlayerPrefs.SetString("iplteam" + j, swaplast_name);
                    PlayerPrefs.SetInt("iplteam_win" + j, swaplast_win);
                    PlayerPrefs.SetInt("iplteam_loss" + j, swaplast_loss);
                    PlayerPrefs.SetInt("iplteam_mcount" + j, swaplast_matchcount);
                    PlayerPrefs.SetInt("iplteam_tie" + j, swaplast_iplteam_tie);
                }
            }
        }

        // UI row and PlayerPrefs slot share one index here, so group three fills rows 8-11.
        for (int i = start, p = start; i < end; i++, p++)
        {
            icon[i].sprite = flaglist[getFlagId(PlayerPrefs.GetString("iplteam" + p))];
            teamname[i].text = PlayerPrefs.GetString("iplteam" + p);
            win[i].text = PlayerPrefs.GetInt("iplteam_win" + p) + "";
            loss[i].text = PlayerPrefs.GetInt("iplteam_loss" + p) + "";
            match_count[i].text = PlayerPrefs.GetInt("iplteam_mcount" + p) + "";
            // Matches neither won nor lost; e.g. 5 played, 2 won, 2 lost give 1.
            notresult[i].text = (PlayerPrefs.GetInt("iplteam_mcount" + p) - (PlayerPrefs.GetInt("iplteam_win" + p) + PlayerPrefs.GetInt("iplteam_loss" + p))) + "";
            points[i].text = (PlayerPrefs.GetInt("iplteam_tie" + p) + (PlayerPrefs.GetInt("iplteam_win" + p) * 2)) + "";
        }
    }
}
