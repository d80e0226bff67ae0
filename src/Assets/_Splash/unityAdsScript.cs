/*
 * Shows Unity Ads videos and grants in-game rewards stored in PlayerPrefs under keys prefixed by
 * the profile id. Start sets up ads, reads the profile and starts a connectivity ping.
 * ShowRewardedAd plays the rewarded zone only after a successful ping, with no other rewarded ad
 * pending. HandleShowResult applies the reward chosen by reward_type.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

using UnityEngine.Advertisements;

public class unityAdsScript : MonoBehaviour
{
	public int energy_incPercent = 100;
	public int energyMatchCount;
	public int bat_id = 6;
	public int bat_count = 5;
	private int reward_type,addCount;
	private string profile_id = "";
	private bool isReachnterNet;
	public GameObject noInternet;
	public string ads_gameId="YOUR_UNITY_ADS_GAME_ID";
	public string pingAddress = "199.59.148.82";

	void Start ()
	{
		Advertisement.Initialize(ads_gameId);
		profile_id = PlayerPrefs.GetString ("Profile_id");
		gameObject.SendMessage ("CheckConnection");
	}

	IEnumerator CheckConnection()
	{
		// Connectivity counts as reached if the ping completes within 10 seconds of level time; it
		// is polled once per frame.
		float startTime = Time.timeSinceLevelLoad;
		Ping ping = new Ping(pingAddress);
		while (true)
		{
			if (ping.isDone){
				isReachnterNet = true;
				yield break;
			}
			if (Time.timeSinceLevelLoad - startTime > 10f){
				isReachnterNet = false;
				yield break;
			}
			yield return new WaitForEndOfFrame();
		}
	}

	public void ShowRewardedAd (int id)
	{
		
		if (!isReachnterNet)
			{
				return;
				
			}
		
		// addCount blocks a second rewarded ad until HandleShowResult sets it back to zero.
		if(addCount>0)
			return;
		
		reward_type = id;
	    if (Advertisement.IsReady("rewardedVideoZone")){
			addCount ++;
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show("rewardedVideoZone", options);
			}
		


	}
	public void showRewardAdForSkip()
	{
		if (PlayerPrefs.GetString (profile_id + "isAdsShow") != "y")
			return;
		
		reward_type = 100;
		if (Advertisement.IsReady("skipInnings")){
			
			// With no callback, no reward is applied here for this ad.
			var options = new ShowOptions { resultCallback = null};
			Advertisement.Show("skipInnings", options);
			}
	}

	void HandleShowResult (ShowResult result)
	{
		addCount = 0;
		switch (result)
		{
		case ShowResult.Finished:
			// Type 1 example: fitness 30 plus 100 gives 130, which is then clamped to 100; match
			// energy gains energyMatchCount.
			if (reward_type == 1) {
				PlayerPrefs.SetFloat (profile_id + "fitnessValue", (PlayerPrefs.GetFloat (profile_id + "fitnessValue") + energy_incPercent));
				PlayerPrefs.SetInt (profile_id + "match_energy", PlayerPrefs.GetInt (profile_id + "match_energy") + energyMatchCount);
				if (PlayerPrefs.GetFloat (profile_id + "fitnessValue") > 100)
				PlayerPrefs.SetFloat (profile_id + "fitnessValue", 100);

			} else if (reward_type == 2) {
				// Type 2 example: with bat_id 6 it adds bat_count, 5, to the profile's "kids6"
				// count.
				PlayerPrefs.SetInt (profile_id + "kids" + bat_id, (PlayerPrefs.GetInt (profile_id + "kids" + bat_id) + bat_count));
			} 
			// Set on every finished rewarded ad, whatever its type.
			PlayerPrefs.SetInt (profile_id + "MatchCount_ads", 1);
			break;
		case ShowResult.Skipped:
			Debug.Log ("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError ("The ad failed to be shown.");
			if (noInternet) {
				noInternet.SetActive (true);
			}
			break;
		}
	}

	public void ShowAd ()
	{
		if (PlayerPrefs.GetString (profile_id + "isAdsShow") != "y")
			return;
		if (Advertisement.IsReady()) {
			Advertisement.Show();
			return;
		}
	}
}
