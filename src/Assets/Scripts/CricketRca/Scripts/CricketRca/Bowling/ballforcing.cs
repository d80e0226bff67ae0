/*
 * Locks the zoom camera on start, then each frame shows the renderer, turns Rigidbody gravity off
 * and moves the object 40 units per second along its local up.
 */
using UnityEngine;

public class ballforcing : MonoBehaviour
{
    public ballforcing()
    {
    }

    private void Start()
    {
        GameObject.Find("gamezoomcam").SendMessage("LockcamMove");
    }

    private void Update()
    {
        GetComponent<Renderer>().enabled = true;
        GetComponent<Rigidbody>().useGravity = false;
        transform.Translate(Vector3.up * Time.deltaTime * 40f);
    }
}
