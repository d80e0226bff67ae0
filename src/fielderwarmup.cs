/*
 * On startAnim, dresses this fielder through the current controller and loads the warm-up animator
 * with the given value. It then removes this component, so the setup runs once per object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class fielderwarmup : MonoBehaviour {
    void startAnim(float val)
    {
        GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("changeFielderDress", gameObject);
        RuntimeAnimatorController animControl = Resources.Load("Controllers/cutscene/fielderwarmup") as RuntimeAnimatorController;
        gameObject.GetComponent<Animator>().runtimeAnimatorController = animControl;
        gameObject.GetComponent<Animator>().SetFloat("anim", val);
        Destroy(gameObject.GetComponent<fielderwarmup>());
    }
}
