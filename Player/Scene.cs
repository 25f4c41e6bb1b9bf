// The main menu scene as the Unity editor would hold it, built from the real classes, and the
// Unity player's part: frames, and clicks delivered as messages.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Scene
{
	public static void Build()
	{
		// Reset empties the object list, pending Starts and Invokes and sets time to 0, so each
		// Build, one per test, begins from an empty scene instead of adding to the last.
		PlayerLoop.Reset();
		AudioClip click = new AudioClip { name = "click" };

		GameObject menuObject = new GameObject("Menu");
		menuObject.AddComponent<AudioSource>();
		// AddComponent calls Awake at once, but Start waits for the first Frame with the object
		// active, so every field set below is in place when Start reads it.
		MenuController1 menu = menuObject.AddComponent<MenuController1>();
		menu.btnClick = click;
		// Names are one-based while the array is zero-based: waponsList[0] is Gun1 and
		// waponsList[18] is Gun19, all built inactive.
		menu.waponsList = Objects("Gun", 19);
		menu.Maps = Objects("Map", 8);
		menu.Levels = Objects("Level", 8);
		menu.gunpannelGui = Objects("GunPanel", 2);
		menu.levelGui = Inactive("LevelGui");
		menu.mapGui = Inactive("MapGui");
		menu.mainGui = new GameObject("MainGui");
		menu.nextButton = new GameObject("NextButton");
		menu.prevButton = Inactive("PrevButton");
		menu.lockButton = new GameObject("LockMap");
		menu.selectButton = new GameObject("SelectMap");
		menu.lockGUn = new GameObject("LockGun");
		menu.selectGun = new GameObject("SelectGun");
		// Gun1 is the one gun visible before Start runs.
		menu.waponsList[0].SetActive(true);
		menu.Settingobject = new GameObject("Settings");
		menu.Settingobject.AddComponent<Animation>();
		// SettingAnimationLoader sits beside the Animation it stops, since it looks that component
		// up on its own object.
		menu.Settingobject.AddComponent<SettingAnimationLoader>();

		GameObject vibrationObject = new GameObject("Vibration");
		vibrationObject.AddComponent<GUITexture>();
		vibrationObject.AddComponent<AudioSource>();
		VibrationController vibration = vibrationObject.AddComponent<VibrationController>();
		vibration.OnTexture = new Texture2D { name = "VibrationOn" };
		vibration.OffTexture = new Texture2D { name = "VibrationOff" };
		vibration.btnClick = click;

		loadingScriptGalvatec loading = new GameObject("Loading").AddComponent<loadingScriptGalvatec>();
		loading.loading = new GameObject("Loading1");
		loading.loading2 = new GameObject("Loading2");
		loading.loading3 = new GameObject("Loading3");

		new GameObject("Test").AddComponent<TestGalvatec>().test = new GameObject("TestObject");

		AdsController ads = new GameObject("GameObjectAds").AddComponent<AdsController>();
		ads.interstitialId = "ca-app-pub-3940256099942544/1033173712";
		ads.menu = menuObject;
	}

	static GameObject Inactive(string name)
	{
		GameObject g = new GameObject(name);
		g.SetActive(false);
		return g;
	}

	static GameObject[] Objects(string name, int count)
	{
		// Range(1, count) yields 1 to count, so count 8 gives Map1 through Map8.
		return Enumerable.Range(1, count).Select(i => Inactive(name + i)).ToArray();
	}

	// A click on an object, as "Object Message".
	public static void Send(string line)
	{
		string[] words = line.Split(' ');
		// Find skips inactive objects, so a click on a hidden button falls to the "no active
		// object" branch.
		GameObject target = GameObject.Find(words[0]);
		// The line is split on single spaces; "Menu" or "Menu a b" gives a word count other than 2
		// and only prints the expected form.
		if (words.Length != 2)
		{
			Debug.Log("Type: Object Message");
		}
		else if (target == null)
		{
			Debug.Log(words[0] + " is no active object");
		}
		else
		{
			target.SendMessage(words[1]);
		}
	}

	// A little over a second of game time, so that a one-second Invoke comes due.
	public static void Run()
	{
		// Twelve frames of 0.1 s move Time.time about 1.2 s on, past the due time of a one-second
		// Invoke scheduled in the first of them.
		for (int i = 0; i < 12; i++)
		{
			PlayerLoop.Frame(0.1f);
		}
	}

	public static List<string> Active()
	{
		// Names of objects active by their own flag, in creation order; the tests' Shown and
		// Hidden check against this list.
		return PlayerLoop.Objects.Where(g => g.activeSelf).Select(g => g.name).ToList();
	}
}
