/*
 * Returns a shirt texture in one of three ways: by index into divitionTshirt, by country name
 * matched against the inherited country array, or the fixed stateDress. For a name, the last match
 * wins, no match returns null, and Kenya always gets entry 13.
 */
using UnityEngine;

public class ChangeTexture : AllTeam
{
	public Texture[] texture;

	public Texture[] divitionTshirt;

	public Texture stateDress;

	public Texture getTexture()
	{
		return stateDress;
	}

	public Texture getTexture(string myCountry)
	{
		Texture result = null;
		for (int i = 0; i < country.Length; i++)
		{
			if (country[i] == myCountry)
			{
				result = texture[i];
			}
		}
		if (myCountry == "Kenya")
		{
			result = texture[13];
		}
		return result;
	}

	public Texture getTexture(int val)
	{
		Texture result = null;
		result = divitionTshirt[val];
		return result;
	}
}
