using System;
using UnityEngine;

public class stringFunctions : MonoBehaviour
{
	public bool stringtobool(string val)
	{
		return val.ToLower() == "true";
	}

	public bool[] stringtoboolarray(string val)
	{
		string[] array = this.stringtoarray(val, ",");
		bool[] array2 = new bool[array.Length];
		for (int i = 0; i < array.Length; i++)
		{
			if (array[i].ToLower() == "true")
			{
				array2[i] = true;
			}
			else
			{
				array2[i] = false;
			}
		}
		return array2;
	}

	public string boolArraytostring(bool[] val)
	{
		string text = string.Empty;
		for (int i = 0; i < val.Length; i++)
		{
			// Every value gets a trailing comma, so {true,false} gives "True,False,", which
			// stringtoboolarray reads back as three values, the last false.
			text = text + val[i].ToString() + ",";
		}
		return text;
	}

	public float stringtofloat(string val)
	{
		float result = 0f;
		try
		{
			result = float.Parse(val);
		}
		catch (Exception)
		{
			result = 0f;
		}
		return result;
	}

	public int stringtoint(string val)
	{
		int result = 0;
		try
		{
			result = int.Parse(val);
		}
		catch (Exception)
		{
			result = 0;
		}
		return result;
	}

	public string[] stringtoarray(string val, string div)
	{
		// char.Parse throws unless div is exactly one character.
		return val.Split(new char[]
		{
			char.Parse(div)
		});
	}

	public int[] stringToIntArray(string val, string div)
	{
		string[] array = val.Split(new char[]
		{
			char.Parse(div)
		});
		int[] array2 = new int[array.Length];
		for (int i = 0; i < array.Length; i++)
		{
			try
			{
				array2[i] = int.Parse(array[i]);
			}
			catch (Exception)
			{
				array2[i] = 0;
			}
		}
		if (array.Length < 1)
		{
			array2 = new int[1];
		}
		return array2;
	}
}
