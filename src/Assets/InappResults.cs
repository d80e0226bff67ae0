/*
 * Handles purchase callbacks by product id. remove_ads and stadium_all are stored as preference
 * flags. Any other id, and onSuccessProduct, unlock through the sendValuestoGamecenter component
 * on Sound_Obj, while OnFailed resets the purchase there.
 */
using UnityEngine;

public class InappResults : MonoBehaviour
{
	private string[] Android_Consumable = new string[13]
	{
		"bat_classic",
		"zc_destroyer",
		"zc_slugger",
		"ucan",
		"energy_biofuel",
		"energy_hyper",
		"energy_steamup",
		"zc.10k.cash",
		"zc.21k.cash",
		"zc.36k.cash",
		"zc.50k.cash",
		"zc.75k.cash",
		"zc.100.cash"
	};

	public void OnSuccess(string val)
	{
		if (val == "remove_ads")
		{
			Debug.Log("added");
			PlayerPrefs.SetString("isAdsShow", "n");
		}
		else if (val == "stadium_all")
		{
			Debug.Log("added");
			PlayerPrefs.SetString("isstadium_all", "y");
		}
		else
		{
			GameObject.Find("Sound_Obj").GetComponent<sendValuestoGamecenter>().unlockProduct();
		}
	}

	public void onSuccessProduct()
	{
		GameObject.Find("Sound_Obj").GetComponent<sendValuestoGamecenter>().unlockProduct();
	}

	public void OnFailed()
	{
		GameObject.Find("Sound_Obj").GetComponent<sendValuestoGamecenter>().resetPurchase();
	}
}
