/*
 * The host's scenes, built as the Unity scenes would hold them: the objects by the names the scripts
 * Find, the scripts' public fields wired, GUI objects at scale (0,0,1), each button at a place of its
 * own, blank named textures and clips. Unity scenes are not written; these stand in for them.
 */
using UnityEngine;

public static class Scenes
{
	public static void Register()
	{
		Host.Scenes["MenuNew"] = MenuNew;
		Host.Scenes["LoadingScene"] = LoadingScene;
		Host.Scenes["Levels"] = LevelStrip;
		Host.Scenes["Settings"] = Settings;
		Host.Scenes["Menu"] = Host.Scenes["DummyMenu"] = TestMenu;
		Host.Scenes["Ingame"] = Ingame;
		for (int i = 1; i <= 15; i++) Host.Scenes["MR3DLevel-" + i.ToString("00")] = Level;
	}

	static GameObject Obj(string name, GameObject parent = null, float x = 0, float y = 0, float z = 0)
	{
		var o = new GameObject(name);
		if (parent != null) o.transform.parent = parent.transform;
		o.transform.position = new Vector3(x, y, z);
		return o;
	}

	/// <summary>A GUITexture at a viewport position with an inset of w by h centred on it.</summary>
	static GUITexture Gui(string name, GameObject parent, float x, float y, float w, float h, float alpha, string tag = "Untagged")
	{
		var o = Obj(name, parent, x, y);
		o.tag = tag;
		o.transform.localScale = new Vector3(0, 0, 1);
		var g = o.AddComponent<GUITexture>();
		g.texture = new Texture2D { name = name };
		g.pixelInset = new Rect(-w / 2, -h / 2, w, h);
		g.color = new Color(0.5f, 0.5f, 0.5f, alpha);
		return g;
	}

	static AudioClip Clip(string name) { return new AudioClip { name = name }; }

	static void MenuNew()
	{
		Obj("OBMENOAdsManager").AddComponent<OBMENOAdsManager>();
		var sound = Obj("bikeSelSound").AddComponent<bikeSelSound>();
		sound.titleFadeOffSound = Clip("titleFadeOff");
		sound.levelSound = Clip("levelPage");
		sound.bikeSound = Clip("bikeChange");
		Obj("sounds").AddComponent<sounds>().SoundClip = Clip("music");

		var page = Obj("MenuPage");
		var m = page.AddComponent<MenuPage>();
		var menu = m.menu = Obj("menu", page);
		Gui("MenuBlack", menu, 0.5f, 0.5f, 1280, 720, 0.5f, "bg");
		Gui("MenuStuntTitle", menu, 0.5f, 0.75f, 500, 120, 0);
		Gui("Menu3DTitle", menu, 0.5f, 0.62f, 200, 60, 0.5f);
		Gui("MenuManiaTitle", menu, 0.5f, 0.55f, 300, 60, 0.5f);
		Gui("MenuBlackPatch", menu, 0.5f, 0.5f, 400, 300, 0.5f);
		Gui("MenutopPatch", menu, 0.5f, 1.2f, 1280, 100, 0.5f);
		Gui("MenudownPatch", menu, 0.5f, -0.2f, 1280, 100, 0.5f);
		Gui("Menubtn", menu, 0.5f, -1, 240, 60, 0.5f);
		Gui("Ugmgbtn", menu, 0.5f, -1.5f, 240, 60, 0.5f);

		// Five pages of three levels share three slots; the page decides which of them acts.
		var lvl = m.lvlselection = Obj("lvlselection", page);
		Gui("Lvlselectionblk1", lvl, 0.5f, 0.5f, 1280, 720, 0, "bg");
		Gui("Lvlselectionstunt", lvl, 0.5f, 0.88f, 500, 90, 0);
		Gui("Lvlselectionarrow", lvl, 0.5f, 0.79f, 300, 30, 0);
		Gui("Lvlselectionareas", lvl, 0.5f, 0.74f, 300, 40, 0.5f);
		Gui("Lvlselectionmgbtn", lvl, 0.88f, 0.1f, 180, 60, 0);
		Gui("Lvldots", lvl, 0.5f, 0.22f, 150, 30, 0);
		Gui("Lvlselectionleftarow", lvl, 0.08f, 0.5f, 100, 100, 0);
		Gui("Lvlselectionrightarow", lvl, 0.92f, 0.5f, 100, 100, 0);
		for (int i = 1; i <= 15; i++)
		{
			float x = 0.3f + 0.2f * ((i - 1) % 3);
			// A lock is a child of its level, so it fades in and out with it.
			var level = Gui("Lvlselectionlvl" + i, lvl, x, 0.5f, 200, 200, 0).gameObject;
			if (i > 1) Gui("Lvlselectionlvl" + i + "_lock", level, x, 0.5f, 0, 0, 0, "lock");
		}

		var up = m.upgrade = Obj("upgrade", page);
		Gui("Ugblk1", up, 0.5f, 0.5f, 1280, 720, 0, "bg");
		Gui("Ugselect", up, 0.5f, 0.88f, 400, 80, 0);
		Gui("Ugbike", up, 0.5f, 0.8f, 200, 50, 0);
		Gui("Ugarrow", up, 0.5f, 0.76f, 300, 30, 0);
		Gui("UgblkStrip", up, 0.5f, 0.12f, 1280, 100, 0.5f);
		Gui("Ugcoindisplay", up, 0.85f, 0.9f, 200, 60, 0);
		Gui("Ugbikedetails", up, 0.2f, 0.5f, 300, 300, 0);
		for (int i = 1; i <= 7; i++) Gui("Ugbikedetails" + i, up, 0.2f, 0.5f, 300, 300, 0);
		Gui("Ugbiketounlock", up, 0.5f, 0.3f, 400, 60, 0);
		Gui("Ugprevbtn", up, 0.35f, 0.12f, 160, 60, 0);
		Gui("Ugnextbtn", up, 0.65f, 0.12f, 160, 60, 0);
		Gui("Ugplaybtn", up, 0.85f, 0.12f, 160, 60, 0);
		Gui("Ugbackbtn", up, 0.1f, 0.9f, 160, 60, 0);

		m.settings = Obj("settings", page);
		m.lvlcomplete = Obj("lvlcomplete", page);
		m.lvlfail = Obj("lvlfail", page);
		m.store = Obj("store", page);

		var bikes = Obj("Bikes", null, 0.32f, -9, -0.5353029f);
		for (int i = 1; i <= 8; i++) typeof(MenuPage).GetField("ugbike" + i).SetValue(m, Obj("ugbike" + i, bikes, 0.32f, -9));
		m.bikeSelectEffect = Obj("bikeSelectEffect");
		foreach (var name in new[] { "LightningArrowSparksExplosion", "LightningBigSpark", "LightningBurnedGround", "LightningFlash", "LightningFlashOnGround", "LightningSmokeFromGround" })
			Obj(name, m.bikeSelectEffect).AddComponent<ParticleEmitter>();
		m.menubg = Obj("menubg");
		m.menubg.AddComponent<Renderer>().material.mainTexture = new Texture2D { name = "menubg" };
		m.strip = Obj("strip");
		m.light = Obj("light", null, 20, 5);
		m.totalscore = Obj("totalscore", null, 0.9f, 0.95f).AddComponent<GUIText>();
	}

	static void LoadingScene()
	{
		var loading = Gui("Loading", null, 0, 0, 0, 0, 0.5f).gameObject.AddComponent<Loading>();
		Gui("LoadingText", null, 0.35f, 0.1f, 0, 0, 0.5f);
		loading.flashing_Label = Gui("flashingLabel", null, 0.5f, 0.3f, 300, 40, 0.5f).gameObject;
		loading.interval = 0.4f;
		var spinner = Obj("loadRotater", null, 0, 0, 5).AddComponent<loadRotater>();
		spinner.bg = Gui("loadingBg", null, 0.5f, 0.6f, 400, 200, 0.5f).gameObject;
		spinner.loadingTxt = Obj("loadingTxt", null, 0, -1, 5).AddComponent<TextMesh>();
	}

	static void LevelStrip()
	{
		var levels = Obj("Levels").AddComponent<Levels>();
		levels.levels = Obj("levels");
		levels.nextStyle = new GUIStyle { name = "next" };
		levels.prevStyle = new GUIStyle { name = "prev" };
		levels.selectedOverColor = new Color(1, 1, 1, 0.5f);
		Gui("back", null, 0.02f, 0.85f, 0, 0, 0.5f);
		Gui("MGames", null, 0.85f, 0.85f, 0, 0, 0.5f);
		Gui("levelTitle", null, 0.35f, 0.8f, 0, 0, 0.5f);
	}

	static void Settings()
	{
		Obj("EventManager").AddComponent<EventManager>();
		var settings = Obj("settingsAllign").AddComponent<settingsAllign>();
		settings.shareSuccess = new Texture2D { name = "shareSuccess" };
		settings.selectedOverColor = new Color(1, 1, 1, 0.5f);
		// Below their targets and transparent, so that the slides and fades show.
		Gui("settingsBG", null, 0, 0, 0, 0, 0);
		foreach (var name in new[] { "settingsTitle", "stuntmania", "production", "timuzlogo", "copyright", "web" })
			Gui(name, null, 0.4f, 0.5f, 0, 0, 0);
		var x = new[] { 0.28f, 0.4f, 0.52f, 0.64f, 0.21f, 0.21f, 0.21f };
		var buttons = new[] { "reset", "mute", "home", "Mgames", "FB", "G+", "twitter" };
		for (int i = 0; i < buttons.Length; i++) Gui(buttons[i], null, x[i], -0.3f, 0, 0, 0.5f);
		var mute = GameObject.Find("mute").AddComponent<muteop>();
		mute.muteTex = new Texture2D { name = "muteTex" };
		mute.unMuteTex = new Texture2D { name = "unMuteTex" };
	}

	static void TestMenu()
	{
		Obj("Menu").AddComponent<Menu>().username_style = new GUIStyle { name = "username" };
	}

	static void Ingame()
	{
		Obj("LevelFail").AddComponent<LevelFail>();
	}

	/// <summary>Any level, as at a failed stunt: the popup is up and the bike is still.</summary>
	static void Level()
	{
		Obj("MTSAdsManager").AddComponent<MTSAdsManager>();
		var screen = Obj("TryAgainScreen");
		screen.AddComponent<TryAgainPop>().selectedOverColor = new Color(1, 1, 1, 0.5f);
		foreach (var name in new[] { "blk", "StuntFail", "reset", "Tgame", "home" })
			Gui(name, screen, 0, 0, 0, 0, 0);
		var moving = Obj("BikeMoving").AddComponent<AudioSource>();
		moving.clip = Clip("bikeMoving");
		moving.loop = true;
		Gui("brake", null, 0.9f, 0.1f, 100, 100, 0.5f).gameObject.AddComponent<stop>();
		var bike = Obj("bike");
		bike.AddComponent<bikemove>();
		var wheelCollider = Obj("wheelCollider", bike, 0, 0.5f).AddComponent<WheelCollider>();
		wheelCollider.radius = 0.4f;
		wheelCollider.suspensionDistance = 0.2f;
		wheelCollider.rpm = 60;
		Obj("wheel").AddComponent<wheelalignment>().corresponding = wheelCollider;
		Obj("tyre", null, 0, 0.4f, 1).AddComponent<tireCamSwitch>();
		Obj("camTrigger", null, 0, 0, 5).AddComponent<camTrigger>();
		Obj("TempJs").AddComponent<TempJs>();
	}
}
