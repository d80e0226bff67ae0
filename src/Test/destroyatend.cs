using UnityEngine;

public class destroyatend : MonoBehaviour {

	public GameObject _destroyObj;
	public float endVal = 2.0f;
	
	// Update is called once per frame
	void Update () {
		// normalizedTime passes 1 on each loop, so 2.0 waits for two full plays.
		if  (this.gameObject.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).normalizedTime > endVal) {
			Destroy (_destroyObj);
		}
	}
}
