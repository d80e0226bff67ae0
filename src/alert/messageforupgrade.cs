/*
 * Sets the alert text from a selection key; any other key leaves the text unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
public class messageforupgrade : MonoBehaviour {
public GameObject alertbox;
public Text alertxt;
public void alert_message(string val)
{
if(val=="u19_wc"){
alertxt.text="You Select to WC";
}
else if(val=="state_div"){
alertxt.text="You Select to FC";
}
}

}
