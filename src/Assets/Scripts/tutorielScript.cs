/*
 * Runs a numbered, step-by-step tutorial whose current step is kept in the tut_id PlayerPrefs key,
 * so progress survives restarts. Each step goes through tut_desc_show. It saves the step and
 * restores the blocking overlays. It then lets removeById arrange the panels, unblock and
 * highlight one button through animControl, and sometimes chain straight into the next step. Last,
 * it types the step's text with the typeratingAnimation on the same object. Taps call
 * next_tutoriel, which first finishes any unfinished typing and only then advances. endtutoriel
 * clears the tutorial flag, writes the starting rewards and hands over to the match fixture.
 */
using UnityEngine;
using UnityEngine.UI;

public class tutorielScript : MonoBehaviour
{
    public Text tut_desc;
    /// <summary>
    /// Step index into tut_str, copied to the tut_id pref. next_tutoriel never raises it past 24,
    /// the last index of tut_str.
    /// </summary>
    int tut_id;
    public GameObject tutoriel_box;
    /// <summary>
    /// Overlays covering the UI. Every step shows them all, and some steps then hide the one at
    /// index k and highlight buttons[k], so only that element is reachable.
    /// </summary>
    public GameObject[] block;
    public GameObject shop,kidspannel,kids_items,detailpannel,fitnesspannel,offer_pannel,divisonoffer_panel,news_pannel,cont;
    Animator anim;
    /// <summary>
    /// animControl walks indices 0 to 9, so this needs at least ten entries, each with an Animator
    /// that has an isanim bool.
    /// </summary>
    public GameObject[] buttons;

    public GameObject end_tut_box;
    public Text end_tut_desc;
    public Text changename;
    public GameObject shopinsiderset,eneguysubitem,nobutton,yechanger;

    public GameObject _parent, _messageBox, _messageBg;
    public GameObject _matchFixObj;

    /// <summary>
    /// One entry per step, indexed by tut_id (25 entries, 0 to 24). "break" means the step has no
    /// text, so the box is hidden. xxxx is replaced with the tutname pref before typing.
    /// </summary>
    string[] tut_str =
    {
        "Hi i have some good news, you have been creating a lot of interest among 3rd division teams.You can view them in the offers tab that has just opened up",
        "break",
        "break",
        "break",
        "break",
        "break",
        "break",
        "break",
        "xxxx welcome to Cricket Career, Where you play as a cricketer and take on the world of t-20 cricket, would you like me to show you around?",
        "Congrats xxxx, you are now almost ready to make your T-20 league debut but before that we need to equip you with the right tools to succeed as a cricketer",
        "Currently your fitness is quite low, lets get your fitness up to the standards of a T-20 league cricketer ",
        "Here you can buy items for all your cricket requirements, currently we are interested only in the energy cans , pick up the U Can drink",
        "break",
        "Your Purchase was Sucessfull",
        "Now you need to drink the energy drink that you just purchased ",
        "break",
        "Great xxxx I can already see you going places in your career, but before you start playing in the T-20 premier league we need to get you the right kit to take on world class bowlers",
        "break",
        "Here you can buy your kits for your games, currently get the ZC Slugger as welcome gift to start off, once you Increase your star rating you will be able to unlock more premium kits",
        "break",
        "Great as always you will need to Equip your new kit from the kits section",
        "break",
        "Hey xxxx its time to kick start your career, the 3rd Division is about to start and I am sure the fans are hoping that you have a legendary cricket career",
        "break",
        "break"
    };
    /// <summary>
    /// If the isTutoriel pref is anything but y, in any letter case, the first match is flagged as
    /// not pending and this object switches itself off.
    /// </summary>
    void Start() {
       if(PlayerPrefs.GetString("isTutoriel").ToLower()!="y") {
            PlayerPrefs.SetString("isfirstmatch","n");
            this.gameObject.SetActive(false);
       } else {
         // A missing tut_id reads as 0, so a fresh tutorial, or one saved at step 2 or below,
         // restarts at step 2 with a third-division career and empty offer and result prefs.
         if (PlayerPrefs.GetInt("tut_id") <= 2)
         {
                    PlayerPrefs.SetInt("tut_id", 2);
                    PlayerPrefs.SetString("myCurrentStand", "3rdDivition");
                    PlayerPrefs.SetString("currentTurnament", "Div3Tur1");
                    PlayerPrefs.SetString("currentresultsetprefab", string.Empty);
                    PlayerPrefs.SetString("offers_team", string.Empty);
                    PlayerPrefs.SetString("prev_offers_team", string.Empty);
         }
         
              tut_id = PlayerPrefs.GetInt("tut_id");
              tut_desc_show(tut_id);

       }
    }

    /// <summary>
    /// Does nothing while a text is still typing. This also blocks the nested calls that removeById
    /// makes through next_tutoriel during a typing run.
    /// </summary>
    public void tut_desc_show(int val)
    {
        if(this.gameObject.GetComponent<typeratingAnimation>().isTypeEnd_chk())
        {
            PlayerPrefs.SetInt("tut_id", val);
            // Blocks come back first, so that removeById can hide just the one the step needs.
            showallBlocks();
            removeById(val);
            // removeById may call next_tutoriel, which re-enters this method with a later step and
            // overwrites the pref. This check stops the outer call from typing over that step.
            // Example from 2: removeById(2) advances to 3, step 3 opens the offer panel and
            // advances to 4, and step 4 stays put. Step 4 is a break, so the box hides, and then
            // the pending calls for 3 and 2 read tut_id 4 and return.
            if (PlayerPrefs.GetInt("tut_id") != val)
            {
                return;
            }
            if (tut_str[val] != "break")
            {
                tutoriel_box.SetActive(true);
                tut_desc.text = string.Empty;
                this.gameObject.GetComponent<typeratingAnimation>().startType(tut_str[val].Replace("xxxx", PlayerPrefs.GetString("tutname")), tut_desc);
            }
            else {
                tutoriel_box.SetActive(false);
            }

            // Reads the field, not val. From step 1 on, the changename label reads No.
            if(tut_id>0)
            {
                changename.text = "No";
            }
        }
    }
    /// <summary>
    /// A tap during typing only completes the text, and the next tap advances. At step 24 the id is
    /// not raised, so step 24 is set up again.
    /// </summary>
    public void next_tutoriel()
    {
        if(this.gameObject.GetComponent<typeratingAnimation>().isTypeEnd_chk())
        {
            if (tut_id < 24)
            {
                tut_id = tut_id + 1;
                PlayerPrefs.SetInt("tut_id", tut_id);
            }

            tut_desc_show(tut_id);
        }
        else
        {
            this.gameObject.GetComponent<typeratingAnimation>().EndType();
        }
    }
    /// <summary>
    /// Same two-tap rule as next_tutoriel. The first tap completes any typing, and the second ends
    /// the tutorial.
    /// </summary>
    public void endtutoriel()
    {
        if (this.gameObject.GetComponent<typeratingAnimation>().isTypeEnd_chk())
        {
            removeallBlocks();
            PlayerPrefs.SetString("isTutoriel", "n");
            // 100 is past every step, so a saved id will not fall into the tut_id <= 2 reset
            // branch of Start.
            PlayerPrefs.SetInt("tut_id", 100);
            // The key built here is kids5.
            PlayerPrefs.SetInt("kids" + 5, 10);
            PlayerPrefs.SetInt("CashInHand", 2900);
            PlayerPrefs.SetFloat("fitnessValue", 100);
            cont.SendMessage("onconts");

            _parent.SetActive (false);
            _messageBox.SetActive (false);
            _messageBg.SetActive (false);

            // Starts the tournament on the fixture object once the message box and its background
            // are hidden.
            _matchFixObj.GetComponent<matchFixure>().Start_tour();
        }
        else
        {
            this.gameObject.GetComponent<typeratingAnimation>().EndType();
        }
    }
    public void removeallBlocks() {
        for (int i=0;i<block.Length;i++) {
            block[i].SetActive(false);
        }
    }
    public void showallBlocks()
    {
        for (int i = 0; i < block.Length; i++)
        {
            block[i].SetActive(true);
        }
    }
    /// <summary>
    /// Arranges the screen for one step. Where a case hides block[k], it also calls animControl(k),
    /// so the unblocked element is the highlighted one, and -1 clears every highlight. Cases 1, 2,
    /// 3, 5, 6, 12 and 23 call next_tutoriel, so those steps pass straight on. Ids outside 1 to 24,
    /// such as 0, only restore the blocks.
    /// </summary>
    public void removeById(int id) {
        showallBlocks();
        switch (id)
        {
            // Step 1 has no text of its own, so it closes the box and moves on.
            case 1:
                tutoriel_box.SetActive(false);
                next_tutoriel();
                break;
            case 2:
                next_tutoriel();
            break;
            // Opens the offer panel and has it select its offer before moving to step 4, which
            // shows the division offers and waits.
            case 3:

                shop.SetActive(false);
                detailpannel.SetActive(false);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(true);
                offer_pannel.SendMessage("Select_Offer");
                next_tutoriel();
                break;
            case 4:
                shop.SetActive(false);
                detailpannel.SetActive(false);
                kidspannel.SetActive(false);
                divisonoffer_panel.SetActive(true);
                offer_pannel.SendMessage("Select_Offer");
                break;
            // Steps 5 to 7 switch the news on with the offer type and ask the news panel to show
            // its headline. Steps 5 and 6 move on, and step 7 waits there.
            case 5:
                shop.SetActive(false);
                detailpannel.SetActive(false);
                kidspannel.SetActive(false);
                divisonoffer_panel.SetActive(false);
                PlayerPrefs.SetString("isNewsOn","y");
                PlayerPrefs.SetString("newstype_change", "offer");
                news_pannel.SetActive(true);
                news_pannel.SendMessage("showHeadline");
                next_tutoriel();
                break;
            case 6:
                shop.SetActive(false);
                detailpannel.SetActive(false);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                PlayerPrefs.SetString("isNewsOn", "y");
                PlayerPrefs.SetString("newstype_change", "offer");
                news_pannel.SetActive(true);
                news_pannel.SendMessage("showHeadline");
                next_tutoriel();
                break;
            case 7:
                shop.SetActive(false);
                detailpannel.SetActive(false);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                PlayerPrefs.SetString("isNewsOn", "y");
                PlayerPrefs.SetString("newstype_change", "offer");
                news_pannel.SetActive(true);
                news_pannel.SendMessage("showHeadline");
            break;
            // Step 8 asks whether to show the player around, so the No button appears and the
            // yechanger label reads Yes. Step 9 switches that label to Next.
            case 8:
                nobutton.SetActive(true);
                yechanger.GetComponent<Text>().text = "Yes";
                shop.SetActive(false);
                detailpannel.SetActive(true);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                break;

            case 9:
                yechanger.GetComponent<Text>().text = "Next";
                block[8].SetActive(false);
                animControl(8);
                shop.SetActive(false);
                detailpannel.SetActive(true);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                break;

            case 10:

                block[8].SetActive(false);
                animControl(8);
                shop.SetActive(false);
                detailpannel.SetActive(true);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                nobutton.SetActive(true);
            break;

            // The detail panel is switched on and then off again, so it ends hidden while the shop
            // and its inner set stay shown.
            case 11:
                block[8].SetActive(false);
                animControl(-1);
                shop.SetActive(true);
                detailpannel.SetActive(true);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                shopinsiderset.SetActive(true);
                detailpannel.SetActive(false);
                break;
            // Shows the shop and moves on to step 13, which keeps the shop open without the detail
            // panel.
            case 12:
                block[8].SetActive(false);
                animControl(-1);
                shop.SetActive(true);
                detailpannel.SetActive(true);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                next_tutoriel();
                break;

            case 13:
                block[8].SetActive(false);
                animControl(-1);
                shop.SetActive(true);
                detailpannel.SetActive(false);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                break;

            // Unblocks and highlights element 1. Step 15 does the same and also closes the fitness
            // panel.
            case 14:
                block[1].SetActive(false);
                animControl(1);
                shop.SetActive(false);
                detailpannel.SetActive(true);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                break;
            case 15:
                block[1].SetActive(false);
                animControl(1);
                shop.SetActive(false);
                detailpannel.SetActive(true);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                fitnesspannel.SetActive(false);
                break;
            // Closes the fitness panel and the energy sub-item, with no highlight.
            case 16:
                animControl(-1);
                shop.SetActive(false);
                detailpannel.SetActive(true);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                fitnesspannel.SetActive(false);
                eneguysubitem.SetActive(false);
                break;
            case 17:
                block[8].SetActive(false);
                animControl(8);
                shop.SetActive(false);
                detailpannel.SetActive(true);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                fitnesspannel.SetActive(false);
            break;
            // kidspannel is switched off and then on, so it ends shown. Step 19 keeps it shown and
            // also unblocks and highlights element 8.
            case 18:
                animControl(-1);
                shop.SetActive(true);
                detailpannel.SetActive(false);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                fitnesspannel.SetActive(false);
                kidspannel.SetActive(true);
                break;
            case 19:
                block[8].SetActive(false);
                animControl(8);
                shop.SetActive(true);
                detailpannel.SetActive(false);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                fitnesspannel.SetActive(false);
                kidspannel.SetActive(true);
                break;
            case 20:
                animControl(-1);
                shop.SetActive(false);
                detailpannel.SetActive(true);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                fitnesspannel.SetActive(false);
                break;
            // Unblocks and highlights element 3, and step 22 then closes the kit panels.
            case 21:
                block[3].SetActive(false);
                animControl(3);
                shop.SetActive(false);
                detailpannel.SetActive(true);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                fitnesspannel.SetActive(false);
                break;
            case 22:
                animControl(-1);
                shop.SetActive(false);
                detailpannel.SetActive(true);
                kidspannel.SetActive(false);
                kids_items.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                fitnesspannel.SetActive(false);
                break;
            // Opens the end box and moves on to step 24, which fills in its text.
            case 23:
                animControl(-1);
                shop.SetActive(false);
                detailpannel.SetActive(true);
                kidspannel.SetActive(false);
                offer_pannel.SetActive(false);
                news_pannel.SetActive(false);
                fitnesspannel.SetActive(false);
                end_tut_box.SetActive(true);
                kids_items.SetActive(false);
                next_tutoriel();
                break;
            // Final step. It writes the closing message with the player's name, clears the
            // isTutoriel flag, lifts every block and highlights button 9.
            case 24:

                end_tut_box.SetActive(true);
                end_tut_desc.text = "That’s it " + PlayerPrefs.GetString("tutname") + ", you are ready to take on the world of t-20 cricket, just tap the continue button to head to the game";
                PlayerPrefs.SetString("isTutoriel", "n");
                removeallBlocks();
                
                animControl(9);
                kids_items.SetActive(false);
                end_tut_box.SetActive(true);
                break;
        }




    }
    /// <summary>
    /// Clears isanim on buttons 0 to 9, then sets it on buttons[val] only when val is 0 or more. -1
    /// therefore means no highlight.
    /// </summary>
    public void animControl(int val)
    {
        for(int i=0;i<10;i++) {
            buttons[i].GetComponent<Animator>().SetBool("isanim",false);
        }
        if(val>=0) {
            buttons[val].GetComponent<Animator>().SetBool("isanim", true);
        }
    }
}
