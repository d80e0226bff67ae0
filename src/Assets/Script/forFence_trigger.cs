/*
 * When the Spheres(Clone) ball enters this trigger, it notifies the ball, the controlled object,
 * cameras and sound by SendMessage.
 */
using UnityEngine;

public class forFence_trigger : MonoBehaviour
{
    void OnTriggerEnter(Collider obj)
    {
        if (obj.name == "Spheres(Clone)")
        {
            obj.gameObject.SendMessage("BallHitBoundry");
           
            // Targets whichever object is named by PlayerPrefs key currentControl.
            GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("hidecatchState");
            GameObject.Find("gamezoomcam").SendMessage("shakecamera", false);
            GameObject.Find("CameraMover").SendMessage("camStopYlook", false);
            GameObject.Find("Sound_Obj").SendMessage("Boundarhitsound");
        }
    }
}
