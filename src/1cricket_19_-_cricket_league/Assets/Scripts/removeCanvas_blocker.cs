/*
 * Controls a blocking canvas. Update switches it off every frame, and the coroutines switch it off
 * after a delay, with offBlock also restoring Time.timeScale to 1. Pausing the application clears
 * both the canvas and the transition flag.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class removeCanvas_blocker : MonoBehaviour {
    public Canvas blocke_canvas;
    public GameObject _panel;
    

    bool isTransStart = false;

    /// <summary>
    /// Waits 1.5 seconds of scaled time in total before unblocking.
    /// </summary>
    IEnumerator offBlock() {
        yield return new WaitForSeconds (1.0f);
        yield return new WaitForSeconds (0.5f);
        blocke_canvas.enabled = false;
        Time.timeScale = 1;
    }

    private void Update()
    {
        (blocke_canvas).enabled = false;
    }

    public void removeCanvas () {
        if (!isTransStart) {
        }
    }

    IEnumerator offBlock_2Sec() {
        yield return new WaitForSeconds (0.5f);
        blocke_canvas.enabled = false;
      
    }
    public void blockAll_fewSec() {
    }

    IEnumerator EnableNexttrans() {
        isTransStart = true;
        yield return new WaitForSeconds (1.5f);
        isTransStart = false;
    }


    public void OnApplicationPause (bool Passed) {
        blocke_canvas.enabled = false;
        isTransStart = false;
    }
}
