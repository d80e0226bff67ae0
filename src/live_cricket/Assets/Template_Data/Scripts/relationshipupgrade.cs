using UnityEngine;

// The base of ShowText: after a career match the player's relationships (family, fans, coach, team, sponsors: the values,
// 0 to 100, that relationshipActivity shows and raises with activities) go up one on a win and down one on a loss.
public class relationshipupgrade : MonoBehaviour
{
	string[] relations = { "relaction_family", "relaction_fans", "relaction_coach", "relaction_teams", "relaction_endors" };

	public void Relation_Update_val()
	{
		string profile_id = PlayerPrefs.GetString("Profile_id");
		string match = PlayerPrefs.GetString(profile_id + "currentresultsetprefab");
		if (match == "samplematch" || match == "Practice")
		{
			return;
		}
		string winner = PlayerPrefs.GetString(match);
		int change = winner == PlayerPrefs.GetString("myTeam") ? 1 : winner == PlayerPrefs.GetString("myOpp") ? -1 : 0;
		for (int i = 0; i < relations.Length; i++)
		{
			PlayerPrefs.SetInt(profile_id + relations[i], (int)Mathf.Clamp(PlayerPrefs.GetInt(profile_id + relations[i]) + change, 0, 100));
		}
	}
}
