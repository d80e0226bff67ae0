/*
 * Opens a web page chosen by index from an address array with one entry.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class openAdsManual : MonoBehaviour
{

    string[] url = new string[] { "https://www.sponsor.example/products/lens" };

    public void openWebSite(int id)
    {
        Application.OpenURL(url[id]);
    }


}
