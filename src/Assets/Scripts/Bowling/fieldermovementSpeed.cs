/*
 * Returns an extra fielder movement speed chosen by the tournament code stored under the current
 * profile id plus "currentTurnament". The profile id is read again on every call, so a profile
 * switch takes effect at once. A code that matches no case, including a missing preference,
 * returns 0.
 */
using UnityEngine;

public class fieldermovementSpeed : MonoBehaviour {
	
	string profile_id_mov = string.Empty;

	public float addAditionalSpeed(){
		profile_id_mov = PlayerPrefs.GetString ("Profile_id");
		float AdditnalSpeed = 0f;
		// Training and division 3 events give 0, division 2 events 0.6 and division 1 events 1.
		// State events and the two league match codes give 1.2. National events give 1.3, and ipl
		// and aus_league give 1.6.
		switch(PlayerPrefs.GetString(profile_id_mov+"currentTurnament")){
        case "ipl":
            AdditnalSpeed = 1.6f;
            break;
        case "aus_league":
        			AdditnalSpeed = 1.6f;
		break;
        case "training":
                    AdditnalSpeed = 0f;
            break;
                case "Div3Tur1":
				AdditnalSpeed = 0f;
			break;
			case "Div3nockout":
        		AdditnalSpeed = 0f;
            break;
			case "Div3grouptour":
        AdditnalSpeed = 0f;
		break;

                        			case "under19div3":
        					AdditnalSpeed = 0f;
        				break;


			case "Div3grouptour2tm":
			AdditnalSpeed = 0f;
			break;
			// Under-19 world cup codes give 1.2 in every division, which is more than the division
			// 3, 2 or 1 base value.
			case "div3u19wct20":
        					AdditnalSpeed = 1.2f;
        					break;
        			case "div3u19wct50":
        					AdditnalSpeed = 1.2f;
        			break;
			
			

			case "Div2Tur1":
			AdditnalSpeed = 0.6f;
			break;
			case "Div2nockout":
        AdditnalSpeed = 0.6f;
		break;
			case "Div2grouptour":
			AdditnalSpeed = 0.6f;
			break;

			case "Div2grouptour2tm":
                        			AdditnalSpeed = 0.6f;
                        			break;
				case "div2u19wct20":
        								AdditnalSpeed = 1.2f;
        								break;
				case "div2u19wct50":
        								AdditnalSpeed = 1.2f;
        				break;
			
			

			
			case "Div1Tur1":
			AdditnalSpeed = 1f;
			break;
			case "Div1nockout":
        AdditnalSpeed = 1f;
		break;
			case "Div1grouptour":
			AdditnalSpeed = 1f;
			break;
			case "Div1grouptour2tm":
			AdditnalSpeed = 1f;
			break;
			case "div1u19wct20":
				AdditnalSpeed = 1.2f;
				break;
			case "div1u19wct50":
				AdditnalSpeed = 1.2f;
				break;


			// For example, a stored code of "stateknock" ends the switch with 1.2 returned.
			case "leaguematch":
			AdditnalSpeed = 1.2f;
			break;	
			case "leaugematch":
					AdditnalSpeed = 1.2f;
			break;	
			case "stateknock":
			AdditnalSpeed = 1.2f;
			break;
			case "stateoneandone":
			AdditnalSpeed = 1.2f;
			break;
			case "state2Group":
			AdditnalSpeed = 1.2f;
			break;
			case "statetriserius":
			AdditnalSpeed = 1.2f;
			break;
			case "stateworldcupt20":
        			AdditnalSpeed = 1.2f;
        			break;
			case "stateworldcupt50":
        			AdditnalSpeed = 1.2f;
        			break;
			case "nationlevelknock":
			AdditnalSpeed = 1.3f;
			break;
			case "nationleaugematch":
			AdditnalSpeed = 1.3f;
			break;
			case "nationoneandone":
			AdditnalSpeed = 1.3f;
			break;
			case "nationoneandone1":
					AdditnalSpeed = 1.3f;
					break;
			case "nationoneandone2":
					AdditnalSpeed = 1.3f;
			break;
			case "nationoneandone3":
					AdditnalSpeed = 1.3f;
			break;
			case "nationoneandone4":
					AdditnalSpeed = 1.3f;
			break;
			case "nationoneandone5":
					AdditnalSpeed = 1.3f;
					break;
			case "nationoneandone6":
					AdditnalSpeed = 1.3f;
			break;
			case "nationoneandone7":
					AdditnalSpeed = 1.3f;
			break;
			case "nationtriserius":
			AdditnalSpeed = 1.3f;
			break;
			case "nationworldcupt20":
					AdditnalSpeed = 1.3f;
					break;
			case "nationworldcupt50":
					AdditnalSpeed = 1.3f;
					break;
		}

		return AdditnalSpeed;
	}

	
}
