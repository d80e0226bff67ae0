/*
 * Both Start and Update have empty bodies, so this component does no work on any frame.
 */
using UnityEngine;
public class renderwarmupstart : MonoBehaviour
{

    void Start()
    {
    }

    void Update()
    {
    }
}
