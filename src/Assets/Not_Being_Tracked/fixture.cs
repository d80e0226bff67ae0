/*
 * Fills a fixture list from PlayerPrefs when the object is enabled. Each slot i is shown only if
 * "fixture_t1_"+i holds a team, and then gets both flags, the first team as venue, a date and
 * league labels. The first shown slot that involves "myTeam" also records whether that match is
 * home or away.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Text;
using Facebook.Unity;

public class fixture : changeFlag
{
	public Image[] flag1, flag2;
	public Sprite [] flag_list;
	public Text[] venue, date,seriusName, seasonName, titletype;
	public GameObject[] _parentobj;
	
	void OnEnable()
	{
		gameObject.SendMessage("loadfixture");
		
	}
	IEnumerator loadfixture()
	{
		
		yield return new WaitForSeconds(0.01f);
		
		bool statusSet = false;
		for (int i=0; i<_parentobj.Length; i++) {
			// Every slot starts hidden, so slots with an empty first team stay hidden.
			_parentobj[i].SetActive(false);
			if(PlayerPrefs.GetString("fixture_t1_"+i) != string.Empty)
			{
				_parentobj[i].SetActive(true);
				flag1[i].sprite = flag_list[getFlagId(PlayerPrefs.GetString("fixture_t1_"+i))];
				flag2[i].sprite = flag_list[getFlagId(PlayerPrefs.GetString("fixture_t2_"+i))];
				
				venue[i].text = PlayerPrefs.GetString("fixture_t1_"+i);
				date[i].text = PlayerPrefs.GetString("fixture_date"+i);
				if((PlayerPrefs.GetString("myTeam")==PlayerPrefs.GetString("fixture_t1_"+i)
				   ||PlayerPrefs.GetString("fixture_t2_"+i)==PlayerPrefs.GetString("myTeam")
				   ) && !statusSet)
				{
					// statusSet keeps later slots from overwriting the status; home means myTeam
					// is the first team, which is also the text shown as venue.
					statusSet = true;
					if(PlayerPrefs.GetString("myTeam")==venue[i].text)
					{
						PlayerPrefs.SetString("currentPlayStatus_ipl","home");
					}
					else{
						PlayerPrefs.SetString("currentPlayStatus_ipl","away");
					}
				}
				if(PlayerPrefs.GetString("myCurrentStand")=="ipl")
				{
					seriusName[i].text ="Ind League";
					titletype[i].text="PL";
				}
				else if(PlayerPrefs.GetString("myCurrentStand")=="3rdDivition"||PlayerPrefs.GetString("myCurrentStand")=="2ndDivition"||PlayerPrefs.GetString("myCurrentStand")=="1stDivition"
				        )
				{
					seriusName[i].text ="Domestic League";
					titletype[i].text="DL";
					
				}
				else{
					seriusName[i].text ="Aus League";
					titletype[i].text="PL";
				}
				// The season label is an offset from 2016, e.g. currentYear 2 shows "2018".
				seasonName[i].text =(2016+PlayerPrefs.GetInt("currentYear")).ToString();
			}
			
		}
		
	}
	
	
	
	
	
}
