/*
 * Turns a team name into an index into a flag list. It looks up the team's position within its
 * competition through `AllTeam` and adds a fixed offset per competition, so each competition gets
 * its own range. `getFlagId` reads the competition from the "playerCurrendStand_for_flag"
 * preference; `getFlagId_offer` uses `myStand_for_offer` instead.
 */
using UnityEngine;

public class changeFlag : AllTeam {
	public string myStand_for_offer = string.Empty;
	string profile_id_flag = string.Empty;

	public int getFlagId(string teamname){
		profile_id_flag = PlayerPrefs.GetString ("Profile_id");

		// Stays 0 when the stored stand matches no case.
		int team = 0;
		switch  (PlayerPrefs.GetString ("playerCurrendStand_for_flag")) {
		case "tutoriel":
			if (teamname == "Sachin XI") {
				team = 25;
			} else {
				team = 26;
			}
			break;
		case "div":
			// Offsets: div +1, state +2, ipl +31, country +41, aus_league +63, pak_league +71,
			// ban_league +76. For example, ipl team id 2 gives flag 33.
			team = divTeamId (teamname)+1;
			break;
		case "state":
			team = stateTeamId_for_getflag (teamname)+2;
			break;
		case "ipl":
			team = iplteam_id (teamname)+31;
			break;
		case "aus_league":
			team = aus_league_team_id (teamname)+63;
			break;
		case "pak_league":
			team = pak_league_team_id (teamname)+71;
			break;
		case "ban_league":
			team = ban_league_team_id (teamname)+76;
			break;
		case "country":
			team = countryTeamId_for_getplayer (teamname)+41;
			break;
		}

		//for practice match we are using vijay and kris team
		if (PlayerPrefs.GetString (profile_id_flag + "currentresultsetprefab") == "samplematch" || PlayerPrefs.GetString (profile_id_flag + "currentresultsetprefab") == "Practice") {
			// Applied after the switch, so in sample and practice matches these two names always
			// map to 25 and 26, whatever the stand.
			if (teamname == "Vijay XI") {
				team = 25;
			} else if (teamname == "Kris XI") {
				team = 26;
			}
		}
		return team;
	}

	public int getFlagId_offer(string teamname){
		int team = 0;
		switch  (myStand_for_offer) {
		case "tutoriel":
			if(teamname == "Sachin XI")
			{
				team = 25;
			} else
			{
				team = 26;
			}
			break;
		case "div":
			team = divTeamId (teamname)+1;
			break;
		case "state":
			// Ids above 5 fall back to 0 before +10, so state flags stay within 10–15. For
			// example, id 3 gives 13 and id 7 gives 10.
			team = stateTeamId_for_getplayer (teamname);

			if(team > 5)
			{
				team = 0;
			}
			team = team + 10;
			break;
		case "ipl":
			team = iplteam_id (teamname)+31;
			break;
		// Any stand not listed, including an empty one, is treated as a country.
		default:
			team = countryTeamId_for_getplayer (teamname)+41;
			break;
		}
		return team;
	}
}
