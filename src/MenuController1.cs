/*
 * Drives a main menu with a weapon browser and a map browser, using PlayerPrefs to store unlock
 * flags, the chosen map and the chosen gun. Start seeds the flags and restores mapIndex from
 * "currentMap". It then runs SelectedMap, UnlockMaps and ReleaseGuns so the panels match the saved
 * state. gunIndex and mapIndex are the shared cursors: the next and back methods move them and
 * toggle the matching GameObjects, then ReleaseGuns or UnlockMaps re-reads the flag for the new
 * index and shows either a lock or a select button. Flags use 1 for unlocked, and 0 or a missing
 * key for locked.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using Firebase.Analytics;

/// <summary>
/// Fields are assigned in the Inspector, and several methods index the arrays directly, so their
/// lengths set the limits noted at each method.
/// </summary>
public class MenuController1 : MonoBehaviour
{
	
	/// <summary>
	/// Indexed by gunIndex, and NextFunction can reach index 18, so this array needs at least 19
	/// entries.
	/// </summary>
	public  GameObject[] waponsList;
	/// <summary>
	/// Indexed by mapIndex, which nextMap and BackMap keep between 0 and 7; Start indexes it with
	/// the restored "currentMap" value without a range check.
	/// </summary>
	public  GameObject[] Maps;
	/// <summary>
	/// HideLevel walks indices 0 to 7 and ShowGamePlay uses the same range, so at least 8 entries
	/// are expected.
	/// </summary>
	public  GameObject[] Levels;
	public  GameObject levelGui;
	/// <summary>
	/// Cursor into Maps: index m pairs with the key "level{m+1}Unlock", so map 3 reads
	/// "level4Unlock", and map 0 has no key.
	/// </summary>
	public  int mapIndex;
	/// <summary>
	/// Cursor into waponsList: index n pairs with "gun{n+1}Unlock" and is saved as n+1 under
	/// "selectedGun".
	/// </summary>
	public  int gunIndex;
	public AudioClip btnClick;
	/// <summary>
	/// showWeapons and hideWeapons toggle entries 0 and 1 together, so at least two panels are
	/// needed.
	/// </summary>
	public  GameObject[] gunpannelGui;
	public GameObject mainGui;
	public GameObject Settingobject;
	public GameObject mapGui;
	public  GameObject nextButton;
	public  GameObject prevButton;
	
	/// <summary>
	/// lockButton and selectButton show map state, while lockGUn and selectGun show gun state;
	/// within each pair, every branch turns exactly one on.
	/// </summary>
	public GameObject lockButton;
	public GameObject selectButton;
	public GameObject lockGUn;
	public GameObject selectGun;

	// Use this for initialization
	void Start ()
	{

		// Every start writes 1 to these level keys and to gun1 through gun5. For those keys the
		// HasKey branches below therefore do not fire, and only gun6 to gun18 can take the 0
		// default.
		PlayerPrefs.SetInt("level2Unlock",1);
		PlayerPrefs.SetInt("level3Unlock",1);
		PlayerPrefs.SetInt("level4Unlock",1);
		PlayerPrefs.SetInt("level5Unlock",1);
		PlayerPrefs.SetInt("level6Unlock",1);
		PlayerPrefs.SetInt("level7Unlock",1);
		PlayerPrefs.SetInt("level8Unlock",1);

		PlayerPrefs.SetInt("gun1Unlock",1);
		PlayerPrefs.SetInt("gun2Unlock",1);
		PlayerPrefs.SetInt("gun3Unlock",1);
		PlayerPrefs.SetInt("gun4Unlock",1);
		PlayerPrefs.SetInt("gun5Unlock",1);

		// Seeds 0 for any flag never written, so later comparisons against 0 and 1 see a stored
		// value.
		if(!PlayerPrefs.HasKey("level2Unlock"))
		{
			PlayerPrefs.SetInt("level2Unlock",0);
		}
		if(!PlayerPrefs.HasKey("level3Unlock"))
		{
			PlayerPrefs.SetInt("level3Unlock",0);
		}
		if(!PlayerPrefs.HasKey("level4Unlock"))
		{
			PlayerPrefs.SetInt("level4Unlock",0);
		}
		if(!PlayerPrefs.HasKey("level5Unlock"))
		{
			PlayerPrefs.SetInt("level5Unlock",0);
		}
		if(!PlayerPrefs.HasKey("level6Unlock"))
		{
			PlayerPrefs.SetInt("level6Unlock",0);
		}
		if(!PlayerPrefs.HasKey("level7Unlock"))
		{
			PlayerPrefs.SetInt("level7Unlock",0);
		}
		if(!PlayerPrefs.HasKey("level8Unlock"))
		{
			PlayerPrefs.SetInt("level8Unlock",0);
		}

		if(!PlayerPrefs.HasKey("gun1Unlock"))
		{
			PlayerPrefs.SetInt("gun1Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun2Unlock"))
		{
			PlayerPrefs.SetInt("gun2Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun3Unlock"))
		{
			PlayerPrefs.SetInt("gun3Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun4Unlock"))
		{
			PlayerPrefs.SetInt("gun4Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun5Unlock"))
		{
			PlayerPrefs.SetInt("gun5Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun6Unlock"))
		{
			PlayerPrefs.SetInt("gun6Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun7Unlock"))
		{
			PlayerPrefs.SetInt("gun7Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun8Unlock"))
		{
			PlayerPrefs.SetInt("gun8Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun9Unlock"))
		{
			PlayerPrefs.SetInt("gun9Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun10Unlock"))
		{
			PlayerPrefs.SetInt("gun10Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun11Unlock"))
		{
			PlayerPrefs.SetInt("gun11Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun12Unlock"))
		{
			PlayerPrefs.SetInt("gun12Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun13Unlock"))
		{
			PlayerPrefs.SetInt("gun13Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun14Unlock"))
		{
			PlayerPrefs.SetInt("gun14Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun15Unlock"))
		{
			PlayerPrefs.SetInt("gun15Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun16Unlock"))
		{
			PlayerPrefs.SetInt("gun16Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun17Unlock"))
		{
			PlayerPrefs.SetInt("gun17Unlock",0);
		}
		if(!PlayerPrefs.HasKey("gun18Unlock"))
		{
			PlayerPrefs.SetInt("gun18Unlock",0);
		}

		// Restores the last saved map; a fresh install writes 0 first, so the browser opens on the
		// first map.
		if(PlayerPrefs.HasKey("currentMap"))
		{
			mapIndex =PlayerPrefs.GetInt("currentMap");

		}
		else
		{
			PlayerPrefs.SetInt("currentMap",0);
			mapIndex=PlayerPrefs.GetInt("currentMap");
		}
		// Levels are hidden before the saved map is shown. SelectedMap then schedules ShowGamePlay
		// one second later, which re-enables levelGui and one Levels entry.
		HideLevel();
		Maps[mapIndex].SetActive(true);
		SelectedMap();
		UnlockMaps();
		ReleaseGuns();
		// Invoke delays run in scaled time, so the timeScale of 1 set here lets the pending
		// ShowGamePlay call fire.
		Time.timeScale = 1;
	}

	/// <summary>
	/// Reads the flag for gunIndex and shows lockGUn when it is 0, or selectGun otherwise. A
	/// missing key reads as 0 through GetInt, so it counts as locked. For example, gunIndex 2
	/// checks "gun3Unlock".
	/// </summary>
	private void ReleaseGuns()
	{
		switch(gunIndex)
		{
			case 0:
			if(PlayerPrefs.GetInt("gun1Unlock")==0)
			{
				lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 1:
			if(PlayerPrefs.GetInt("gun2Unlock")==0)
			{
				lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 2:
			if(PlayerPrefs.GetInt("gun3Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 3:
			if(PlayerPrefs.GetInt("gun4Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 4:
			if(PlayerPrefs.GetInt("gun5Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 5:
			if(PlayerPrefs.GetInt("gun6Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 6:
			if(PlayerPrefs.GetInt("gun7Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 7:
			if(PlayerPrefs.GetInt("gun8Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 8:
			if(PlayerPrefs.GetInt("gun9Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 9:
			if(PlayerPrefs.GetInt("gun10Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;


			case 10:
			if(PlayerPrefs.GetInt("gun11Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 11:
			if(PlayerPrefs.GetInt("gun12Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 12:
			if(PlayerPrefs.GetInt("gun13Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 13:
			if(PlayerPrefs.GetInt("gun14Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 14:
			if(PlayerPrefs.GetInt("gun15Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 15:
			if(PlayerPrefs.GetInt("gun16Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 16:
			if(PlayerPrefs.GetInt("gun17Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 17:
			if(PlayerPrefs.GetInt("gun18Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			case 18:if(PlayerPrefs.GetInt("gun19Unlock")==0)
			{lockGUn.SetActive(true);
				selectGun.SetActive(false);
			}
			else
			{
				lockGUn.SetActive(false);
				selectGun.SetActive(true);
			}
			break;

			// With gunIndex 19 neither object is touched, so both keep the state the previous call
			// left.
			case 19:
			break;


	
		}
	}
 
	/// <summary>
	/// Same lock or select choice as ReleaseGuns, but for mapIndex and the map buttons; for
	/// example, mapIndex 4 checks "level5Unlock".
	/// </summary>
	private void UnlockMaps()
	{

		switch(mapIndex)
		{
		case 1:
			if(PlayerPrefs.GetInt("level2Unlock")==0)
			{
				selectButton.SetActive(false);
				lockButton.SetActive(true);
			}
			else
			{
				selectButton.SetActive(true);
				lockButton.SetActive(false);
			}
			
			break;

			case 2:
			if(PlayerPrefs.GetInt("level3Unlock")==0)
			{
				selectButton.SetActive(false);
				lockButton.SetActive(true);
			}
			else
			{
				selectButton.SetActive(true);
				lockButton.SetActive(false);
			}
			break;

			case 3:
			if(PlayerPrefs.GetInt("level4Unlock")==0)
			{
				selectButton.SetActive(false);
				lockButton.SetActive(true);
			}
			else
			{
				selectButton.SetActive(true);
				lockButton.SetActive(false);
			}
			break;

			case 4:
			if(PlayerPrefs.GetInt("level5Unlock")==0)
			{
				selectButton.SetActive(false);
				lockButton.SetActive(true);
			}
			else
			{
				selectButton.SetActive(true);
				lockButton.SetActive(false);
			}
			break;

			case 5:
			if(PlayerPrefs.GetInt("level6Unlock")==0)
			{
				selectButton.SetActive(false);
				lockButton.SetActive(true);
			}
			else
			{
				selectButton.SetActive(true);
				lockButton.SetActive(false);
			}
			break;

			case 6:
			if(PlayerPrefs.GetInt("level7Unlock")==0)
			{
				selectButton.SetActive(false);
				lockButton.SetActive(true);
			}
			else
			{
				selectButton.SetActive(true);
				lockButton.SetActive(false);
			}
			break;

			case 7:
			if(PlayerPrefs.GetInt("level8Unlock")==0)
			{
				selectButton.SetActive(false);
				lockButton.SetActive(true);
			}
			else
			{
				selectButton.SetActive(true);
				lockButton.SetActive(false);
			}
			break;

			// Map 0, and any index outside 1 to 7, has no flag and is shown as selectable.
			default :
			selectButton.SetActive(true);
			lockButton.SetActive(false);
			break;

		}
	}

	/// <summary>
	/// An active object named "GameObjectAds" must exist in the scene, since GameObject.Find
	/// returns null otherwise and the SendMessage call would then throw.
	/// </summary>
	private void UnlockByWatchVid()
	{
		
		GameObject.Find("GameObjectAds").SendMessage("showAdMobIntertitialMap");
	}

	/// <summary>
	/// Sets the current map's flag to 1, then refreshes the buttons through UnlockMaps. Map 0
	/// matches no case, so only the refresh happens.
	/// </summary>
	private void UnlokMapReward()
	{
		switch(mapIndex)
		{
		case 1: PlayerPrefs.SetInt("level2Unlock",1);
		break;
		case 2:PlayerPrefs.SetInt("level3Unlock",1);
		break;
		case 3:PlayerPrefs.SetInt("level4Unlock",1);
		break;
		case 4:PlayerPrefs.SetInt("level5Unlock",1);
		break;
		case 5:PlayerPrefs.SetInt("level6Unlock",1);
		break;
		case 6:PlayerPrefs.SetInt("level7Unlock",1);
		break;
		case 7:PlayerPrefs.SetInt("level8Unlock",1);
		break;
		
		}
		Debug.Log("click Me");
	UnlockMaps();
	}

	public void unlockGunshere()
	{
	}

	/// <summary>
	/// Marks the gun at gunIndex as unlocked, using the same n to "gun{n+1}Unlock" mapping. It then
	/// calls ReleaseGuns so the lock object disappears at once.
	/// </summary>
	public void ReleaseGunonADD()
	{
		switch(gunIndex)
		{
		case 0:
		PlayerPrefs.SetInt("gun1Unlock",1);
		break;
		
		case 1:
		PlayerPrefs.SetInt("gun2Unlock",1);
		break;
		
		case 2:
		PlayerPrefs.SetInt("gun3Unlock",1);
		break;
		
		case 3:
		PlayerPrefs.SetInt("gun4Unlock",1);
		break;
		
		case 4:
		PlayerPrefs.SetInt("gun5Unlock",1);
		break;

		case 5:
		PlayerPrefs.SetInt("gun6Unlock",1);
		break;
		
		case 6:
		PlayerPrefs.SetInt("gun7Unlock",1);
		break;
		
		case 7:
		PlayerPrefs.SetInt("gun8Unlock",1);
		break;
		
		case 8:
		PlayerPrefs.SetInt("gun9Unlock",1);
		break;
		
		case 9:
		PlayerPrefs.SetInt("gun10Unlock",1);
		break;

		case 10:
		PlayerPrefs.SetInt("gun11Unlock",1);
		break;

		case 11:
		PlayerPrefs.SetInt("gun12Unlock",1);
		break;

		case 12:
		PlayerPrefs.SetInt("gun13Unlock",1);
		break;

		case 13:
		PlayerPrefs.SetInt("gun14Unlock",1);
		break;

		case 14:
		PlayerPrefs.SetInt("gun15Unlock",1);
		break;

		case 15:
		PlayerPrefs.SetInt("gun16Unlock",1);
		break;

		case 16:
		PlayerPrefs.SetInt("gun17Unlock",1);
		break;
		
		case 17:
		PlayerPrefs.SetInt("gun18Unlock",1);
		break;
		
		case 18:
		PlayerPrefs.SetInt("gun19Unlock",1);
		break;
		
		case 19:
		PlayerPrefs.SetInt("gun20Unlock",1);
		break;
		
		}
		ReleaseGuns();
	}

	/// <summary>
	/// Advances one weapon while gunIndex is below 18, hiding the old entry and showing the new one
	/// so one weapon stays visible. For example, from 5 it hides entry 5 and shows entry 6.
	/// </summary>
	private void NextFunction()
	{
		if(gunIndex<18)
		{
			gunIndex++;
			waponsList[gunIndex-1].SetActive(false);
			waponsList[gunIndex].SetActive(true);
			ButtonClick();
			ReleaseGuns();
		}
	}

	/// <summary>
	/// Plays only when "soundfx" equals 1; if the key is missing, GetInt gives 0 and nothing plays.
	/// It also needs an AudioSource on this GameObject.
	/// </summary>
	private void ButtonClick()
	{
		
		if(PlayerPrefs.GetInt("soundfx") == 1)
		{
			GetComponent<AudioSource>().PlayOneShot(btnClick);
		}
	}

	/// <summary>
	/// Mirror of NextFunction: shows gunIndex-1, hides gunIndex and then decrements, stopping at 0.
	/// </summary>
	private void BackFunction()
	{
		if(gunIndex > 0)
		{
			waponsList[gunIndex -1 ].SetActive(true);
			waponsList[gunIndex].SetActive(false);
			gunIndex--;
			ButtonClick();
			ReleaseGuns();
		}
	}

	/// <summary>
	/// Saves a 1-based number, so gunIndex 0 is stored as 1.
	/// </summary>
	private void SelectedGun()
	{
		PlayerPrefs.SetInt("selectedGun",gunIndex+1);
		ButtonClick();
	}

	private void hideWeapons()
	{
		gunpannelGui[0].SetActive(false);
		gunpannelGui[1].SetActive(false);
		mainGui.SetActive(true);
		ButtonClick();
	}

	private void showWeapons()
	{
		gunpannelGui[0].SetActive(true);
		gunpannelGui[1].SetActive(true);
		mainGui.SetActive(false);
		ButtonClick();
	}

	/// <summary>
	/// Skips the stop call when TextureController.texturestate is 1; otherwise Settingobject must
	/// carry a SettingAnimationLoader.
	/// </summary>
	private void StopSetting()
	{
		if(TextureController.texturestate != 1)
		{
		SettingAnimationLoader SAL =  Settingobject.GetComponent<SettingAnimationLoader>();
		SAL.stopSettinganimation();
		}
		
	}

	/// <summary>
	/// ShowMapGui and HideMapGui swap mapGui and mainGui, and both stop the settings animation
	/// through StopSetting.
	/// </summary>
	private void ShowMapGui()
	{
		mapGui.SetActive(true);
		mainGui.SetActive(false);
		StopSetting();
		ButtonClick();
	}

	private void HideMapGui()
	{
		
		mapGui.SetActive(false);
		mainGui.SetActive(true);
        StopSetting();
		ButtonClick();
	}

	/// <summary>
	/// Steps to the next map up to index 7, showing the new map before hiding the previous one. The
	/// buttons update after the move: at 7 the next button hides, and any index above 0 shows the
	/// previous button. For example, going from 6 to 7 hides next and shows previous.
	/// </summary>
	private void nextMap()
	{
		if(mapIndex < 7)
		{
			mapIndex ++;
			Maps[mapIndex].SetActive(true);
			Maps[mapIndex-1].SetActive(false);
		}
		ButtonClick();
		if(mapIndex==7)
		{
			nextButton.SetActive(false);
		}
		if(mapIndex>0)
		{
			prevButton.SetActive(true);
		}
		UnlockMaps();
	}

	/// <summary>
	/// Checks mapIndex before decrementing, so moving from 1 to 0 hides the previous button. At 0
	/// the map stays and only the buttons refresh, and any resulting index below 7 shows the next
	/// button.
	/// </summary>
	private void BackMap()
	{
		if(mapIndex<=1)
		{
			prevButton.SetActive(false);
		}
		if(mapIndex > 0)
		{
			Maps[mapIndex].SetActive(false);
			Maps[mapIndex-1].SetActive(true);
			mapIndex--;
			
		}
		if(mapIndex<7)
		{
			nextButton.SetActive(true);
		}
		ButtonClick();
		UnlockMaps();
	}

	/// <summary>
	/// Saves mapIndex as "currentMap" and reads it back, returns to the main panel, hides the
	/// levels and schedules ShowGamePlay by name after one second.
	/// </summary>
	private void SelectedMap()
	{
		PlayerPrefs.SetInt("currentMap",mapIndex);
		mapIndex =PlayerPrefs.GetInt("currentMap");
		ButtonClick();
		mapGui.SetActive(false);
		mainGui.SetActive(true);
		HideLevel();
		Invoke("ShowGamePlay",1);
	}

	/// <summary>
	/// Shows levelGui and the Levels entry for mapIndex when that map's flag is 1, falling back to
	/// Levels[0] for a locked map. For example, mapIndex 3 with "level4Unlock" at 0 shows
	/// Levels[0]. It only activates, so it relies on HideLevel having run first.
	/// </summary>
	private void ShowGamePlay()
	{

	
		ButtonClick();
		levelGui.SetActive(true);
		switch(mapIndex)
		{
			case 0:Levels[0].SetActive(true);
			break;

			case 1:
			if(PlayerPrefs.GetInt("level2Unlock")==1)
			{
				Levels[1].SetActive(true);
			}
			else
			{
				Levels[0].SetActive(true);
			}
			break;

			case 2:
			if(PlayerPrefs.GetInt("level3Unlock")==1)
			{
				Levels[2].SetActive(true);
			}
			else
			{
				Levels[0].SetActive(true);
			}
			break;

			case 3:
			if(PlayerPrefs.GetInt("level4Unlock")==1)
			{
				Levels[3].SetActive(true);
			}
			else
			{
				Levels[0].SetActive(true);
			}
			break;

			case 4:
			if(PlayerPrefs.GetInt("level5Unlock")==1)
			{
				Levels[4].SetActive(true);
			}
			else
			{
				Levels[0].SetActive(true);
			}
			break;

			case 5:
			if(PlayerPrefs.GetInt("level6Unlock")==1)
			{
				Levels[5].SetActive(true);
			}
			else
			{
				Levels[0].SetActive(true);
			}
			break;

			case 6:
			if(PlayerPrefs.GetInt("level7Unlock")==1)
			{
				Levels[6].SetActive(true);
			}
			else
			{
				Levels[0].SetActive(true);
			}
			break;

			case 7:
			if(PlayerPrefs.GetInt("level8Unlock")==1)
			{
				Levels[7].SetActive(true);
			}
			else
			{
				Levels[0].SetActive(true);
			}
			break;

		}
	}

	/// <summary>
	/// Deactivates the first eight Levels entries and levelGui, so ShowGamePlay can then enable a
	/// single entry.
	/// </summary>
	private void HideLevel()
	{
		for(int i=0; i<8; i++)
		{
			Levels[i].SetActive(false);
		}
		levelGui.SetActive(false);
	}


	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	/// <summary>
	/// Rate and More open fixed store pages through Application.OpenURL, which hands the address to
	/// the platform.
	/// </summary>
	private void Rate()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.fpsapp");
	}

	private void More()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Publisher");
	}
}
