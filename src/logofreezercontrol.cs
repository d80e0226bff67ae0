/*
 * Adds no behaviour to its GameObject; its only method, Start, has an empty body.
 */
using UnityEngine;
public class logofreezercontrol : MonoBehaviour {
    void Start()
    {
    }
}
