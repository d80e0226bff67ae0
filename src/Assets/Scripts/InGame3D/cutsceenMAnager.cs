/*
 * On `Start`, waits two seconds and instantiates the walkout prefab. It passes the prefab the
 * fielder array and keeper before `generateBatsman`, then calls `Start_anim` again, so the setup
 * and its 8-second removal timer each run twice.
 */
using UnityEngine;
using System.Collections;

public class cutsceenMAnager : MonoBehaviour {
    public GameObject walkout;
    public GameObject[] fielders;
    public GameObject keeper;
    GameObject Obj;

	// Use this for initialization
	void Start () {
        gameObject.SendMessage("callwalkout");
    }

    IEnumerator callwalkout() {
        yield return new WaitForSeconds(2);
        Obj = Instantiate(walkout);
        Obj.GetComponent<walkoutForIngameChar>().setFielders(fielders);
        Obj.GetComponent<walkoutForIngameChar>().setKeeper(keeper);
        Obj.GetComponent<walkoutForIngameChar>().generateBatsman();
        Obj.GetComponent<walkoutForIngameChar>().Start_anim();
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
