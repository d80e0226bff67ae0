/*
 * Steps through a fixed list of tutorial lines, showing each in dialog_box with "xxx" replaced by
 * the saved tutname. A "break" entry hides _parent and enables the _main canvas unless
 * isEnableMain was cleared.
 */
using UnityEngine;
using UnityEngine.UI;

public class ForSelectionMatchStart :typeratingAnimation {
	public Text dialog_box;
	public Canvas _self;
	public Canvas _main;
	public GameObject _parent;
	private int dialog_id=0;
	private bool isEnableMain=true;
	private string[] dialog=new string[]{"Hey xxx welcome to your first game on cricket career! You have been drafted into my XI vs Kris XI for the selection match that will help you get into Division 3! Every cricketer has to start from the bottom and so will you so lets get you padded up and ready to take on the opposition",//0
		"break",//1
		"break",//2
"break",//3
"break",//4
"break",//5
"break",//6
"break",//7
"break",//8
"break"};//9
// Use this for initialization
	void Start () {
		nextDialog ();
	}
	public void nextDialog()
	{
		if(dialog[dialog_id]!="break")
		{
		   dialog_box.text=dialog[dialog_id].Replace("xxx", PlayerPrefs.GetString("tutname"));
		}				
		else
		{
			if(isEnableMain)
			{
				_main.enabled=true;
			}
			_parent.SetActive(false);
		}
		dialog_id++;
		// isEnableMain stays false only for the one step that follows changeTut.
		isEnableMain = true;
		Time.timeScale = 1;
	}
	/// <summary>
	/// Jumps to an entry and shows it at once. Every target is a "break", so "walkin" (id 4) hides
	/// _parent without enabling _main and leaves dialog_id at 5.
	/// </summary>
	public void changeTut(string txt)
	{
		switch(txt)
		{

				case "toss":
				dialog_id=2;
				break;
				
				case "walkin":
				isEnableMain=false;
				dialog_id=4;
				break;
			
				case "owngame":
				isEnableMain=false;
				dialog_id=6;
				break;
				
				case "other":
				isEnableMain=false;
				dialog_id=8;
				break;
			
			default :
			break;
		}
		nextDialog ();
	}
}
