/*
 * Fills the tutorial text with the saved tutname and hides itself when the tutorial flag is not
 * "y". Ending the tutorial stores starting values and starts the tournament through matchFixure.
 */
using UnityEngine;
using UnityEngine.UI;

public class NewTutoriel : MonoBehaviour {
	public GameObject _matchFixObj;
	public Text desc;	
	// Use this for initialization
	void Start () {
		desc.text = desc.text.Replace ("xxxx", PlayerPrefs.GetString ("tutname"));
		PlayerPrefs.SetString ("isfirstmatch", "n");
		if(PlayerPrefs.GetString("isTutoriel").ToLower()!="y")
		{
			PlayerPrefs.SetString ("isfirstmatch", "n");
			this.gameObject.SetActive(false);
		}
	}
	public void endtutoriel()
	{
		// The first tap only finishes the typing animation; the values are saved only by a tap
		// after typing has ended.
		if (gameObject.GetComponent<typeratingAnimation>().isTypeEnd_chk()) {
			PlayerPrefs.SetString ("isTutoriel", "n");
			PlayerPrefs.SetInt ("tut_id", 100);
			PlayerPrefs.SetInt ("kids" + 5, 10);
			PlayerPrefs.SetInt ("CashInHand", 10);
			PlayerPrefs.SetFloat ("fitnessValue", 100);	
			_matchFixObj.GetComponent<matchFixure> ().Start_tour ();
		} else {
			gameObject.GetComponent<typeratingAnimation> ().EndType ();
		}
	}
	// Update is called once per frame
	void Update () 
	{

	}
}
