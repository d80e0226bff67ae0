/*
 * Builds a two-group points table from team records kept in PlayerPrefs, or hands over to a
 * sibling view when the stored table type asks for one. Start checks "pointstype", then, when
 * "pointscount" is 3, calls generatePontstable once per group. Each call ranks its slots in place
 * in PlayerPrefs and copies them into one of two sets of UI row arrays. Last, it shows the first
 * "pointscount" row objects of each group and hides the rest of seven.
 */
using UnityEngine;
using UnityEngine.UI;

public class points2group : changeFlag
{
    public Sprite[] flaglist;
	public Image[] icon;
    public Text[] teamname;
    public Text[] win;
    public Text[] loss;
    public Text[] notresult;
    public Text[] points;
    public Text[] match_count;

    public Image[] icon2;
    public Text[] teamname2;
    public Text[] win2;
    public Text[] loss2;
    public Text[] notresult2;
    public Text[] points2;
    public Text[] match_count2;

    /// <summary>
    /// Start toggles indices 0 to 6 of both lists, so each needs at least seven entries.
    /// </summary>
    public GameObject[] group1_list;
    public GameObject[] group2_list;

    public GameObject fourPoints_Obj;
    public GameObject Points_Obj;

    public GameObject oneandone_Obj;

    // Use this for initialization
    void Start()
    {
        // Type 4 and type 1 switch to their own views and deactivate this object; SetActive does
        // not end Start, so the code below still runs.
        if(PlayerPrefs.GetInt("pointstype") == 4)
        {
            fourPoints_Obj.SetActive(true);
            this.gameObject.SetActive(false);
            Points_Obj.SetActive(false);
            oneandone_Obj.SetActive(false);
        }
        if (PlayerPrefs.GetInt("pointstype") == 1)
        {
            Points_Obj.SetActive(true);
            fourPoints_Obj.SetActive(false);
            this.gameObject.SetActive(false);
            oneandone_Obj.SetActive(false);
        }
        // Slots 0-2 make group one and slots 3-5 make group two.
        if (PlayerPrefs.GetInt("pointscount") == 3)
        {
            generatePontstable(0, 3, 1);
            generatePontstable(3, 6, 2);
        }

        for (int i = 0; i < 7; i++)
        {
            if (i < PlayerPrefs.GetInt("pointscount"))
            {
                group1_list[i].SetActive(true);
                group2_list[i].SetActive(true);
            }
            else
            {
                group1_list[i].SetActive(false);
                group2_list[i].SetActive(false);
            }
        }

    }

    /// <summary>
    /// Sorts slots [start, end) by points, highest first, by swapping whole records in PlayerPrefs
    /// so the new order persists, then writes them to the set of UI rows chosen by id: 1 for the
    /// first set, anything else for the second.
    /// </summary>
    void generatePontstable(int start, int end, int id)
    {
        for (int i = start; i < end; i++)
        {
            for (int j = i + 1; j < end; j++)
            {
                // One point per tie and two per win; e.g. 3 wins and 1 tie give 1 + 6 = 7.
                int j1 = PlayerPrefs.GetInt("iplteam_tie" + i) + (PlayerPrefs.GetInt("iplteam_win" + i) * 2);
                int j2 = PlayerPrefs.GetInt("iplteam_tie" + j) + (PlayerPrefs.GetInt("iplteam_win" + j) * 2);

                // Swap when the later slot has more points, or on level points when it holds the
                // "myTeam" name, which lifts the player's team above teams level with it.
                if ((j1 < j2 && j1 != j2) || (j1 == j2 && PlayerPrefs.GetString("iplteam" + j) == PlayerPrefs.GetString("myTeam")))
                {
                    // Slot i is saved first because it is overwritten before slot j receives its
                    // old values.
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

        // p restarts at 0, so group two's slots 3-5 land on rows 0-2 of the second arrays.
        for (int i = start, p = 0; i < end; i++, p++)
        {
            if (id == 1)
            {
                icon[p].sprite = flaglist[getFlagId(PlayerPrefs.GetString("iplteam" + i))];
                teamname[p].text = PlayerPrefs.GetString("iplteam" + i);
                win[p].text = PlayerPrefs.GetInt("iplteam_win" + i) + "";
                loss[p].text = PlayerPrefs.GetInt("iplteam_loss" + i) + "";
                match_count[p].text = PlayerPrefs.GetInt("iplteam_mcount" + i) + "";
                // Matches neither won nor lost; e.g. 6 played, 3 won, 2 lost give 1.
                notresult[p].text = (PlayerPrefs.GetInt("iplteam_mcount" + i) - (PlayerPrefs.GetInt("iplteam_win" + i) + PlayerPrefs.GetInt("iplteam_loss" + i))) + "";
                points[p].text = (PlayerPrefs.GetInt("iplteam_tie" + i) + (PlayerPrefs.GetInt("iplteam_win" + i) * 2)) + "";
            }
            else
            {
                icon2[p].sprite = flaglist[getFlagId(PlayerPrefs.GetString("iplteam" + i))];
                teamname2[p].text = PlayerPrefs.GetString("iplteam" + i);
                win2[p].text = PlayerPrefs.GetInt("iplteam_win" + i) + "";
                loss2[p].text = PlayerPrefs.GetInt("iplteam_loss" + i) + "";
                match_count2[p].text = PlayerPrefs.GetInt("iplteam_mcount" + i) + "";
                notresult2[p].text = (PlayerPrefs.GetInt("iplteam_mcount" + i) - (PlayerPrefs.GetInt("iplteam_win" + i) + PlayerPrefs.GetInt("iplteam_loss" + i))) + "";
                points2[p].text = (PlayerPrefs.GetInt("iplteam_tie" + i) + (PlayerPrefs.GetInt("iplteam_win" + i) * 2)) + "";
            }
        }
    }
}
