/*
 * Holds an inspector-set sprite renderer array; Start and Update are empty.
 */
using UnityEngine;

public class animationflash : MonoBehaviour {
	public SpriteRenderer[] spt;

	void Start () {
		
	}

	void Update () {
		

	}
}
