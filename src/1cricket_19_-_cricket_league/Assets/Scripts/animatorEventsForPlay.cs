/*
 * Holds only empty methods, so messages or animation events sent to this object under these names
 * are received and do nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class animatorEventsForPlay : MonoBehaviour {

    // Use this for initialization
    void Start () {
		
	}
    public void setShortState(string val) {
    }
    public void collectBall() {
      
    }


    public void CollectBall()
    {

    }
    public void throwtokeeper()
    {

    }
    public void celebrationstart() {

    }

    
}
