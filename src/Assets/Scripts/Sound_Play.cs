/*
 * Plays and stops a cricket game's audio by switching GameObjects that carry AudioSources on and
 * off, treating an active object as a playing clip. Most methods switch off every object in a
 * group and then switch on the one whose name or rotating counter index matches. Start applies
 * saved settings and volumes, keeps this object alive across scenes and loads MainMenu; after
 * that, other scripts drive it mostly by SendMessage calls such as changeMusic, PlayEffect and
 * krishVoice. The commentary methods share lastObj, so a new line stops the previous one. The
 * sound_state, Music_state, quickplayenabled and isDivMatch flags decide what may play, and the
 * timed clips run as coroutines started through SendMessage on this object.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using Facebook.Unity;
using UnityEngine.SocialPlatforms;
using UnityEngine.SceneManagement;
public class Sound_Play : MonoBehaviour
{

    /// <summary>
    /// The clip and name arrays are parallel: the name at index n selects the object at index n.
    /// Loops run over the object array and read the name array at the same index, so each name
    /// array must be at least as long as its object array. The music, effects and krish pairs below
    /// follow the same rule.
    /// </summary>
    public GameObject[] sound_clip;
    public string[] sound_clipArray;

    /// <summary>
    /// music_clip[2] is the ground ambience and music_clip[3] is switched off by
    /// Musicoffandambianceon, so this array needs at least four entries.
    /// </summary>
    public GameObject[] music_clip;
    public string[] music_clipArray;

    /// <summary>
    /// checkoundcontroller and CheckRollMusi address entries 5, 7 and 13 directly, so at least
    /// fourteen effects are needed.
    /// </summary>
    public GameObject[] Effects_clip;
    public string[] Effects_clipArray;


    /// <summary>
    /// krishVoice looks these up by name after it has rewritten the incoming key to a variant such
    /// as "speach_2" or "wide_1".
    /// </summary>
    public GameObject[] krish_clip;
    public string[] krish_clipArray;

    /// <summary>
    /// Both flags live only in memory and start true. The On_ and Off_ methods change them and also
    /// write the sound and music prefs, but this class never reads those prefs back.
    /// </summary>
    private bool sound_state = true;
    private bool Music_state = true;
    /// <summary>
    /// The last track accepted by changeMusic, which On_Music replays.
    /// </summary>
    private string musicName=string.Empty;
    private string shortname = string.Empty;
    /// <summary>
    /// Start writes an empty Profile_id and reads it back, so this stays empty and every key built
    /// from it is the bare name.
    /// </summary>
    private string profile_id = string.Empty;

    public GameObject loudsound,loudsound2;

    /// <summary>
    /// A cycle counter for the "beten" commentary key. Once it is non-zero it advances on every
    /// "beten" call and wraps from 3 back to 0.
    /// </summary>
    private int betenSound_count;

    /// <summary>
    /// Set only by checkoundcontroller. While it is true, PlayEffect and EntrySoundON leave
    /// loudsound off.
    /// </summary>
    private bool isDivMatch;
    public GameObject Boundaryhitaudio;
    public GameObject ambiancefordiv;
    public GameObject umpireentrysoundclap;
    public GameObject keeperclapsound;
    public GameObject yes;
    public GameObject no;
    public GameObject menusound;
    public GameObject detail;
    public GameObject clicker;
    public GameObject two, three;
    /// <summary>
    /// Counts Yesbeep calls since Resetrunvoice. The values 1, 2 and 3 select yes, two and three.
    /// </summary>
    private int i;
    public bool lockfirstset;

    public GameObject []bowledsound;
	public GameObject []runoutsound;
	public GameObject []lbwsound;
	public GameObject []caughteasysound;
	public GameObject []caughttoughsound;
	public GameObject[]maidensound;
	public GameObject[]caughbehindsound;
	public GameObject[]ducksound;
	public GameObject[]less20;
	public GameObject[]less49;
	public GameObject[]less99;
	public GameObject[]great100;
	public GameObject[]summaryvoice;
	public GameObject[]beatenvoice;
	public GameObject[]straightfieldvoice;
	public GameObject ballObj;
	public GameObject[]strokeshot;
	private string lastSound = string.Empty;
	public GameObject[]nottimedwell;
	public GameObject[]foursoundout;
	public GameObject Clap;
	public GameObject[]sixsoundout;
	public GameObject[]Pullfoursound;
	public GameObject mudershot;
	public GameObject []  DebuSounds;

	/// <summary>
	/// Rotation counters for the commentary groups. Each one wraps at its own limit; the methods
	/// below give the index range each produces and the array size that range needs.
	/// </summary>
	int bowledincrementor,runoutincrementor,Lbwincrementor,caughteasyincrementr;
	int caughttouinc,maidenincrementor,beateninc,strokeinc,notimeinc;
	int fouroutinc,sixoutinc;
    public bool quickplayenabled,carrertenabled;
    public GameObject quickplayambiance;
    public GameObject Lbwappeal;
    public bool bowlingmode;

    /// <summary>
    /// The commentary object that started most recently. Every commentary method deactivates it
    /// first so two lines never overlap.
    /// </summary>
    private GameObject lastObj;
    private bool isRunOut;
    public int straightfieldinc;
    public int striahgttofilederinc;
    /// <summary>
    /// While true, krishVoice drops incoming calls; blockSoundFewSec clears it two seconds later.
    /// </summary>
    private bool isSoundplay;

    private Texture2D FB_texture;
    /// <summary>
    /// Works with striahgttofilederinc so that straightotfielderFn speaks on every other call.
    /// </summary>
    private bool striaghtbool;

    //Debut Match sound
    private string[] debu_tur = new string[] { 
        "Div3Tur1", "Div2Tur1", "Div1Tur1", 
        "under19div3", "under19div2", "under19div1", 
        "div3u19wct20", "div2u19wct20", "div1u19wct20", 
        "leaugematch", "aus_league", "ipl", 
        "nationoneandone", "nationoneandone1", "nationoneandone2", "nationoneandone3", "nationoneandone4", "nationoneandone5", "nationoneandone6", "nationoneandone7", 
        "nationtriserius",
        "nationworldcupt20"
    };
    /// <summary>
    /// Aligned by index with debu_tur: the tournament at index n uses the key at index n. Several
    /// tournaments share a key, for example all three under-19 divisions map to "under19_debu", so
    /// a debut clip heard in one of them counts as heard for the whole group.
    /// </summary>
    private string[] debu_tur_prefab = new string[] { 
        "Div3Tur1_debu", "Div2Tur1_debu", "Div1Tur1_debu", 
        "under19_debu", "under19_debu", "under19_debu", 
        "u19wct20_debu", "u19wct20_debu", "u19wct20_debu", 
        "Firstclass_debu", "aus_league_debu", "ipl_debu", 
        "nation_debu", "nation_debu", "nation_debu", "nation_debu", "nation_debu", "nation_debu", "nation_debu", "nation_debu", 
        "nation_debu",
        "nationworldcupt20_debu"
    };

    // Use this for initialization
    void Start()
    {
       // Reading back the value just written leaves profile_id empty, so keys such as "CashInHand"
       // and "sound" are stored under their bare names.
       PlayerPrefs.SetString("Profile_id", string.Empty);
        profile_id = PlayerPrefs.GetString("Profile_id");

        PlayerPrefs.SetString(profile_id + "isNewsOn", "n");

        // Mirrors the inspector flag into prefs as "yes" or "no" so that later scenes can read the
        // mode.
        if (bowlingmode==false)
        {
            PlayerPrefs.SetString(profile_id+"IsBowlingmode", "no");
        }
        if (bowlingmode == true)
        {
            PlayerPrefs.SetString(profile_id + "IsBowlingmode", "yes");
        }

        // Volumes are set from the "newmusic" pref before any track starts.
        CheckRollMusi();

        // A negative saved cash balance is clamped to zero.
        if (PlayerPrefs.GetInt(profile_id + "CashInHand") < 0)
        {
            PlayerPrefs.SetInt(profile_id + "CashInHand", 0);
        }

        // SendMessage calls load_Store_inapp on every component of this GameObject that defines
        // it, before the menu scene loads.
        gameObject.SendMessage("load_Store_inapp");
        nextScreenLoad();
    }

    public void nextScreenLoad()
    {
        // Both prefs are reset to "on" at every launch, matching the true defaults of sound_state
        // and Music_state.
        PlayerPrefs.SetString(profile_id + "sound", "on");
        PlayerPrefs.SetString(profile_id + "music", "on");
        // Starts the menu track and records "menu" as musicName, so On_Music can later resume it.
        changeMusic("menu");
        // This must come before LoadScene so that this object, with all its clip children,
        // survives the switch to MainMenu.
        DontDestroyOnLoad(gameObject);
        SceneManager.LoadScene("MainMenu");

       // A non-additive LoadScene takes effect on a later frame, so this message still reaches
       // this object before the scene changes.
       gameObject.SendMessage("gamecenterStart");
    }

    public void startPracticeMatch()
    {
        // Restores normal time in case a paused scene calls this.
        Time.timeScale = 1f;
		GameObject.Find ("Sound_Obj").SendMessage ("PlayEffect", "menutrans");
        PlayerPrefs.SetString(profile_id + "currentresultsetprefab","samplematch");
        // A match id of 150 is not 5, 6, 8 or 9, so isCroudFalseChk returns true for this match.
        // The "samplematch" result prefab set above also makes DebuSoundPlay skip the debut clip.
        PlayerPrefs.SetInt("mid", 150);
        PlayerPrefs.SetInt("OverCount", 20);
        PlayerPrefs.SetInt("M_Over", 20);
        // detail is kept alive into the loading scene, and it is told which screen follows before
        // the load begins.
        DontDestroyOnLoad(detail);
        PlayerPrefs.SetString(profile_id + "oppCountryDress", "nil");
        PlayerPrefs.SetString(profile_id + "myCountryDress", "nil");
        PlayerPrefs.SetInt(profile_id + "user_bat_id_challange", 11);
        PlayerPrefs.SetInt(profile_id + "user_bat_id", 11);

        PlayerPrefs.SetString("myTeam", "Kris XI");
        PlayerPrefs.SetString("myOpp", "Sachin XI");

        detail.SendMessage("nextActiveScreen", "playgame");
        SceneManager.LoadScene("loadingscreen");
    }

    public void EntrySoundON()
    {
        // Runs only while sound is on. Both sources are disabled first, then only loudsound is
        // re-enabled, and only outside a division match. loudsound2 stays disabled.
        if (sound_state == true)
        {
            loudsound.GetComponent<AudioSource>().enabled=false;
            loudsound2.GetComponent<AudioSource>().enabled = false;
            if (isDivMatch == false)
            {
                loudsound.GetComponent<AudioSource>().enabled = true;
            }
        }
    }

    public void changeMusic(string val)
    {
        // Takes the normal path for any name other than the two special names and the empty
        // string, and only while music is on. It records the name, switches every track off and
        // switches on the matching ones. An unknown name therefore silences all tracks.
        if (Music_state == true && val != "Ground Ampience  loop everytime" && val != string.Empty && val != "Sachin Sachin Crowd Shouting new")
        {

            musicName = val;
            for (int i = 0; i < music_clip.Length; i++)
            {
                music_clip[i].SetActive(false);
                if (music_clipArray[i] == val)
                {
                    music_clip[i].SetActive(true);
                }
            }
        }

        // The ground ambience name ignores Music_state and leaves the other tracks as they are,
        // adding only index 2.
        if (val == "Ground Ampience  loop everytime")
        {
            music_clip[2].SetActive(true);
        }

        // An empty value switches every track off whatever Music_state is, and On_Music with an
        // empty musicName lands here. The "Sachin Sachin" name matches none of the three branches,
        // so it changes nothing.
        if (val == string.Empty)
        {
            for (int i = 0; i < music_clip.Length; i++)
            {
                music_clip[i].SetActive(false);
            }
        }
    }

    public void PlayEffect(string val)
    {
        // loudsound is activated on every effect request outside a division match, even while
        // sound is off.
        if (isDivMatch == false)
        {
            loudsound.SetActive(true);
        }


        if (this.sound_state == true)
        {
            // Uses the same exclusive pattern as the other groups: an empty or unknown val leaves
            // every effect off, and Off_Music relies on this to stop them.
            for (int i = 0; i < Effects_clip.Length; i++)
            {
                Effects_clip[i].SetActive(false);
                if (Effects_clipArray[i] == val)
                {
                    Effects_clip[i].SetActive(true);
                }
            }
        }
    }

    public void changeSound(string val)
    {
        if (this.sound_state == true)
        {
            for (int i = 0; i < sound_clip.Length; i++)
            {
                sound_clip[i].SetActive(false);
                if (sound_clipArray[i] == val)
                {
                    sound_clip[i].SetActive(true);
                }
            }
        }
    }

    public void On_Sound()
    {
        sound_state = true;
        PlayerPrefs.SetString(profile_id + "sound", "on");
    }

    public void Off_Sound()
    {
        PlayerPrefs.SetString(profile_id + "sound", "off");

        sound_state = false;
        // Only the sound and krish groups are switched off here. Voice objects in the other
        // commentary arrays are not touched.
        for (int i = 0; i < sound_clip.Length; i++)
        {
            sound_clip[i].SetActive(false);
        }
        for (int i = 0; i < krish_clip.Length; i++)
        {
            krish_clip[i].SetActive(false);
        }
        // sound_state is already false at this point, so PlayEffect skips its clip loop and runs
        // only its loudsound step.
        PlayEffect(string.Empty);
    }


    public void On_Music()
    {
        PlayerPrefs.SetString(profile_id + "music", "on");
        Music_state = true;
        // Replays whatever track changeMusic last accepted.
        changeMusic(musicName);
    }

    public void Off_Music()
    {
        // This runs before Music_state changes. With sound on, the empty name stops every effect.
        PlayEffect(string.Empty);

        PlayerPrefs.SetString(profile_id + "music", "off");
        Music_state = false;

        for (int i = 0; i < music_clip.Length; i++)
        {
            music_clip[i].SetActive(false);
        }
    }

    /// <summary>
    /// Started from krishVoice through SendMessage; it reopens the two-second gate by clearing
    /// isSoundplay.
    /// </summary>
    IEnumerator blockSoundFewSec()
    {
        yield return new WaitForSeconds(2f);
        isSoundplay = false;
        yield break;
    }
    /// <summary>
    /// Takes a commentary key, drops it if the gate or the wide/beaten pairing rules forbid it,
    /// rewrites it to a concrete clip name, and plays that clip exclusively within krish_clip.
    /// </summary>
    public void krishVoice(string val)
    {
        // Any call within two seconds of an accepted one is ignored. The gate is armed before the
        // pairing checks below, so a call those checks reject still blocks the next two seconds.
        if (isSoundplay == true)
        {
            return;
        }
        else
        {
            isSoundplay = true;
            gameObject.SendMessage("blockSoundFewSec");
        }

        // A wide directly after a beaten call, or a beaten call directly after a wide, is skipped.
        // lastSound is not updated in that case, so the next call is still compared against the
        // earlier key.
        if (lastSound == "wide2" || lastSound == "wide1" || lastSound == "wide0")
        {
            if (val == "beten")
            {
                return;
            }
        }
        if (val == "wide2" || val == "wide1" || val == "wide0")
        {
            if (lastSound == "beten")
            {
                return;
            }
        }
        // lastSound is recorded even in quick play, although nothing else happens there.
        lastSound = val;

        if (quickplayenabled == false)
        {
            if (this.sound_state == false)
            {
                return;
            }
            if (val == "speach")
            {
                // Integer Random.Range excludes its maximum, so "speach" becomes speach_0 to
                // speach_3, "100" becomes 100_0 to 100_4, and "50" becomes 50_0 or 50_1.
                val = "speach_" + Random.Range(0, 4);
            }
            else if (val == "100")
            {
                val = "100_" + Random.Range(0, 5);
            }
            else if (val == "50")
            {
                val = "50_" + Random.Range(0, 2);
            }
            else if (val == "150&200")
            {
                val = "150&200_0";
            }
            else if (val == "150&200_1")
            {
                val = "150&200_1";
            }
            else if (val == "150&200_2")
            {
                val = "150&200_2";
            }
            else if (val == "150&200_3")
            {
                val = "150&200_2";
            }
            else if (val == "out")
            {
                // Starts the 5.4 second delayed score line. val stays "out", so a clip named "out"
                // also plays now if one exists.
                gameObject.SendMessage("waitlastsoundplayforout");
                isRunOut = false;
            }
            else if (val == "4")
            {

                // The Clap object is restarted and a boundary line is started. The key "4" itself
                // is then also looked up in the loop below.
                Clap.SetActive(false);
                Clap.SetActive(true);
                FourBoundFn();
            }
            else if (val == "6")
            {

                Clap.SetActive(false);
                Clap.SetActive(true);
                SixOuFn();
            }
            else if (val == "lbw")
            {
                isRunOut = false;
            }
            else if (val == "runout")
            {
                isRunOut = true;
            }
            else if (val == "bold")
            {
                isRunOut = false;
                Debug.Log("bold called");
            }
            else if (val == "wide0")
            {
                isRunOut = false;
                val = "wide_0";
                
            }
            else if (val == "wide1")
            {
                isRunOut = false;
                val = "wide_1";
            }
            else if (val == "wide2")
            {
                isRunOut = false;
                val = "wide_2";
            }
            else if (val == "beten")
            {
                isRunOut = false;
                // Worked cases. With 5 runs and the counter at 0, val becomes beten_0 or beten_1.
                // With 30 runs and the counter at 0, val stays "beten" and the counter does not
                // move. With 60 runs the counter goes 1, 2, then reaches 3 and wraps to 0, and val
                // stays "beten". While the counter is non-zero, even a low score advances it.
                if (PlayerPrefs.GetInt(profile_id + "playercurrentrun") < 50 && betenSound_count==0)
                {
                    if (PlayerPrefs.GetInt(profile_id + "playercurrentrun") < 10)
                    {
                        val = "beten_" + Random.Range(0, 2);
                    }
                    else if(PlayerPrefs.GetInt(profile_id + "playercurrentrun") < 10)
                    {
                        val = "beten_" + 1;
                    }
                }
                else
                {
                    betenSound_count++;
                    if (betenSound_count >=3)
                    {
                        betenSound_count = 0;
                    }
                }
            }


            if (this.sound_state == true)
            {

                // The previous line is stopped. A matching clip is toggled off and then on so that
                // it starts again even if it was already active, and every other krish clip is
                // switched off. If nothing matches, all of them end up off and lastObj still
                // points at the stopped object.
                if (lastObj)
                {
                    lastObj.SetActive(false);
                }

                for (int i = 0; i < krish_clip.Length; i++)
                {
                    if (krish_clipArray[i] == val)
                    {
                        krish_clip[i].SetActive(false);
                        krish_clip[i].SetActive(true);
                        lastObj = krish_clip[i];
                    }
                    else
                    {
                        krish_clip[i].SetActive(false);
                    }
                }
            }
        }
    }

    public void StorePlayerImage(Texture2D val)
    {
        FB_texture = val;
    }

    public void ShowPlayerImage(Image img)
    {
        // Does nothing unless StorePlayerImage has stored a texture, in which case the image is
        // left as it was.
        if (FB_texture)
        {
            img.enabled = true;
            // Cuts the bottom-left 128×128 region with its pivot at the corner, so the stored
            // texture must be at least that size.
            img.sprite = Sprite.Create(FB_texture, new Rect(0, 0, 128, 128), new Vector2(0, 0));
        }
    }

    public void shortname_for_comm(string val)
    {
        shortname = val;
    }

    /// <summary>
    /// Returns true unless the saved match id "mid" is 5, 6, 8 or 9. It reads the unprefixed key,
    /// the same one startPracticeMatch writes.
    /// </summary>
    bool isCroudFalseChk()
    {
        bool val = true;
        int mtc_id = PlayerPrefs.GetInt("mid");
        if (mtc_id == 5 || mtc_id == 6 || mtc_id == 8 || mtc_id == 9)
        {
            val = false;
        }
        return val;
    }
	public void checkoundcontroller()
	{
        // In quick play, the ground ambience object is active but muted, together with the
        // division ambience and the umpire clap, and quickplayambiance provides the crowd sound.
        if (quickplayenabled)
        {
            music_clip[2].SetActive(true);
            quickplayambiance.SetActive(true);
            ambiancefordiv.GetComponent<AudioSource>().mute = true;
            music_clip[2].GetComponent<AudioSource>().mute = true;
            umpireentrysoundclap.GetComponent<AudioSource>().mute = true;

        }
        else
        {
            umpireentrysoundclap.GetComponent<AudioSource>().mute = false;
            ambiancefordiv.GetComponent<AudioSource>().mute = false;
            quickplayambiance.SetActive(false);
            // When the check is true, isDivMatch becomes true and loudsound, the ground ambience,
            // effects 5, 7 and 13 and sound 16 are muted. Otherwise they are all unmuted. This
            // needs at least seventeen sound_clip entries.
            if (isCroudFalseChk())
            {
                music_clip[2].GetComponent<AudioSource>().mute = true;
                isDivMatch = true;
                loudsound.GetComponent<AudioSource>().mute = true;
                Effects_clip[5].GetComponent<AudioSource>().mute = true;
                Effects_clip[13].GetComponent<AudioSource>().mute = true;
                sound_clip[16].GetComponent<AudioSource>().mute = true;
                Effects_clip[7].GetComponent<AudioSource>().mute = true;
            }else
            {
                music_clip[2].GetComponent<AudioSource>().mute =false;
                isDivMatch = false;
                loudsound.GetComponent<AudioSource>().mute = false;
                Effects_clip[5].GetComponent<AudioSource>().mute = false;
                Effects_clip[13].GetComponent<AudioSource>().mute = false;
                sound_clip[16].GetComponent<AudioSource>().mute = false;
                Effects_clip[7].GetComponent<AudioSource>().mute = false;
            }
        }
    }

    void Resetallsounddatas(bool val)
    {
    }
    /// <summary>
    /// Private, so it is reached through SendMessage. It starts disabletimehit, which keeps
    /// Boundaryhitaudio active for one second.
    /// </summary>
    void Boundarhitsound()
    {
        gameObject.SendMessage("disabletimehit");
    }
    IEnumerator disabletimehit()
    {
        Boundaryhitaudio.SetActive(true);
        yield return new WaitForSeconds(1f);
        Boundaryhitaudio.SetActive(false);
        yield break;
    }
    public void DisorEnableamibancevioce(bool disoren)
    {
        ambiancefordiv.SetActive(disoren);
    }
    /// <summary>
    /// The umpire clap, like the keeper clap below, stays active for five seconds and then switches
    /// off.
    /// </summary>
    public void enableclaforumpentry()
    {
        gameObject.SendMessage("disable_clapsound");
    }
    IEnumerator disable_clapsound()
    {
        umpireentrysoundclap.SetActive(true);
        yield return new WaitForSeconds(5f);
        umpireentrysoundclap.SetActive(false);
        yield break;

    }
    public void keeper_clapsound()
    {
        gameObject.SendMessage("disablekeeper_clapsound");
    }
    IEnumerator disablekeeper_clapsound()
    {
        keeperclapsound.SetActive(true);
        yield return new WaitForSeconds(5f);
        keeperclapsound.SetActive(false);
        yield break;

    }
    /// <summary>
    /// The first call after Resetrunvoice resets the straight-fielder alternation, swaps the
    /// minimap camera for the runner camera and plays yes. The second and third calls play two and
    /// three. Further calls do nothing until Resetrunvoice sets the counter back to zero.
    /// </summary>
    public void Yesbeep()
    {
        
            i = i + 1;
            if (i == 1)
            {
                Resetitsrunorbound();
                try
                {
                    // GameObject.Find returns null when a camera is missing, so GetComponent
                    // throws. The exception is logged, and the beep below still plays.
                    GameObject.Find("miniMapCam").GetComponent<Camera>().enabled = false;
                    GameObject.Find("runnercam").GetComponent<Camera>().enabled = true;
                   
                }
                catch (System.Exception ex)
                {
                    Debug.Log(ex);
                }

                yes.SetActive(false);
                yes.SetActive(true);
                
                
            }
            if (i == 2)
            {
                two.SetActive(false);
                two.SetActive(true);
                
                
            }
            if (i == 3)
            {
                three.SetActive(false);
                three.SetActive(true);
                
            }
        
        
    }
    public void Resetrunvoice()
    {
        i = 0;
        // Unlike Yesbeep, this lookup has no guard, so runnercam must exist when this is called.
        GameObject.Find("runnercam").GetComponent<Camera>().enabled = false;
        lockfirstset = false;
    }
    public void Nobeep()
    {
        // Without a ball clone in the scene there is no beep. Otherwise the beep plays only when
        // the Ballscript on ballObj, which ballval sets, reports bathitchk.
        if(!GameObject.Find("Spheres(Clone)"))
        {
            return;
        }
       if(ballObj.GetComponent<Ballscript>().bathitchk)
        {
            no.SetActive(false);
            no.SetActive(true);
        }
        
    }
    public void MenuSoundDisabler()
    {
        menusound.SetActive(false);
    }
    public void Clickplay()
    {
        clicker.GetComponent<AudioSource>().Play();
    }
    public void Musicoffandambianceon()
    {
        // Where the crowd check is true, the division ambiance replaces the music track. Otherwise
        // the ground ambience loop is started instead and the division ambiance is switched off.
        if (isCroudFalseChk())
        {
            ambiancefordiv.SetActive(true);
            music_clip[3].SetActive(false);
        }
        else
        {
            music_clip[3].SetActive(false);
            // Routed through the object named Sound_Obj, so the ground-ambience branch of
            // changeMusic runs on whichever instance carries that name.
            GameObject.Find("Sound_Obj").SendMessage("changeMusic", "Ground Ampience  loop everytime");
            ambiancefordiv.SetActive(false);
        }
    }
	/// <summary>
	/// Every commentary method follows the same shape: it returns when sound is off, stops lastObj,
	/// and outside quick play switches the group off, plays one entry and records it as lastObj.
	/// </summary>
	public void BowledFn()
	{
        if (this.sound_state == false)
        {
            return;
        }

        if (lastObj)
        {
            lastObj.SetActive(false);
        }

        if (quickplayenabled == false)
        {
            for (int i = 0; i < bowledsound.Length; i++)
            {
                bowledsound[i].SetActive(false);
            }
            // The counter is advanced after use, so the indices run from 0 to 8 and the array
            // needs nine entries.
            if (bowledincrementor >= 9)
            {
                bowledincrementor = 0;
            }
            bowledsound[bowledincrementor].SetActive(true);
            lastObj = bowledsound[bowledincrementor];
            bowledincrementor = bowledincrementor + 1;
        }

	}
	public void runoutFn()
	{
        if (this.sound_state == false)
        {
            return;
        }

        if (lastObj)
        {
            lastObj.SetActive(false);
        }
        if (quickplayenabled == false)
        {
            for (int i = 0; i < runoutsound.Length; i++)
            {
                runoutsound[i].SetActive(false);
            }
            // The indices run from 0 to 4, so the array needs five entries.
            if (runoutincrementor >= 5)
            {
                runoutincrementor = 0;
            }
            runoutsound[runoutincrementor].SetActive(true);
            lastObj = runoutsound[runoutincrementor];
            runoutincrementor = runoutincrementor + 1;
        }

	}
	public void LbwsoundFn()
	{
        if (this.sound_state == false)
        {
            return;
        }

        if (lastObj)
        {
            lastObj.SetActive(false);
        }
        if (quickplayenabled == false)
        {
            for (int i = 0; i < lbwsound.Length; i++)
            {
                lbwsound[i].SetActive(false);
            }
            // The counter is incremented before use, so after the first wrap the indices run from
            // 1 to 5 and lbwsound needs six entries.
            if (Lbwincrementor >= 5)
            {
                Lbwincrementor = 0;
            }
            Lbwincrementor = Lbwincrementor + 1;
            lbwsound[Lbwincrementor].SetActive(true);
            lastObj = lbwsound[Lbwincrementor];
        }
	}
	public void CaughtEasyFn()
	{

        if (this.sound_state == false)
        {
            return;
        }

        if (lastObj)
        {
            lastObj.SetActive(false);
        }
        if (quickplayenabled == false)
        {
            for (int i = 0; i < caughteasysound.Length; i++)
            {
                caughteasysound[i].SetActive(false);
            }
            int idx = Random.Range(0, 1);
            caughteasysound[idx].SetActive(true);
            lastObj = caughteasysound[idx];

        }
	}
	public void CaughtToughFn()
	{
        if (this.sound_state == false)
        {
            return;
        }

        if (lastObj)
        {
            lastObj.SetActive(false);
        }
        if (quickplayenabled == false)
        {
            for (int i = 0; i < caughttoughsound.Length; i++)
            {
                caughttoughsound[i].SetActive(false);
            }
            int idx = Random.Range(0, 1);
            caughttoughsound[idx].SetActive(true);
            lastObj = caughttoughsound[idx];
        }

	}
	public void MaidenFn()
	{
        if (this.sound_state == false)
        {
            return;
        }

        if (lastObj)
        {
            lastObj.SetActive(false);
        }
        if (quickplayenabled == false)
        {
            for (int i = 0; i < maidensound.Length; i++)
            {
                maidensound[i].SetActive(false);
            }
            // The indices run from 1 to 3, so maidensound needs four entries.
            if (maidenincrementor >= 3)
            {
                maidenincrementor = 0;
            }
            maidenincrementor = maidenincrementor + 1;
            maidensound[maidenincrementor].SetActive(true);
            lastObj = maidensound[maidenincrementor];

        }
	}
	public void CaughtbehindFn()
	{
        if (this.sound_state == false)
        {
            return;
        }

        if (lastObj)
        {
            lastObj.SetActive(false);
        }
        if (quickplayenabled == false)
        {
            for (int i = 0; i < caughbehindsound.Length; i++)
            {
                caughbehindsound[i].SetActive(false);
            }
            int idx = Random.Range(0, 1);
            caughbehindsound[idx].SetActive(true);
            lastObj = caughbehindsound[idx];
        }

	}
	/// <summary>
	/// Waits 5.4 seconds, stops the current line, then picks a score line from "playercurrentrun".
	/// For example, 35 runs is not 50 or more but is above 20, so one of less49[0] to less49[4]
	/// plays.
	/// </summary>
	IEnumerator waitlastsoundplayforout()
	{
        yield return new WaitForSeconds(5.4f);
        if (lastObj)
        {
            lastObj.SetActive(false);
        }
        if (PlayerPrefs.GetInt(profile_id + "playercurrentrun") >= 150)
        {
            // At 150 runs or more, the range 3 to 5 excludes 5, so great100[3] or great100[4]
            // plays and great100 needs five entries.
            int count = UnityEngine.Random.Range(3, 5);
            great100[count].SetActive(true);
            lastObj = great100[count];
        }
        else if (PlayerPrefs.GetInt(profile_id + "playercurrentrun") >= 100)
		{
            int count=UnityEngine.Random.Range(0,2);
			great100[count].SetActive(true);
			lastObj=great100[count];
		}else if (PlayerPrefs.GetInt(profile_id + "playercurrentrun") >= 50)
		{
            int count=UnityEngine.Random.Range(0,5);
			less99[count].SetActive(true);
			lastObj=less99[count];
		}else if (PlayerPrefs.GetInt(profile_id + "playercurrentrun") > 20)
		{
            int count=UnityEngine.Random.Range(0,5);
			less49[count].SetActive(true);
			lastObj=less49[count];
		}else if (PlayerPrefs.GetInt(profile_id + "playercurrentrun") > 0)
		{
            // This branch covers 1 to 20 runs. Zero runs falls through to ducksound[0] to
            // ducksound[2].
            int count=UnityEngine.Random.Range(0,2);
			less20[count].SetActive(true);
			lastObj=less20[count];
		}else
		{
            int count=UnityEngine.Random.Range(0,3);
			ducksound[count].SetActive(true);
			lastObj=ducksound[count];
		}

	}
	public void MatchsummaryFn()
	{
        if (this.sound_state == false)
        {
            return;
        }

        if (lastObj)
        {
            lastObj.SetActive(false);
        }
        if (quickplayenabled == false)
        {

            for (int i = 0; i < summaryvoice.Length; i++)
            {
                summaryvoice[i].SetActive(false);
            }
            // Picks summaryvoice[0] to summaryvoice[2].
            int count = UnityEngine.Random.Range(0, 3);
            summaryvoice[count].SetActive(true);
            lastObj = summaryvoice[count];
        }

	}
	public void BeatenFn()
	{
        // This guard returns only when sound is off and quick play is off. In quick play with
        // sound off, lastObj is still stopped but nothing new plays.
        if (this.sound_state == false && quickplayenabled == false)
        {
            return;
        }

        if (lastObj)
        {
            lastObj.SetActive(false);
        }
        if (quickplayenabled == false)
        {
            for (int i = 0; i < beatenvoice.Length; i++)
            {
                beatenvoice[i].SetActive(false);
            }
            // The indices run from 1 to 8, so beatenvoice needs nine entries.
            if (beateninc >= 8)
            {
                beateninc = 0;
            }
            beateninc = beateninc + 1;
            beatenvoice[beateninc].SetActive(true);
            lastObj = beatenvoice[beateninc];
        }
	}
	public void straightotfielderFn()
	{
        if (this.sound_state == false)
        {
            return;
        }

        if (lastObj)
        {
            lastObj.SetActive(false);
        }
        // Worked trace from a reset. The first call sets the counter to 1, plays, and sets the
        // flag. The second call sets the counter to 2, skips playing, then clears both. The third
        // call plays again. lastObj is stopped on every call, including the silent ones.
        if (quickplayenabled == false)
        {
            striahgttofilederinc = striahgttofilederinc + 1;
            if (striaghtbool == false)
            {
                for (int i = 0; i < straightfieldvoice.Length; i++)
                {
                    straightfieldvoice[i].SetActive(false);
                }
                if (straightfieldinc >= 5)
                {
                    straightfieldinc = 0;
                }
                // The indices run from 1 to 5, so straightfieldvoice needs six entries.
                straightfieldinc = straightfieldinc + 1;
                straightfieldvoice[straightfieldinc].SetActive(true);
                lastObj = straightfieldvoice[straightfieldinc];
                striaghtbool = true;
            }

            if (striahgttofilederinc == 2)
            {
                striaghtbool = false;
                striahgttofilederinc = 0;
            }
        }

	}
	public void strokeshotFn()
	{
        // The indices run from 1 to 3. An index past the end of strokeshot is caught and logged
        // instead of propagating.
        try
        {
            if (this.sound_state == false)
            {
                return;
            }

            if (lastObj)
            {
                lastObj.SetActive(false);
            }
            if (quickplayenabled == false)
            {
                for (int i = 0; i < strokeshot.Length; i++)
                {
                    strokeshot[i].SetActive(false);
                }
                if (strokeinc >= 3)
                {
                    strokeinc = 0;
                }
                strokeinc = strokeinc + 1;
                strokeshot[strokeinc].SetActive(true);
                lastObj = strokeshot[strokeinc];
            }
        }
        catch (System.IndexOutOfRangeException ex)
        {
            Debug.Log(ex);
        }
	}
	public void notimedairFn()
	{
        if (this.sound_state == false)
        {
            return;
        }

        if (lastObj)
        {
            lastObj.SetActive(false);
        }
        if (quickplayenabled == false)
        {
            for (int i = 0; i < nottimedwell.Length; i++)
            {
                nottimedwell[i].SetActive(false);
            }
            // The indices run from 1 to 8, so nottimedwell needs nine entries.
            if (notimeinc >= 8)
            {
                notimeinc = 0;
            }
            notimeinc = notimeinc + 1;
            nottimedwell[notimeinc].SetActive(true);
            lastObj = nottimedwell[notimeinc];
        }
	}
	public void FourBoundFn()
	{
        if (this.sound_state == false)
        {
            return;
        }

        if (lastObj)
        {
            lastObj.SetActive(false);
        }
        if (quickplayenabled == false)
        {
            for (int i = 0; i < foursoundout.Length; i++)
            {
                foursoundout[i].SetActive(false);
            }
            // The indices run from 1 to 6, so foursoundout needs seven entries.
            if (fouroutinc >= 6)
            {
                fouroutinc = 0;
            }
            fouroutinc = fouroutinc + 1;
            foursoundout[fouroutinc].SetActive(true);
            lastObj = foursoundout[fouroutinc];
        }
	}
	public void SixOuFn()
	{
        if (this.sound_state == false)
        {
            return;
        }

        if (lastObj)
        {
            lastObj.SetActive(false);
        }
        if (quickplayenabled == false)
        {
            for (int i = 0; i < sixsoundout.Length; i++)
            {
                sixsoundout[i].SetActive(false);
            }
            // The indices run from 1 to 5, so sixsoundout needs six entries.
            if (sixoutinc >= 5)
            {
                sixoutinc = 0;
            }
            sixoutinc = sixoutinc + 1;
            sixsoundout[sixoutinc].SetActive(true);
            lastObj = sixsoundout[sixoutinc];
        }
	}
	public void PullfourFn()
	{
        if (this.sound_state == false)
        {
            return;
        }

        if (lastObj)
        {
            lastObj.SetActive(false);
        }
        if (quickplayenabled == false)
        {
            for (int i = 0; i < Pullfoursound.Length; i++)
            {
                Pullfoursound[i].SetActive(false);
            }
            // Picks Pullfoursound[0] or Pullfoursound[1].
            int idx = Random.Range(0, 2);
            Pullfoursound[idx].SetActive(true);
            lastObj = Pullfoursound[idx];
        }
	}
	public void Clapset()
	{
        if (this.sound_state == false)
        {
            return;
        }

        // Restarts the crowd clap by toggling it off and on, only with sound on and outside quick
        // play.
        if (quickplayenabled == false)
        {
            Clap.SetActive(false);
            Clap.SetActive(true);
        }
	}
	public void ballval(GameObject obj)
	{
		ballObj=obj;
	}
	public void Murdershot()
	{
	}
    public void DebuSoundPlay()
    {
        if (this.sound_state == true)
        {
            // Practice and sample matches never play a debut clip.
            if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "samplematch" || PlayerPrefs.GetString(profile_id + "currentresultsetprefab") == "Practice")
            {
                return;
            }

            // Both loops run over debu_tur's 22 names, so DebuSounds needs at least 22 entries,
            // aligned by index with the tournaments.
            for (int i = 0; i < debu_tur.Length; i++)
            {
                DebuSounds[i].SetActive(false);
            }
            for (int i = 0; i < debu_tur.Length; i++)
            {
                // Only the first tournament matching "currentTurnament" is considered. Its clip
                // plays once, and its shared key is then marked "n", which prevents a replay in
                // any tournament mapped to the same key.
                if (PlayerPrefs.GetString(profile_id + "currentTurnament") == debu_tur[i])
                {
                    if (PlayerPrefs.GetString(profile_id + debu_tur_prefab[i]) != "n")
                    {
                        DebuSounds[i].SetActive(true);
                        PlayerPrefs.SetString(profile_id + debu_tur_prefab[i], "n");
                    }
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Clears the alternation so the next straightotfielderFn call speaks. Yesbeep calls this on
    /// its first beep.
    /// </summary>
    public void Resetitsrunorbound()
    {
        striahgttofilederinc = 0;
        striaghtbool = false;
    }

    public void extrasounds()
    {
        Lbwappeal.SetActive(false);
        Lbwappeal.SetActive(true);
    }

    //Rollback Music
    public void CheckRollMusi()
    {
        // When "newmusic" is "its on", fixed volumes are applied; Effects_clip[5] is written twice
        // and ends at 0.7. Any other value sets all these sources to zero volume, while clips
        // outside this list keep their own volumes.
        if (PlayerPrefs.GetString(profile_id + "newmusic") == "its on")
        {
            menusound.GetComponent<AudioSource>().volume=0.5f;

            loudsound.GetComponent<AudioSource>().volume = 1;
            loudsound2.GetComponent<AudioSource>().volume = 0.27f;
            ambiancefordiv.GetComponent<AudioSource>().volume = 1;
            quickplayambiance.GetComponent<AudioSource>().volume = 0.7f;
            Effects_clip[13].GetComponent<AudioSource>().volume = 0.3f;
            Effects_clip[5].GetComponent<AudioSource>().volume = 1;


            Effects_clip[5].GetComponent<AudioSource>().volume = 0.7f;
        }
        else
        {
            Effects_clip[5].GetComponent<AudioSource>().volume = 0;
            menusound.GetComponent<AudioSource>().volume = 0;
            loudsound.GetComponent<AudioSource>().volume = 0;
            loudsound2.GetComponent<AudioSource>().volume = 0;
            ambiancefordiv.GetComponent<AudioSource>().volume = 0;
            quickplayambiance.GetComponent<AudioSource>().volume = 0;
            Effects_clip[13].GetComponent<AudioSource>().volume = 0;
            Effects_clip[5].GetComponent<AudioSource>().volume = 0;
        }
    }
}
