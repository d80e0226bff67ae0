/*
 * Builds a list of team contract offers from the player's saved standing, shows it, and saves the
 * offer the player accepts. Start reads the profile id and calls Select_Offer, which fills
 * offerTeams, offerValues and offerTeams_div and pushes them into the UI. show_offer_alort stores
 * the picked index and fills the confirmation prompt. offer_value_entry then reads that index, so
 * it relies on show_offer_alort having run first.
 */
using UnityEngine;
using UnityEngine.UI;

public class show_offer : changeFlag {

	public GameObject matchDetail;
	public GameObject _parent;
	public Text[] Contractamtoffer;
	public Text[] Teamleveloffer;
	public Image[] Teamlogooffer;
	public Sprite[] flaglist;
	public Text alort_txt;
	public Image alort_icon;
	/// <summary>
	/// Index of the offer being confirmed; set in show_offer_alort and read in offer_value_entry.
	/// </summary>
	private int offer_index_val;
	public GameObject tutorielpannel;
	private string[] ipl_team_list;
	private string[] offerTeams = new string[10];
	private float[] offerValues = new float[10];
	private string[] offerTeams_div = new string[10];
	string profile_id = string.Empty;

	void Start () {
		profile_id = PlayerPrefs.GetString ("Profile_id");
		Select_Offer ();
	}

	public void Select_Offer() {
		// Each division reads its own block of ten entries from divTeams and divOfferVal: 3rd uses
		// 0–9, 2nd uses 10–19, 1st uses 20–29. For example, 2nd division with k = 3 reads
		// divTeams[13].
		if (PlayerPrefs.GetString(profile_id + "myCurrentStand") == "3rdDivition") {
			PlayerPrefs.SetString(profile_id + "playerCurrendStand" ,"div");
			this.offerTeams = new string[10];
			this.offerValues = new float[10];
			for (int j = 0; j < 10; j++) {
				this.offerTeams[j] = getNewName (this.divTeams [j]);
				this.offerValues[j] = this.divOfferVal[j];
				this.offerTeams_div[j] = "3rdDivision";
			}
		}else if (PlayerPrefs.GetString(profile_id + "myCurrentStand") == "2ndDivition") {
			PlayerPrefs.SetString(profile_id + "playerCurrendStand" ,"div");
			this.offerTeams = new string[10];
			this.offerValues = new float[10];
			for (int k = 0; k < 10; k++) {
				this.offerTeams[k] = getNewName (this.divTeams [k+10]);
				this.offerValues[k] = this.divOfferVal[k+10];
				this.offerTeams_div[k] = "2ndDivision";
			}
		}else if (PlayerPrefs.GetString(profile_id + "myCurrentStand") == "1stDivition") {
			PlayerPrefs.SetString(profile_id + "playerCurrendStand" ,"div");
			this.offerTeams = new string[10];
			this.offerValues = new float[10];
			for (int l = 0; l < 10; l++) {
				this.offerTeams[l] = getNewName (this.divTeams [l+20]);
				this.offerValues[l] = this.divOfferVal[l+20];
				this.offerTeams_div[l] = "1stDivision";
			}
		}else if(PlayerPrefs.GetString(profile_id + "myCurrentStand") == "ipl")
		{
			PlayerPrefs.SetString(profile_id + "playerCurrendStand" ,"ipl");
			this.offerTeams = new string[10];
			this.offerValues = new float[10];
			this.ipl_team_list = getIplTeamList ();
			// Every IPL offer is a flat 18000 with a "1year" label, rather than a per-team value.
			for (int j = 0; j < this.ipl_team_list.Length; j++) {
				this.offerTeams[j] = this.ipl_team_list[j];
				this.offerValues[j] = 18000f;
				this.offerTeams_div[j] = "1year";
			}
		}

		// Only the first eight of the ten offer slots reach the UI.
		for (int i = 0; i < 8; i++) {
			// The amount is shown in thousands, so 18000 becomes "$18k" and 12500 becomes
			// "$12.5k".
			Contractamtoffer [i].text = "$" + ((this.offerValues[i]/1000f)+"k");
			Teamleveloffer [i].text = this.offerTeams_div[i];
			Teamlogooffer [i].sprite = flaglist [getFlagId (this.offerTeams [i])];
		}
	}
	public void offer_value_entry( )
	{
		PlayerPrefs.SetInt (profile_id + "SeasonScore", 0);
		PlayerPrefs.SetInt (profile_id + "Seasonnotout", 0);
		PlayerPrefs.SetInt (profile_id + "Seasonballfaced", 0);
		PlayerPrefs.SetInt (profile_id + "SeasonHS", 0);
		PlayerPrefs.SetInt (profile_id + "Seasonfifty", 0);
		PlayerPrefs.SetInt (profile_id + "Seasonhundreds", 0);
		PlayerPrefs.SetInt (profile_id + "Seasonfours", 0);
		PlayerPrefs.SetInt (profile_id + "SeasonSix", 0);
		PlayerPrefs.SetInt (profile_id + "SeasonInns", 0);
		PlayerPrefs.SetInt (profile_id + "Seasonmatches", 0);
		// These league table and fixture keys have no profile prefix, so every profile shares
		// them.
		for(int i = 0;i < 10;i++)
		{
			PlayerPrefs.SetString ("iplteam"+i, string.Empty);
			PlayerPrefs.SetInt ("iplteam_win"+i,0);
			PlayerPrefs.SetInt ("iplteam_loss"+i,0);
			PlayerPrefs.SetInt ("iplteam_mcount"+i,0);
			PlayerPrefs.SetString ("fixture_t1_"+i, string.Empty);
			PlayerPrefs.SetString ("fixture_t2_"+i, string.Empty);
		}
		PlayerPrefs.SetString (profile_id + "isNewsOn","y");
		PlayerPrefs.SetString (profile_id + "newstype_change", "offer");
		PlayerPrefs.SetString (profile_id + "offers_team",offerTeams[offer_index_val]);
		PlayerPrefs.SetInt (profile_id + "mycontract_amd",(int)offerValues[offer_index_val] );
		// This reads back the contract amount stored on the line above, so that SetInt has to come
		// first.
		PlayerPrefs.SetInt (profile_id + "CashInHand",PlayerPrefs.GetInt (profile_id + "CashInHand") + PlayerPrefs.GetInt (profile_id + "mycontract_amd"));
		PlayerPrefs.SetInt (profile_id + "myMom_amd", 40);
		// The parent panel is turned on and asked for player details before this object hides
		// itself.
		_parent.SetActive (true);
		matchDetail.SendMessage ("getPlayerDetail");
		gameObject.SetActive (false);
		if(PlayerPrefs.GetString(profile_id + "isTutoriel").ToLower() == "y")
		{
			tutorielpannel.SetActive (true);
			tutorielpannel.SendMessage ("next_tutoriel");
		}
	}
	public void show_offer_alort(int val)
	{
		this.offer_index_val = val;
		// The season year is 2015 plus the saved currentYear, so a currentYear of 2 shows 2017.
		alort_txt.text ="Do you want to sign up with "+offerTeams[val]+" for the "+(2015 + PlayerPrefs.GetInt("currentYear"))+" season";
		alort_icon.sprite = this.flaglist [getFlagId(this.offerTeams [val])];
	}



}
