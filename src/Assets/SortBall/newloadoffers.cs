/*
 * A component whose Start and Update are both empty, so it does nothing.
 */
using UnityEngine;

public class newloadoffers : MonoBehaviour
{

    void Start()
    {

    }

    void Update()
    {

    }
}
