/*
 * Runs a sponsor screen: shows the sponsor relationship as a slider and percentage, lists ten
 * sponsors with wage, name, icon and signed or signable state, signs a chosen sponsor, and pages
 * through them in groups. confirmEntrosment stores the chosen index in confirm_id and buyed_entros
 * relies on it, so it must be called first. Signing counts live in PlayerPrefs per index under the
 * profile prefix.
 */
using UnityEngine;
using UnityEngine.UI;

public class EndrosementProgress : AllTeam {
	public GameObject[] conformbtn;
	public int[] unlocklevel;
	public int[] wages;
	public string[] endo_names;
	public Sprite[] endo_icons;
	public Text[] wages_txt;
	public Text[] names_txt;
	public Image[] icons;

	int confirm_id;

	public Text alort_txt;
	public Text alort_desc;
	public Image alort_image;	
	public GameObject nocashAlort;

	public GameObject[] endo_boxes;
	public GameObject[] endo_lock_btn;

	int currentgroup;
	public GameObject leftArrow;
	public GameObject rightArrow;
	public GameObject[] EndoObj;

	public Slider endro_slide;
	public Text entro_precent;

public Text Endors_count;
public Text Endros_earning;
public Text entro_unlock_fee;
	public Text currentStand;

	string profile_id = string.Empty;

	public void Start(){
		profile_id = PlayerPrefs.GetString ("Profile_id");
		// The stored relationship is a whole percentage, so 45 becomes a slider value of 0.45 and
		// the text "45%".
		endro_slide.value = PlayerPrefs.GetInt (profile_id+"relaction_endors")/100f;
		entro_precent.text = PlayerPrefs.GetInt (profile_id+"relaction_endors") + "%";

	}


	public void modifyEndrosemdnt(){
		int activeCount = 0;
		int wageCount = 0;
		// The loop covers exactly ten sponsors, so each array here needs at least ten entries.
		for (int i = 0; i < 10; i++) {
			wages_txt [i].text = wages [i] + "$";
			names_txt [i].text = endo_names [i];
			icons [i].sprite = endo_icons [i];
			conformbtn [i].SetActive (false);
			// An unsigned sponsor shows its confirm button only when the star level reaches its
			// unlock level; a signed one shows the lock button and counts toward totals, e.g. two
			// signed at wages 100 and 250 show 2 sponsors and earnings 350.
			if (PlayerPrefs.GetInt (profile_id+"endo" + i) <= 0) {
				endo_lock_btn [i].SetActive (false);
				if (PlayerPrefs.GetInt (profile_id+"myStarLevel") >= unlocklevel [i]) {
					
					conformbtn [i].SetActive (true);
				} else {
					conformbtn [i].SetActive (false);
				}
			} else {
				activeCount++;
				wageCount+=	wages [i];
				conformbtn [i].SetActive (false);
				endo_lock_btn [i].SetActive (true);
			}
		}
		Endors_count.text = "My Sponsors : " + activeCount;
		Endros_earning.text = string.Empty+wageCount;

	}





	public void confirmEntrosment(int val){
		confirm_id = val;
		alort_txt.text = endo_names [confirm_id];
		alort_desc.text = "Do you want to Sign up the Contract with " + endo_names [confirm_id];
		alort_image.sprite = endo_icons [confirm_id];

		// The chosen wage is stored before the user confirms; the first and last sponsor indexes
		// also submit achievements through Sound_Obj.
		PlayerPrefs.SetInt (profile_id+"endro_amd", wages [confirm_id]);
		if (confirm_id == 0) {
			GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement","com.lanvidex.sc2015.t20mrpop");
		} else if (confirm_id == wages.Length - 1) {
			GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement","com.lanvidex.sc2015.t20moneymaker");
		}
	entro_unlock_fee.text = "Income per match : " + wages [confirm_id] +" C$C";
	currentStand.text = getTourName ();
	}

	public void buyed_entros(){
		// Adds one signing for the index remembered by confirmEntrosment, records it as the
		// current sponsor and redraws the list.
		PlayerPrefs.SetInt (profile_id+"endo" + confirm_id, PlayerPrefs.GetInt (profile_id+"endo" + confirm_id) + 1);
		conformbtn [confirm_id].SetActive (false);
		PlayerPrefs.SetInt (profile_id+"currentEntro_id", confirm_id);

		modifyEndrosemdnt ();

	}
	public void showGroup(int val){
		// The page number is not clamped; pages 0 to 3 show indexes 0-2, 3-5, 6-8 and 9, and any
		// other value changes nothing.
		currentgroup += val;
			switch (currentgroup) {
			case 0:
				leftArrow.SetActive (false);
				rightArrow.SetActive (true);
				for (int i = 0; i < 10; i++) {
					EndoObj [i].SetActive (false);
					if (i <=2) {
						EndoObj [i].SetActive (true);
					}
				}
			break;
			case 1:
				leftArrow.SetActive (true);
				rightArrow.SetActive (true);
				for (int i = 0; i < 10; i++) {
					EndoObj [i].SetActive (false);
					if (i >=3 && i < 6) {
						EndoObj [i].SetActive (true);
					}
				}			break;
			case 2:
				leftArrow.SetActive (true);
				rightArrow.SetActive (true);
				for (int i = 0; i < 10; i++) {
					EndoObj [i].SetActive (false);
					if (i >=6 && i < 9) {
						EndoObj [i].SetActive (true);
					}
				}			break;
			case 3:
				leftArrow.SetActive (true);
				rightArrow.SetActive (false);
				for (int i = 0; i < 10; i++) {
					EndoObj [i].SetActive (false);
					if (i ==9) {
						EndoObj [i].SetActive (true);
					}				}			break;

		}
	}
}
