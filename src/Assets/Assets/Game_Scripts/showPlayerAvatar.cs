/*
 * Every frame, passes this object's Image to Sound_Play.ShowPlayerImage.
 */
using UnityEngine;

public class showPlayerAvatar : MonoBehaviour
{

	void Update ()
    {
        GameObject.Find("Sound_Obj").GetComponent<Sound_Play>().ShowPlayerImage(this.gameObject.GetComponent<UnityEngine.UI.Image>());
	}
}
