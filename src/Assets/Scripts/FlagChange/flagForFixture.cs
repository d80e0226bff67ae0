using UnityEngine;

/// <summary>
/// Gets the flag id lookups from changeFlag and adds no behaviour of its own.
/// </summary>
public class flagForFixture : changeFlag {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
