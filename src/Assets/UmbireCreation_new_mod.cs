/*
 * Spawns two umpire characters and plays queued umpire signals on them, swapping which one acts as
 * main umpire each over. GenerateUmbire must run first; until it does, the methods that guard on
 * the umpires or animators do nothing. storeUmpireAnim queues distinct signal names,
 * callumpireAnim plays them oldest first through sendAnimationtoumpire, and resetumpirearray
 * clears the queue. getCurrentOver and ResetUmbireAnim reassign roles, positions and role
 * components by over parity. runoutAnimcall sends later signals to the second umpire until the
 * next reset.
 */
using System;
using System.Collections;
using UnityEngine;

public class UmbireCreation_new_mod : MonoBehaviour
{
	private GameObject umbire1;

	private GameObject umbire2;

	public GameObject umpireObj1;

	public GameObject umpireObj2;

	private Animator Anim1;

	private Animator Anim2;

	public RuntimeAnimatorController R_Control;

	/// <summary>
	/// Signal queue with the newest entry at index 0 and the oldest at animcount; GenerateUmbire
	/// sizes it to five.
	/// </summary>
	public string[] animationArray;

	public int OverCount;

	private bool isRunOut;

	/// <summary>
	/// Index of the oldest queued signal, or -1 when the queue is empty.
	/// </summary>
	private int animcount = -1;

	public void GenerateUmbire()
	{
		animationArray = new string[5];
		umbire1 = (GameObject)UnityEngine.Object.Instantiate(umpireObj1);
		umbire2 = (GameObject)UnityEngine.Object.Instantiate(umpireObj2);
		Anim1 = umbire1.GetComponent<Animator>();
		Anim2 = umbire2.GetComponent<Animator>();
		Anim1.runtimeAnimatorController = R_Control;
		Anim2.runtimeAnimatorController = R_Control;
		ResetUmbireAnim();
	}

	public void storeUmpireAnim(string val)
	{
		bool flag = false;
		for (int i = 0; i < animationArray.Length; i++)
		{
			if (animationArray[i] != string.Empty)
			{
				// A later "byesfour" replaces an already queued "byse" in place; the equality
				// check below then finds it, so no new entry is added.
				if (val == "byesfour" && animationArray[i] == "byse")
				{
					animationArray[i] = val;
				}
				if (animationArray[i] == val)
				{
					flag = true;
				}
			}
		}
		if (flag)
		{
			return;
		}
		// Entries shift right by one and the new one goes to the front. Example: with "four"
		// queued (animcount 0), storing "wide" makes animcount 1 and the array [wide, four], so
		// "four" plays first.
		animcount++;
		if (animationArray.Length > 1)
		{
			for (int num = animcount - 1; num >= 0; num--)
			{
				animationArray[num + 1] = animationArray[num];
			}
			animationArray[0] = val;
		}
		else
		{
			// A one-slot array simply holds the latest signal.
			animcount = 0;
			animationArray[animcount] = val;
		}
	}

	public void callumpireAnim()
	{
		// Nothing plays while animcount is -1, but the umpires are still told below to resume
		// updating.
		if (animcount >= 0 && animationArray.Length > 0)
		{
			base.gameObject.SendMessage("canvas_active_state", false);
			// The ball is moved far out of view, except for the out1 and out2 signals.
			if ((bool)GameObject.Find("Bowl") && animationArray[animcount] != "out1" && animationArray[animcount] != "out2")
			{
				GameObject.Find("Bowl").transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			GameObject.Find("umpireCamera").GetComponent<Camera>().enabled = true;
			// Dispatched by name so that the umpire choice and run-out routing in
			// sendAnimationtoumpire apply; afterwards both umpires receive the number of signals
			// still queued.
			base.gameObject.SendMessage("sendAnimationtoumpire", animationArray[animcount]);
			animcount--;
			umbire1.SendMessage("umpireAnimCount", animcount);
			umbire2.SendMessage("umpireAnimCount", animcount);
		}
		isStopUmbireUpdate(val: false);
	}

	public void sendAnimationtoumpire(string val)
	{
		if (!isRunOut)
		{
			try
			{
				// Even overs make umbire1 the main umpire in ResetUmbireAnim, so the signal goes
				// to whichever umpire is main.
				if (OverCount % 2 == 0)
				{
					umbire1.SendMessage("changeumpireanim", val);
				}
				else
				{
					umbire2.SendMessage("changeumpireanim", val);
				}
			}
			catch (Exception message)
			{
				Debug.Log(message);
			}
			return;
		}
		// During a run-out the signal goes to the second umpire instead (over 3 sends it to
		// umbire1), and the view switches to the second umpire's camera.
		try
		{
			if (OverCount % 2 == 0)
			{
				umbire2.SendMessage("changeumpireanim", val);
			}
			else
			{
				umbire1.SendMessage("changeumpireanim", val);
			}
		}
		catch (Exception message2)
		{
			Debug.Log(message2);
		}
		GameObject.Find("umpireCamera").GetComponent<Camera>().enabled = false;
		GameObject.Find("secondumpireCamera").GetComponent<Camera>().enabled = true;
	}

	public void resetumpirearray()
	{
		animcount = -1;
		// Before GenerateUmbire has created the umpires, only the queue index is reset.
		if (!(umbire1 == null))
		{
			umbire1.SendMessage("resetumpireAnim");
			umbire2.SendMessage("resetumpireAnim");
			umbire1.SendMessage("changeumpireanim", "idle");
			umbire2.SendMessage("changeumpireanim", "idle");
			GameObject.Find("umpireCamera").GetComponent<Camera>().enabled = false;
			GameObject.Find("secondumpireCamera").GetComponent<Camera>().enabled = false;
			for (int i = 0; i < animationArray.Length; i++)
			{
				animationArray[i] = string.Empty;
			}
		}
	}

	public void getCurrentOver(int val)
	{
		OverCount = val;
		// Roles are reassigned as soon as the over number arrives.
		ResetUmbireAnim();
	}

	public void ResetUmbireAnim()
	{
		// The queue index is cleared even when the method returns early because GenerateUmbire has
		// not run yet.
		animcount = -1;
		if (Anim1 == null)
		{
			return;
		}
		Anim1.runtimeAnimatorController = R_Control;
		Anim2.runtimeAnimatorController = R_Control;
		// Role components are removed from both umpires before the matching ones are added, so
		// each umpire ends up with one role.
		CallUmpireAnimation[] components = umbire1.GetComponents<CallUmpireAnimation>();
		for (int i = 0; i < components.Length; i++)
		{
			UnityEngine.Object.Destroy(components[i]);
		}
		components = umbire2.GetComponents<CallUmpireAnimation>();
		for (int j = 0; j < components.Length; j++)
		{
			UnityEngine.Object.Destroy(components[j]);
		}
		secondUmbireAnim[] components2 = umbire1.GetComponents<secondUmbireAnim>();
		for (int k = 0; k < components2.Length; k++)
		{
			UnityEngine.Object.Destroy(components2[k]);
		}
		components2 = umbire2.GetComponents<secondUmbireAnim>();
		for (int l = 0; l < components2.Length; l++)
		{
			UnityEngine.Object.Destroy(components2[l]);
		}
		// Even overs put umbire1 in the main umpire's spot and umbire2 in the second spot; odd
		// overs swap them, using the same two positions and facings.
		if (OverCount % 2 == 0)
		{
			umbire1.name = "Main Umpire";
			umbire2.name = "Second Umpire";
			umbire1.AddComponent<CallUmpireAnimation>();
			umbire2.AddComponent<secondUmbireAnim>();
			umbire1.transform.position = new Vector3(-12.79026f, 0f, -0.0626686f);
			umbire2.transform.position = new Vector3(11f, 0f, -20.34056f);
			umbire1.transform.LookAt(new Vector3(-10f, 0f, 0f));
			umbire2.transform.LookAt(new Vector3(-10f, 0f, 20.34056f));
			umbire1.SendMessage("setumpiretype", "main");
			umbire2.SendMessage("setumpiretype", "second");
		}
		else
		{
			umbire1.name = "Second Umpire";
			umbire2.name = "Main Umpire";
			umbire2.AddComponent<CallUmpireAnimation>();
			umbire1.AddComponent<secondUmbireAnim>();
			umbire2.transform.position = new Vector3(-12.79026f, 0f, -0.0626686f);
			umbire1.transform.position = new Vector3(11f, 0f, -20.34056f);
			umbire2.transform.LookAt(new Vector3(-10f, 0f, 0f));
			umbire1.transform.LookAt(new Vector3(-10f, 0f, 20.34056f));
			umbire1.SendMessage("setumpiretype", "second");
			umbire2.SendMessage("setumpiretype", "main");
		}
		// Each reassignment ends run-out routing and returns both animators to the pre-game state.
		isRunOut = false;
		umbire1.GetComponent<Animator>().SetBool("startGame", value: false);
		umbire2.GetComponent<Animator>().SetBool("startGame", value: false);
		GameObject.Find("umpireCamera").GetComponent<Camera>().enabled = false;
	}

	public void runoutAnimcall()
	{
		isRunOut = true;
	}

	private IEnumerator umpireEntry()
	{
		// Walk-in sequence: roles are stripped, both umpires start near the same spot with the
		// fielder camera on, and after five seconds the walk components are removed and
		// ResetUmbireAnim restores roles and places.
		CallUmpireAnimation[] cga = umbire1.GetComponents<CallUmpireAnimation>();
		for (int j = 0; j < cga.Length; j++)
		{
			UnityEngine.Object.Destroy(cga[j]);
		}
		secondUmbireAnim[] cga2 = umbire1.GetComponents<secondUmbireAnim>();
		for (int k = 0; k < cga2.Length; k++)
		{
			UnityEngine.Object.Destroy(cga2[k]);
		}
		cga = umbire2.GetComponents<CallUmpireAnimation>();
		for (int l = 0; l < cga.Length; l++)
		{
			UnityEngine.Object.Destroy(cga[l]);
		}
		cga2 = umbire2.GetComponents<secondUmbireAnim>();
		for (int m = 0; m < cga2.Length; m++)
		{
			UnityEngine.Object.Destroy(cga2[m]);
		}
		umbire2.transform.localPosition = new Vector3(89f, 0f, 0.626686f);
		umbire1.transform.localPosition = new Vector3(89f, 0f, -0.4f);
		GameObject.Find("fielder_come_in_cam").GetComponent<Camera>().enabled = true;
		umbire1.AddComponent<umpirewalkForward>();
		umbire2.AddComponent<umpirewalkForward>();
		umbire2.SendMessage("lookObj", umbire2);
		yield return new WaitForSeconds(5f);
		UnityEngine.Object.Destroy(umbire1.GetComponent<umpirewalkForward>());
		UnityEngine.Object.Destroy(umbire2.GetComponent<umpirewalkForward>());
		ResetUmbireAnim();
	}

	public void umbireAnimStart()
	{
		if ((bool)umbire1 && (bool)umbire2)
		{
			umbire1.GetComponent<Animator>().SetBool("startGame", value: true);
			umbire2.GetComponent<Animator>().SetBool("startGame", value: true);
		}
	}

	public void umbireStartAnimChange(float val)
	{
		if (!(umbire1 == null))
		{
			// Positive values select start_idle 0; zero or negative values select 1.
			if (val > 0f)
			{
				umbire1.GetComponent<Animator>().SetFloat("start_idle", 0f);
				umbire2.GetComponent<Animator>().SetFloat("start_idle", 0f);
			}
			else
			{
				umbire1.GetComponent<Animator>().SetFloat("start_idle", 1f);
				umbire2.GetComponent<Animator>().SetFloat("start_idle", 1f);
			}
		}
	}

	public void removeAllChar()
	{
		if (umbire1 != null)
		{
			UnityEngine.Object.Destroy(umbire1);
			// The fields are nulled so that later guards against a missing umpire skip their work.
			umbire1 = null;
		}
		if (umbire2 != null)
		{
			UnityEngine.Object.Destroy(umbire2);
			umbire2 = null;
		}
	}

	public void isStopUmbireUpdate(bool val)
	{
		if ((bool)umbire1)
		{
			umbire1.SendMessage("isStopUpdateCall", val);
		}
		if ((bool)umbire2)
		{
			umbire2.SendMessage("isStopUpdateCall", val);
		}
	}
}
