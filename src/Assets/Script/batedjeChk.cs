/*
 * When an object named Spheres(Clone) enters this trigger, checks whether the parent's renderer is
 * enabled; istop is Inspector-settable.
 */
using UnityEngine;

public class batedjeChk : MonoBehaviour
{
    public GameObject parent;

    public bool istop;

    void OnTriggerEnter(Collider other)
    {
       if (other.name == "Spheres(Clone)")
             if (parent.GetComponent<Renderer>().enabled == true)
            {
            }
    }
}
