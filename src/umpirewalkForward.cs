/*
 * Each frame, turns the object toward x = 0 at its own z and steps it forward 7 units per second.
 * Once lookObj supplies a target, fielder_come_in_cam aims half a unit above it with an 8-degree
 * field of view.
 */
using UnityEngine;
public class umpirewalkForward : MonoBehaviour {
    GameObject target;
    void Start () {
        RuntimeAnimatorController animControl = Resources.Load("Controllers/cutscene/fielder_come_to_ground") as RuntimeAnimatorController;
        gameObject.GetComponent<Animator>().runtimeAnimatorController = animControl;
    }
    void Update()
    {
        gameObject.transform.LookAt(new Vector3(0, 0, gameObject.transform.position.z));
   
        gameObject.transform.Translate(Vector3.forward * Time.deltaTime * 7,Space.Self);
        if (target)
        {
            GameObject.Find("fielder_come_in_cam").transform.LookAt(target.transform.position + new Vector3(0, .5f, 0));
            GameObject.Find("fielder_come_in_cam").GetComponent<Camera>().fieldOfView = 8;
        }
       
    }
    public void lookObj(GameObject obj)
    {
        target = obj;
    }
}
