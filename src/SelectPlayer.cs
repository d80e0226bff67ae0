/*
 * One row in a player list: it shows a name and style, toggles the selected, out and current-out
 * markers, and reports its id to _parent.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectPlayer : MonoBehaviour {

	public int id;
	public GameObject _parent;
	public GameObject _selection;
	public GameObject _out;
	public GameObject _currentout;
	public Text _name;
	public Text _style;
	
	
	void Start()
	{
		// Rows start unselected until the parent calls isSelect(true).
		_selection.SetActive(false);
	}
	public void setName(string name)
	{
		_name.text = name;
	}
	public void setStyle(string name)
	{
		_style.text = name;
	}
	public void selectPlayer()
	{
		// _parent needs a selected_id method taking this int.
		_parent.SendMessage("selected_id",id);
		
	}
	public void isSelect(bool val)
	{
		_selection.SetActive(val);
	}
	public void isOut(bool val)
	{
		_out.SetActive(val); 
	}
	public void iscurrentout(bool val)
	{
		_currentout.SetActive(val);
	}
}
