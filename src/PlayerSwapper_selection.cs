/*
 * Records a start slot and an end slot from two UI picks, then passes them to SweepPlayer on the
 * same object and resets both.
 */
using UnityEngine;

public class PlayerSwapper_selection : MonoBehaviour {

	private int startSelection;
	
	public void selectObj_start(int val)
	{
		startSelection = val;
		endSelect = 0;
	}
	private int endSelect;
	public void selectObj_end(int val)
	{
		endSelect = val;
		print (val);
	}
	
	public void startSweepPlayer()
	{
		print (endSelect+" : "+startSelection);
		// An end of 0 counts as no pick, so slot 0 is never a target.
		if(endSelect >0)
		{
			gameObject.GetComponent<PlayerSelectionControler>().SweepPlayer(startSelection,endSelect);
		}
		startSelection = 0;
		endSelect = 0;

	}
}
