/*
 * Moves a highlight through five direction markers and records the one showing when the cycle is
 * stopped. waittime steps through l1, l2, s, r1 and r2 every 0.6 seconds, using load to give every
 * marker its plain sprite and the current one its filled sprite, and starts again until stoptime
 * is set. Startbowl starts a cycle; insider blocks a second start for ten seconds. stopmovedir
 * keeps the current label in tmpgetval, and Resetalldirectionui restarts after a stop. OnEnable
 * shows field setup for captain, sample match or practice profiles.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class directionui : MonoBehaviour 
{

	public Sprite[] sprirewhite;
	public GameObject[] dirspt;
	public Sprite[] fillcolor;
	int val;
	public bool stoptime;
	public int dir;
	public string dirval="";


	float vald=0.6f;



	public UnityEngine.GameObject fieldSetup;

    string Bowlingmodechk;
	public string tmpgetval;
	public Image[] uiimages;
	public GameObject[] skipui;
	public GameObject askui;
	int onetime;
	public bool insider;
	bool offtime;

	void Start()
	{
		Bowlingmodechk = PlayerPrefs.GetString ("IsBowlingmode");
	}

	void Update()
	{}

	IEnumerator waittime()
	{yield return new WaitForSeconds(vald);

		val= 0;
		dirval="l1";
		load();

		yield return new WaitForSeconds(vald);
		dirval="l2";
		val= 1;
		load();
	

		yield return new WaitForSeconds(vald);
		dirval="s";
		val= 2;
		load();

		yield return new WaitForSeconds(vald);
		dirval="r1";
		val= 3;
		load();

		yield return new WaitForSeconds(vald);
		dirval="r2";
		val= 4;

		load();
		
		// The cycle only starts again if nothing stopped it during the last step.
		if(stoptime==false)
			gameObject.SendMessage("waittime");

	}
	void load()
	{
		if(stoptime==false)
		{
			// sprirewhite needs at least as many entries as dirspt, and val reaches 4, so five
			// markers and sprites are needed.
			for(int i=0;i< dirspt.Length;++i) dirspt[i].GetComponent<Image>().sprite= sprirewhite[i];
			dir=val;
			dirspt[val].GetComponent<Image>().sprite= fillcolor[val];
		}
	}

	void stopmovedir()
	{
		tmpgetval=dirval;
		stoptime=true;
	}

	void OnEnable()
	{
		insider=false;
		offtime=false;

		// Keys are built from the profile id; for example, profile "p1" with mid 3 reads
		// "p1isCapton3".
		if (PlayerPrefs.GetString (PlayerPrefs.GetString ("Profile_id") + "isCapton" + PlayerPrefs.GetInt ("mid")) == "y"
			|| PlayerPrefs.GetString (PlayerPrefs.GetString ("Profile_id") + "currentresultsetprefab") == "samplematch"
			|| PlayerPrefs.GetString (PlayerPrefs.GetString ("Profile_id") + "currentresultsetprefab") == "Practice") {
			fieldSetup.SetActive (true);
		} else {
			fieldSetup.SetActive (false);
		}
	}

	IEnumerator Resetalldirectionui()
	{
		// offtime ignores repeat calls within 0.1 seconds, and the cycle restarts only if it had
		// been stopped.
		if(offtime==false) {
			if(stoptime==true) {insider=false;
				Enableall();
				gameObject.SendMessage("waittime");
			}
			stoptime=false;offtime=true;}
		yield return new WaitForSeconds(0.1f);
		offtime=false;

	}



	public void Enableall()
	{
		Askdisable();
		// Sends true, which shows the first skip button through SkipOver.
		SendMessage("SkipOver",true);
		for (int i=0;i<uiimages.Length;i++) uiimages[i].enabled=true;
	}
	public void Disbleall()
	{
		fieldSetup.SetActive (false);

		skipui [0].SetActive (false);
		skipui [1].SetActive (false);
		insider=false;
		gameObject.SendMessage("waitforask");
		if(GameObject.Find("slider inner"))GameObject.Find("slider inner").SendMessage("disableall");
		for (int i=0;i<uiimages.Length;i++) uiimages[i].enabled=false;
	}

    public void AskEnable()
    {
    }
    public void Askdisable()
    {
    }

    IEnumerator waitforask()
    {
        yield return new WaitForSeconds(2f);
    }

    public void Startbowl()
    {
		stoptime=false;
		if(insider==false)
		{
			gameObject.SendMessage("waittime");
			gameObject.SendMessage("inset");insider=true;
		}
		
    }

	IEnumerator inset()
	{
		yield return new WaitForSeconds(10);
        insider = false;
	}

	public void SkipOver(bool val)
	{
		skipui[0].SetActive(val);

	}
	public void Skipinnings(bool val)
	{
        skipui[1].SetActive(val);
	}
}
