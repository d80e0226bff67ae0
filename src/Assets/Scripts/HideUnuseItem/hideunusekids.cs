/*
 * Runs the kit screen: a strip of up to three owned bats beside a header that details the equipped
 * one. Each frame, unless the change animation is running, Update rebuilds the strip from the
 * stored counts, leaving out the kit shown in the header. showKids_info saves a kit as current and
 * reaches stopAnim through SendMessage; stopAnim sets isAnimRun so Update stops rebuilding, shows
 * the icon animation for half a second, fills the header and clears the flag. isShow_head, once
 * set, keeps the header objects visible.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class hideunusekids : MonoBehaviour
{


    public GameObject[] kits_all;
    public Text[] kits_all_count;
    public GameObject[] tab_tobuy;
    private float pos1, pos2, diff;
    public Sprite[] use_bat_bg;
    public Text equip_txt, power_show, match_show, energy_show;
    public Image use_bat_showl;
    public Sprite[] bat_icons_show;
    /// <summary>
    /// Per-kit bundle sizes, with energy and power below, all indexed like the kids keys.
    /// </summary>
    private int[] batcount = new int[10] { 5, 5, 10, 15, 20, 10, 5, 5, 5, 5 };
    private int[] batenergy = new int[10] { 3, 5, 7, 9, 12, 12, 5, 5, 5, 5 };
    private int[] batpower = new int[10] { 50, 75, 90, 100, 150, 150, 5, 5, 5, 5 };
    private string[] bat_names = new string[9] { "K-Willow", "Amazor", "Classic", "Destroyer", "Slugger", "Slugger", "Slugger", "Slugger", "Slugger" };
    private int ids_for_bat;

    public GameObject head1, head2;
    private bool isShow_head;

    public Image anim_icon;
    private Animator Anim;

    private bool isAnimRun;

    public Text header_txt;

    /// <summary>
    /// Strip slot of each kit, written by Update and passed to the animator in stopAnim.
    /// </summary>
    private float[] batpos = new float[6];
    /// <summary>
    /// The kit currently in the header; Update keeps it out of the strip.
    /// </summary>
    private string kits_for_header = string.Empty;

    public GameObject header1, header2;


    private string profile_id = string.Empty;
    // Use this for initialization
    void Start()
    {
        profile_id = PlayerPrefs.GetString("Profile_id");
        // Both first kits are activated so their positions can be read; the gap between them
        // spaces the strip.
        kits_all[1].SetActive(true);
        kits_all[0].SetActive(true);
        pos1 = kits_all[0].transform.localPosition.x;
        pos2 = kits_all[1].transform.localPosition.x;
        diff = pos2 - pos1;
    }

    // Update is called once per frame
    void Update()
    {

       
        if (!isAnimRun)
        {
            int cou = 0;
            int cou1 = 0;

            profile_id = PlayerPrefs.GetString("Profile_id");

            // With no kit equipped the Equip label and head objects are hidden.
            if (PlayerPrefs.GetString(profile_id + "currentkit") == string.Empty)
            {
                equip_txt.text = string.Empty;

                head1.SetActive(false);
                head2.SetActive(false);
            }
            else
            {
                equip_txt.text = "Equip";
                head1.SetActive(true);
                head2.SetActive(true);
            }

            for (int l = 0; l < tab_tobuy.Length; l++)
            {
                tab_tobuy[l].SetActive(true);
            }
            for (int i = 0; i < kits_all.Length; i++)
            {
                kits_all[i].SetActive(true);


                Vector3 org = kits_all[i].transform.localPosition;

                // Records a 1-based slot for this kit before placement; e.g. with kits 1 and 3
                // owned, kit 1 gets 1 and kit 3 gets 2. Unowned kits also get the next free slot
                // number.
                batpos[i] = cou + 1;

                // A kit joins the strip only when owned, not already in the header, and while
                // fewer than three are placed.
                if (PlayerPrefs.GetInt(profile_id + "kids" + i) > 0 && (kits_for_header != "kids" + i) && cou < 3)
                {
                    kits_all[i].SetActive(true);
                    kits_all[i].transform.localPosition = new Vector3(pos1 + (diff * cou), org.y, org.z);
                    // Rounds the count up to a whole bundle; e.g. 12 with a bundle of 10 shows M
                    // 12/20.
                    int itemcontains = PlayerPrefs.GetInt(profile_id + "kids" + i) / batcount[i];
                    int itemdiff = PlayerPrefs.GetInt(profile_id + "kids" + i) % batcount[i];
                    if (itemdiff > 0)
                    {
                        itemdiff = batcount[i];
                    }
                    itemcontains = (itemcontains * batcount[i]) + itemdiff;
                    kits_all_count[i].text = "M " + PlayerPrefs.GetInt(profile_id + "kids" + i) + "/" + itemcontains;
                    if (PlayerPrefs.GetString(profile_id + "currentkit") == "kids" + i)
                    {
                        // The header is filled only once, the first time the equipped kit is met
                        // in the strip.
                        if (!isShow_head)
                        {
                            showKids_info(i);
                        }
                        isShow_head = true;


                        kits_all[i].GetComponent<Image>().sprite = use_bat_bg[1];
                        // Moves the Equip label to 50 world units right of the equipped kit.
                        equip_txt.transform.position = new Vector3(kits_all[i].transform.position.x + 50, equip_txt.transform.position.y, equip_txt.transform.position.z);
                    }
                    else
                    {
                        kits_all[i].GetComponent<Image>().sprite = use_bat_bg[0];
                    }
                    cou++;


                    // Each kit placed hides one buy tab, starting from the first, up to three.
                    if (cou1 < 3)
                    {
                        tab_tobuy[cou1].SetActive(false);
                        cou1++;
                    }
                }
                else
                {
                    kits_all[i].SetActive(false);
                }
            }

        }

        // isShow_head is never cleared in this class, so once the header shows it stays shown.
        if (!isShow_head)
        {
            header1.SetActive(false);
            header2.SetActive(false);
        }
        else
        {
            header1.SetActive(true);
            header2.SetActive(true);
        }


    }

    public void showKids_info(int id)
    {
        // Ignored while the change animation runs; otherwise the choice is saved at once as the
        // current kit, before the animation plays.
        if (!isAnimRun)
        {
            kits_for_header = "kids" + id;
            ids_for_bat = id;
            PlayerPrefs.SetString(profile_id + "currentkit", "kids" + id);
            // this will call the animation
            startAnimBatChange();
        }

    }

    public void send_ids_for_use(GameObject Obj)
    {
        // SendMessage runs each receiver method at once, so the id and item type reach Obj before
        // Use_Item is called.
        Obj.SendMessage("getalortid", ids_for_bat);
        Obj.SendMessage("Buy_Item_type", 1);
        Obj.SendMessage("Use_Item");
    }

    public void startAnimBatChange()
    {

        // ids_for_bat must already be set by showKids_info, as it picks the icon here and the slot
        // and stats in stopAnim.
        anim_icon.sprite = bat_icons_show[ids_for_bat];

        gameObject.SendMessage("stopAnim");

    }

    IEnumerator stopAnim()
    {
        // Setting isAnimRun first freezes Update's rebuilding and blocks new selections until the
        // header has been filled.
        isAnimRun = true;
        isShow_head = true;

        anim_icon.gameObject.SetActive(true);
        Anim = anim_icon.GetComponent<Animator>();
        // The float but_Anim receives this kit's strip slot from batpos.
        Anim.SetFloat("but_Anim", batpos[ids_for_bat]);
        yield return new WaitForSeconds(.5f);
        anim_icon.gameObject.SetActive(false);
       
        power_show.text = "Power : " + batpower[ids_for_bat].ToString() + "%";

        int itemcontains = PlayerPrefs.GetInt(profile_id + "kids" + ids_for_bat) / batcount[ids_for_bat];

        int itemdiff = PlayerPrefs.GetInt(profile_id + "kids" + ids_for_bat) % batcount[ids_for_bat];
        if (itemdiff > 0)
        {
            itemdiff = batcount[ids_for_bat];
        }
        itemcontains = (itemcontains * batcount[ids_for_bat]) + itemdiff;

        match_show.text = "M " + PlayerPrefs.GetInt(profile_id + "kids" +ids_for_bat)+"/"+ itemcontains;
        energy_show.text = batenergy[ids_for_bat].ToString();

        use_bat_showl.sprite = bat_icons_show[ids_for_bat];
        header_txt.text = bat_names[ids_for_bat];

        // Clearing the flag lets Update rebuild the strip, now without this kit.
        isAnimRun = false;
    }

}
