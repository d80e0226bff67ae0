/*
 * Shows a series between the player's team and the opponent as a list of match rows with results,
 * or switches to another points view by "pointstype" or team count. Start picks the two sides from
 * "currentPlayStatus_ipl" and sets the tour title. It fills one row per match up to
 * "total_match_count" and hides the rest of five rows.
 */
using UnityEngine;
using UnityEngine.UI;

public class pointstable_one_one : changeFlag
{
    public Sprite[] flaglist;
    public Image[] icon1;
    public Image[] icon2;
    public Text[] matchName;
    public Text[] Res;
    public Text[] Season;
    public Text TourTitle;
    public GameObject[] _parentList;

    public GameObject fourPoints_Obj;
    public GameObject twoPoints_Obj;
    int PointCount;

    public GameObject oneandone_Obj;
    public bool isoneandone = false;

    /// <summary>
    /// Match labels for up to five matches, indexed by match number from 0.
    /// </summary>
    string[] commomText = new string[5] { "1st T20I", "2nd T20I", "3rd T20I", "4th T20I", "5th T20I" };

    // Use this for initialization
    void Start()
    {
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
        if (PointCount == 2 && !isoneandone)
        {
            oneandone_Obj.SetActive(true);
            this.gameObject.SetActive(false);
        }
        string TourName = "";
		string TourName1 = "";
		string TourName2 = "";
        // At home the title reads "<opponent> Tour Of <player team>" and the player's team is the
        // first side; otherwise both are reversed, e.g. player A away at B gives "A Tour Of B" and
        // "B vs A, 1st T20I".
        if (PlayerPrefs.GetString("currentPlayStatus_ipl") == "home")
        {
            TourName = PlayerPrefs.GetString("myOpp") + " Tour Of " + PlayerPrefs.GetString("myTeam");
            TourName1 = PlayerPrefs.GetString("myTeam");
            TourName2 = PlayerPrefs.GetString("myOpp");
        }
        else
        {
            TourName = PlayerPrefs.GetString("myTeam") + " Tour Of " + PlayerPrefs.GetString("myOpp");
            TourName2 = PlayerPrefs.GetString("myTeam");
            TourName1 = PlayerPrefs.GetString("myOpp");
        }
        TourTitle.text = TourName;

        for (int i=0; i< PlayerPrefs.GetInt("total_match_count");i++)
        {
            icon1[i].sprite = flaglist[getFlagId(TourName1)];
            icon2[i].sprite = flaglist[getFlagId(TourName2)];
            matchName[i].text = TourName1 + " vs " + TourName2 + ", " + commomText[i];
            // Result text stored per match under "nation1and1" + index + "_res".
            Res[i].text = PlayerPrefs.GetString("nation1and1"+i+"_res");
            // Season is 2016 plus the stored year offset, e.g. currentYear 3 shows 2019.
            Season[i].text = (2016 + PlayerPrefs.GetInt("currentYear")).ToString();


        }

        for (int i = 0; i < 5; i++)
        {
            if (i >= PlayerPrefs.GetInt("total_match_count"))
            {
                _parentList[i].SetActive(false);
            }
        }
    }
}
