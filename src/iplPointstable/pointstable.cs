/*
 * Ranks all stored teams as one table and fills a row per team, or hands over to the four-group,
 * two-group or one-and-one view. Start reads "pointstype" and "pointscount". It then sorts slots 0
 * to count-1 in place in PlayerPrefs by points, with the player's team ahead on level points. Each
 * slot is written to the row at the same index, and the unused rows out of ten are hidden.
 */
using UnityEngine;
using UnityEngine.UI;


public class pointstable : changeFlag
{
    public Sprite[] flaglist;
    public Image[] icon;
    public Text[] teamname;
    public Text[] win;
    public Text[] loss;
    public Text[] notresult;
    public Text[] points;
    public Text[] match_count;

    public GameObject[] _parentList;

    public GameObject fourPoints_Obj;
    public GameObject twoPoints_Obj;
    int PointCount;

    public GameObject oneandone_Obj;
    /// <summary>
    /// When true, a two-team count stays on this table instead of switching to oneandone_Obj.
    /// </summary>
    public bool isoneandone = false;


    // Use this for initialization
    void Start()
    {
        // Type 4 and type 2 switch views; deactivating this object does not stop Start, so sorting
        // and filling still run.
        if (PlayerPrefs.GetInt("pointstype") == 4)
        {
            fourPoints_Obj.SetActive(true);
            this.gameObject.SetActive(false);
            twoPoints_Obj.SetActive(false);
            oneandone_Obj.SetActive(false);
        }
        if (PlayerPrefs.GetInt("pointstype") == 2)
        {
            twoPoints_Obj.SetActive(true);
            fourPoints_Obj.SetActive(false);
            this.gameObject.SetActive(false);
            oneandone_Obj.SetActive(false);
        }

        PointCount = PlayerPrefs.GetInt("pointscount");
        // With exactly two teams and isoneandone false, control passes to oneandone_Obj, though
        // the sort below still runs.
        if (PointCount == 2 && !isoneandone)
        {
            oneandone_Obj.SetActive(true);
            this.gameObject.SetActive(false);
        }

        for (int i = 0; i < PointCount; i++)
        {
            for (int j = i + 1; j < PointCount; j++)
            {
                int j1 = PlayerPrefs.GetInt("iplteam_tie" + i) + (PlayerPrefs.GetInt("iplteam_win" + i) * 2);
                int j2 = PlayerPrefs.GetInt("iplteam_tie" + j) + (PlayerPrefs.GetInt("iplteam_win" + j) * 2);

                // The later slot moves up when it has more points (one per tie, two per win), or
                // on equal points when it holds the name stored as "myTeam"; e.g. 4 points at i
                // and 6 at j swap.
                if ((j1 < j2 && j1 != j2) || (j1 == j2 && PlayerPrefs.GetString("iplteam" + j) == PlayerPrefs.GetString("myTeam")))
                {
                    // Slot i's fields are held here because slot i is overwritten before slot j
                    // is.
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

        for (int i = 0; i < PointCount; i++)
        {
            icon[i].sprite = flaglist[getFlagId(PlayerPrefs.GetString("iplteam" + i))];
            // Logs each team's flag index and name to the Unity console.
            print(getFlagId(PlayerPrefs.GetString("iplteam" + i)) + " : " + PlayerPrefs.GetString("iplteam" + i));
            teamname[i].text = PlayerPrefs.GetString("iplteam" + i);
            win[i].text = PlayerPrefs.GetInt("iplteam_win" + i) + "";
            loss[i].text = PlayerPrefs.GetInt("iplteam_loss" + i) + "";
            match_count[i].text = PlayerPrefs.GetInt("iplteam_mcount" + i) + "";
            // No-result column: matches played minus wins and losses.
            notresult[i].text = (PlayerPrefs.GetInt("iplteam_mcount" + i) - (PlayerPrefs.GetInt("iplteam_win" + i) + PlayerPrefs.GetInt("iplteam_loss" + i))) + "";
            points[i].text = (PlayerPrefs.GetInt("iplteam_tie" + i) + (PlayerPrefs.GetInt("iplteam_win" + i) * 2)) + "";
        }
        // Rows from "pointscount" up to ten are hidden and rows below it are left as they are, so
        // _parentList needs ten entries.
        for (int i = 0; i < 10; i++)
        {
            if (i >= PlayerPrefs.GetInt("pointscount"))
            {
                _parentList[i].SetActive(false);
            }
        }
    }
}
