/*
 * Price label for one store product: it takes id as its GameObject name, which inapppurchase_and
 * uses to look up the product, and blocks the purchase panel until showPrice or remove_block
 * answers.
 */
using UnityEngine;
using System.Collections;

public class getProductPrice : MonoBehaviour {
    public string id;

    void Start()
    {
        this.name = id;
        if(GameObject.Find("buttonscripts"))
        GameObject.Find("buttonscripts").SendMessage("inapp_pannel", true);
        gameObject.SendMessage("callforprice");
    }
    IEnumerator callforprice()
    {
        // Random.Range(1, 50) on ints gives 1 to 49, so the wait is 0.01 to 0.49 s.
        yield return new WaitForSeconds((Random.Range(1, 50) / 100f));
        GameObject.Find("Sound_Obj").SendMessage("getProductPrice", this.gameObject);

    }
    public void showPrice(string val)
    {
        this.gameObject.GetComponent<UnityEngine.UI.Text>().text = val;
        if(GameObject.Find("buttonscripts"))
        GameObject.Find("buttonscripts").SendMessage("inapp_pannel", false);
    }
    public void remove_block()
    {
        if(GameObject.Find("buttonscripts"))
        GameObject.Find("buttonscripts").SendMessage("inapp_pannel", false);
        
    }
}
