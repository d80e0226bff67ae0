/*
 * Keeps its GameObject alive across scene loads by calling DontDestroyOnLoad in Awake.
 */
using UnityEngine;
public class dontdestroymusic : MonoBehaviour
{
     void Awake()
    {
        DontDestroyOnLoad(transform.gameObject);
    }
    void Start()
    {
    }

    void Update()
    {

    }
}
