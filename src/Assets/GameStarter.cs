/*
 * Drives the tap-by-tap start of a delivery and passes menu audio toggles to the Sound_Obj object.
 * startGame reads the IsBowlingmode preference on each tap. In "yes" mode the tap counter i picks
 * the step: the first tap fixes direction and starts the speed slider, and the second releases the
 * ball and arms action replay. In "no" mode a single tap releases the ball if the Bowl object
 * carries a bowler movement component. Resetall must run before the next delivery so that counting
 * starts again at one.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class GameStarter : MonoBehaviour
{
	/// <summary>
	/// Props switched on and off as a group; DeActiveAll_item leaves indices 4 and 5 as they are.
	/// </summary>
	public GameObject[] game_props;

	public GameObject startbtn;

	private string Bowlingmodechk;

	/// <summary>
	/// Taps since the last Resetall; in bowling mode only the values 1 and 2 trigger a step, and
	/// later taps do nothing.
	/// </summary>
	public int i;

	public Text val;

	private void Start()
	{
		val.text = "Tap  to select Direction";
		if ((bool)GameObject.Find("autosimulator"))
		{
			GameObject.Find("autosimulator").GetComponent<creategameobject_opp>().enableSideChangeBtn(true);
		}
	}

	public void startGame()
	{
		i++;
		Bowlingmodechk = PlayerPrefs.GetString("IsBowlingmode");
		if (Bowlingmodechk == "yes")
		{
			if ((bool)GameObject.Find("autosimulator"))
			{
				GameObject.Find("autosimulator").GetComponent<creategameobject_opp>().enableSideChangeBtn(false);
			}
			if ((bool)GameObject.Find("bowler ui"))
			{
				GameObject.Find("bowler ui").GetComponent<skipandbowlersidechange>().offArrow_side();
			}
			try
			{
				if (i == 1)
				{
					GameObject.Find("ball direction").SendMessage("Skipinnings", false);
					GameObject.Find("ball direction").SendMessage("SkipOver", false);
					GameObject.Find("ball direction").SendMessage("stopmovedir");
					GameObject.Find("slider inner").SendMessage("stater");
					val.text = "Tap  to select Speed";
				}
				// The second tap releases the delivery, stops the slider animation and hides the
				// start button.
				if (i == 2)
				{
					GameObject.Find("Position").SendMessage("SecondTap");
					GameObject.Find("Bowl").SendMessage("Boolsetter");
					GameObject.Find("slider inner").SendMessage("DisableAnimator");
					GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("ActivateActionReplay");
					Active_startbtn(val: false);
					val.text = string.Empty;
				}
			}
			catch (NullReferenceException message)
			{
				// A lookup that found no object shows up here as a NullReferenceException; the
				// play is then hard-reset through the object named by the currentControl
				// preference.
				Debug.Log(message);
				GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("hardreset_play");
			}
		}
		// Bowling mode ends here because "yes" is not "no"; any other preference value, including
		// an empty one, also returns without acting.
		if (!(Bowlingmodechk == "no"))
		{
			return;
		}
		try
		{
			// The ball is released only when Bowl carries one of the two bowler movement
			// components; a missing Bowl throws and goes to the hard reset below.
			if ((bool)GameObject.Find("Bowl").GetComponent<bowlrmove>() || (bool)GameObject.Find("Bowl").GetComponent<Spinbowlrmove>())
			{
				GameObject.Find("Bowl").SendMessage("Boolsetter");
				Active_startbtn(val: false);
				GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("ActivateActionReplay");
			}
		}
		catch (NullReferenceException message2)
		{
			Debug.Log(message2);
			GameObject.Find(PlayerPrefs.GetString("currentControl")).SendMessage("hardreset_play");
		}
	}

	public void ActiveAll_item()
	{
		// Reaches delaytoActive by name on this same object, which switches the props on after a
		// half-second wait.
		base.gameObject.SendMessage("delaytoActive");
	}

	private IEnumerator delaytoActive()
	{
		yield return new WaitForSeconds(0.5f);
		for (int i = 0; i < game_props.Length; i++)
		{
			game_props[i].SetActive(value: true);
		}
		Active_startbtn(val: false);
	}

	public void Active_startbtn(bool val)
	{
		startbtn.SetActive(val);
	}

	public void DeActiveAll_item()
	{
		for (int i = 0; i < game_props.Length; i++)
		{
			// Indices 4 and 5 keep their current state; with fewer than six props every entry is
			// turned off.
			if (i != 4 && i != 5)
			{
				game_props[i].SetActive(value: false);
			}
		}
	}

	public void music_onoff(bool val)
	{
		// The newmusic preference is written first, and Sound_Obj is then messaged only if it
		// exists.
		if (!val)
		{
			New_Music_Off();
		}
		if (val)
		{
			New_Music_On();
		}
		if (val)
		{
			if ((bool)GameObject.Find("Sound_Obj"))
			{
				GameObject.Find("Sound_Obj").SendMessage("On_Music");
			}
		}
		else if ((bool)GameObject.Find("Sound_Obj"))
		{
			GameObject.Find("Sound_Obj").SendMessage("Off_Music");
		}
	}

	public void sound_onoff(bool val)
	{
		if (val)
		{
			if ((bool)GameObject.Find("Sound_Obj"))
			{
				GameObject.Find("Sound_Obj").SendMessage("On_Sound");
			}
		}
		else if ((bool)GameObject.Find("Sound_Obj"))
		{
			GameObject.Find("Sound_Obj").SendMessage("Off_Sound");
		}
	}

	public void gameplaymusic()
	{
		GameObject.Find("Sound_Obj").SendMessage("changeMusic", "menu");
	}

	public void ClickSounds()
	{
		GameObject.Find("Sound_Obj").SendMessage("PlayEffect", "click");
	}

	public void New_Music_On()
	{
		PlayerPrefs.SetString("newmusic", "its on");
		GameObject.Find("Sound_Obj").GetComponent<Sound_Play>().CheckRollMusi();
	}

	public void New_Music_Off()
	{
		PlayerPrefs.SetString("newmusic", "its off");
		GameObject.Find("Sound_Obj").GetComponent<Sound_Play>().CheckRollMusi();
	}

	public void Resetall()
	{
		// Restores the first-step prompt and zeroes the counter so the next startGame call acts as
		// the first tap.
		val.text = "Tap  to select Direction";
		i = 0;
	}
}
