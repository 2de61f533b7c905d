/*
 * Checks the standalone screens. The loading screen shows a spinner, a blinking label, a dot
 * counter and a fade, then opens the level named in Loading.levelName. The rest cover the sliding
 * level strip, the settings screen with its mute and share textures, and the test menus that open
 * other scenes or call the phone.
 */
using UnityEngine;
using Xunit;

public class ScreenTests : GameTest
{
	[Fact]
	public void LoadingScreenAnimatesWhileItWaitsAndOpensTheNamedLevel()
	{
		Run("load LoadingScene");
		AssertRect(new Rect(0, 0, 1280, 720), Gui("Loading").GetScreenRect());
		Assert.Equal(1280 / 3.5f, Gui("LoadingText").pixelInset.width, 2);
		Assert.Equal(0f, Gui("loadingBg").color.a);
		Run("wait 0.1");
		// After 0.1 s the spinner has turned -3 × 6 = -18 degrees about z.
		AssertTurn(Quaternion.Euler(0, 0, -3 * 6), Named("loadRotater").transform.rotation);
		Assert.True(Named("flashingLabel").activeSelf);
		// The label blinks: it is shown at 0.1 s, hidden at 0.5 s and shown again at 0.9 s.
		Run("wait 0.4");
		Assert.False(Named("flashingLabel").activeSelf);
		Run("wait 0.4");
		Assert.True(Named("flashingLabel").activeSelf);
		var text = Named("loadingTxt").GetComponent<TextMesh>();
		Run("wait 0.2");
		// The text gains a dot every 0.5 s and wraps from three dots back to one.
		Assert.Equal("Loading..", text.text);
		Run("wait 0.5");
		Assert.Equal("Loading...", text.text);
		Run("wait 0.5");
		Assert.Equal("Loading.", text.text);
		Run("wait 1");
		Assert.Equal(0.5f, Gui("loadingBg").color.a);
		Assert.Equal("LoadingScene", Application.loadedLevelName);
		// While Loading.levelName is empty the screen keeps waiting; once it is set, one 0.02 s
		// step opens that level.
		Loading.levelName = "MR3DLevel-02";
		Run("wait 0.02");
		Assert.Equal("MR3DLevel-02", Application.loadedLevelName);
	}

	[Fact]
	public void LevelStripSlidesAtMostFourStepsAndBackOpensTheLoadingScreen()
	{
		Run("load Levels");
		var strip = Named("levels").transform;
		Run("tap next", "wait 0.2");
		// Each step slides the strip 325 units left. It stops after four steps at -1300, so a
		// fifth next changes nothing.
		Assert.Equal(-325f, strip.position.x);
		Run("tap next", "wait 0.2", "tap next", "wait 0.2", "tap next", "wait 0.2", "tap next", "wait 0.2");
		Assert.Equal(-1300f, strip.position.x);
		Run("tap prev", "wait 0.2");
		Assert.Equal(-975f, strip.position.x);
		Run("tap prev", "wait 0.2", "tap prev", "wait 0.2", "tap prev", "wait 0.2");
		Assert.Equal(0f, strip.position.x);
		Run("tap back");
		// Back stores the next level name and goes through LoadingScene.
		Assert.Equal("bikeselection", Loading.levelName);
		Assert.Equal("LoadingScene", Application.loadedLevelName);
	}

	[Fact]
	public void SettingsScreenSizesAndAnimatesItsButtonsSwapsShareAndGoesHome()
	{
		Run("load Settings");
		AssertRect(new Rect(0, 0, 128, 71), Gui("home").pixelInset);
		Run("wait 4");
		Assert.Equal(0.13f, Named("home").transform.position.y);
		Assert.Equal(0.68f, Named("settingsTitle").transform.position.y);
		Assert.Equal(1f, Gui("settingsBG").color.a);
		// A postDone event sent to EventManager turns the FB button to its share-success texture.
		Run("send EventManager dispatchEvent postDone");
		Assert.Equal("shareSuccess", Texture("FB"));
		Run("tap home");
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void MuteTogglesTheVolumeAndItsTexture()
	{
		Run("load Settings", "wait 4", "tap mute");
		Assert.Equal(0f, AudioListener.volume);
		Assert.Equal("muteTex", Texture("mute"));
		Run("tap mute");
		Assert.Equal(1f, AudioListener.volume);
		Assert.Equal("unMuteTex", Texture("mute"));
	}

	[Fact]
	public void TestMenuOpensIngameAndStoreAndCallsThePhoneForAPromoCode()
	{
		Run("load Menu", "tap InGame");
		Assert.Equal("Ingame", Application.loadedLevelName);
		Run("load DummyMenu", "tap Go Store");
		Assert.Equal("store", Application.loadedLevelName);
		Run("load Menu", "tap PromoCode");
		Assert.Equal(1, Count("android: com.example.passmsg.MainActivity.showPromoCode(Enter Promo code to Unlock All Levels.., 2015)"));
	}

	[Fact]
	public void LevelFailScreenGoesToTheDummyMenu()
	{
		Run("load Ingame", "tap gotoMenu");
		Assert.Equal("DummyMenu", Application.loadedLevelName);
	}
}
