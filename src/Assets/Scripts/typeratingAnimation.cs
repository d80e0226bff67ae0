/*
 * Types a string into a Text one character every 0.05 seconds, with isTypeEnd false until the
 * whole string is shown. EndType shows the full text at once, and the running loop then exits
 * because the text already equals the target.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class typeratingAnimation : MonoBehaviour
{
    Text Box;
    string doc = string.Empty;
    string current_txt = string.Empty;
    bool isTypeEnd = true;

    public bool isTypeEnd_chk() {
        return isTypeEnd;
    }

    public void startType(string val,Text box_item) {
        isTypeEnd = false;
        doc = val;
        Box = box_item;
        // Stops any earlier typing run, so two runs never write to the same box.
        StopAllCoroutines();
        StartCoroutine(startTyping());
    }

    IEnumerator startTyping()
    {
        char[] dub_txt = doc.ToCharArray();
        current_txt = string.Empty;
        Box.text = string.Empty;
        int i = 0;
        while (!current_txt.Equals(doc))
        {
            current_txt = current_txt + dub_txt[i];
            Box.text = current_txt;
            i++;
            yield return new WaitForSeconds(0.05f);
        }
        isTypeEnd = true;
    }
    public void EndType() {
        current_txt = doc;
        Box.text = current_txt;
        isTypeEnd = true;
    }
}
