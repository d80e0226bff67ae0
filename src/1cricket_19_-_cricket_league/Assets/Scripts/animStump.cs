/*
 * Knocks over stumps by turning off kinematic mode on their rigidbodies so physics moves them:
 * "WK" frees the keeper-end set, and any other value frees the bowler-end set.
 */
using UnityEngine;
public class animStump : MonoBehaviour {

    public GameObject[] animWKStump;

    public GameObject[] animBowlStump;

    public void animStump_for_hit(string val) {
        if (val == "WK") {
            for (int a = 0; a < animWKStump.Length; a++) {
                animWKStump[a].GetComponent<Rigidbody>().isKinematic = false;
            }
        }else {
            for (int a = 0; a < animBowlStump.Length; a++) {
                animBowlStump[a].GetComponent<Rigidbody>().isKinematic = false;
            }
        }
    }
}
