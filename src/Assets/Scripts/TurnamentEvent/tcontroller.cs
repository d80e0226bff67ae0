using UnityEngine;

public class tcontroller : MonoBehaviour 
{
	private Animator anim;
	public GameObject blinkerset;
	// Use this for initialization
	void Start () 
	{
		anim=GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void TappingOn()
	{
	}
	/// <summary>
	/// Clears "isanim" on this object's Animator, which Start must have fetched first.
	/// </summary>
	public void TappingOff()
	{
				anim.SetBool ("isanim", false);
	}
}
