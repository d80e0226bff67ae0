/*
 * Shows a shop item's title and description by looking up its display name. itemNames and itemdesc
 * are parallel arrays, so itemdesc[i] belongs to itemNames[i], and both must keep the same order
 * and length.
 */
using UnityEngine;
using UnityEngine.UI;

public class shopInfo : MonoBehaviour {
	public Text title;
	public Text desc;
	string[] itemNames = new string [] { "K-Willow",
		"Amazor",
		"Classic",
		"ZC-Destroyer",
		"ZC-Slugger",
		"U Can",
		"Hyper",
		"SteamUp",
		"BioFuel" ,
		"Cycle",
		"Scooter",
		"Bike",
		"Small car",
		"Sedan",
		"suv", 
		"Luxury sedan",
		"Luxury bike",
		"Sports car",
		"Studio Apartment",
		"Small Apartment",
		"Small House",
		"Luxury Apartment",
		"Luxury House"
	};

	string[] itemdesc = new string[]{"K-Willow",
		"Amazor",
		"Classic",
		"ZC-Destroyer",
		"ZC-Slugger",
		"U Can",
		"Hyper",
		"SteamUp",
		"BioFuel" ,
		"Cycle",
		"Scooter",
		"Bike",
		"Small car",
		"Sedan",
		"suv", 
		"Luxury sedan",
		"Luxury bike",
		"Sports car",
		"Studio Apartment",
		"Small Apartment",
		"Small House",
		"Luxury Apartment",
		"Luxury House"
	};

	public void showInfo(string val)
	{
		title.text = val;
		// A name that is not found keeps the given title and shows NA as the description.
		desc.text = "NA";
		for(int i=0;i<itemNames.Length;i++)
		{
			// The loop does not stop at a match, so if a name appears twice the later entry's
			// description wins.
			if (itemNames [i] == val) {
				title.text = val;
				desc.text = itemdesc [i];
			}
		}
	}
}
