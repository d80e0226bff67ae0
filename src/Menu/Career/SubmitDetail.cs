/*
 * Collects a new career's first and last name, country, state and batting style from UI fields,
 * then saves them to PlayerPrefs under the current profile id. nameCheck requires both names, then
 * Submittutorcheck either goes straight to gotomycarrer, if nextcheck ran earlier, or opens
 * submitbox. gotomycarrer calls resetAllData before writing the new details. It then tells the
 * detail object which screen comes next and loads the loading scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SubmitDetail : resetAllPrefab {

    public Text lname;
    public Text fname;
    public Text countryname;
    /// <summary>
    /// Not a UI field; changeCountryandState writes the full state name here every time the shown
    /// state changes.
    /// </summary>
    public string statename;

    public Text battingstyle;

    public GameObject submit;

	public Text missName;
    public GameObject missname_alortbox;

    public GameObject submitbox;


    public GameObject detail;

    private bool tutoriyes;

    private string profile_id_submit = string.Empty;
   
    // Use this for initialization
    void Start () {
        profile_id_submit = PlayerPrefs.GetString("Profile_id");
        // Time.timeScale is global, so this sets normal speed even if a previous scene changed it.
        Time.timeScale = 1;

        missname_alortbox.SetActive(false);
        submitbox.SetActive(false);
	}

	public void nameCheck()
	{
		// The first name is checked before the last, so only one message shows at a time, and the
		// submit button is hidden while the alert is up.
		if (fname.text == string.Empty)
		{
			missName.text="Enter Your First Name ";
			missname_alortbox.SetActive(true);
            submit.SetActive(false);
		}else if (lname.text == string.Empty)
		{
			missName.text="Enter Your Last Name ";
			missname_alortbox.SetActive(true);
            submit.SetActive(false);
		}else
		{
            Submittutorcheck();
		}
	}

    public void gotoMainmenu()
    {
        detail.SendMessage("nextActiveScreen", "MainMenu");
        SceneManager.LoadScene("loadingscreen");
    }

     public void gotomycarrer()
    {
        // resetAllData runs before any of the new details are written below.
        resetAllData();
		base.gameObject.GetComponent<BowlingStyleSelection>().SubmitStyle();
		
        // player_Name keeps a trailing space after the first name, e.g. "A" is stored as "A ".
        PlayerPrefs.SetString(profile_id_submit +"player_Name", fname.text +" ");
        PlayerPrefs.SetString(profile_id_submit + "player_first_Name", fname.text  );
        PlayerPrefs.SetString(profile_id_submit + "player_last_Name", lname.text );

        PlayerPrefs.SetString(profile_id_submit + "tutname", fname.text);

        PlayerPrefs.SetString(profile_id_submit +"player_batting_style", battingstyle.text);

        PlayerPrefs.SetString(profile_id_submit + "iscarrerStart", string.Empty);

        PlayerPrefs.SetString(profile_id_submit + "player_Country", countryname.text);
        PlayerPrefs.SetString(profile_id_submit + "player_State", statename);

        // detail is kept across the scene load, so the object that receives nextActiveScreen still
        // exists in the loading scene.
        DontDestroyOnLoad(detail);
        PlayerPrefs.SetString(profile_id_submit + "offers_team", string.Empty);
        detail.SendMessage("nextActiveScreen", "MyCareer");
        SceneManager.LoadScene("loadingscreen");
    }


    public void backtomainmenu()
    {
        DontDestroyOnLoad(detail);
        detail.SendMessage("nextActiveScreen", "MainMenu");
        SceneManager.LoadScene("loadingscreen");
    }

    public void TypeSounds()
    {
        GameObject.Find("Sound_Obj").SendMessage("PlayEffect", "type");
    }

    public void ClickSounds()
    {
        GameObject.Find("Sound_Obj").SendMessage("PlayEffect", "click");
    }

    public void MenutransSounds()
    {
        GameObject.Find("Sound_Obj").SendMessage("PlayEffect", "menutrans");
    }
	
	public void Submittutorcheck()
	{
		// With tutoriyes set by nextcheck, submission goes through gotomycarrer on this same
		// object; otherwise the confirmation box opens and submit is hidden.
		if(tutoriyes)
		{
			gameObject.SendMessage("gotomycarrer");
		}
		
	    if(tutoriyes == false)
	    {
		 submitbox.SetActive(true);
         submit.SetActive(false);
		
	    }	
	
	}
	
	public void nextcheck()
	{
		tutoriyes=true;
	}



}
