/*
 * Shows a timed coaching message in practice mode when the batsman's score reaches a milestone and
 * when he is out. showRuntutoriel takes a run count and picks one message per score band, and the
 * counters j, k and l let each band's message appear at most once per component instance.
 * showRuntutoriel_out reads the stored run count and always picks one of three dismissal messages.
 * Both methods put the stored tutorial name in place of "xxxx", set the text, and then send
 * "showRuntutDialog", which Unity starts as a coroutine that briefly shows the canvas.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BatsmanRunCountTutoriel : MonoBehaviour
{
	/// <summary>
	/// Once-only flags for the 25, 50 and 100 run messages. j, k and l each go from 0 to 1 when
	/// their message is shown, and they are reset only in Start.
	/// </summary>
	private int j;
	private int k;
	private int l;
	public Canvas RunTut_canvas;
	public Text tut_txt;
	private string[] tut_dialog = new string[]
	{
		"xxxx you have done the hard part, the scouts are already impressed, now focus harder and try to get a half century",
		"xxxx  you are really batting well congratulations on your fifty, now let’s see if you can go all the way ",
		"xxxx that was fantastic , brilliant show, you just blew the minds of all the scouts that were present, I am sure you will be offered a great contract once the game is done",
		"100",
		"150"
	};
	/// <summary>
	/// Chosen by the final score: index 0 for 25 or fewer, 1 for 26 to 49, and 2 for 50 or more.
	/// </summary>
	private string[] tut_dialog_out = new string[]
	{
		"Hard luck xxxx ! Don’t worry about the knock I am sure you will find your form in the coming season",
		"Ahhh! You were all set for a big one today xxxx ! No worries I heard that a few teams are interested in you for the upcoming season and I am sure you are going to be the next cricket super star.",
		" Great knock xxxx ! I am sure you are going to become the next cricket superstar. I have already heard that you are making waves and a lot of teams are gunning for you for the upcoming season ",
		"100",
		"150"
	};
	private string profile_id = string.Empty;

	private void Start()
	{
		j = 0;
		k = 0;
		l = 0;
		// Every PlayerPrefs key below starts with this id, so it needs to be read before either
		// show method runs.
		profile_id = PlayerPrefs.GetString("Profile_id");
	}

	public void showRuntutoriel(int val)
	{
		// Any other result set, or an empty value, ends the call without showing a message.
		if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "Practice")
		{
			return;
		}
		// For example, a value of 30 shows message 0 the first time only. A value of 99 shows
		// message 1, and a value of 130 or more matches no band.
		if (val >= 25 && val < 50)
		{
			if (j == 0)
			{
				tut_txt.text = tut_dialog[0].Replace("xxxx", PlayerPrefs.GetString(profile_id + "tutname"));
				base.gameObject.SendMessage("showRuntutDialog");
				j++;
			}
		}
		else if (val >= 50 && val <= 99)
		{
			if (k == 0)
			{
				tut_txt.text = tut_dialog[1].Replace("xxxx", PlayerPrefs.GetString(profile_id + "tutname"));
				base.gameObject.SendMessage("showRuntutDialog");
				k++;
			}
		}
		else if (val >= 100 && val < 130 && l == 0)
		{
			tut_txt.text = tut_dialog[2].Replace("xxxx", PlayerPrefs.GetString(profile_id + "tutname"));
			base.gameObject.SendMessage("showRuntutDialog");
			l++;
		}
	}

	public void showRuntutoriel_out()
	{
		if (PlayerPrefs.GetString(profile_id + "currentresultsetprefab") != "Practice")
		{
			return;
		}
		// This method has no once-only guard. A score of 25 gives message 0, 40 gives message 1
		// and 60 gives message 2.
		int num = PlayerPrefs.GetInt(profile_id + "playercurrentrun");
		if (num <= 25)
		{
			tut_txt.text = tut_dialog_out[0].Replace("xxxx", PlayerPrefs.GetString(profile_id + "tutname"));
			base.gameObject.SendMessage("showRuntutDialog");
		}
		else if (num <= 49)
		{
			tut_txt.text = tut_dialog_out[1].Replace("xxxx", PlayerPrefs.GetString(profile_id + "tutname"));
			base.gameObject.SendMessage("showRuntutDialog");
		}
		else
		{
			tut_txt.text = tut_dialog_out[2].Replace("xxxx", PlayerPrefs.GetString(profile_id + "tutname"));
			base.gameObject.SendMessage("showRuntutDialog");
		}
	}

	private IEnumerator showRuntutDialog()
	{
		// The canvas waits 2 seconds before it appears and then stays visible for 3 seconds. Each
		// SendMessage call runs its own copy of this timer.
		yield return new WaitForSeconds(2f);
		RunTut_canvas.enabled = true;
		yield return new WaitForSeconds(3f);
		RunTut_canvas.enabled = false;
		yield break;
	}
}
