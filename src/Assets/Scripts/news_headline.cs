/*
 * Builds and shows a newspaper-style headline panel from values saved in PlayerPrefs, almost all
 * of them under keys that begin with the active profile id. Start decides whether the panel
 * appears at all. showHeadline picks a photo sprite and sends "headlineDisplay" to its own
 * GameObject, which writes the headline and description from the saved news type, match result,
 * runs and contract data. Join_prefix builds a team-versus-team lead-in and leaves its random pick
 * in random_joinval, and one branch reuses that pick right away. hideHeadline clears the news flag
 * and opens the next screen, while seasonWin and seasonLoss write a championship line and may
 * advance the stored year.
 */
using UnityEngine.UI;
using UnityEngine;
using System;

public class news_headline : AllTeam {

	/// <summary>
	/// Target for the main headline; headlineDisplay writes its first string here.
	/// </summary>
	public Text headline;
	/// <summary>
	/// Target for the second, longer line; headlineDisplay writes its second string here, which
	/// stays empty for news types that never set it.
	/// </summary>
	public Text desc;
	public GameObject tutorielpannel;

	/// <summary>
	/// Photo pool for the newspaper. showHeadline indexes it directly up to 4 and 5, so it must
	/// hold at least six sprites or an IndexOutOfRangeException is thrown.
	/// </summary>
	public Sprite[] papercut_img;
	public Image newspaper;
	public Image newspaper_photo;
	public GameObject matchStatus;
	public string Endo_val=string.Empty;
	/// <summary>
	/// PlayerPrefs key holding how many scores have been stored for the current match series; set
	/// by change_display_txt and read by the low-score streak check.
	/// </summary>
	string store_score = string.Empty;
	/// <summary>
	/// Key prefix for individual stored scores; a score number is appended, so
	/// "myscore_&lt;mid&gt;_" plus 5 names the fifth score.
	/// </summary>
	string myscore = string.Empty;
	/// <summary>
	/// Last random pick from Join_prefix, from 1 to 9. The low-score branch reads it as a 1-based
	/// index into its phrase list, so Join_prefix must run before that read.
	/// </summary>
	private int random_joinval;
	/// <summary>
	/// Prefix added to nearly every PlayerPrefs key, so each profile keeps its own news state; it
	/// stays empty until Start runs.
	/// </summary>
	string profile_id = string.Empty;
	public int Endo_amd;
	public GameObject credit_screen;
	/// <summary>
	/// Offer screen object; its NewOfferScreen component supplies the offer price text, and
	/// hideHeadline opens it after season-winner news.
	/// </summary>
	public GameObject OfferPannel;

	void Start()
	{
		// Loaded first because every other key in this method is built from it.
		profile_id = PlayerPrefs.GetString ("Profile_id");

		// At tutorial step 5 the panel is turned off; the news check below still runs afterwards.
		if (PlayerPrefs.GetString (profile_id + "isTutoriel") == "y" && PlayerPrefs.GetInt(profile_id + "tut_id") == 5) {
			this.gameObject.SetActive (false);
		}
		// The panel shows only when news is flagged on and no winner has been stored; otherwise it
		// deactivates itself.
		if (PlayerPrefs.GetString(profile_id+"isNewsOn")=="y" && PlayerPrefs.GetString(profile_id+"winner")==string.Empty) {
			showHeadline ();
		} else {
			this.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Builds the two key names used by the low-score streak check from the profile id and the
	/// current "mid" value; they stay empty until this runs, so the streak check depends on it
	/// being called first.
	/// </summary>
	void change_display_txt()
	{
		store_score = profile_id + "score_store_player" + PlayerPrefs.GetInt ("mid");
		myscore = profile_id + "myscore_" + PlayerPrefs.GetInt ("mid") + "_";
	}

	/// <summary>
	/// Sets the newspaper photo and starts the text build. The text is written through SendMessage,
	/// and the sprite chosen here may then be replaced by the type-specific choice below.
	/// </summary>
	public void  showHeadline()
	{
		 // Random.Range with int arguments excludes the upper bound; with six sprites this draws
		 // an index from 0 to 4.
		 newspaper_photo.sprite = papercut_img[UnityEngine.Random.Range(0,papercut_img.Length-1)];
		 // SendMessage calls headlineDisplay on every component of this GameObject that has it,
		 // which includes this one, so the text is filled in before the sprite override below.
		 this.gameObject.SendMessage("headlineDisplay");

		if (UnityEngine.Random.Range (0, 10) > 5) {
		}	
		
		// The news type saved elsewhere selects a fixed photo; a type with no case here keeps the
		// random sprite from above.
		switch (PlayerPrefs.GetString (profile_id + "newstype_change")) {
		case"retaired":
			newspaper_photo.sprite = papercut_img [4];
			break;
		case "offer":
			newspaper_photo.sprite = papercut_img [1];
			break;
		case "match":
			// Match photo depends on runs and on whether the stored winner is the player's team:
			// 100 or more gives sprite 4 for a win and 5 for a loss, 50 to 99 gives 2 or 4, and
			// lower scores give 1 or 0. For example, 72 runs in a loss gives sprite 4.
			if (PlayerPrefs.GetInt (profile_id + "playercurrentrun") >= 100) {
				if (PlayerPrefs.GetString (profile_id + "resultfornews").Equals (PlayerPrefs.GetString ("myTeam"))) {			
					newspaper_photo.sprite = papercut_img [4];
				} else{
					newspaper_photo.sprite = papercut_img [5];
				}			
			} else if (PlayerPrefs.GetInt (profile_id + "playercurrentrun") >= 50) {
				if (PlayerPrefs.GetString (profile_id + "resultfornews").Equals (PlayerPrefs.GetString ("myTeam"))) {
					newspaper_photo.sprite = papercut_img [2];
				} else {
					newspaper_photo.sprite = papercut_img [4];
				}

			} else if (PlayerPrefs.GetString (profile_id + "resultfornews").Equals (PlayerPrefs.GetString ("myTeam"))) {
				newspaper_photo.sprite = papercut_img [1];
			} else {
				newspaper_photo.sprite = papercut_img [0];
			}
			break;
		case "offer_update":
			newspaper_photo.sprite = papercut_img [1];
			break;
		case "player_drop":
			newspaper_photo.sprite = papercut_img [1];
			break;

			}
	}
    
	/// <summary>
	/// Chooses two strings, tmp for the headline and tmp1 for the description, from the saved news
	/// type and the stored match and contract values, then writes both at the end. An unknown type
	/// leaves both empty, which clears the two text fields.
	/// </summary>
	public void  headlineDisplay()
	{
		string tmp = string.Empty;
		string tmp1 = string.Empty;
		switch (PlayerPrefs.GetString (profile_id + "newstype_change")) {
		case "retaired":
			tmp = PlayerPrefs.GetString (profile_id + "player_Name") + " Retaired";
			tmp1 = PlayerPrefs.GetString (profile_id + "player_Name") + " Retaired";
			break;
		case "offer":			
			tmp =  PlayerPrefs.GetString (profile_id + "player_Name") + " Sign New Contract";
			// The description always reports the stored contract amount and team; only the
			// headline varies below.
			tmp1 = PlayerPrefs.GetString (profile_id + "player_Name") + " got signed up for a Contact of " + PlayerPrefs.GetInt (profile_id + "mycontract_amd") + " by " + PlayerPrefs.GetString (profile_id + "offers_team");
			// In the first year the signing is shown as a rookie pick. Otherwise a change between
			// the previous and current offer team gives a transfer line, and an unchanged team
			// gives a renewal line.
			if (PlayerPrefs.GetInt ("currentYear") == 1) {
				tmp = PlayerPrefs.GetString (profile_id + "offers_team") + " makes a surprise choice by signing Rookie " + PlayerPrefs.GetString (profile_id + "player_Name") + " " +PlayerPrefs.GetString(profile_id+"player_last_Name");
			} else if(PlayerPrefs.GetString (profile_id + "prev_offers_team")!= PlayerPrefs.GetString (profile_id + "offers_team"))
			{
				// The price comes from the offer screen component, so OfferPannel must carry
				// NewOfferScreen or this line throws.
				tmp = PlayerPrefs.GetString (profile_id + "player_Name") +" moves on to " + PlayerPrefs.GetString (profile_id + "offers_team") + " for " + OfferPannel.GetComponent<NewOfferScreen> ().tmpoffprice2 + " c$c";
			}else {				
				tmp =  PlayerPrefs.GetString (profile_id + "player_Name") +" signs a new contract worth "+PlayerPrefs.GetInt (profile_id + "mycontract_amd") + "c$c a game ";
			}
			// A star level of 10 or more replaces whichever headline the branch above chose with
			// the record-deal line.
			if (PlayerPrefs.GetInt (profile_id + "myStarLevel") >= 10) {
				tmp = PlayerPrefs.GetString (profile_id + "offers_team") + " signs a record deal that will earn " +PlayerPrefs.GetString(profile_id+"player_Name") + " " + OfferPannel.GetComponent<NewOfferScreen> ().tmpoffprice2 + "c$c a game ";
			}
			break;
		case "match":
			// Default match headline naming the stored winner; the branches below replace it only
			// when the player took part.
			tmp =  PlayerPrefs.GetString (profile_id + "resultfornews")+" won the match";
			if (PlayerPrefs.GetString (profile_id + "isPlayerPlayMatch") == "y") {
				// The description depends on the result. On a win it depends on whether the stored
				// man-of-the-match name equals the player's name; on a tie or a loss it uses the
				// playoff-faith line.
				if (PlayerPrefs.GetString (profile_id + "resultfornews").Equals (PlayerPrefs.GetString ("myTeam"))) {
					if (PlayerPrefs.GetString (profile_id + "mom_name") == PlayerPrefs.GetString (profile_id + "player_Name")) {
						tmp1 = PlayerPrefs.GetString (profile_id + "player_Name") + " Cracked as " + PlayerPrefs.GetString ("myOpp") + " chased down against " + PlayerPrefs.GetString ("myTeam");
					} else {
						tmp1 = PlayerPrefs.GetString (profile_id + "player_Name") +" is the Playmaker of all time in this T-20 format";
					}
				} else {
					if (PlayerPrefs.GetString (profile_id + "resultfornews").Equals ("tie")) {
						// This assignment is overwritten on the next line, so a tie shows the
						// playoff line as the headline.
						tmp="Match Draw";
						tmp = PlayerPrefs.GetString(profile_id+"player_Name")+" have faith in his team will qualify for the Playoffs";
						tmp1 = PlayerPrefs.GetString(profile_id+"player_Name")+" have faith in his team will qualify for the Playoffs";
					} else {
						tmp1 = PlayerPrefs.GetString(profile_id+"player_Name")+" have faith in his team will qualify for the Playoffs";
					}

				}

				// Run bands are checked from highest to lowest: 100 and up, 50 to 99, 30 to 49,
				// then below 30.
				if (PlayerPrefs.GetInt (profile_id + "playercurrentrun") >= 100) {
					// The century count for this "mid" picks a milestone headline only at exactly
					// 1, 3, 5, 10, 15, 20, 25, 30, 35, 50, 75 or 100; any other count falls
					// through to the generic win or loss lines below.
					if (PlayerPrefs.GetInt (profile_id + "100s" + PlayerPrefs.GetInt ("mid")) == 1) {
						tmp = PlayerPrefs.GetString(profile_id+"player_Name")+" scores his first ton in the  "+getTourName();
					} else if (PlayerPrefs.GetInt (profile_id + "100s" + PlayerPrefs.GetInt ("mid")) == 3) {
						if (PlayerPrefs.GetString (profile_id + "resultfornews").Equals (PlayerPrefs.GetString ("myTeam"))) {
							tmp = PlayerPrefs.GetString (profile_id + "player_Name") + " scores his 3rd ton in the  " + getTourName () + "  that powers" + PlayerPrefs.GetString ("myTeam") + " to victory!";
						} else {
							tmp =PlayerPrefs.GetString (profile_id + "player_Name")+" 3rd ton in the  " + getTourName () + "  goes in Vain as " + PlayerPrefs.GetString ("myTeam") + " lose to " + PlayerPrefs.GetString ("oppfornews");
						}
					} else if (PlayerPrefs.GetInt (profile_id + "100s" + PlayerPrefs.GetInt ("mid")) == 5) {
						tmp = PlayerPrefs.GetString (profile_id + "player_Name") + " reaches new mile stone by scoring his 5th ton in the  " + getTourName () + " ! ";
					} else if (PlayerPrefs.GetInt (profile_id + "100s" + PlayerPrefs.GetInt ("mid")) == 10) {
						tmp = "We are witnessing a special talent says Kris Srikkanth on "+PlayerPrefs.GetString(profile_id+"player_Name")+" reaching his 10th ton in the  "+getTourName()+" ";
					} else if (PlayerPrefs.GetInt (profile_id + "100s" + PlayerPrefs.GetInt ("mid")) == 15) {
						tmp = PlayerPrefs.GetString(profile_id+"player_Name")+" scales new heights after scoring his 15th ton in the  "+getTourName();
					} else if (PlayerPrefs.GetInt (profile_id + "100s" + PlayerPrefs.GetInt ("mid")) == 20) {
						tmp = PlayerPrefs.GetString(profile_id+"player_Name")+"  "+PlayerPrefs.GetString(profile_id+"player_last_Name")+" creates a new record after reaching his 20th ton in the  "+getTourName();
					} else if (PlayerPrefs.GetInt (profile_id + "100s" + PlayerPrefs.GetInt ("mid")) == 25) {
						tmp = PlayerPrefs.GetString(profile_id+"player_Name")+"  "+PlayerPrefs.GetString(profile_id+"player_last_Name")+" is a living legend says Kris Srikkanth after he hit his 25th ton in the  "+getTourName();
					} else if (PlayerPrefs.GetInt (profile_id + "100s" + PlayerPrefs.GetInt ("mid")) == 30) {
						tmp = PlayerPrefs.GetString(profile_id+"player_Name")+"  "+PlayerPrefs.GetString(profile_id+"player_last_Name")+" teaches the world of cricket how it is done after scoring his 30th ton.";
					} else if (PlayerPrefs.GetInt (profile_id + "100s" + PlayerPrefs.GetInt ("mid")) == 35) {
						tmp ="The No.of tons super star" + PlayerPrefs.GetString(profile_id+"player_Name")+"  "+PlayerPrefs.GetString(profile_id+"player_last_Name")+" has scored in the  "+getTourName()+"";
					}else if (PlayerPrefs.GetInt (profile_id + "100s" + PlayerPrefs.GetInt ("mid")) == 50) {
						tmp = "'God of Cricket' says Kris Srikkanth"+PlayerPrefs.GetString(profile_id+"player_Name")+"  "+PlayerPrefs.GetString(profile_id+"player_last_Name")+" after he reached his 50th ton in the  "+getTourName()+"";
					}else if (PlayerPrefs.GetInt (profile_id + "100s" + PlayerPrefs.GetInt ("mid")) == 75) {
						tmp = PlayerPrefs.GetString(profile_id+"player_Name")+"  "+PlayerPrefs.GetString(profile_id+"player_last_Name")+"  occupies a position where no one has ever been before! He has scored 75 tons in  "+getTourName()+"  cricket ";
					}else if (PlayerPrefs.GetInt (profile_id + "100s" + PlayerPrefs.GetInt ("mid")) == 100) {
						tmp = "'Living god' says Kris Srikkanth on Cricket super star "+PlayerPrefs.GetString(profile_id+"player_Name")+" "+PlayerPrefs.GetString(profile_id+"player_last_Name")+" unbelievable feat! He has now scored a 100 tons in  "+getTourName()+"  cricket" ;
					} else if (PlayerPrefs.GetString (profile_id + "resultfornews").Equals (PlayerPrefs.GetString ("myTeam"))) {
						// Innings 2 means the team was chasing, so these lines speak of chasing
						// down a target.
						if (PlayerPrefs.GetInt (profile_id + "inn_for_news") == 2) {
							// Random.Range(1, 6) returns 1 to 5.
							switch (UnityEngine.Random.Range (1, 6)) {
							case 1:			
								tmp = PlayerPrefs.GetString (profile_id + "player_Name") + " scores an amazing " + PlayerPrefs.GetInt (profile_id + "playercurrentrun") + " to chase down target of" + PlayerPrefs.GetInt (profile_id + "oppScore_for_news") + " set by " + PlayerPrefs.GetString (profile_id + "oppfornews");
								break;
							case 2:						
								tmp = PlayerPrefs.GetString (profile_id + "player_Name") + " shows how it is done ! scores a brilliant " + PlayerPrefs.GetInt (profile_id + "playercurrentrun") + " to take " + PlayerPrefs.GetString ("myTeam") + " to victory";
								break;
							case 3:						
								tmp = PlayerPrefs.GetString (profile_id + "player_Name") + " shows how it is done ! scores a brilliant " + PlayerPrefs.GetInt (profile_id + "playercurrentrun") + " to take " + PlayerPrefs.GetString ("myTeam") + " to victory";
								break;
							case 4:						
								tmp = "It was impossible to set a field for him says " + PlayerPrefs.GetString (profile_id + "oppfornews") + " skipper on " + PlayerPrefs.GetString (profile_id + "player_Name") + "'s brilliant " + PlayerPrefs.GetInt (profile_id + "playercurrentrun") + "against them";
								break;
							case 5:						
								tmp =PlayerPrefs.GetString (profile_id + "player_Name") + " was unstoppable " + PlayerPrefs.GetString (profile_id + "oppfornews") + "! scores a brilliant " + PlayerPrefs.GetInt (profile_id + "playercurrentrun") + "  and chases down the target successfully ";
								break;
							default:						
								tmp = "One of the best knocks I have ever seen! " + PlayerPrefs.GetString ("myTeam") + " coach on " + PlayerPrefs.GetString (profile_id + "player_Name") + "'s superb " + PlayerPrefs.GetInt (profile_id + "playercurrentrun") + " against " + PlayerPrefs.GetString (profile_id + "oppfornews");
								break;
							}
						} else {
							// Random.Range(1, 9) returns 1 to 8 for the first-innings lines.
							switch (UnityEngine.Random.Range (1, 9)) {
							case 1:				
								tmp = PlayerPrefs.GetString (profile_id + "player_Name") + " destroys " + PlayerPrefs.GetString (profile_id + "oppfornews") + " on his way to " + PlayerPrefs.GetInt (profile_id + "playercurrentrun");
								break;
							case 2:				
								tmp = PlayerPrefs.GetString (profile_id + "player_Name") + " was at his destructive best against " + PlayerPrefs.GetString (profile_id + "oppfornews") + "    to power his way to " + PlayerPrefs.GetInt (profile_id + "playercurrentrun");
								break;
							case 3:				
								tmp = "No one could bowl to him! says opposition " + PlayerPrefs.GetString (profile_id + "oppfornews") + " coach on " + PlayerPrefs.GetString (profile_id + "player_Name") + "'s " + PlayerPrefs.GetInt (profile_id + "playercurrentrun");
								break;
							case 4:				
								tmp = "He was just too good today says " + PlayerPrefs.GetString (profile_id + "oppfornews") + " on " + PlayerPrefs.GetString (profile_id + "player_Name") + " match winning " + PlayerPrefs.GetInt (profile_id + "playercurrentrun");
								break;
							case 5:				
								tmp = "Master class by " + PlayerPrefs.GetString (profile_id + "player_Name") + " against " + PlayerPrefs.GetString (profile_id + "oppfornews") + " on his match winning " + PlayerPrefs.GetInt (profile_id + "playercurrentrun");
								break;
							case 6:				
								tmp = PlayerPrefs.GetString (profile_id + "player_Name") + " tears through " + PlayerPrefs.GetString ("myTeam") +" on his way to a match winning " + PlayerPrefs.GetInt (profile_id + "playercurrentrun");
								break;
							case 7:				
								tmp = "there is no stopping him when he's in this kind of form says "+ PlayerPrefs.GetString ("myTeam") + "  coach on " + PlayerPrefs.GetString (profile_id + "player_Name") + " against " + PlayerPrefs.GetString (profile_id + "oppfornews");
								break;
							case 8:				
								tmp = PlayerPrefs.GetString (profile_id + "player_Name") + " scores a legendary " + PlayerPrefs.GetInt (profile_id + "playercurrentrun") + " to take " + PlayerPrefs.GetString ("myTeam") + " home ";
								break;
							default:				
								tmp = PlayerPrefs.GetString (profile_id + "player_Name") + " "+PlayerPrefs.GetString(profile_id+"player_last_Name")+" dazzles the crowd with his super skills as he scores magnificent " + PlayerPrefs.GetInt (profile_id + "playercurrentrun") + " to take " + PlayerPrefs.GetString ("myTeam") + " to victory against " + PlayerPrefs.GetString (profile_id + "oppfornews");
								break;
							}
						}
					} else {						
						// A loss despite a century: the innings number decides whether the
						// player's team failed to chase or the other team chased them down.
						if (PlayerPrefs.GetInt (profile_id + "inn_for_news") == 2) {
							tmp =PlayerPrefs.GetString (profile_id + "player_Name") + "'s brilliant " + PlayerPrefs.GetInt (profile_id + "playercurrentrun") + " goes in vain as " + PlayerPrefs.GetString ("myTeam") + " fails to chase down target ";
						} else {
							tmp = PlayerPrefs.GetString (profile_id + "player_Name") +"'s brilliant "+ PlayerPrefs.GetInt (profile_id + "playercurrentrun") +" goes in vain as "+PlayerPrefs.GetString(profile_id+"oppfornews")+" chases down target";
						}
					}
				} else if (PlayerPrefs.GetInt (profile_id + "playercurrentrun") >= 50) {
					if (PlayerPrefs.GetString (profile_id + "resultfornews").Equals (PlayerPrefs.GetString ("myTeam"))) {
						
						// Season fifties are checked before the per-"mid" count: exactly 3 gives
						// one line and 25 or more another, so a first fifty in the series is
						// reported only when neither season rule matches.
						if (PlayerPrefs.GetInt (profile_id + "Seasonfifty") == 3) {
							tmp =PlayerPrefs.GetString (profile_id + "player_Name") + " scoring his 3rd fifty of the season to make his team to cross the line";
						} else if (PlayerPrefs.GetInt (profile_id + "Seasonfifty") >= 25) {
							tmp = PlayerPrefs.GetString (profile_id + "player_Name") + " becomes the legendary fifties man in the T-20 format.";
						}else if (PlayerPrefs.GetInt (profile_id + "50s" + PlayerPrefs.GetInt ("mid")) == 1) {
							tmp =  PlayerPrefs.GetString(profile_id+"player_Name") + " "+PlayerPrefs.GetString(profile_id+"player_last_Name")+" scores his first fifty in " + getTourName() + " cricket that helps " + PlayerPrefs.GetString ("myTeam") + " over power " + PlayerPrefs.GetString (profile_id + "oppfornews");
						} else {
							// This first draw is always replaced by the picks from one of the two
							// arrays below.
							int temp_nos = UnityEngine.Random.Range (0, 4);
							int[] temp_arr = new int[]{ 0, 1, 2, 3, 4, 5 };
							int[] temp_arr1 = new int[]{ 1, 2, 4 };

							if (PlayerPrefs.GetInt (profile_id + "inn_for_news") == 2) {
								// Index is drawn from 0 to Length-2 because the upper bound is
								// excluded: with six entries the index is 0 to 4, and the value
								// equals the index.
								temp_nos = temp_arr [UnityEngine.Random.Range (0, temp_arr.Length - 1)];
							} else {
								// With three entries the index is 0 or 1, so temp_nos becomes 1 or
								// 2.
								temp_nos = temp_arr1 [UnityEngine.Random.Range (0, temp_arr1.Length - 1)];
							}	
							switch (temp_nos) {
							case 0:				
								tmp = PlayerPrefs.GetString(profile_id+"player_Name")+" "+PlayerPrefs.GetString(profile_id+"player_last_Name")+" shows super skills as he scores " + PlayerPrefs.GetInt (profile_id + "playercurrentrun") + " against " + PlayerPrefs.GetString (profile_id + "oppfornews") +" to help "+PlayerPrefs.GetString("myTeam")+" to victory ";
								break;
							case 1:				
								tmp = "Brilliant "+PlayerPrefs.GetInt(profile_id+"playercurrentrun")+" by " + PlayerPrefs.GetString(profile_id+"player_Name") + " "+PlayerPrefs.GetString(profile_id+"player_last_Name")+" helps "+PlayerPrefs.GetString ("myTeam")+" beat "+PlayerPrefs.GetString(profile_id+"oppfornews");
								break;
							case 2:				
								tmp = "'Form is temporary but class is permanent' says Kris Srikkanth on " + PlayerPrefs.GetString(profile_id+"player_Name") + " "+PlayerPrefs.GetInt(profile_id+"playercurrentrun")+" against "+PlayerPrefs.GetString(profile_id+"oppfornews"); 
								break;
							case 3:				
								tmp = PlayerPrefs.GetString(profile_id+"player_Name") + " "+PlayerPrefs.GetString(profile_id+"player_last_Name")+" shows what he's made of by scoring " +PlayerPrefs.GetInt(profile_id+"playercurrentrun")+" that helps "+PlayerPrefs.GetString ("myTeam")+" beat "+PlayerPrefs.GetString(profile_id+"oppfornews");
								break;
							case 4:				
								tmp = "'There is no stopping him when he's in that kind of form' says "+PlayerPrefs.GetString(profile_id+"oppfornews")+" skipper," + PlayerPrefs.GetString(profile_id+"player_Name") + "'s "+PlayerPrefs.GetInt(profile_id+"playercurrentrun")+" against them ";
								break;
							default:				
								tmp = PlayerPrefs.GetString(profile_id+"player_Name") + " "+PlayerPrefs.GetString(profile_id+"player_last_Name")+" scores a blistering" +PlayerPrefs.GetInt(profile_id+"playercurrentrun")+" to help "+PlayerPrefs.GetString ("myTeam")+" win against "+PlayerPrefs.GetString(profile_id+"oppfornews");
								break;
							}
						}
					} else {						
						// This first draw is replaced below by an array pick.
						int temp_nos = UnityEngine.Random.Range (0, 9);
						int[] temp_arr = new int[]{ 0, 1, 2, 3, 4, 5, 6,7,9 };
						int[] temp_arr1 = new int[]{ 0, 1, 4,6,7,8};
						if (PlayerPrefs.GetInt (profile_id + "inn_for_news") == 2) {
							// Nine entries give indices 0 to 7, which map to the values 0 to 7.
							temp_nos = temp_arr [UnityEngine.Random.Range (0, temp_arr.Length - 1)];
						} else {
							// Six entries give indices 0 to 4, which map to 0, 1, 4, 6 or 7.
							temp_nos = temp_arr1 [UnityEngine.Random.Range (0, temp_arr1.Length - 1)];
						}

						switch (temp_nos) {
						case 0:
							tmp = PlayerPrefs.GetString(profile_id+"player_Name") + " first fifty goes in vain as  "+PlayerPrefs.GetString ("myTeam") + " loses to "+PlayerPrefs.GetString(profile_id+"oppfornews");
							break;
						case 1:
							tmp = "A Solid knock of "+PlayerPrefs.GetInt(profile_id+"playercurrentrun")+" by "+PlayerPrefs.GetString(profile_id+"player_Name")+" but goes in vain against "+PlayerPrefs.GetString(profile_id+"oppfornews");
							break;
						case 2:				
							tmp = PlayerPrefs.GetString(profile_id+"player_Name")+"'s "+PlayerPrefs.GetInt(profile_id+"playercurrentrun")+" goes in vain as they fail to chase the target";

							break;
						case 3:				
							tmp = PlayerPrefs.GetString ("myTeam")+" fails to chase down target even after a brilliant " +PlayerPrefs.GetInt(profile_id+"playercurrentrun") +" by "+PlayerPrefs.GetString(profile_id+"player_Name");

							break;
						case 4:				
							tmp = PlayerPrefs.GetString(profile_id+"player_Name") + " knock of " + PlayerPrefs.GetInt(profile_id+"playercurrentrun")+" goes in vain as "+PlayerPrefs.GetString ("myTeam")+" crumble against a strong "+PlayerPrefs.GetString(profile_id+"oppfornews");

							break;
						case 5:
							tmp ="'He needs to learn to finish' Coach tells about "+PlayerPrefs.GetString(profile_id+"player_Name")+" knock of "+PlayerPrefs.GetInt(profile_id+"playercurrentrun")+" which went on vain against "+PlayerPrefs.GetString(profile_id+"oppfornews");
							break;
						case 6:
							tmp = "So close yet so far as " + PlayerPrefs.GetString("player_Name") + "'s  knock goes in vain against " + PlayerPrefs.GetString("oppfornews");
							break;
						case 7:
							tmp = "Brilliant "+PlayerPrefs.GetInt(profile_id+"playercurrentrun")+" by "+PlayerPrefs.GetString(profile_id+"player_Name")+" but still doesn't get  "+PlayerPrefs.GetString ("myTeam")+" home against "+PlayerPrefs.GetString(profile_id+"oppfornews");
							break;
						case 8:
							tmp = PlayerPrefs.GetString(profile_id+"oppfornews")+" beats "+PlayerPrefs.GetString ("myTeam")+" even after a brilliant  " +PlayerPrefs.GetInt(profile_id+"playercurrentrun") +" by "+PlayerPrefs.GetString(profile_id+"player_Name");

							break;
						default:
							tmp =  PlayerPrefs.GetString(profile_id+"player_Name") + " fails to take "+PlayerPrefs.GetString ("myTeam")+" to victory after a super  " + PlayerPrefs.GetInt(profile_id+"playercurrentrun")+" against "+PlayerPrefs.GetString(profile_id+"oppfornews");

							break;
						}

						// The team lead-in is added only when the stored out-state is not "y";
						// Join_prefix also updates random_joinval here.
						if (PlayerPrefs.GetString ("playerOut_state") != "y") {
							tmp = Join_prefix () + tmp;
						}
					}
				} else if (PlayerPrefs.GetInt (profile_id + "playercurrentrun") >= 30) {
					// For 30 to 49 runs each line starts with a fresh Join_prefix lead-in, and
					// Random.Range(1, 9) gives 1 to 8.
					switch (UnityEngine.Random.Range (1, 9)) {
					case 1:				
						tmp = Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " starts well but cannot finish ";
						break;
					case 2:				
						tmp = Join_prefix() + PlayerPrefs.GetString(profile_id+"player_Name") + " misses out on scoring big runs";
						break;
					case 3:				
						tmp = Join_prefix() + PlayerPrefs.GetString(profile_id+"player_Name") + " not converting starts";

						break;
					case 4:				
						tmp = Join_prefix() + PlayerPrefs.GetString(profile_id+"player_Name") + " looking good but not converting";

						break;
					case 5:				
						tmp = Join_prefix() + PlayerPrefs.GetString(profile_id+"player_Name") + " needs to convert to stamp his authority";
						break;
					case 6:				
						tmp = Join_prefix() + PlayerPrefs.GetString(profile_id+"player_Name") + " needs to value his wicket more";
						break;
					case 7:				
						tmp =Join_prefix() + PlayerPrefs.GetString(profile_id+"player_Name") + " throws away a decent start";
						break;
					case 8:				
						tmp =Join_prefix() + PlayerPrefs.GetString(profile_id+"player_Name") + " fails to convert good start";
						break;
					default:				
						tmp =Join_prefix() + PlayerPrefs.GetString(profile_id+"player_Name") + " fails to make a big impact";
						break;
					}
				} else {
					// Ten low-score phrases built with the player name; one is chosen using the
					// index Join_prefix leaves behind.
					string[] temp_arr = new string[] {  PlayerPrefs.GetString(profile_id+"player_Name") + " fails to fire ",  PlayerPrefs.GetString(profile_id+"player_Name") + " disappoints", PlayerPrefs.GetString(profile_id+"player_Name") + " gets out cheaply ", PlayerPrefs.GetString(profile_id+"player_Name") + " gets out cheaply ",PlayerPrefs.GetString(profile_id+"player_Name") + " doesn't have a clue", PlayerPrefs.GetString(profile_id+"player_Name") + " succumbs to pressure",PlayerPrefs.GetString(profile_id+"player_Name") + " fails to light the crowd up", PlayerPrefs.GetString(profile_id+"player_Name") + " not worth mentioning ", PlayerPrefs.GetString(profile_id+"player_Name") + " fails miserably ",  PlayerPrefs.GetString(profile_id+"player_Name") + " clueless on batting" };
					// Must run before the next line, because it sets random_joinval (1 to 9) that
					// indexes the phrase list as 0 to 8.
					string tmpsd = Join_prefix ();
					tmp =  tmpsd+temp_arr[random_joinval-1] ;
					bool isStreak=false;
					// Streak check needs at least three stored scores. It looks at the three
					// newest: with a count of 5 it reads scores 5, 4 and 3.
					if(PlayerPrefs.GetInt(store_score)>=3){
						for (int v = PlayerPrefs.GetInt (store_score); v > PlayerPrefs.GetInt (store_score) - 3; v--) {
							// Any of those three at 30 or more marks the run as not a slump and
							// keeps the phrase chosen above.
							if (PlayerPrefs.GetInt (myscore + (v)) >= 30) {
								isStreak = true;
							} 
						}
						// When none of the last three scores reached 30, a bad-form headline
						// replaces the phrase, with a new lead-in; Random.Range(1, 12) gives 1 to
						// 11.
						if (!isStreak) {
							switch (UnityEngine.Random.Range (1, 12)) {
							case 1:				
								tmp = Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " fails yet again ";
								break;
							case 2:				
								tmp =Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " hits bad form ";

								break;
							case 3:				
								tmp = Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " bows down to pressure";
								break;
							case 4:				
								tmp = Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " is clueless at this level ";
								break;
							case 5:				
								tmp = Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " looks out of place in the  "+getTourName();
								break;
							case 6:				
								tmp = Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " looking out of sorts in the middle";
								break;
							case 7:				
								tmp = Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " embarrasses himself again";
								break;
							case 8:				
								tmp = Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " fails yet again";
								break;
							case 9:				
								tmp =Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " not knowing what's happening";

								break;
							case 10:
								tmp = Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " selection looking doubtful for the next few games";

								break;
							case 11:
								tmp = Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " hand eye coordination out of place";

								break;
							default:
								tmp = Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " is looking stressed in the middle";

								break;			
							}
						}
					}
				}
			} else if (PlayerPrefs.GetString (profile_id + "resultfornews").Equals (PlayerPrefs.GetString ("myTeam"))) {
				// Player did not take part: the headline names the winner, and the loser is the
				// opponent when the player's team won and the player's team otherwise.
				tmp = PlayerPrefs.GetString (profile_id + "resultfornews") + " won the match against " + PlayerPrefs.GetString(profile_id+"oppfornews");
			} else {
				tmp = PlayerPrefs.GetString (profile_id + "resultfornews") + " won the match against " + PlayerPrefs.GetString ("myTeam");				
			}
			// Runs after every branch above, so a tied result replaces any century, fifty or
			// low-score headline and also sets the description.
			if (PlayerPrefs.GetString (profile_id + "resultfornews").Equals ("tie")) {
				tmp="Match Draw";
				tmp = PlayerPrefs.GetString(profile_id+"player_Name")+" have faith in his team will qualify for the Playoffs";
				tmp1 = PlayerPrefs.GetString(profile_id+"player_Name")+" have faith in his team will qualify for the Playoffs";
			}
			break;
		case "offer_update":
			// Star levels are matched exactly at 30, 25, 20, 15, 10 and 5; any other level, such
			// as 12, uses OptionalOfferHeadlines.
			if (PlayerPrefs.GetInt (profile_id + "myStarLevel") == 30) {
				tmp = PlayerPrefs.GetString (profile_id + "player_Name") +" signs deal with " + PlayerPrefs.GetString (profile_id + "offers_team") + " that makes him the richest cricketer on the planet! He is expected to make " + PlayerPrefs.GetInt (profile_id + "mycontract_amd") + "c$c per game";
			} else if (PlayerPrefs.GetInt (profile_id + "myStarLevel") == 25) {
				tmp = "Very few players will make the amount of money " + PlayerPrefs.GetString (profile_id + "player_Name") + " makes from here on! He is expected to make " + PlayerPrefs.GetInt (profile_id + "mycontract_amd") + "c$c deal  per game";
			}else if (PlayerPrefs.GetInt (profile_id + "myStarLevel") == 20) {
				tmp =  PlayerPrefs.GetString(profile_id+"player_Name") +" signs a record deal ! he is now expected to make " + PlayerPrefs.GetInt (profile_id + "mycontract_amd") + "c$c per game ";
			}else if (PlayerPrefs.GetInt (profile_id + "myStarLevel") == 15) {
				tmp =PlayerPrefs.GetString (profile_id + "offers_team") + " goes all out for " + PlayerPrefs.GetString (profile_id + "player_Name")+ "! The super star signs a new deal for " + PlayerPrefs.GetInt (profile_id + "mycontract_amd") + "c$c per game ";
			}else if (PlayerPrefs.GetInt (profile_id + "myStarLevel") == 10) {
				tmp = PlayerPrefs.GetString(profile_id+"player_Name") +" signs a new record breaking deal with "+PlayerPrefs.GetString (profile_id + "offers_team") +"! He is expected to make "+PlayerPrefs.GetInt(profile_id+"mycontract_amd")+"c$c per game ";
			}else if (PlayerPrefs.GetInt (profile_id + "myStarLevel") == 5) {
				tmp =  "Madness! "+PlayerPrefs.GetString(profile_id+"player_Name") +" said to make "+PlayerPrefs.GetInt(profile_id+"mycontract_amd")+"c$c every game after signing new deal";
			}else {
				tmp =OptionalOfferHeadlines();
			}
			break;
		case "player_drop":
			// Random.Range(1, 6) returns 1 to 5; each line begins with a team lead-in from
			// Join_prefix.
			switch (UnityEngine.Random.Range (1, 6)) {
				case 1:				
					tmp =Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " made substitute due to bad form ";
					break;
				case 2:				
					tmp = Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " dropped for the match";
					break;
				case 3:				
					tmp = Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " not in the Coach's plans for the match";
					break;
				case 4:				
					tmp =  Join_prefix()+PlayerPrefs.GetString(profile_id+"player_Name") + " not worth mentioning";
					break;
				case 5:				
					tmp = Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " dropped from the team";
					break;
				default:				
					tmp = Join_prefix()+ PlayerPrefs.GetString(profile_id+"player_Name") + " not in the playing XI";
					break;
			}
			break;
		}
		// Both fields are always written, so any string left empty above clears that field on
		// screen.
		headline.text = tmp;
		desc.text = tmp1;
	}

	/// <summary>
	/// Writes a sponsorship headline; val indexes both arrays, so it must be from 0 to 9 or an
	/// IndexOutOfRangeException is thrown. The amount is 1000 times (val + 1): val 3 gives the
	/// fourth category and 4000.
	/// </summary>
	public void showEndoNews(int val)
	{
		string[] temo_str_arr=new string[]{"Sports wear","Deodrant","Shoes","Sun glasses","Mobile","Perfume","Bike","Luxury Watch","Colas","Cars"};
		int[] val_ar=new int[]{1000,2000,3000,4000,5000,6000,7000,8000,9000,10000};
		headline.text = PlayerPrefs.GetString (profile_id + "player_Name")+" signs sponsorship deal with a "+temo_str_arr[val]+", expected to earn "+val_ar[val]+ "c$c per game";
	}

	/// <summary>
	/// Fallback text for contract updates whose star level matched no fixed case. Below level 10, a
	/// draw from 0 to 9 that is at most 5 (six in ten) gives the first line. From level 10 up, a
	/// first draw above 5 (four in ten) gives the first line, and otherwise a second, independent
	/// draw chooses between the other two.
	/// </summary>
	string OptionalOfferHeadlines()
	{
		string tmp = string.Empty;
		if (PlayerPrefs.GetInt (profile_id + "myStarLevel") < 10) {
			if (UnityEngine.Random.Range (0, 10) <= 5) {
				tmp = PlayerPrefs.GetString (profile_id + "player_Name") + " signs new contract with " + PlayerPrefs.GetString (profile_id + "offers_team") + "! he is expected to make " + PlayerPrefs.GetInt (profile_id + "mycontract_amd") + "c$c per game ";
			} else {
				tmp = PlayerPrefs.GetString (profile_id + "player_Name") + "'s performance has helped him sign a new deal with " + PlayerPrefs.GetString (profile_id + "offers_team") + "! He is expected to make " + PlayerPrefs.GetInt (profile_id + "mycontract_amd") + "c$c per game ";
			}

		} else {
			if (UnityEngine.Random.Range (0, 10) > 5) {
				tmp = PlayerPrefs.GetString (profile_id + "player_Name") + " enters a new world after signing the latest deal! He is expected to make " + PlayerPrefs.GetInt (profile_id + "mycontract_amd") + "c$c per game with " + PlayerPrefs.GetString (profile_id + "offers_team");
			} else if (UnityEngine.Random.Range (0, 10) > 5) {
				tmp = PlayerPrefs.GetString ("offers_team") + " offers new contract to " + PlayerPrefs.GetString (profile_id + "player_Name") + " that will make him a rich cricketer! He is expected to make " + PlayerPrefs.GetInt (profile_id + "mycontract_amd") + "c$c per game ";
			} else {
				tmp = PlayerPrefs.GetString (profile_id + "offers_team") + " offers big bucks for " + PlayerPrefs.GetString (profile_id + "player_Name") + "! He is expected to make " + PlayerPrefs.GetInt (profile_id + "mycontract_amd") + "c$c per game ";
			}

		}
		return tmp;
	}

	/// <summary>
	/// Sets the news flag to "n" so Start hides the panel on its next check, turns the panel off,
	/// and then opens whatever follows this news type.
	/// </summary>
	public void hideHeadline()
    {       
        
        PlayerPrefs.SetString(profile_id+"isNewsOn","n");
        this.gameObject.SetActive(false);
		// Compared in lower case here, so "Y" also resumes the tutorial, while Start checks for
		// "y" exactly.
		if (PlayerPrefs.GetString (profile_id + "isTutoriel").ToLower() =="y") {
			tutorielpannel.SetActive (true);
			// Shows the tutorial panel and sends it the message that moves it to its next step.
			tutorielpannel.SendMessage("next_tutoriel");
		}

		if (PlayerPrefs.GetString (profile_id + "newstype_change") == "match") {
		} else if (PlayerPrefs.GetString (profile_id + "newstype_change") == "retaired") {
			// A retirement story leads to the credit screen; match news opens nothing more here.
			credit_screen.SetActive (true);
		} else if(PlayerPrefs.GetString(profile_id+"newstype_change")=="winner" && PlayerPrefs.GetString (profile_id + "offers_team")==string.Empty) {			
			OfferPannel.SetActive (true);
		}      
    }
    /// <summary>
    /// Advances this profile's year by one only when the year-update flag is "y"; otherwise the
    /// year stays as it is.
    /// </summary>
    public void increseSeason()
    {
        
		if (PlayerPrefs.GetString (profile_id + "isYearUpdate") == "y") {
			PlayerPrefs.SetInt (profile_id + "currentYear", PlayerPrefs.GetInt (profile_id + "currentYear") + 1);
		}
    }
    public void seasonWin(string team)
    {
		// The year shown is 2016 plus the stored year, read before increseSeason runs: a stored 3
		// shows 2019 and then becomes 4 if the update flag is set.
		headline.text = team + " lift the  "+getTourName()+"  championship for the year " + (2016 + PlayerPrefs.GetInt (profile_id + "currentYear")).ToString();
		increseSeason();

    }
    public void seasonLoss(string team)
    {
		// Same year rule as seasonWin, with a line naming the other champion team.
		headline.text =  team + " wins the championship for the year " + (2016 + PlayerPrefs.GetInt (profile_id + "currentYear")).ToString();
		increseSeason();
    }

	/// <summary>
	/// Builds a team lead-in for a headline. The stored winner, compared with the player's team,
	/// decides which team is the subject and which the object, so the winning side always comes
	/// first. If the player's team won, its name leads and the opponent follows; otherwise the
	/// opponent leads. The string ends with " as " or ", " so a player phrase can follow it
	/// directly.
	/// </summary>
	string Join_prefix()
	{
		string result=string.Empty;
		string tmp = string.Empty;
		string teame= string.Empty;
		if (PlayerPrefs.GetString (profile_id + "resultfornews").Equals (PlayerPrefs.GetString ("myTeam"))) {
			teame = PlayerPrefs.GetString (profile_id + "oppfornews");
			tmp = PlayerPrefs.GetString ("myTeam");
		} else {
			tmp = PlayerPrefs.GetString (profile_id + "oppfornews");
			teame = PlayerPrefs.GetString ("myTeam");
		}

		// Random.Range(1, 10) gives 1 to 9; the value is kept in the field because the low-score
		// headline uses it as an index after this returns.
		random_joinval =UnityEngine.Random.Range (1, 10);
		switch (random_joinval) {
		case 1:				
			result = tmp + " destroy " +teame+" as ";
			break;
		case 2:				
			result = tmp +" runs over "+teame+" as ";
			break;
		case 3:				
			result =tmp + " shows who's better as they destroy " +teame+", ";
			break;
		case 4:				
			result = tmp + " wears down "+teame+" as ";
			break;
		case 5:				
			result = tmp + " on a roll against "+teame+" as ";
			break;
		case 6:				
			result = tmp + " stamp their authority over "+teame+" as ";
			break;
		case 7:				
			result =tmp +" gets one up on "+teame+" as ";
			break;
		case 8:				
			result =tmp +" prove they are stronger against "+teame+", ";
			break;
		case 9:				
			result = tmp + " shows their class against "+teame+" as ";
			break;
		default:				
			result = tmp+" shows who's better against "+teame+", ";
			break;
		}
		return result;
	}
}
