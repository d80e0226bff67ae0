/*
 * Defines empty Start and Update callbacks, so it does nothing.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {
	void Start () {

	}

	void Update () {

	}
}
