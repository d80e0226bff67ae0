/*
 * Cycles through four skin tones, setting the background sprite and the face and hand material
 * textures from arrays indexed by the same tone value.
 */
using UnityEngine;
using UnityEngine.UI;

public class changeskin : MonoBehaviour {

    public Texture[] face;
    public Texture[] hand;
    public Sprite[] tonebg;

    public Image bg;

    public Material facematerial;
    public Material handmaterial;

    private int tone_inc = 4;

    // Use this for initialization
    void Start () {

	}


    public void change_tone(int val)
    {

        // tone_inc starts at 4, so a first step of +1 gives 5 and wraps to 0, and -1 gives 3; only
        // indexes 0–3 are used, so each array needs four entries.
        tone_inc = tone_inc+val;

        if (tone_inc > 3)
        {
            tone_inc = 0;
        }

        if (tone_inc < 0)
        {
            tone_inc = 3;
        }

        Debug.Log("the val is set" + tone_inc);

        bg.sprite = tonebg[tone_inc];
        facematerial.mainTexture = face[tone_inc];
        handmaterial.mainTexture = hand[tone_inc];
    
    }
  
}
