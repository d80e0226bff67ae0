/*
 * Menu actions that keep detail across a scene load, tell it which screen to open and load the
 * loading screen; newCarrier first clears saved data through the inherited resetAllData. Sounds go
 * to Sound_Obj's PlayEffect.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class deleteprofile : resetAllPrefab {
     public GameObject detail;


    public void newCarrier() {
        DontDestroyOnLoad (detail);
         
        resetAllData ();
         
        detail.SendMessage ("nextActiveScreen", "NewCareer");
        SceneManager.LoadScene ("loadingscreen");
    }

    public void gotomycarrer() {
        DontDestroyOnLoad (detail);
     
        detail.SendMessage ("nextActiveScreen", "MyCareer");
        SceneManager.LoadScene ("loadingscreen");
    }

    public void ClickSounds() {
        GameObject.Find ("Sound_Obj").SendMessage ("PlayEffect", "click");
    }

    public void MenutransSounds() {
        GameObject.Find ("Sound_Obj").SendMessage ("PlayEffect", "menutrans");
    }
}
