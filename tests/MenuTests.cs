/*
 * Walks the main menu as a user would. It covers the first-run prefs and ads, and the level
 * selection of five pages with three levels each, locked above the unlocked count. It then covers
 * the bike selection of eight bikes, the play path through the loading screen, the more-games
 * buttons and the music that carries across loads. The helpers wait out each slide, since taps
 * made while a screen is still moving are ignored.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	/// <summary>Opens the level selection from the menu and lets its icons settle.</summary>
	static void OpenLevelSelection() { Run("load MenuNew", "wait 1.6", "tap Menubtn", "wait 1.2"); }

	/// <summary>
	/// With no saved progress only level 1 is unlocked, so tapping it and waiting out the change
	/// lands on the bike selection with level 1 chosen.
	/// </summary>
	static void OpenBikeSelection() { OpenLevelSelection(); Run("tap Lvlselectionlvl1", "wait 2.1"); }

	[Fact]
	public void MenuShowsTheSavedScoreAsksForAdsAndSavesAFirstRun()
	{
		Save("Score=1234\n");
		Run("load MenuNew");
		Assert.Equal("1234", Named("totalscore").GetComponent<GUIText>().text);
		Assert.Equal(1, Count("ad: ShowPopupAd MENU"));
		Assert.Equal(1, Count("ad: ShowAd MENU"));
		var saved = File.ReadAllLines("PlayerPrefs.txt");
		// With no saved values, the menu writes the starting prefs: one unlocked level and the
		// second bike locked.
		Assert.Contains("TotalUnlockedLevs=1", saved);
		Assert.Contains("Bike2UnLocked=false", saved);
		Assert.NotNull(GameObject.Find("Menubtn"));
		Assert.Null(GameObject.Find("Lvlselectionlvl1"));
	}

	[Fact]
	public void MenuOpensOnTheLevelSelectionAfterACompletedLevel()
	{
		selectedBikeData.cameFromLevelCompeter = true;
		Run("load MenuNew", "wait 1");
		Assert.NotNull(GameObject.Find("Lvlselectionlvl1"));
		Assert.Equal("STORE_PAGE", Named("menubg").GetComponent<Renderer>().material.mainTexture.name);
	}

	[Fact]
	public void LevelSelectionShowsFifteenLevelsAndLocksOnlyAboveTheUnlocked()
	{
		Save("TotalUnlockedLevs=6\n");
		OpenLevelSelection();
		Assert.Equal(1, Count("sound: titleFadeOff"));
		Assert.Equal(6, PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs));
		for (int i = 2; i <= 15; i++) Assert.Equal("LEVEL_" + i.ToString("00"), Texture("Lvlselectionlvl" + i));
		// The first page shows levels 1 to 3 at half alpha, while level 4, which belongs to the
		// next page, is faded to 0.
		Assert.Equal(new[] { 0.5f, 0.5f, 0.5f, 0f }, new[] { 1, 2, 3, 4 }.Select(i => Gui("Lvlselectionlvl" + i).color.a));
		for (int i = 2; i <= 6; i++) Assert.False(Named("Lvlselectionlvl" + i + "_lock").activeSelf);
		// Locks sit in three columns chosen by (i - 1) % 3. For level 8, in column 1, x = 384 +
		// 256 - 56.9 ≈ 583.1 and y = 360 - 163.6 ≈ 196.4.
		for (int i = 7; i <= 15; i++) AssertRect(new Rect(1280 * 0.3f + 0.2f * 1280 * ((i - 1) % 3) - 1280 / 22.5f, 360 - 720 / 4.4f, 160, 45), Gui("Lvlselectionlvl" + i + "_lock").GetScreenRect());
	}

	[Fact]
	public void ArrowsMoveBetweenFivePagesAndIgnoreTapsWhileAPageChanges()
	{
		OpenLevelSelection();
		// The second tap lands while the first page change is still running and is ignored, so
		// only one step and one page sound follow.
		Run("tap Lvlselectionrightarow", "tap Lvlselectionrightarow", "wait 1.3");
		Assert.Equal("dot2", Texture("Lvldots"));
		Assert.Equal(1, Count("sound: levelPage"));
		Assert.Equal(0.5f, Gui("Lvlselectionlvl4").color.a);
		Assert.Equal(0f, Gui("Lvlselectionlvl1").color.a);
		// From page 2, four more taps ask for pages 3 to 6, but the selection stops at the fifth
		// page.
		for (int page = 3; page <= 6; page++) Run("tap Lvlselectionrightarow", "wait 1.3");
		Assert.Equal("dot5", Texture("Lvldots"));
		Assert.Equal(0.5f, Gui("Lvlselectionlvl13").color.a);
		Run("tap Lvlselectionleftarow", "wait 1.3");
		Assert.Equal("dot4", Texture("Lvldots"));
		Assert.Equal(0.5f, Gui("Lvlselectionlvl10").color.a);
		Assert.Equal(0f, Gui("Lvlselectionlvl13").color.a);
	}

	[Fact]
	public void OnlyAnUnlockedLevelOfTheSettledPageOpensTheBikeSelection()
	{
		Save("TotalUnlockedLevs=4\n");
		// Level 1 is tapped before the icons have settled, so no level is chosen yet.
		Run("load MenuNew", "wait 1.6", "tap Menubtn", "tap Lvlselectionlvl1");
		Assert.Equal("", Loading.levelName);
		// Level 5 sits on the settled second page but above the four unlocked levels, so it opens
		// nothing.
		Run("wait 1.2", "tap Lvlselectionrightarow", "wait 1.3", "tap Lvlselectionlvl5");
		Assert.Equal("", Loading.levelName);
		Assert.Null(GameObject.Find("Ugplaybtn"));
		Run("tap Lvlselectionlvl4");
		Assert.Equal("MR3DLevel-04", Loading.levelName);
		Assert.NotNull(GameObject.Find("Ugplaybtn"));
	}

	[Fact]
	public void BikeSelectionStepsThroughEightBikesWithEffectsDetailsAndLockNotices()
	{
		OpenBikeSelection();
		Run("tap Ugnextbtn", "wait 1");
		Assert.True(Named("ugbike2").activeSelf);
		Assert.False(Named("ugbike1").activeSelf);
		Assert.Equal(1, Count("sound: bikeChange"));
		Assert.Equal(1, Named("LightningFlash").particleEmitter.emitted);
		Assert.Equal("2nd LEVEL UNLOCK", Texture("Ugbiketounlock"));
		Assert.Equal(0.5f, Gui("Ugbiketounlock").color.a);
		// Seven taps from bike 2 make six changes and reach bike 8. The seventh tap, at the last
		// bike, plays no sound, which leaves seven bikeChange sounds in all.
		for (int bike = 3; bike <= 9; bike++) Run("tap Ugnextbtn", "wait 1");
		Assert.True(Named("ugbike8").activeSelf);
		Assert.Equal(7, Count("sound: bikeChange"));
		Assert.Equal("BD08", Texture("Ugbikedetails"));
		Run("tap Ugprevbtn", "wait 1");
		Assert.True(Named("ugbike7").activeSelf);
		Assert.Equal("BD07", Texture("Ugbikedetails"));
	}

	[Fact]
	public void BackFromTheBikeSelectionReturnsToAWorkingLevelSelection()
	{
		Save("TotalUnlockedLevs=6\n");
		OpenLevelSelection();
		Run("tap Lvlselectionlvl2", "wait 2.1", "tap Ugbackbtn", "wait 1.2");
		// Returning from the bike selection must log no error lines and must leave the level icons
		// tappable.
		Assert.DoesNotContain(Host.Log, l => l.StartsWith("error:"));
		Assert.Null(GameObject.Find("Ugplaybtn"));
		Assert.Equal("LEVEL_15", Texture("Lvlselectionlvl15"));
		Run("tap Lvlselectionlvl3");
		Assert.Equal("MR3DLevel-03", Loading.levelName);
	}

	[Fact]
	public void PlayOnTheFirstBikeOpensTheChosenLevelThroughTheLoadingScreen()
	{
		OpenBikeSelection();
		Run("tap Ugplaybtn");
		// The first bike is stored as Playerbike4, and Play passes through LoadingScene once
		// before the chosen level opens.
		Assert.Equal("Playerbike4", selectedBikeData.selectedbike);
		Assert.Equal(1, Count("level: LoadingScene"));
		Assert.Equal("MR3DLevel-01", Application.loadedLevelName);
	}

	[Fact]
	public void PlayOnALockedBikeDoesNothingUntilItIsUnlocked()
	{
		OpenBikeSelection();
		Run("tap Ugnextbtn", "wait 1", "tap Ugplaybtn");
		Assert.Equal("MenuNew", Application.loadedLevelName);
		// The unlock is read from the saved string when Play is tapped, so the next tap succeeds
		// without reopening the screen.
		PlayerPrefs.SetString(GameEnums.Bike2UnLocked, "true");
		Run("tap Ugplaybtn");
		Assert.Equal("Playerbike2", selectedBikeData.selectedbike);
		Assert.Equal("MR3DLevel-01", Application.loadedLevelName);
	}

	[Fact]
	public void MoreGamesButtonsAskTheAdService()
	{
		Run("load MenuNew", "wait 1.6", "tap Ugmgbtn");
		Assert.Equal(1, Count("ad: ShowMoreGames"));
		// The more-games buttons on the menu and on the level selection each make one more
		// request.
		Run("tap Menubtn", "wait 2", "tap Lvlselectionmgbtn");
		Assert.Equal(2, Count("ad: ShowMoreGames"));
	}

	[Fact]
	public void MusicLoopsAndKeepsPlayingAcrossLevelLoads()
	{
		Run("load MenuNew", "load Levels");
		var music = Named("sounds").GetComponent<AudioSource>();
		Assert.Equal("music", music.clip.name);
		Assert.True(music.loop && music.playing);
		Assert.Equal("Levels", Application.loadedLevelName);
	}
}
