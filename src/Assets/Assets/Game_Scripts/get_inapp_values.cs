/*
 * Shows one product's localized price: Start asks Sound_Obj for the product id list and then the
 * parallel price list, and the price at the index matching inapp_id goes into this Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class get_inapp_values : MonoBehaviour {

    public string inapp_id;
    public GameObject doller;

    string[] inapp_Ids,inapp_Values;

	void Start()
	{
        if(inapp_id!=string.Empty)
        {
            GameObject.Find("Sound_Obj").SendMessage("getInappIds", this.gameObject);
            GameObject.Find("Sound_Obj").SendMessage("getInappValues", this.gameObject);
        }
	}
    public void inapp_ids(string[] val)
    {
        inapp_Ids = val;
    }
	public void showInappValues(string[] val)
    {
        // Needs the id list to have arrived first; if the store is not initialized no prices
        // arrive and doller stays shown.
        inapp_Values = val;
        
        doller.SetActive(false);
        for (int k = 0; k < inapp_Values.Length; k++)
        {
            if (inapp_id == inapp_Ids[k])
            {
                this.gameObject.GetComponent<Text>().text = inapp_Values[k];
                break;
            }
        }
    }
}
