/*
 * Backs a buy-or-use confirmation dialog for bats, drinks, vehicles, properties and cash. A caller
 * first sets the category string, the item id and the item type, and the icon, name and
 * description methods then read the matching table by id. Buy_Item either pays from in-game cash
 * at once or passes the request to the Sound_Obj object for a store purchase, whose success leads
 * back to buySuccessObj to grant the item. Use_Item equips a bat or consumes a drink, and both
 * paths step the tutorial forward while the tutorial flag is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class buyalortBox : MonoBehaviour {

	public Sprite[] drinkicon;
	public Sprite[] life_icons;
	public Sprite[] property_icons;
	public Sprite cash_image;
	int id;
	int cost;

	int alort_item_type;

	public GameObject cash_alort_pannel;
	public GameObject tutorielpannel;
	public GameObject inappwait_pannel;


	public GameObject success_alort;
	public GameObject buy_Btn;
	public GameObject no_internet_obj;

	/// <summary>
	/// Bat tables are parallel and indexed by id: name, relationship gain, count granted, cash
	/// price, whether it goes through the store, and kit power.
	/// </summary>
	string[] batnames = {"K-Willow","Amazor","Classic","ZC-Destroyer","ZC-Slugger","ZC-Slugger","St-clubber","ST - Test","ZC - Hitter","ZC - Mace"};
	int[] bat_relaction = {3,5,7,9,12,0};
	int[]    batcount = { 5,7,10,15,20,10,5,5,5,5};
	int[]    batPrice = { 3,5,7,10,0,0,5,5,5,5};
	bool[] bat_isInapp = { false,false,true,true,true,true,false,false,false,false };
	int[]    kitspower = { 20,30,40,45,60, 70, 80, 90, 100, 150 };


	string[] drinknames = {"U Can","Hyper","Steam Up","Bio fuel"};
	/// <summary>
	/// Every flag is true, so drink ids 0 to 3 always take the store branch in Buy_Item.
	/// </summary>
	bool[]  drink_isInapp = {true,true,true,true,true};
	int[]   drinkpower = {100,100,100, 100 };
	int[]   drink_amd = {0,1,1,1};
	int[] drink_gamecount = { 5, 10, 15, 20 };
	int[] dring_relaction= {0,3,2,3};

	public Sprite[]	baticon = new Sprite[10];


	string[] lifenames = {"Cycle","Scooter","Bike","Small car","Sedan","SUV","Luxury sedan","Luxury Bike","Sports Car"};
	int[] lifeCost = {50,250,500,750,1000,2500,5000,7500,10000};
	/// <summary>
	/// Energy per match for each vehicle; buySuccessObj keeps the highest one owned.
	/// </summary>
	int[] energy_perMatch = { 1, 2, 3, 4, 5, 6, 7,4,9};

	string[] propertynames = {"Studio Apartment","Small apartment","Small house","Luxury Apartment","Luxury House"};
	int[] propertyCost = {500,1250,3000,6000,7500};
	int[] energy_perMatch_property = {3,5,9,12,15};


	string[] cashNames = {"10k Cash","30k Cash","50k Cash","100k Cash","75k Cash","100k Cash"};
	int[] cashCount = {10000,30000,50000,100000,75000,100000}; 


	void Start(){
		profile_id = PlayerPrefs.GetString ("Profile_id");
	}



	public void inapp_pannel(bool val){
		inappwait_pannel.SetActive (val);
	}



	/// <summary>
	/// Chooses which tables the display methods read; an unmatched category leaves the target
	/// unchanged.
	/// </summary>
	string alort_catagory = string.Empty;
	public void getalortCatogary(string val){
		alort_catagory = val;
	}




	
	public void getalortid(int val){
		id = val;
	}

	public void getCostofItem(int val){
		cost = val;
	}

	public void geticon(GameObject val){

		switch (alort_catagory) {
		case "bat":
			val.GetComponent<Image>().sprite = baticon[id];
			break;
		case "energy":
			val.GetComponent<Image>().sprite = drinkicon[id];
			break;
		case "life":
				val.GetComponent<Image>().sprite = life_icons[id];
				break;
		case "property":
				val.GetComponent<Image>().sprite = property_icons[id];
				break;

		case "cash":
			// Cash packs share one sprite whatever the id.
			val.GetComponent<Image>().sprite = cash_image;
			break;

		}

	}


	public void getname(Text val){
		switch (alort_catagory) {
		case "bat":
			val.text = batnames[id];
			break;
		case "energy":
			val.text = drinknames [id];
			break;
		case "life":
			val.text = lifenames [id];
			break;
		case "property":
			val.text = propertynames[id];
			break;
		case "cash":
			val.text = cashNames [id];
			break;
		}
	}


	public void showDesc(Text val){
		switch (alort_catagory) {
		case "bat":
			val.text = "Do you want to buy  " + batnames [id] + " ?";
			break;
		case "energy":
			val.text = "Do you want to buy " + drinknames [id] + " ?";
			break;
		case "life":
			// Vehicles and properties can be bought again; an owned one gets an already-purchased
			// note.
			if (PlayerPrefs.GetInt (profile_id + "life" + id) > 0) {
				val.text = "You have already purchased.Do you want to buy " + lifenames [id] + " ?";
			} else {
				val.text = "Do you want to buy " + lifenames [id] + " ?";
			}
			break;
		case "property":
			if (PlayerPrefs.GetInt (profile_id + "property" + id) > 0) {
				val.text = "You have already purchased.Do you want to buy " + propertynames [id] + " ?";
			} else {
				val.text = "Do you want to buy " + propertynames [id] + " ?";
			}
			break;
		case "cash":
			val.text = "Do you want to buy " + cashNames [id] + " ?";
			break;

		}
	}


	public void showDesc_use(Text val){
		// Cash has no use text, so the target keeps its text for that category.
		switch (alort_catagory) {
		case "bat":
			val.text = "Do you want to use " + batnames [id] + " for next match?";
			break;
		case "energy":
			val.text = "Do you want to consume " + drinknames [id] + " ?";
			break;
		case "life":
			val.text = "Do you want to use " + lifenames [id] + " ?";
			break;
		case "property":
			val.text =  "Are you sure? Do you want to use " + propertynames [id] + " ?";
			break;
		}
	}



	/// <summary>
	/// Profile key prefix loaded in Start and put in front of every PlayerPrefs key here except
	/// currentkitPower.
	/// </summary>
	string profile_id = string.Empty;
	/// <summary>
	/// Stores the item type that Buy_Item and buySuccessObj switch on, turns off the IAPButton
	/// component on the buy button and hands this object to the Sound_Obj handler named
	/// buySuccessObj.
	/// </summary>
	public void Buy_Item_type(int val){
		alort_item_type = val;
		buy_Btn.GetComponent<UnityEngine.Purchasing.IAPButton> ().enabled = false;
		GameObject.Find ("Sound_Obj").SendMessage ("buySuccessObj",gameObject);

	}


	public void Buy_Item(){

		GameObject.Find ("Sound_Obj").SendMessage ("PlayEffect","menutrans");

		switch (alort_item_type) {
		case 1://bat

			if (!bat_isInapp[id]) {
				// Cash path: e.g. id 1 with 12 in hand adds 7 bats and 5 relationship and leaves 7
				// cash; short funds open the no-cash panel instead.
				if (PlayerPrefs.GetInt (profile_id+"CashInHand") >= batPrice [id]) {
					PlayerPrefs.SetInt (profile_id + "kids" + id, PlayerPrefs.GetInt (profile_id + "kids" + id) + batcount [id]);
					// The relationship table is shorter than the bat table, so ids past it add
					// nothing.
					PlayerPrefs.SetInt (profile_id+"relaction_activity", PlayerPrefs.GetInt (profile_id+"relaction_activity") + (id < bat_relaction.Length ? bat_relaction [id] : 0));
					PlayerPrefs.SetInt (profile_id+"CashInHand", PlayerPrefs.GetInt (profile_id+"CashInHand") - batPrice [id]);
					// The success popup is held back in the tutorial, which opens its own panel
					// below.
					if (PlayerPrefs.GetString (profile_id+"isTutoriel").ToLower() != "y") {
						success_alort.SetActive (true);		
									}
					GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement","com.lanvidex.sc2015.t20getready");
					if (id == 4) {
						GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement","com.lanvidex.sc2015.t20procric");
					}

				} else {
					cash_alort_pannel.SetActive (true);
				}
			} else {
				// Store path: bats 2 to 5 go to Sound_Obj with a product name built from "kids"
				// and the id, and nothing is granted here.
				GameObject.Find ("Sound_Obj").SendMessage ("buySuccessObj",gameObject);
				GameObject.Find ("Sound_Obj").SendMessage ("buy_item","kids"+id);
			}
			break;
		
		case 2://drinl
			if (!drink_isInapp[id] ) {
				if (PlayerPrefs.GetInt (profile_id+"CashInHand") >= drink_amd [id]) {
					PlayerPrefs.SetInt (profile_id + "ucan" + id, PlayerPrefs.GetInt (profile_id + "ucan" + id) + 1);
					PlayerPrefs.SetInt (profile_id+"CashInHand", PlayerPrefs.GetInt (profile_id+"CashInHand") - drink_amd [id]);
					PlayerPrefs.SetInt (profile_id+"relaction_activity", PlayerPrefs.GetInt (profile_id+"relaction_activity") + dring_relaction [id]);
					if (PlayerPrefs.GetString (profile_id+"isTutoriel").ToLower() != "y") {
						success_alort.SetActive (true);	
					}
				} else {
					cash_alort_pannel.SetActive (true);
				}

			} else {
				GameObject.Find ("Sound_Obj").SendMessage ("buySuccessObj",gameObject);
                    GameObject.Find("Sound_Obj").SendMessage("buy_item", "ucan" + id);
            }
			break;


			case 3://life
				if (PlayerPrefs.GetInt (profile_id+"CashInHand") >= lifeCost [id]) {
					PlayerPrefs.SetInt (profile_id + "life" + id, PlayerPrefs.GetInt (profile_id + "life" + id) + 1);
					PlayerPrefs.SetInt (profile_id+"CashInHand", PlayerPrefs.GetInt (profile_id+"CashInHand") - lifeCost [id]);
				GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement","com.lanvidex.sc2015.t20s2live");
					if (PlayerPrefs.GetString (profile_id+"isTutoriel").ToLower() != "y") {
						success_alort.SetActive (true);	
					}

				// The new item is left out of the check since it was just bought, so the
				// achievement fires once every other vehicle is also owned.
				bool lifeap = true;
				for(int l=0;l<lifeCost.Length;l++){
					if (PlayerPrefs.GetInt (profile_id+"life"+l) <= 0 && l!=id) {
					lifeap = false;
					}
					
				}
				if (lifeap) {
					GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement","com.lanvidex.sc2015.t20liveGlife");
				}


				} else {
					cash_alort_pannel.SetActive (true);
				}
				break;

			case 4://property

				if (PlayerPrefs.GetInt (profile_id+"CashInHand") >= propertyCost [id]) {
					PlayerPrefs.SetInt (profile_id + "property" + id, PlayerPrefs.GetInt (profile_id + "property" + id) + 1);
					PlayerPrefs.SetInt (profile_id+"CashInHand", PlayerPrefs.GetInt (profile_id+"CashInHand") - propertyCost [id]);
				GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement","com.lanvidex.sc2015.t20hsh");
					if (PlayerPrefs.GetString (profile_id+"isTutoriel").ToLower() != "y") {
						success_alort.SetActive (true);	
					}
				// Same every-other-item-owned check as for vehicles, over the five properties.
				bool property = true;
				for(int l=0;l<propertyCost.Length;l++){
					if (PlayerPrefs.GetInt (profile_id+"property"+l) <= 0 && l!=id) {
					property = false;
					}
					
				}
				if (property) {
					GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement","com.lanvidex.sc2015.t20protycon");
				}


				} else {
					cash_alort_pannel.SetActive (true);
				}
				break;
		case 5://cash
			// Cash packs are only sold through the store; buySuccessObj adds the amount.
			GameObject.Find ("Sound_Obj").SendMessage ("buySuccessObj",gameObject);
			GameObject.Find ("Sound_Obj").SendMessage ("buy_item","cash"+id);
			break;
		}
		// The tutorial advances whether or not the purchase went through.
		if (PlayerPrefs.GetString (profile_id+"isTutoriel").ToLower () == "y") {
			tutorielpannel.SetActive (true);
			tutorielpannel.SendMessage ("next_tutoriel");
		}
		PlayerPrefs.Save ();
	}

	/// <summary>
	/// Grants the item for a finished store purchase, using the type and id still held from the
	/// dialog, so those must not change between the request and this call.
	/// </summary>
	public void buySuccessObj(){
		switch (alort_item_type) {
		case 1://bat
			PlayerPrefs.SetInt (profile_id + "kids" + id, PlayerPrefs.GetInt (profile_id + "kids" + id) + batcount [id]);
			PlayerPrefs.SetInt (profile_id+"relaction_activity", PlayerPrefs.GetInt (profile_id+"relaction_activity") + bat_relaction [id]);
			if (id == 3) {
				GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement","com.lanvidex.sc2015.t20getready");
			}
			if (id == 4) {
				GameObject.Find("Sound_Obj").SendMessage("SubmitAchievement","com.lanvidex.sc2015.t20procric");
			}
			break;
		case 2://drink
			if (drink_isInapp[id])  {
				PlayerPrefs.SetInt (profile_id + "ucan" + id, PlayerPrefs.GetInt (profile_id + "ucan" + id) + 1);
			} 
			PlayerPrefs.SetInt (profile_id+"relaction_activity", PlayerPrefs.GetInt (profile_id+"relaction_activity") + dring_relaction [id]);
			break;
		case 3://life

				PlayerPrefs.SetInt (profile_id + "life" + id, PlayerPrefs.GetInt (profile_id + "life" + id) + 1);
	
			break;
		case 4://property

				PlayerPrefs.SetInt (profile_id + "property" + id, PlayerPrefs.GetInt (profile_id + "property" + id) + 1);
	

			break;
		case 5://cash
			PlayerPrefs.SetInt(profile_id + "CashInHand", PlayerPrefs.GetInt(profile_id + "CashInHand") + cashCount[id]);
			break;



		}
		PlayerPrefs.Save ();

		// Recomputes energy_life as the highest per-match energy among owned vehicles (first nine)
		// and properties, e.g. Bike (3) and Small house (9) give 9; nothing owned gives 0.
		int maxenergycount = 0;
		for (int i = 0; i < 9; i++) {
			if (PlayerPrefs.GetInt (profile_id+"life" + i) > 0 && maxenergycount < energy_perMatch[i]) {
				maxenergycount = energy_perMatch [i];
			}
		}
		for (int i = 0; i < energy_perMatch_property.Length; i++) {
			if (PlayerPrefs.GetInt (profile_id+"property" + i) > 0 && maxenergycount < energy_perMatch_property[i]) {
				maxenergycount = energy_perMatch_property [i];
			}
		}
		PlayerPrefs.SetInt (profile_id + "energy_life", maxenergycount);

	}


	/// <summary>
	/// Acts on the type and id set for the dialog; only bats and drinks have a use action.
	/// </summary>
	public void Use_Item(){

		GameObject.Find ("Sound_Obj").SendMessage ("PlayEffect","menutrans");

		switch (alort_item_type) {
		case 1://bats
			PlayerPrefs.SetString(profile_id+ "currentkit", "kids" + id);
			// The kit power key has no profile prefix, so it is shared by all profiles.
			PlayerPrefs.SetFloat ("currentkitPower", kitspower[id]);

			break;
		case 2://drinks
			PlayerPrefs.SetInt(profile_id + "ucan" + id, PlayerPrefs.GetInt(profile_id + "ucan" + id) - 1);
			// The drink replaces fitness with its power rather than adding to it, and extends
			// match energy by its game count, e.g. id 2 sets fitness 100 and adds 15.
			PlayerPrefs.SetFloat(profile_id+ "fitnessValue", (float)drinkpower [id]);
			PlayerPrefs.SetInt(profile_id + "match_energy", PlayerPrefs.GetInt(profile_id + "match_energy") + drink_gamecount[id]);
			GameObject.Find("Sound_Obj").SendMessage ("changeSound","Drinking water");
			break;

		}
		if (PlayerPrefs.GetString (profile_id+"isTutoriel").ToLower () == "y") {
			tutorielpannel.SetActive (true);
			tutorielpannel.SendMessage ("next_tutoriel");
		}

	}

	public void removeAds(){
	}

	public void unlockStadiums(){
	}





	public void BuyProductBy_id(string iap_id){
		// Forwards the product id to the inapppurchase_and component on Sound_Obj.
		GameObject.Find ("Sound_Obj").GetComponent<inapppurchase_and> ().BuyProductWithId (iap_id);
	}

	public void noInternetPopup(){
		no_internet_obj.SetActive (true);
	}
}
