/*
 * Exercises the menu through Scene's Build, Send and Run, checking which objects are active, the
 * saved preferences and the console text. Each instance points PLAYERPREFS_FILE at its own
 * temporary file and captures the console, and Dispose deletes the file and clears texturestate.
 * Scene, time and texturestate are static, so a test only sees a clean world because Build resets
 * the scene and these steps reset the rest. Click runs about a second after each line so delayed
 * Invokes finish before the next click or assertion.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so the tests run one at a time: the stand-in's world is static.
public class MenuTests : IDisposable
{
	string prefs = Path.GetTempFileName();
	StringWriter output = new StringWriter();

	public MenuTests()
	{
		// GetTempFileName creates the file; deleting it makes PlayerPrefs start with no keys, so
		// everything read back was written by this test.
		File.Delete(prefs);
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
		// PlayOneShot, OpenURL and logged errors all print to the console, so the tests assert on
		// them in this captured text.
		Console.SetOut(output);
	}

	public void Dispose()
	{
		File.Delete(prefs);
		// Tests set this static field directly; resetting it keeps the next test from inheriting
		// the value.
		TextureController.texturestate = 0;
	}

	static void Start()
	{
		Scene.Build();
		Scene.Run();
	}

	static void Click(params string[] lines)
	{
		foreach (string line in lines)
		{
			Scene.Send(line);
			Scene.Run();
		}
	}

	static void Shown(params string[] names)
	{
		foreach (string name in names)
		{
			Assert.Contains(name, Scene.Active());
		}
	}

	static void Hidden(params string[] names)
	{
		foreach (string name in names)
		{
			Assert.DoesNotContain(name, Scene.Active());
		}
	}

	[Fact]
	public void StartCreatesKeysAndRestoresTheSavedMapWithItsLevelASecondLater()
	{
		// Written before Build so Start finds it; currentMap 2 selects Map3 and, a second later,
		// Level3.
		PlayerPrefs.SetInt("currentMap", 2);
		Scene.Build();
		// One frame runs Start alone, so LevelGui is still hidden here and appears only after Run.
		PlayerLoop.Frame(0.1f);
		Assert.Equal(0, PlayerPrefs.GetInt("gun18Unlock"));
		// GetInt returns 0 for an absent key as well, so HasKey is what shows the key was written.
		Assert.True(PlayerPrefs.HasKey("gun18Unlock"));
		Assert.Equal(1, PlayerPrefs.GetInt("level8Unlock"));
		Shown("Map3", "MainGui", "SelectMap", "SelectGun");
		Hidden("Map1", "LevelGui", "LockMap", "LockGun");
		Scene.Run();
		Shown("LevelGui", "Level3");
	}

	[Fact]
	public void GunCarouselStopsAtBothEndsAndShowsLockFromEachGunsKey()
	{
		Start();
		// Back on the first gun leaves Gun1 shown: the carousel does not wrap.
		Click("Menu BackFunction");
		Shown("Gun1", "SelectGun");
		for (int i = 0; i < 5; i++)
		{
			Click("Menu NextFunction");
		}
		Shown("Gun6", "LockGun");
		Hidden("Gun5", "SelectGun");
		// 5 + 14 = 19 clicks against 18 steps from Gun1 to Gun19, so the last click checks the
		// upper stop.
		for (int i = 0; i < 14; i++)
		{
			Click("Menu NextFunction");
		}
		Shown("Gun19", "LockGun");
		Click("Menu BackFunction");
		Shown("Gun18");
		Hidden("Gun19");
	}

	[Fact]
	public void SelectedGunIsSavedOneBased()
	{
		Start();
		Click("Menu NextFunction", "Menu SelectedGun");
		// After one Next the gun index is 1 and is saved as 2.
		Assert.Equal(2, PlayerPrefs.GetInt("selectedGun"));
	}

	[Fact]
	public void ReleaseGunonADDUnlocksTheCurrentGun()
	{
		Start();
		for (int i = 0; i < 18; i++)
		{
			Click("Menu NextFunction");
		}
		// 18 Nexts reach Gun19, whose key Start left at 0, so it is locked before this click.
		Click("Menu ReleaseGunonADD");
		Assert.Equal(1, PlayerPrefs.GetInt("gun19Unlock"));
		Shown("SelectGun");
		Hidden("LockGun");
	}

	[Fact]
	public void WeaponsPanelShowsAndHides()
	{
		Start();
		Click("Menu showWeapons");
		Shown("GunPanel1", "GunPanel2");
		Hidden("MainGui");
		Click("Menu hideWeapons");
		Shown("MainGui");
		Hidden("GunPanel1", "GunPanel2");
	}

	[Fact]
	public void MapPanelStopsTheSettingsAnimationUnlessTexturestateIsOne()
	{
		Start();
		Animation animation = GameObject.Find("Settings").GetComponent<Animation>();
		// At 1 the ShowMapGui click leaves the animation playing; back at 0, the HideMapGui click
		// stops it.
		TextureController.texturestate = 1;
		Click("Menu ShowMapGui");
		Shown("MapGui");
		Hidden("MainGui");
		Assert.True(animation.isPlaying);
		TextureController.texturestate = 0;
		Click("Menu HideMapGui");
		Shown("MainGui");
		Hidden("MapGui");
		Assert.False(animation.isPlaying);
	}

	[Fact]
	public void MapCarouselMovesWithNextAndPrevAndLocksByKey()
	{
		Start();
		// Written after Start so Map3's level key is 0 and Map3 shows as locked.
		PlayerPrefs.SetInt("level3Unlock", 0);
		Click("Menu nextMap", "Menu nextMap");
		Shown("Map3", "PrevButton", "NextButton", "LockMap");
		Hidden("Map2", "SelectMap");
		Click("Menu BackMap");
		Shown("Map2", "SelectMap");
		Hidden("Map3", "LockMap");
		// From Map2, 7 clicks against 6 steps to Map8: the extra one checks the stop, and
		// NextButton hides there.
		for (int i = 0; i < 7; i++)
		{
			Click("Menu nextMap");
		}
		Shown("Map8");
		Hidden("Map7", "NextButton");
	}

	[Fact]
	public void SelectedMapSavesAndShowsItsLevelOrTheFirstWhenLocked()
	{
		Start();
		Click("Menu nextMap", "Menu SelectedMap");
		Assert.Equal(1, PlayerPrefs.GetInt("currentMap"));
		Shown("Level2");
		// A value of 2 rather than 1 makes map 2's level count as locked, so Level1 is expected in
		// its place.
		PlayerPrefs.SetInt("level2Unlock", 2);
		Scene.Send("Menu SelectedMap");
		// Sent without Run, one frame later LevelGui is still hidden; Run then shows it, which
		// makes the one-second delay visible.
		PlayerLoop.Frame(0.1f);
		Hidden("LevelGui", "Level2");
		Scene.Run();
		Shown("LevelGui", "Level1");
		Hidden("Level2");
		Click("Menu nextMap", "Menu nextMap", "Menu SelectedMap");
		Shown("Level4");
		Click("Menu BackMap", "Menu SelectedMap");
		Shown("Level3");
		Hidden("Level4");
	}

	[Fact]
	public void ClickSoundPlaysOnlyWhenSoundfxIsOne()
	{
		Start();
		// soundfx is unset and reads as 0, so this click makes no sound.
		Click("Menu nextMap");
		Assert.DoesNotContain("PlayOneShot", output.ToString());
		PlayerPrefs.SetInt("soundfx", 1);
		Click("Menu BackMap");
		Assert.Contains("PlayOneShot: click", output.ToString());
	}

	[Fact]
	public void RateAndMoreOpenTheStorePages()
	{
		Start();
		Click("Menu Rate", "Menu More");
		Assert.Contains("OpenURL: https://play.google.com/store/apps/details?id=", output.ToString());
		Assert.Contains("OpenURL: https://play.google.com/store/apps/developer?id=", output.ToString());
	}

	[Fact]
	public void VibrationStartsOnAndAClickTogglesSavesAndClicksOnlyWhenOn()
	{
		Start();
		GUITexture icon = GameObject.Find("Vibration").GetComponent<GUITexture>();
		Assert.Equal("VibrationOn", icon.texture.name);
		Click("Vibration OnMouseDown");
		// Turning vibration off saves 2 and plays no click; turning it back on saves 1 and plays
		// it.
		Assert.Equal(2, PlayerPrefs.GetInt("VibrateXX"));
		Assert.Equal("VibrationOff", icon.texture.name);
		Assert.DoesNotContain("PlayOneShot", output.ToString());
		Click("Vibration OnMouseDown");
		Assert.Equal(1, PlayerPrefs.GetInt("VibrateXX"));
		Assert.Equal("VibrationOn", icon.texture.name);
		Assert.Contains("PlayOneShot: click", output.ToString());
	}

	[Fact]
	public void OverlaysAndTestObjectAreHiddenAtStart()
	{
		Start();
		Hidden("Loading1", "Loading2", "Loading3", "TestObject");
	}

	[Fact]
	public void WatchingTheAdUnlocksEachShownLockedMap()
	{
		Start();
		PlayerPrefs.SetInt("level2Unlock", 0);
		PlayerPrefs.SetInt("level3Unlock", 0);
		Click("Menu nextMap");
		Shown("LockMap");
		// The ad loads at Start, shows and closes at once, and the close handler sends
		// UnlokMapReward to the menu, so the unlock lands within this click.
		Click("Menu UnlockByWatchVid");
		Assert.Equal(1, PlayerPrefs.GetInt("level2Unlock"));
		Shown("SelectMap");
		Hidden("LockMap");
		Click("Menu nextMap");
		Shown("LockMap");
		// The second unlock works because the close handler loaded a new ad after the first one.
		Click("Menu UnlockByWatchVid");
		Assert.Equal(1, PlayerPrefs.GetInt("level3Unlock"));
		Shown("SelectMap");
	}

	[Fact]
	public void WithoutTheAdsObjectTheClickIsAnErrorAndTheMenuGoesOn()
	{
		Start();
		// Hidden from Find, the ads object can't be reached; Call logs the click's exception as an
		// error instead of throwing, so nextMap still runs.
		GameObject.Find("GameObjectAds").SetActive(false);
		Click("Menu UnlockByWatchVid", "Menu nextMap");
		Assert.Contains("Error: NullReferenceException", output.ToString());
		Shown("Map2");
	}
}
