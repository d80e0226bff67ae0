/*
 * Lets the player cycle through countries, their states and batting hand, updating the labels, the
 * flag sprite and the body material's texture. The inherited getcountrylist and
 * getStatesOfCurrentCountry supply both lists. Each country change rebuilds the state list and
 * resets the state index before anything is shown. Every state refresh copies the full state name
 * into SubmitDetail.statename on SubmitBtn_script.
 */
using UnityEngine;
using UnityEngine.UI;

public class changeCountryandState : ChangeTexture {

    public Text countryname;
    public Text state;
    public Text myhand;
    private string[] countrylist;
    private string[] statelist;
    public Material Bodymaterial;
	
	public GameObject SubmitBtn_script;

    public Image flag;
    public Sprite[] flaglist;

    
    /// <summary>
    /// Starts at country 3, so countrylist needs more than three entries; flaglist is indexed by
    /// the same country index and must follow the same order.
    /// </summary>
    private int currentCountry_id = 3;
    private int currentState_id = 5;

    private string[] hand = new string[] { "Left" , "Right"};
    /// <summary>
    /// Index into hand; 1 ("Right") is the default.
    /// </summary>
    private int handval = 1;

    // Use this for initialization
    void Start () {
	 countrylist = getcountrylist();
	 showCountry();
     resetState();
     showHand();
	}


    void showHand()
    {
        myhand.text = hand[handval];
    }


    public void changeHand()
    {
        if (handval == 1)
        {
            handval = 0;
        }
        else
        {
            handval = 1;
        }

        showHand();
    }

    void resetState()
    {
        statelist = getStatesOfCurrentCountry(countrylist[currentCountry_id]);

        // Every country change goes back to state 5, or to 0 when the country has five or fewer
        // states.
        currentState_id = 5;
        if (currentState_id >= statelist.Length)
        {
            currentState_id = 0;
        }

        showState();
    }

    void showState()
    {
        state.text = getShortName(statelist[currentState_id]);
		
		SubmitBtn_script.GetComponent<SubmitDetail>().statename=statelist[currentState_id];

    }
	
	 void showCountry()
    {
         // resetState runs first so the state list belongs to the new country; it already calls
         // showState, so the final call repeats that refresh.
         resetState();
         countryname.text = countrylist[currentCountry_id];
        Bodymaterial.mainTexture=getTexture(countrylist[currentCountry_id]);
        flag.sprite = flaglist[currentCountry_id];
        showState();
    }
	
	 public void nextCountry()
    {
        // Wraps at both ends, e.g. with 10 countries next from 9 goes to 0, and prev from 0 goes
        // to 9.
        currentCountry_id++;
        if (currentCountry_id >= countrylist.Length)
        {
            currentCountry_id = 0;
        }
        showCountry();
    }
	
	 public void prevCountry()
    {
        currentCountry_id--;
        if (currentCountry_id < 0)
        {
            currentCountry_id = countrylist.Length - 1;
        }
        showCountry();
    }

      public void nextState()
    {
        currentState_id++;
        if (currentState_id >= statelist.Length)
        {
            currentState_id = 0;
        }
        showState();
    }
	
	 public void prevState()
    {
        currentState_id--;
        if (currentState_id < 0)
        {
            currentState_id = statelist.Length - 1;
        }
        showState();
    }
}
