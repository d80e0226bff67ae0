/*
 * Each frame, keeps every kit in one evenly spaced row, using the first kit's x position and the
 * gap between the first two kits measured once at Start, while each kit keeps its own y and z.
 */
using UnityEngine;

public class kitsallitemarrange : MonoBehaviour {


    public GameObject[] kits_all;
    private float pos1, pos2, diff;

    public bool isShop_kid,isShop_property,isShop_life;

    // Use this for initialization
    void Start()
    {
        // Needs at least two kits, whose positions set the row's start and spacing.
        pos1 = kits_all[0].transform.localPosition.x;
        pos2 = kits_all[1].transform.localPosition.x;
        diff = pos2 - pos1;
    }

    // Update is called once per frame
    void Update()
    {

        for (int i = 0; i < kits_all.Length; i++)
        {
            Vector3 org = kits_all[i].transform.localPosition;
            kits_all[i].transform.localPosition = new Vector3(pos1 + (diff * i), org.y, org.z);
        }
    }
   
}
