/*
 * Turns the profile's equipped kit into a batting-power bonus, saved as batPower_plus. The kit is
 * read only when the profile's user_bat_id is below 10; otherwise the default of 45 is written.
 * Each Start with a kit equipped uses up one of that kit's stored count.
 */
using UnityEngine;

public class BattingPower : MonoBehaviour {
	private float power_add=45;
	private int[] kitspower=new int[]{12,20,35,45,80,80,-5,90,100,150};
	private string profile_id= string.Empty;
	// Use this for initialization
	void Start () {
		
		profile_id=PlayerPrefs.GetString("Profile_id");
		if(PlayerPrefs.GetInt(profile_id+"user_bat_id")<10){
			if(PlayerPrefs.GetString(profile_id+"currentkit")== string.Empty){
				PlayerPrefs.SetFloat("currentkitPower",-20);					
			}
			for(int a=0;a<kitspower.Length;a++){
				// A kit named kids3 matches a = 3 and gives 45. With no match, the currentkitPower
				// saved by an earlier run stays in place.
				if(PlayerPrefs.GetString(profile_id+"currentkit")=="kids"+a){
					PlayerPrefs.SetFloat("currentkitPower",kitspower[a]);
					break;
				}			
			}
			power_add= PlayerPrefs.GetFloat("currentkitPower");			
			//==== minus currentkit
			PlayerPrefs.SetInt(profile_id+PlayerPrefs.GetString(profile_id+"currentkit"),PlayerPrefs.GetInt(profile_id+PlayerPrefs.GetString(profile_id+"currentkit"))-1);			
			// When the count for this kit reaches zero or below, the kit is unequipped.
			if(PlayerPrefs.GetInt(profile_id+PlayerPrefs.GetString(profile_id+"currentkit"))<=0){
				PlayerPrefs.SetString(profile_id+"currentkit",string.Empty);
			}
		}			
		changeBattingPower();
	}
	void changeBattingPower(){				
		PlayerPrefs.SetFloat("batPower_plus", power_add);
	}
}
