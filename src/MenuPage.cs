/*
 * Runs the front-end menus of a bike game: a title menu, a level-selection pager, a bike-selection
 * screen, and settings and store panels. All of them are built from legacy GUITexture objects and
 * animated with iTween. Start sizes every GUITexture to the screen, then shows the title menu, or
 * goes straight to level selection when returning from a finished level. Update passes each
 * left-button press to clickcontrol, which tests it against buttons looked up by name, with one
 * flag per panel deciding which buttons are live. Paging through levels and bikes changes lvlcount
 * and bikecount only through a delayed Invoke, and a lock flag blocks input until then. Picking a
 * level stores its scene name, and the play button stores the bike and loads the loading scene.
 */
using UnityEngine;

public class MenuPage : MonoBehaviour
{

	/// <summary>
	/// Root objects of the panels, each shown and hidden with SetActive. Their child buttons are
	/// looked up with GameObject.Find, which skips inactive objects, so a panel's buttons can only
	/// be found while it is active.
	/// </summary>
	public GameObject menu;
	public GameObject lvlselection;
	public GameObject settings;
	public GameObject lvlcomplete;
	public GameObject lvlfail;
	public GameObject upgrade;
	public GameObject store;

	/// <summary>
	/// GUITextures under each panel, gathered in Start with GetComponentsInChildren. Called without
	/// arguments, that method leaves out children that are inactive at that moment.
	/// </summary>
	private GUITexture[] menutextures;
	private GUITexture[] lvlselectiontextures;
	private GUITexture[] settingstextures;
	private GUITexture[] lvlcompletetextures;
	private GUITexture[] lvlfailtextures;
	private GUITexture[] upgradetextures;
	private GUITexture[] storetextures;
	/// <summary>
	/// Every GUITexture under this object, including all panels active at Start.
	/// resolutionIndependent resizes each of them once.
	/// </summary>
	private GUITexture[] allscreens;
	
	/// <summary>
	/// menubg is the background whose texture and scale levelselectionin swaps. strip is switched
	/// on when the title menu leaves.
	/// </summary>
	public GameObject menubg;
	public GameObject strip;
	public GameObject bikeSelectEffect;
	/// <summary>
	/// Particle emitters of six scene objects found by name in Start. The bikeuppar fields hold the
	/// objects and the bikeupgeffect fields their emitters; bikeugeffect fires four of them when
	/// the shown bike changes.
	/// </summary>
	private ParticleEmitter bikeupgeffect1;
	private GameObject bikeuppar1;
	private ParticleEmitter bikeupgeffect2;
	private GameObject bikeuppar2;
	private ParticleEmitter bikeupgeffect3;
	private GameObject bikeuppar3;
	private ParticleEmitter bikeupgeffect4;
	private GameObject bikeuppar4;
	private ParticleEmitter bikeupgeffect5;
	private GameObject bikeuppar5;
	private ParticleEmitter bikeupgeffect6;
	private GameObject bikeuppar6;
	/// <summary>
	/// The eight bike models on the selection screen. forstartingbikes leaves only the first
	/// active, and each next or previous step switches one model off and its neighbour on, so one
	/// model shows at a time.
	/// </summary>
	public GameObject ugbike1;
	public GameObject ugbike2;
	public GameObject ugbike3;
	public GameObject ugbike4;
	public GameObject ugbike5;
	public GameObject ugbike6;
	public GameObject ugbike7;
	public GameObject ugbike8;
	/// <summary>
	/// Shows the saved score, read from PlayerPrefs in Start and sized to the screen width.
	/// </summary>
	public GUIText totalscore;
	/// <summary>
	/// Swept left and right along x by the lightmove1 and lightmove2 pair, which menuin starts.
	/// </summary>
	public GameObject light;
	public Camera cam;
	private GameObject lvlselectioncamposs;
	private GameObject maincamposs;
	public GameObject bikedetailsmainposs;
	/// <summary>
	/// Current page of the level pager, 1 to 5, with three levels per page. After Start sets it to
	/// 1, it changes only in lvlcountincrease and lvlcountdecrease, which run 1.2 s after an arrow
	/// press.
	/// </summary>
	int lvlcount;
	/// <summary>
	/// Index of the bike shown on the selection screen, 1 to 8. After Start it changes only in
	/// bikecountincrese and bikecountdecrz, one second after a press, so handlers in the same click
	/// still see the old value.
	/// </summary>
	int bikecount;
	/// <summary>
	/// Score read from PlayerPrefs; GetInt gives 0 when the key is absent.
	/// </summary>
	int forscore = 0;

	/// <summary>
	/// Panel flags tested by clickcontrol: a panel's buttons are hit-tested only while its flag is
	/// true. settingsactive is static, so it keeps its value across instances and scene loads.
	/// </summary>
	bool menuactive;
	public static bool settingsactive = false;
	bool lvlselectionactive;
	bool lvlcompleteactive;
	bool lvlfailactive;
	bool upgradeactive;
	/// <summary>
	/// Input locks. lvliconbtnactive blocks the pager arrows, and bikecountactive the bike arrows,
	/// from the accepted press until the delayed counter update opens them again.
	/// </summary>
	bool lvliconbtnactive;
	bool bikecountactive;
	bool storeactive;
	/// <summary>
	/// Set by OnTouchEnable when a page's slide-in tween ends, and cleared when a level is picked.
	/// A level icon therefore responds only after its page has finished arriving, and only once per
	/// arrival.
	/// </summary>
	bool isLevelLoad;
	
	public AudioClip nextAndPrevBtn;

	/// <summary>
	/// Scratch results of buttoncalculations, passed between its helper methods through these
	/// fields. ydashval and zval end up as the divisors resolutionIndependent applies to
	/// Screen.width.
	/// </summary>
	private float xval;
	private float xdashval;
	private float ydashval;
	private float zval;
	/// <summary>
	/// Static count of Start runs, so it keeps rising each time this scene is entered again within
	/// one run of the game.
	/// </summary>
	public static int showedmenu;
	/// <summary>
	/// Prefab copied into the scene by BikeSelectEffect.
	/// </summary>
	public GameObject BikeSelect;

	// Use this for initialization
	void Awake()
	{
		// Awake runs before Start, so this popup request goes out before the menu ad requested in
		// Start. Both requests are skipped when the test on the ads manager's Instance fails.
		if (OBMENOAdsManager.Instance)
			OBMENOAdsManager.Instance.ShowPopupAd (GameState.MENU);
	}
	void Start ()
	{
		if (OBMENOAdsManager.Instance)
			OBMENOAdsManager.Instance.ShowAd (GameState.MENU);

		print(LevelComplete.unlocklevel);

		// Increments on every Start, including returns to this scene from a level.
		showedmenu++;

		forscore =   PlayerPrefs.GetInt (GameEnums.Score);
			// The font size follows screen width with integer division, for example 1280 / 35 = 36
			// and 720 / 35 = 20.
			totalscore.fontSize= Screen.width/35;
			totalscore.text = (forscore).ToString ();
		
		
		// Clears two static flags on camer each time the menu starts.
		camer.savePoint1 = false;
		camer.savePoint2 = false;
		
		// Gathered before any panel is switched off below. GetComponentsInChildren without
		// arguments skips inactive children, so gathering after the SetActive(false) calls would
		// miss the hidden panels.
		menutextures = menu.transform.GetComponentsInChildren<GUITexture>();
		lvlselectiontextures = lvlselection.transform.GetComponentsInChildren<GUITexture>();
		settingstextures = settings.transform.GetComponentsInChildren<GUITexture>();
		lvlcompletetextures = lvlcomplete.transform.GetComponentsInChildren<GUITexture>();
		lvlfailtextures = lvlfail.transform.GetComponentsInChildren<GUITexture>();
		upgradetextures = upgrade.transform.GetComponentsInChildren<GUITexture>();
		storetextures = store.transform.GetComponentsInChildren<GUITexture>();
		allscreens = transform.GetComponentsInChildren<GUITexture>();

		
		// The bike models are reset and every collected texture is resized before the other panels
		// are switched off. The resize works from the allscreens array gathered above.
		menu.SetActive(true);
		forstartingbikes();
		resolutionIndependent();
		lvlselection.SetActive(false);
		settings.SetActive(false);
		lvlcomplete.SetActive(false);
		lvlfail.SetActive(false);
		upgrade.SetActive(false);
		strip.SetActive(false);
		menubg.SetActive(true);
		store.SetActive(false);
		
		// Starting state: title menu live, first level page, first bike, and both arrow locks
		// open.
		menuactive = true;
		lvlcount = 1;
		bikecount = 1;
		lvliconbtnactive = true;
		bikecountactive = true;
		// GameObject.Find returns null when no active object has the name. particleEmitter is read
		// from each effect result at once, so these six effect objects must exist and be active in
		// the scene.
		lvlselectioncamposs = GameObject.Find("lvlselectioncamposs");
		maincamposs = GameObject.Find("maincamposs");
		bikeuppar1 = GameObject.Find("LightningArrowSparksExplosion");
		bikeupgeffect1 = bikeuppar1.particleEmitter;

		bikeuppar2 = GameObject.Find("LightningBigSpark");
        	bikeupgeffect2 = bikeuppar2.particleEmitter;

		bikeuppar3 = GameObject.Find("LightningBurnedGround");
        	bikeupgeffect3 = bikeuppar3.particleEmitter;

		bikeuppar4 = GameObject.Find("LightningFlash");
        	bikeupgeffect4 = bikeuppar4.particleEmitter;

		bikeuppar5 = GameObject.Find("LightningFlashOnGround");
        	bikeupgeffect5 = bikeuppar5.particleEmitter;
		
		bikeuppar6 = GameObject.Find("LightningSmokeFromGround");
        	bikeupgeffect6 = bikeuppar6.particleEmitter;

		// After a finished level the title menu is skipped: menuout hides it and level selection
		// opens directly. upgradein clears cameFromLevelCompeter once the player reaches bike
		// selection.
		if (selectedBikeData.cameFromLevelCompeter) {
			Debug.Log("in if");
			menuout();
			levelselectionin();
		} 
        else {
            Debug.Log("in else");
			menuin();
		}
		
		// Defaults are written only when the keys are missing. On the return path levelselectionin
		// has already read TotalUnlockedLevs; PlayerPrefs.GetInt returns 0 for a missing key,
		// which locks the same levels as the default of 1.
		if (!PlayerPrefs.HasKey(GameEnums.TotalUnlockedLevs)){
			
			PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, 1);
		}
		
		if(!PlayerPrefs.HasKey(GameEnums.Bike2UnLocked)){
			PlayerPrefs.SetString(GameEnums.Bike2UnLocked, "false");	
		}
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Only the frame in which the left button goes down is handled. Input.mousePosition is in
		// screen pixels with the origin at the bottom left, the same space
		// GUITexture.GetScreenRect uses.
		if(Input.GetMouseButtonDown(0))
		{
			clickcontrol(Input.mousePosition);
		
		}
		
		
	}
	/// <summary>
	/// iTween calls this by name through onComplete, with onCompleteTarget set to this object, when
	/// the last icon of a page finishes its tween. It reopens level picking for that page.
	/// </summary>
	void OnTouchEnable()
	{
		isLevelLoad = true;	
	}
	/// <summary>
	/// Hit-tests one press against the buttons of each panel whose flag is set. The blocks are
	/// separate ifs run in order, so when an earlier block opens a panel, the block for that panel
	/// is tested with the same press. isLevelLoad, still false at that moment, stops that press
	/// from picking a level.
	/// </summary>
	void clickcontrol(Vector2 position)
	{
		if(menuactive == true){
			// Start button: hides the title menu and opens level selection. The button is looked
			// up on every press, so it must keep this exact name.
			if(GameObject.Find("Menubtn").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				menuout();
				bikeSelSound.mee.playTitleFadeOffSound();
				levelselectionin();
			}
			
			// More-games button on the title menu, forwarded to the ads manager when its Instance
			// test passes.
			if(GameObject.Find("Ugmgbtn").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if (OBMENOAdsManager.Instance)
					OBMENOAdsManager.Instance.ShowMoreGames ();
			}
			
		}
		if(lvlselectionactive == true)
		{
			Debug.Log("lvlselectionactive1=" + lvlselectionactive);
			if(lvlselectionactive == true){
			// More-games button on the level-selection screen, handled the same way as the title
			// menu's.
			if(GameObject.Find("Lvlselectionmgbtn").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				Debug.Log ("more games");	
				if (OBMENOAdsManager.Instance)
					OBMENOAdsManager.Instance.ShowMoreGames ();

			}
			}
			if(lvlselectionactive == true){
			// Level 1 needs only page 1 and a finished slide-in. Each pick stores the scene name
			// in Loading.levelName and clears isLevelLoad so a second tap cannot pick again. It
			// then hides level selection and opens bike selection; the scene itself loads later
			// from the play button.
			if(GameObject.Find("Lvlselectionlvl1").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 2)&&(isLevelLoad))
				{
				Loading.levelName = "MR3DLevel-01";
				isLevelLoad = false;
				levelselectionout();
				upgradein();
				}
				
			}
			}
			print(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs)+"TotalUnlockedLevs");
			// levelselectionout clears lvlselectionactive, so after a level-1 pick the rest of
			// this block is skipped while its buttons fade out.
			if (!lvlselectionactive)
				return;
			
			// Level n can be tapped only on its own page and once TotalUnlockedLevs exceeds n - 1.
			// Level 2 needs page 1 (lvlcount < 2) and a count of at least 2.
			if(GameObject.Find("Lvlselectionlvl2").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 2)&&(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 1)&&(isLevelLoad))
				{
					Loading.levelName = "MR3DLevel-02";
					isLevelLoad = false;
					levelselectionout();
					upgradein();
				}
			}
			if(GameObject.Find("Lvlselectionlvl3").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 2)&&(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 2)&&(isLevelLoad))
				{
					Loading.levelName = "MR3DLevel-03";
					isLevelLoad = false;
					levelselectionout();
					upgradein();
				}
			}
			
			// The two bounds pin one page: lvlcount < 3 with lvlcount > 1 means page 2, which
			// holds levels 4 to 6. Level 4 also needs TotalUnlockedLevs of 4 or more.
			if(GameObject.Find("Lvlselectionlvl4").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 3)&&(lvlcount > 1)&&(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 3)&&(isLevelLoad))
				{
					Loading.levelName = "MR3DLevel-04";
					isLevelLoad = false;
					levelselectionout();
					upgradein();
				}
			}
			if(GameObject.Find("Lvlselectionlvl5").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 3)&&(lvlcount > 1)&&(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 4)&&(isLevelLoad))
				{
					Loading.levelName = "MR3DLevel-05";
					isLevelLoad = false;
					levelselectionout();
					upgradein();
				}
				
			}
			if(GameObject.Find("Lvlselectionlvl6").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 3)&&(lvlcount > 1)&&(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 5)&&(isLevelLoad))
				{
					Loading.levelName = "MR3DLevel-06";
					isLevelLoad = false;
					levelselectionout();
					upgradein();
				}
				
			}
			// Page 3, pinned by lvlcount < 4 and > 2, holds levels 7 to 9. Level 7 needs a count
			// of at least 7.
			if(GameObject.Find("Lvlselectionlvl7").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 4)&&(lvlcount > 2)&&(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 6)&&(isLevelLoad))
				{
					Loading.levelName = "MR3DLevel-07";
					isLevelLoad = false;
					levelselectionout();
					upgradein();
				}
				
			}
			if(GameObject.Find("Lvlselectionlvl8").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 4)&&(lvlcount > 2)&&(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 7)&&(isLevelLoad))
				{
					Loading.levelName = "MR3DLevel-08";
					isLevelLoad = false;
					levelselectionout();
					upgradein();
				}

			}
			if(GameObject.Find("Lvlselectionlvl9").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 4)&&(lvlcount > 2)&&(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 8)&&(isLevelLoad))
				{
					Loading.levelName = "MR3DLevel-09";
					isLevelLoad = false;
					levelselectionout();
					upgradein();
				}

			}
			// Page 4 holds levels 10 to 12.
			if(GameObject.Find("Lvlselectionlvl10").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 5)&&(lvlcount > 3)&&(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 9)&&(isLevelLoad))
				{
					Loading.levelName = "MR3DLevel-10";
					isLevelLoad = false;
					levelselectionout();
					upgradein();
				}
				
			}
			if(GameObject.Find("Lvlselectionlvl11").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 5)&&(lvlcount > 3)&&(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 10)&&(isLevelLoad))
				{
					Loading.levelName = "MR3DLevel-11";
					isLevelLoad = false;
					levelselectionout();
					upgradein();
				}
				
				
			}
			if(GameObject.Find("Lvlselectionlvl12").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 5)&&(lvlcount > 3)&&(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 11)&&(isLevelLoad))
				{
					Loading.levelName = "MR3DLevel-12";
					isLevelLoad = false;
					levelselectionout();
					upgradein();
				}
				
			}
			// Page 5 holds levels 13 to 15; it is the last page.
			if(GameObject.Find("Lvlselectionlvl13").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 6)&&(lvlcount > 4)&&(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 12)&&(isLevelLoad))
				{
					Loading.levelName = "MR3DLevel-13";
					isLevelLoad = false;
					levelselectionout();
					upgradein();
				}
				
				
			}
			if(GameObject.Find("Lvlselectionlvl14").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 6)&&(lvlcount > 4)&&(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 13)&&(isLevelLoad))
				{
					Loading.levelName = "MR3DLevel-14";
					isLevelLoad = false;
					levelselectionout();
					upgradein();
				}
				
				
			}
			if(GameObject.Find("Lvlselectionlvl15").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 6)&&(lvlcount > 4)&&(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 14)&&(isLevelLoad))
				{
					Loading.levelName = "MR3DLevel-15";
					isLevelLoad = false;
					levelselectionout();
					upgradein();
				}
				
			}
			// Right arrow: moves forward one page from pages 1 to 4. lvlcount changes only when
			// lvlcountincrease fires 1.2 s later, so exactly one of the branches below runs per
			// press. lvliconbtnactive blocks further arrow presses until that call.
			if(GameObject.Find("Lvlselectionrightarow").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				if((lvlcount < 5)&&(lvliconbtnactive == true))
				{
					bikeSelSound.mee.playLevelSound();
					// Page 1 to 2: both arrows return to alpha 0.5, the normal GUITexture strength
					// (0.1 is the dimmed look). Icons 1 to 3 fade out, and icons 4 to 6 fade in
					// while sliding in from x = 10 with staggered delays.
					if(lvlcount == 1)
					{
						lvliconbtnactive = false;
						Invoke("lvlcountincrease", 1.2f);
						// Lvldots marks the current page; the texture loaded here is the one for
						// the page being moved to.
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot2") as Texture2D;
						iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.6, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.6, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl1").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl2").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0.05f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl3").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce"));
						// This fade and the slide below both end with OnTouchEnable, so
						// isLevelLoad is set again once the new page has settled.
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce", "onComplete", "OnTouchEnable", "onCompleteTarget", gameObject));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl4").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.3f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl5").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.4f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl6").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeInOutExpo", "onComplete", "OnTouchEnable", "onCompleteTarget", gameObject));
					}
					
					// Page 2 to 3: icons 4 to 6 out, 7 to 9 in; the arrows keep their current
					// alpha.
					if(lvlcount == 2)
					{
						lvliconbtnactive = false;
						Invoke("lvlcountincrease", 1.2f);
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot3") as Texture2D;
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0.05f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.3f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.4f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.3f, "easetype", "easeInOutBounce"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl7").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.3f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl8").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.4f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl9").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeInOutExpo", "onComplete", "OnTouchEnable", "onCompleteTarget", gameObject));
					}
					// Page 3 to 4: icons 7 to 9 out, 10 to 12 in.
					if(lvlcount == 3)
					{
						lvliconbtnactive = false;
						Invoke("lvlcountincrease", 1.2f);
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot4") as Texture2D;
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0.05f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.3f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.4f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.3f, "easetype", "easeInOutBounce"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl10").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.3f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl11").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.4f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl12").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeInOutExpo", "onComplete", "OnTouchEnable", "onCompleteTarget", gameObject));
					}
					// Page 4 to 5: the right arrow dims to 0.1 because page 5 is the last, icons
					// 10 to 12 fade out and 13 to 15 come in.
					if(lvlcount == 4)
					{
						lvliconbtnactive = false;
						Invoke("lvlcountincrease", 1.2f);
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot5") as Texture2D;
						iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0.6, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0.05f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl13").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.3f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl14").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.4f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl15").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.3f, "easetype", "easeInOutBounce"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl13").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.3f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl14").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.4f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl15").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeInOutExpo", "onComplete", "OnTouchEnable", "onCompleteTarget", gameObject));
					}
				}
			}
			// Left arrow: mirrors the right arrow for pages 2 to 5, with lvlcountdecrease running
			// 1.2 s later. The lvlcount < 6 test passes on every page, but none of the branches
			// below handles page 1.
			if(GameObject.Find("Lvlselectionleftarow").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				
				if((lvlcount < 6)&&(lvliconbtnactive == true))
				{
					
					bikeSelSound.mee.playLevelSound();

					// Page 2 to 1: the left arrow dims to 0.1, icons 4 to 6 fade out and 1 to 3
					// come back in.
					if(lvlcount == 2)
					{
						lvliconbtnactive = false;
						Invoke("lvlcountdecrease", 1.2f);
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot1") as Texture2D;
						iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0.05f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl1").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.3f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl2").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.4f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl3").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.3f, "easetype", "easeInOutBounce"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl1").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.3f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl2").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.4f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl3").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeInOutExpo", "onComplete", "OnTouchEnable", "onCompleteTarget", gameObject));
					}
					// Page 3 to 2: icons 7 to 9 out, 4 to 6 in.
					if(lvlcount == 3)
					{
						lvliconbtnactive = false;
						Invoke("lvlcountdecrease", 1.2f);
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot2") as Texture2D;
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0.05f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.3f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.4f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.3f, "easetype", "easeInOutBounce"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl4").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.3f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl5").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.4f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl6").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeInOutExpo", "onComplete", "OnTouchEnable", "onCompleteTarget", gameObject));
					}
					// Page 4 to 3: icons 10 to 12 out, 7 to 9 in.
					if(lvlcount == 4)
					{
						lvliconbtnactive = false;
						Invoke("lvlcountdecrease", 1.2f);
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot3") as Texture2D;
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0.05f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.3f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.4f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.3f, "easetype", "easeInOutBounce"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl7").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.3f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl8").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.4f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl9").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeInOutExpo", "onComplete", "OnTouchEnable", "onCompleteTarget", gameObject));
					}
					// Page 5 to 4: the right arrow returns to 0.5, icons 13 to 15 fade out and 10
					// to 12 come back in.
					if(lvlcount == 5)
					{
						lvliconbtnactive = false;
						Invoke("lvlcountdecrease", 1.2f);
						GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot4") as Texture2D;
						iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.6, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl13").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl14").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0.05f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl15").gameObject, iTween.Hash("alpha", 0, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.3f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.4f, "easetype", "easeInOutBounce"));
						iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",0.3f, "easetype", "easeInOutBounce"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl10").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.3f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl11").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.4f, "easetype", "easeInOutExpo"));
						iTween.MoveFrom(GameObject.Find("Lvlselectionlvl12").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeInOutExpo", "onComplete", "OnTouchEnable", "onCompleteTarget", gameObject));
					}
				}
			}
		}
		
		// Bike-selection buttons. They are live only after upgradebool has run, 2 s after
		// upgradein.
		if(upgradeactive == true)
		{
			// Next bike. bikeugeffect, bikesin and forbikeunloak run now and read the old
			// bikecount; with bikecount 3 they show bike 4 and its lock state, and
			// bikecountincrese moves the counter to 4 one second later. The time-0 FadeTo hides
			// the shared details image at once.
			if(GameObject.Find("Ugnextbtn").guiTexture.GetScreenRect().Contains(position) == true  )
				{
					if((bikecountactive == true)&&(bikecount < 8))
					{
					Invoke("bikecountincrese", 1f);
					iTween.FadeTo(GameObject.Find("Ugbikedetails").gameObject, iTween.Hash("alpha", 0, "time", 0f,  "delay",0, "easetype", "easeInOutBounce"));
					bikecountactive = false;
					bikeugeffect();
					bikesin();
					forbikeunloak();
					bikeSelSound.mee.playBikeSound();
					}
				}
			// Previous bike: the same delayed pattern, using bikecountdecrz. Each branch reads the
			// old bikecount k, shows model k - 1, hides model k and swaps details panel k - 1 for
			// k - 2; bike 1's details live in Ugbikedetails itself.
			if(GameObject.Find("Ugprevbtn").guiTexture.GetScreenRect().Contains(position) == true  )
			{
			if((bikecountactive == true)&&(bikecount > 1))
				{
					Invoke("bikecountdecrz", 1f);
					iTween.FadeTo(GameObject.Find("Ugbikedetails").gameObject, iTween.Hash("alpha", 0, "time", 0f,  "delay",0, "easetype", "easeInOutBounce"));
	
					bikecountactive = false;
					bikeugeffect();
					forbikeunloakpre();
					// Back to bike 1: the prev arrow dims to 0.1 and next returns to 0.5. The BD01
					// texture is placed on Ugbikedetails before it fades back in and slides up
					// from y = -10.
					if(bikecount == 2)
					{
					ugbike1.SetActive(true);
					ugbike2.SetActive(false);
					setBike();
					iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
					iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
					GameObject.Find("Ugbikedetails").guiTexture.texture =  Resources.Load("Details/BD01") as Texture2D;
					
					iTween.FadeTo(GameObject.Find("Ugbikedetails1").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0, "easetype", "easeInOutBounce"));
					iTween.FadeTo(GameObject.Find("Ugbikedetails").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
					iTween.MoveFrom(GameObject.Find("Ugbikedetails").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeOutExpo"));

					}
					// Back to bike 2: model 2 shown, details panel 2 fades out and panel 1 fades
					// in.
					if(bikecount == 3)
					{
					ugbike2.SetActive(true);
					ugbike3.SetActive(false);
					
					setBike();
					
					
					GameObject.Find("Ugbikedetails").guiTexture.texture =  Resources.Load("Details/BD02") as Texture2D;
					
					
					iTween.FadeTo(GameObject.Find("Ugbikedetails2").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0, "easetype", "easeInOutBounce"));
					iTween.FadeTo(GameObject.Find("Ugbikedetails1").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
					iTween.MoveFrom(GameObject.Find("Ugbikedetails1").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeOutExpo"));


					
					}
					if(bikecount == 4)
					{
					ugbike3.SetActive(true);
					ugbike4.SetActive(false);
					
					setBike();
					
					
					GameObject.Find("Ugbikedetails").guiTexture.texture =  Resources.Load("Details/BD03") as Texture2D;
					
					iTween.FadeTo(GameObject.Find("Ugbikedetails3").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0, "easetype", "easeInOutBounce"));
					iTween.FadeTo(GameObject.Find("Ugbikedetails2").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
					iTween.MoveFrom(GameObject.Find("Ugbikedetails2").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeOutExpo"));

					}
					if(bikecount == 5)
					{
					ugbike4.SetActive(true);
					ugbike5.SetActive(false);
					
					setBike();
					GameObject.Find("Ugbikedetails").guiTexture.texture =  Resources.Load("Details/BD04") as Texture2D;
					
					
	
					iTween.FadeTo(GameObject.Find("Ugbikedetails4").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0, "easetype", "easeInOutBounce"));
					iTween.FadeTo(GameObject.Find("Ugbikedetails3").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
					iTween.MoveFrom(GameObject.Find("Ugbikedetails3").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeOutExpo"));


					}
					if(bikecount == 6)
					{
					ugbike5.SetActive(true);
					ugbike6.SetActive(false);
					
					setBike();
					GameObject.Find("Ugbikedetails").guiTexture.texture =  Resources.Load("Details/BD05") as Texture2D;
					
					
					
					
					iTween.FadeTo(GameObject.Find("Ugbikedetails5").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0, "easetype", "easeInOutBounce"));
					iTween.FadeTo(GameObject.Find("Ugbikedetails4").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
					iTween.MoveFrom(GameObject.Find("Ugbikedetails4").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeOutExpo"));


					
					}
					if(bikecount == 7)
					{
					ugbike6.SetActive(true);
					ugbike7.SetActive(false);
					
					setBike();
					GameObject.Find("Ugbikedetails").guiTexture.texture =  Resources.Load("Details/BD06") as Texture2D;
					
					
					
					iTween.FadeTo(GameObject.Find("Ugbikedetails6").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0, "easetype", "easeInOutBounce"));
					iTween.FadeTo(GameObject.Find("Ugbikedetails5").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
					iTween.MoveFrom(GameObject.Find("Ugbikedetails5").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeOutExpo"));


					
					}
					// Back from bike 8 to 7: both arrows return to full strength.
					if(bikecount == 8)
					{
					ugbike7.SetActive(true);
					ugbike8.SetActive(false);
				
					setBike();
					iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
					iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
					GameObject.Find("Ugbikedetails").guiTexture.texture =  Resources.Load("Details/BD07") as Texture2D;
					
					iTween.FadeTo(GameObject.Find("Ugbikedetails7").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0, "easetype", "easeInOutBounce"));
					iTween.FadeTo(GameObject.Find("Ugbikedetails6").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
					iTween.MoveFrom(GameObject.Find("Ugbikedetails6").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeOutExpo"));
					
					}
					// Plays the bike sound once per accepted previous press, after the matching
					// branch.
					bikeSelSound.mee.playBikeSound();
			}
			}
			// Play: bike 1 is always allowed, while bikes 2 to 8 need their PlayerPrefs unlock
			// string to equal "true", and a missing key counts as locked. The index maps to model
			// names out of order, for example 1 to Playerbike4, 3 to Playerbike1 and 4 to
			// Playerbike3. The name goes into selectedBikeData.selectedbike before LoadingScene
			// loads, and a locked bike ignores the press.
			if(GameObject.Find("Ugplaybtn").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				print(bikecount+"playbtn");
				if(bikecount == 1) 
				{
					selectedBikeData.selectedbike = "Playerbike4";
					Application.LoadLevel("LoadingScene");
				}
				if((bikecount == 2) && (PlayerPrefs.GetString(GameEnums.Bike2UnLocked) == "true"))
				{
					selectedBikeData.selectedbike = "Playerbike2";
					Application.LoadLevel("LoadingScene");
				}
				if((bikecount == 3) && (PlayerPrefs.GetString(GameEnums.Bike3UnLocked) == "true"))	
				{									
					selectedBikeData.selectedbike = "Playerbike1";
					Application.LoadLevel("LoadingScene");
				}
				if((bikecount == 4) && (PlayerPrefs.GetString(GameEnums.Bike4UnLocked) == "true"))
				{
					selectedBikeData.selectedbike = "Playerbike3";
					Application.LoadLevel("LoadingScene");
				}
				if((bikecount == 5) && (PlayerPrefs.GetString(GameEnums.Bike5UnLocked) == "true"))
				{
					selectedBikeData.selectedbike = "Playerbike5";
					Application.LoadLevel("LoadingScene");
				}
				if((bikecount == 6) && (PlayerPrefs.GetString(GameEnums.Bike6UnLocked) == "true"))
				{
					selectedBikeData.selectedbike = "Playerbike6";
					Application.LoadLevel("LoadingScene");
				}
				if((bikecount == 7) && (PlayerPrefs.GetString(GameEnums.Bike7UnLocked) == "true"))
				{
					selectedBikeData.selectedbike = "Playerbike7";
					Application.LoadLevel("LoadingScene");
				}
				if((bikecount == 8) && (PlayerPrefs.GetString(GameEnums.Bike8UnLocked) == "true"))
				{
					selectedBikeData.selectedbike = "Playerbike8";
					Application.LoadLevel("LoadingScene");
				}
			
			}
			// Back: upgradeout fades this screen and hides it 0.5 s later, while levelselectionin
			// reactivates level selection and replays the current page.
			if(GameObject.Find("Ugbackbtn").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				upgradeout();
				levelselectionin();
			}
		}	
		
		// Settings buttons; settingsactive turns true through setingbool 2 s after settingsin.
		if(settingsactive == true)
		{
			if(GameObject.Find("promocode").guiTexture.GetScreenRect().Contains(position) == true  )
			{
			}
	
			// Close: settingsout fades the settings parts and returns input to level selection.
			if(GameObject.Find("Optionsclosebtn").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				settingsout();
			}
			
			if(GameObject.Find("Optionsfb").guiTexture.GetScreenRect().Contains(position) == true  )
			{
			
			}
			
			if(GameObject.Find("Optionsmgdbtn").guiTexture.GetScreenRect().Contains(position) == true  )
			{
			}
		}
		// Store return button: reopens bike selection and fades the store away.
		if(storeactive == true)
		{
			if(GameObject.Find("Storeretanbtn").guiTexture.GetScreenRect().Contains(position) == true  )
			{
				upgradein();
				storeout();
			}
		}
	}
	/// <summary>
	/// Marks bike 2 unlocked in PlayerPrefs, fades the lock notice out and brings the play button
	/// to full strength. CancelInvoke drops any further pending calls to this method.
	/// </summary>
	void bike2unlok()
	{
		PlayerPrefs.SetString(GameEnums.Bike2UnLocked, "true");
		iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
		CancelInvoke("bike2unlok");
	}
	/// <summary>
	/// Shows the lock state of the bike about to appear after a next press, so with the old
	/// bikecount k it tests bike k + 1. A bike looks playable when TotalUnlockedLevs exceeds a
	/// threshold: bike 2 above 2, bike 3 above 5, bike 4 above 7, bike 5 above 8, bike 6 above 9,
	/// bike 7 above 11, bike 8 above 13. These thresholds only change the look; the play button
	/// reads the per-bike PlayerPrefs strings.
	/// </summary>
	void forbikeunloak()
	{
		if(bikecount == 1){
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 2){
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				
			}
			else
			{
				// Locked path: the notice is snapped to alpha 0 in 0.01 s and then faded back to
				// 0.5 after a short delay. It therefore visibly reappears even if it was already
				// showing, and its texture names the requirement.
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.01f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.05f, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				GameObject.Find("Ugbiketounlock").guiTexture.texture =  Resources.Load("Details/2nd LEVEL UNLOCK") as Texture2D;
			}
		}
		if(bikecount == 2){
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 5){
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.01f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.1f, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				GameObject.Find("Ugbiketounlock").guiTexture.texture =  Resources.Load("Details/5th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount == 3)
		{
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 7){
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.01f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.1f, "easetype", "easeInOutBounce"));
				GameObject.Find("Ugbiketounlock").guiTexture.texture =  Resources.Load("Details/7th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount == 4)
		{
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 8){
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.01f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.1f, "easetype", "easeInOutBounce"));
				GameObject.Find("Ugbiketounlock").guiTexture.texture =  Resources.Load("Details/8th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount == 5)
		{
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 9){
				
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.01f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.1f, "easetype", "easeInOutBounce"));
				GameObject.Find("Ugbiketounlock").guiTexture.texture =  Resources.Load("Details/9th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount == 6)
		{
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 11){
				
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.01f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.1f, "easetype", "easeInOutBounce"));
				GameObject.Find("Ugbiketounlock").guiTexture.texture =  Resources.Load("Details/11th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount == 7)
		{
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 13){
				
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.01f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.1f, "easetype", "easeInOutBounce"));
				GameObject.Find("Ugbiketounlock").guiTexture.texture =  Resources.Load("Details/13thLEVEL UNLOCK") as Texture2D;
			}
		}
	}
	
	/// <summary>
	/// Shows the lock state of the bike about to appear after a previous press, so with the old
	/// bikecount k it tests bike k - 1. Bike 1 always looks playable and bike 2 follows the
	/// Bike2UnLocked string. Bikes 3 to 7 need TotalUnlockedLevs above 5, 7, 8, 9 and 11
	/// respectively.
	/// </summary>
	void forbikeunloakpre()
	{
		 if(bikecount == 2)
		{
			
			iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
			
		}
		if(bikecount == 3)
		{
			if(PlayerPrefs.GetString(GameEnums.Bike2UnLocked) == "true"){
			
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.01f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.05f, "easetype", "easeInOutBounce"));
				GameObject.Find("Ugbiketounlock").guiTexture.texture =  Resources.Load("Details/2nd LEVEL UNLOCK") as Texture2D;
			}
		}
		if(bikecount == 4)
		{
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 5){
				
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.01f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.1f, "easetype", "easeInOutBounce"));
				GameObject.Find("Ugbiketounlock").guiTexture.texture =  Resources.Load("Details/5th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount == 5)
		{
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 7){
				
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.01f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.1f, "easetype", "easeInOutBounce"));
				GameObject.Find("Ugbiketounlock").guiTexture.texture =  Resources.Load("Details/7th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount == 6)
		{
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 8){
				
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.01f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.1f, "easetype", "easeInOutBounce"));
				GameObject.Find("Ugbiketounlock").guiTexture.texture =  Resources.Load("Details/8th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount == 7)
		{
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 9){
				
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.01f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.1f, "easetype", "easeInOutBounce"));
				GameObject.Find("Ugbiketounlock").guiTexture.texture =  Resources.Load("Details/9th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount == 8)
		{
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 11){
				
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0f, "time", 0.01f,  "delay",0, "easetype", "easeInOutBounce"));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.1f, "easetype", "easeInOutBounce"));
				GameObject.Find("Ugbiketounlock").guiTexture.texture =  Resources.Load("Details/11th LEVEL UNLOCk") as Texture2D;
			}
		}
		
	}
	
	/// <summary>
	/// Spawns a copy of the BikeSelect prefab at a fixed world position with no rotation.
	/// </summary>
	void BikeSelectEffect()
	{
		Instantiate(BikeSelect, new Vector3(0f,1.1f,16.25f), Quaternion.identity);
	}
	/// <summary>
	/// Emits one burst from four of the six emitters found in Start each time the shown bike
	/// changes.
	/// </summary>
	void bikeugeffect()
	{
	bikeupgeffect1.Emit();
	bikeupgeffect2.Emit();
	bikeupgeffect4.Emit();
	bikeupgeffect6.Emit();
	}
	/// <summary>
	/// Runs 1.2 s after a right-arrow press: advances the page and reopens the arrows. CancelInvoke
	/// drops any other queued call with the same name, so queued duplicates cannot move the page
	/// further.
	/// </summary>
	void lvlcountincrease()
	{
		lvlcount++;
		lvliconbtnactive = true;
		print(lvlcount+"lvlcount++++");
		CancelInvoke("lvlcountincrease");
	}
	/// <summary>
	/// Runs 1.2 s after a left-arrow press; the counterpart of lvlcountincrease, with the same
	/// cancelling of queued duplicates.
	/// </summary>
	void lvlcountdecrease()
	{
		lvlcount--;
		lvliconbtnactive = true;
		print(lvlcount+"lvlcount-----");
		CancelInvoke("lvlcountdecrease");
	}
	/// <summary>
	/// Runs 1 s after a next press. Together with bikesin, which ran at press time, it keeps
	/// bikecount in step with the model shown.
	/// </summary>
	void bikecountincrese()
	{
		bikecount++;
		bikecountactive = true;
		print(bikecount+"bikecount++++");
		CancelInvoke("bikecountincrese");
	}
	/// <summary>
	/// Runs 1 s after a previous press and steps bikecount back to match the model already switched
	/// in.
	/// </summary>
	void bikecountdecrz()
	{
		bikecount--;
		bikecountactive = true;
		print(bikecount+"bikecount-----");
		CancelInvoke("bikecountdecrz");
	}
	/// <summary>
	/// Plays the title intro. The light sweep starts 5 s later and then continues through the
	/// lightmove pair.
	/// </summary>
	void menuin()
	{
		Invoke("lightmove1", 5f);
		menuactive = true;
		iTween.FadeTo(GameObject.Find("MenuBlack").gameObject, iTween.Hash("alpha", 0, "time", 0.8f,  "delay",0.2f, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("MenuStuntTitle").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.8f,  "delay",0.4f, "easetype", "easeOutQuint"));
		iTween.ScaleTo(GameObject.Find("MenuStuntTitle").gameObject, iTween.Hash("x", 0.1f, "y",0.1f, "time", 0.8f,  "delay",0.4f, "easetype", "easeOutQuint"));
		iTween.MoveTo(GameObject.Find("MenutopPatch").gameObject, iTween.Hash("y", 0.9242879f, "time", 0.7f,  "delay",0.5f, "easetype", "easeOutExpo"));
		iTween.MoveTo(GameObject.Find("MenudownPatch").gameObject, iTween.Hash("y", 0.08486873f, "time", 0.7f,  "delay",0.5f, "easetype", "easeOutExpo"));
		// GUITexture positions are in viewport units, so the buttons settle at 35 % and 25 % of
		// the screen height; menuout sends them to y = -2, below the screen.
		iTween.MoveTo(GameObject.Find("Menubtn").gameObject, iTween.Hash("y", 0.35f, "time", 0.6f,  "delay",0.9f, "easetype", "easeOutExpo"));
		iTween.MoveTo(GameObject.Find("Ugmgbtn").gameObject, iTween.Hash("y", 0.25f, "time", 0.6f,  "delay",0.9f, "easetype", "easeOutExpo"));
		
		
	}
	/// <summary>
	/// Clears menuactive at once so the title buttons stop responding while they slide off-screen
	/// and the title parts fade.
	/// </summary>
	void menuout()
	{
		menuactive = false;
		strip.SetActive(true);
		iTween.FadeTo(GameObject.Find("MenuStuntTitle").gameObject, iTween.Hash("alpha", 0, "time", 0.5f,  "delay",0, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Menu3DTitle").gameObject, iTween.Hash("alpha", 0, "time", 0.5f,  "delay",0, "easetype", "easeInOutBounce"));
		iTween.MoveTo(GameObject.Find("MenutopPatch").gameObject, iTween.Hash("y", 3, "time", 0.4f,  "delay",00, "easetype", "easeInExpo"));
		iTween.MoveTo(GameObject.Find("MenudownPatch").gameObject, iTween.Hash("y", -3, "time", 0.4f,  "delay",00, "easetype", "easeInExpo"));
		iTween.MoveTo(GameObject.Find("Menubtn").gameObject, iTween.Hash("y", -2, "time", 0.5f,  "delay",0, "easetype", "easeInExpo"));
		iTween.MoveTo(GameObject.Find("Ugmgbtn").gameObject, iTween.Hash("y", -2, "time", 0.5f,  "delay",0, "easetype", "easeInExpo"));
		iTween.ScaleTo(GameObject.Find("MenuBlackPatch").gameObject, iTween.Hash("x", 50, "y",50, "time", 0.6f,  "delay",0, "easetype", "easeInBack"));
		iTween.FadeTo(GameObject.Find("MenuBlackPatch").gameObject, iTween.Hash("alpha", 0, "time", 0.6f,  "delay",0, "easetype", "easeInExpo"));
		iTween.FadeTo(GameObject.Find("MenuManiaTitle").gameObject, iTween.Hash("alpha", 0, "time", 0.6f,  "delay",0, "easetype", "easeInExpo"));
		
	}
	/// <summary>
	/// Shows level selection: activates the panel and its flag at once, swaps the background,
	/// animates the header and brings in the current page before refreshing the locks. Picking
	/// stays blocked until the page's slide-in calls OnTouchEnable.
	/// </summary>
	void levelselectionin()
	{
		Debug.Log("mira");
		lvlselection.SetActive(true);
		lvlselectionactive = true;

		// Resources.Load takes a path under a Resources folder, and the cast yields null if the
		// asset is missing or not a Texture2D.
		menubg.transform.renderer.material.mainTexture = Resources.Load("STORE_PAGE") as Texture2D;
		menubg.transform.localScale = new Vector3(0.004f, 0.007f, 1f);

		iTween.FadeTo(GameObject.Find("MenuBlack").gameObject, iTween.Hash("alpha", 0f, "time", 0.8f,  "delay",0.2f, "easetype", "easeOutExpo"));
		// ScaleFrom starts the black patch at 100 times its size and shrinks it to its authored
		// scale while it fades in.
		iTween.ScaleFrom(GameObject.Find("Lvlselectionblk1").gameObject, iTween.Hash("x", 100, "y",100, "time", 0.9f,  "delay",0f, "easetype", "easeOutBack"));
		iTween.FadeTo(GameObject.Find("Lvlselectionblk1").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce"));

		iTween.FadeTo(GameObject.Find("Lvlselectionstunt").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.8f,  "delay",0.4f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionarrow").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.7f,  "delay",1.2f, "easetype", "easeInOutBounce"));
	
		iTween.MoveFrom(GameObject.Find("Lvlselectionstunt").gameObject, iTween.Hash( "y",2f, "time", 0.8f,  "delay", 1f, "easetype", "easeOutExpo"));
		iTween.MoveFrom(GameObject.Find("Lvlselectionmgbtn").gameObject, iTween.Hash( "y",-1f, "time", 0.8f,  "delay", 1f, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("Lvlselectionmgbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.4f,  "delay",0.1f, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("Lvldots").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",1.7f, "easetype", "easeInOutBounce"));

		
		lvl1to15in();
		lvlsunloak();
		
	}

	void Lock()
	{
	}
	/// <summary>
	/// Refreshes lock overlays for levels 2 to 15 from TotalUnlockedLevs. Level n is open when the
	/// count exceeds n - 1, so a count of 4 opens levels 1 to 4. Each icon gets its texture either
	/// way; an open level's lock object is switched off and a closed one is resized to the screen.
	/// </summary>
	void lvlsunloak()
	{
		if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 1) {
			// The null test matters on later visits: once a lock object is switched off,
			// GameObject.Find no longer returns it.
			if(GameObject.Find("Lvlselectionlvl2_lock") != null){
			GameObject.Find("Lvlselectionlvl2_lock").SetActive(false);
			}
			GameObject.Find("Lvlselectionlvl2").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_02") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl2").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_02") as Texture2D;
			// Closed-lock inset worked for a 1280 x 720 screen: x = 1280 / -22.5 ≈ -56.9, y = 720
			// / -4.4 ≈ -163.6, width 1280 / 8 = 160, height 720 / 16 = 45.
			GameObject.Find("Lvlselectionlvl2_lock").guiTexture.pixelInset = new Rect(( Screen.width/-22.5f),(Screen.height/-4.4f),(Screen.width/8f),(Screen.height/16f));
		}
		if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 2) {
			GameObject.Find("Lvlselectionlvl3").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_03") as Texture2D;
			if(GameObject.Find("Lvlselectionlvl3_lock") != null){
			GameObject.Find("Lvlselectionlvl3_lock").SetActive(false);
			}
		}
		else
		{
			GameObject.Find("Lvlselectionlvl3").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_03") as Texture2D;
			GameObject.Find("Lvlselectionlvl3_lock").guiTexture.pixelInset = new Rect(( Screen.width/-22.5f),(Screen.height/-4.4f),(Screen.width/8f),(Screen.height/16f));
		}
		if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 3) {
			if(GameObject.Find("Lvlselectionlvl4_lock") != null){
			GameObject.Find("Lvlselectionlvl4_lock").SetActive(false);
			}
			GameObject.Find("Lvlselectionlvl4").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_04") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl4").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_04") as Texture2D;
			GameObject.Find("Lvlselectionlvl4_lock").guiTexture.pixelInset = new Rect(( Screen.width/-22.5f),(Screen.height/-4.4f),(Screen.width/8f),(Screen.height/16f));
		}
		if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 4){
			if(GameObject.Find("Lvlselectionlvl5_lock") != null){
			GameObject.Find("Lvlselectionlvl5_lock").SetActive(false);
			}
			GameObject.Find("Lvlselectionlvl5").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_05") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl5").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_05") as Texture2D;
			GameObject.Find("Lvlselectionlvl5_lock").guiTexture.pixelInset = new Rect(( Screen.width/-22.5f),(Screen.height/-4.4f),(Screen.width/8f),(Screen.height/16f));
		}
		if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 5){
			if(GameObject.Find("Lvlselectionlvl6_lock") != null){
			GameObject.Find("Lvlselectionlvl6_lock").SetActive(false);
			}
			GameObject.Find("Lvlselectionlvl6").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_06") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl6").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_06") as Texture2D;
			GameObject.Find("Lvlselectionlvl6_lock").guiTexture.pixelInset = new Rect(( Screen.width/-22.5f),(Screen.height/-4.4f),(Screen.width/8f),(Screen.height/16f));
		}
		if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 6){
			if(GameObject.Find("Lvlselectionlvl7_lock") != null){
			GameObject.Find("Lvlselectionlvl7_lock").SetActive(false);
			}
			GameObject.Find("Lvlselectionlvl7").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_07") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl7").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_07") as Texture2D;
			GameObject.Find("Lvlselectionlvl7_lock").guiTexture.pixelInset = new Rect(( Screen.width/-22.5f),(Screen.height/-4.4f),(Screen.width/8f),(Screen.height/16f));
		}
		if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 7){
			if(GameObject.Find("Lvlselectionlvl8_lock") != null){
			GameObject.Find("Lvlselectionlvl8_lock").SetActive(false);
			}
			GameObject.Find("Lvlselectionlvl8").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_08") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl8").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_08") as Texture2D;
			GameObject.Find("Lvlselectionlvl8_lock").guiTexture.pixelInset = new Rect(( Screen.width/-22.5f),(Screen.height/-4.4f),(Screen.width/8f),(Screen.height/16f));
		}
		if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 8){
			if(GameObject.Find("Lvlselectionlvl9_lock") != null){
			GameObject.Find("Lvlselectionlvl9_lock").SetActive(false);
			}
			GameObject.Find("Lvlselectionlvl9").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_09") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl9").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_09") as Texture2D;
			GameObject.Find("Lvlselectionlvl9_lock").guiTexture.pixelInset = new Rect(( Screen.width/-22.5f),(Screen.height/-4.4f),(Screen.width/8f),(Screen.height/16f));
		}
		if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 9){
			if(GameObject.Find("Lvlselectionlvl10_lock") != null){
			GameObject.Find("Lvlselectionlvl10_lock").SetActive(false);
			}
			GameObject.Find("Lvlselectionlvl10").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_10") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl10").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_10") as Texture2D;
			GameObject.Find("Lvlselectionlvl10_lock").guiTexture.pixelInset = new Rect(( Screen.width/-22.5f),(Screen.height/-4.4f),(Screen.width/8f),(Screen.height/16f));
		}
		if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 10){
			if(GameObject.Find("Lvlselectionlvl11_lock") != null){
			GameObject.Find("Lvlselectionlvl11_lock").SetActive(false);
			}
			GameObject.Find("Lvlselectionlvl11").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_11") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl11").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_11") as Texture2D;
			GameObject.Find("Lvlselectionlvl11_lock").guiTexture.pixelInset = new Rect(( Screen.width/-22.5f),(Screen.height/-4.4f),(Screen.width/8f),(Screen.height/16f));
		}
		if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 11){
			if(GameObject.Find("Lvlselectionlvl12_lock") != null){
			GameObject.Find("Lvlselectionlvl12_lock").SetActive(false);
			}
			GameObject.Find("Lvlselectionlvl12").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_12") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl12").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_12") as Texture2D;
			GameObject.Find("Lvlselectionlvl12_lock").guiTexture.pixelInset = new Rect(( Screen.width/-22.5f),(Screen.height/-4.4f),(Screen.width/8f),(Screen.height/16f));
		}
		if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 12){
			if(GameObject.Find("Lvlselectionlvl13_lock") != null){
			GameObject.Find("Lvlselectionlvl13_lock").SetActive(false);
			}
			GameObject.Find("Lvlselectionlvl13").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_13") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl13").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_13") as Texture2D;
			GameObject.Find("Lvlselectionlvl13_lock").guiTexture.pixelInset = new Rect(( Screen.width/-22.5f),(Screen.height/-4.4f),(Screen.width/8f),(Screen.height/16f));
		}
		if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 13){
			if(GameObject.Find("Lvlselectionlvl14_lock") != null){
			GameObject.Find("Lvlselectionlvl14_lock").SetActive(false);
			}
			GameObject.Find("Lvlselectionlvl14").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_14") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl14").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_14") as Texture2D;
			GameObject.Find("Lvlselectionlvl14_lock").guiTexture.pixelInset = new Rect(( Screen.width/-22.5f),(Screen.height/-4.4f),(Screen.width/8f),(Screen.height/16f));
		}
		if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 14){
			if(GameObject.Find("Lvlselectionlvl15_lock") != null){
			GameObject.Find("Lvlselectionlvl15_lock").SetActive(false);
			}
			GameObject.Find("Lvlselectionlvl15").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_15") as Texture2D;
		}
		else {
			GameObject.Find("Lvlselectionlvl15").guiTexture.texture = Resources.Load("LEVEL SELECTION/LEVEL_15") as Texture2D;
			GameObject.Find("Lvlselectionlvl15_lock").guiTexture.pixelInset = new Rect(( Screen.width/-22.5f),(Screen.height/-4.4f),(Screen.width/8f),(Screen.height/16f));
		}
	}
	
	/// <summary>
	/// Brings in the three icons of the current page. They jump to alpha 0.5 (time 0) after
	/// staggered delays and slide in from x = 10, and the last slide ends with OnTouchEnable. Page
	/// 1 dims the left arrow and page 5 the right one.
	/// </summary>
	void lvl1to15in()
	{
				if(lvlcount == 1)
		{
			iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.5f,  "delay",0.6f, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.6f, "easetype", "easeInOutBounce"));
			iTween.MoveFrom(GameObject.Find("Lvlselectionlvl1").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.3f, "easetype", "easeInOutExpo"));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl1").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.0f,  "delay",0.2f, "easetype", "easeInOutBounce"));
			iTween.MoveFrom(GameObject.Find("Lvlselectionlvl2").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.4f, "easetype", "easeInOutExpo"));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl2").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.0f,  "delay",0.3f, "easetype", "easeInOutBounce"));
			// This onComplete is what sets isLevelLoad for page 1, both on first entry and on
			// return from bike selection.
			iTween.MoveFrom(GameObject.Find("Lvlselectionlvl3").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeInOutExpo", "onComplete", "OnTouchEnable", "onCompleteTarget", gameObject));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl3").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.0f,  "delay",0.4f, "easetype", "easeInOutBounce"));
		}
		if(lvlcount == 2)
		{
			iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.6, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.6, "easetype", "easeInOutBounce"));
			iTween.MoveFrom(GameObject.Find("Lvlselectionlvl4").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.3f, "easetype", "easeInOutExpo"));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.0f,  "delay",0.2f, "easetype", "easeInOutBounce"));
			iTween.MoveFrom(GameObject.Find("Lvlselectionlvl5").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.4f, "easetype", "easeInOutExpo"));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.0f,  "delay",0.3f, "easetype", "easeInOutBounce"));
			iTween.MoveFrom(GameObject.Find("Lvlselectionlvl6").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeInOutExpo", "onComplete", "OnTouchEnable", "onCompleteTarget", gameObject));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.0f,  "delay",0.4f, "easetype", "easeInOutBounce"));
		}
		if(lvlcount == 3)
		{
			iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.6, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.6, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.0f,  "delay",0.2f, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.0f,  "delay",0.3f, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.0f,  "delay",0.4f, "easetype", "easeInOutBounce"));
			iTween.MoveFrom(GameObject.Find("Lvlselectionlvl7").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.3f, "easetype", "easeInOutExpo"));
			iTween.MoveFrom(GameObject.Find("Lvlselectionlvl8").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.4f, "easetype", "easeInOutExpo"));
			iTween.MoveFrom(GameObject.Find("Lvlselectionlvl9").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeInOutExpo", "onComplete", "OnTouchEnable", "onCompleteTarget", gameObject));
		}
		if(lvlcount == 4)
		{
			iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.6, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.6, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.0f,  "delay",0.2f, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.0f,  "delay",0.3f, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.0f,  "delay",0.4f, "easetype", "easeInOutBounce"));
			iTween.MoveFrom(GameObject.Find("Lvlselectionlvl10").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.3f, "easetype", "easeInOutExpo"));
			iTween.MoveFrom(GameObject.Find("Lvlselectionlvl11").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.4f, "easetype", "easeInOutExpo"));
			iTween.MoveFrom(GameObject.Find("Lvlselectionlvl12").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeInOutExpo", "onComplete", "OnTouchEnable", "onCompleteTarget", gameObject));
		}
		if(lvlcount == 5)
		{
			iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0.6, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0.6, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl13").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.0f,  "delay",0.2f, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl14").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.0f,  "delay",0.3f, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl15").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.0f,  "delay",0.4f, "easetype", "easeInOutBounce"));
			iTween.MoveFrom(GameObject.Find("Lvlselectionlvl13").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.3f, "easetype", "easeInOutExpo"));
			iTween.MoveFrom(GameObject.Find("Lvlselectionlvl14").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.4f, "easetype", "easeInOutExpo"));
			iTween.MoveFrom(GameObject.Find("Lvlselectionlvl15").gameObject, iTween.Hash( "x",10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeInOutExpo", "onComplete", "OnTouchEnable", "onCompleteTarget", gameObject));
		}
	}
	/// <summary>
	/// Fades all fifteen icons out whatever the current page, so icons on other pages are covered
	/// too.
	/// </summary>
	void lvl1to15out()
	{
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl1").gameObject, iTween.Hash("alpha", 0f, "time", 0.1f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl2").gameObject, iTween.Hash("alpha", 0f, "time", 0.1f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl3").gameObject, iTween.Hash("alpha", 0f, "time", 0.1f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl13").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl14").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl15").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
	}
	/// <summary>
	/// Clears lvlselectionactive before the fades so no level button reacts during them. The panel
	/// object itself stays active until upgradebool switches it off.
	/// </summary>
	void levelselectionout()
	{
		lvlselectionactive = false;
		lvl1to15out();
		iTween.FadeTo(GameObject.Find("Lvlselectionblk1").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce"));
		
		iTween.FadeTo(GameObject.Find("Lvlselectionstunt").gameObject, iTween.Hash("alpha", 0.0f, "time", 0.2f,  "delay",0.01f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionareas").gameObject, iTween.Hash("alpha", 0.0f, "time", 0.3f,  "delay",0.05f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionarrow").gameObject, iTween.Hash("alpha", 0.0f, "time", 0.3f,  "delay",0.07f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionmgbtn").gameObject, iTween.Hash("alpha", 0f, "time", 0.1f,  "delay",0.1f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0f, "time", 0.2f,  "delay",0.1f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0f, "time", 0.2f,  "delay",0.1f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Lvldots").gameObject, iTween.Hash("alpha", 0.0f, "time", 0.6f,  "delay",0.1f, "easetype", "easeInOutBounce"));
		
		
	}
	/// <summary>
	/// Opens bike selection: activates the panel, clears cameFromLevelCompeter and sets arrow
	/// alphas for the current bike, prev dim on bike 1 and next dim on bike 8. It then runs the
	/// intro tweens and brings in the current bike's details. Input waits for upgradebool, 2 s
	/// later.
	/// </summary>
	void upgradein()
	{
		upgrade.SetActive(true);
		selectedBikeData.cameFromLevelCompeter = false;
		
		if(bikecount == 1)
		{
					iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",1.2f, "easetype", "easeInOutBounce"));
					iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",1.7f, "easetype", "easeInOutBounce"));
					iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",1.7f, "easetype", "easeInOutBounce"));
		}
		else if(bikecount == 8) {
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",1.7f, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",1.7f, "easetype", "easeInOutBounce"));
		}
		else {
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",1.7f, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",1.7f, "easetype", "easeInOutBounce"));
			print(bikecount+"count");
		}
		iTween.FadeTo(GameObject.Find("Ugblk1").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0f, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("Ugselect").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0f, "easetype", "easeOutExpo"));
		iTween.MoveFrom(GameObject.Find("Ugselect").gameObject, iTween.Hash( "y",2f, "time", 0.8f,  "delay", 0f, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("Ugbike").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.8f,  "delay",0.7f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Ugarrow").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.7f, "easetype", "easeInOutBounce"));
		iTween.ScaleFrom(GameObject.Find("UgblkStrip").gameObject, iTween.Hash("x", 0.01f, "time", 0.5f,  "delay",1.5f, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("Ugcoindisplay").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",1f, "easetype", "easeInOutBounce"));
		iTween.MoveFrom(GameObject.Find("Ugbackbtn").gameObject, iTween.Hash( "y",4f, "time", 0.6f,  "delay", 1f, "easetype", "easeOutExpo"));
		// Raises the Bikes group to y = 2.02. upgradeout and setBike put it at y = -9, below the
		// view.
		iTween.MoveTo(GameObject.Find("Bikes").gameObject, iTween.Hash("y", 2.02f, "time", 0.8f,  "delay",0.5f, "easetype", "easeOutExpo"));
		
		// Details object per bike: bike 1 uses Ugbikedetails, and bike k above 1 uses
		// Ugbikedetails followed by k - 1.
		if(bikecount == 1){
			iTween.MoveFrom(GameObject.Find("Ugbikedetails").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 1.1f, "easetype", "easeOutExpo"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
		}
		if(bikecount == 2){
			iTween.MoveFrom(GameObject.Find("Ugbikedetails1").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 1.1f, "easetype", "easeOutExpo"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails1").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
		}
		if(bikecount == 3){
			iTween.MoveFrom(GameObject.Find("Ugbikedetails2").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 1.1f, "easetype", "easeOutExpo"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails2").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
		}
		if(bikecount == 4){
			iTween.MoveFrom(GameObject.Find("Ugbikedetails3").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 1.1f, "easetype", "easeOutExpo"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails3").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
		}
		if(bikecount == 5){
			iTween.MoveFrom(GameObject.Find("Ugbikedetails4").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 1.1f, "easetype", "easeOutExpo"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails4").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
		}
		if(bikecount == 6){
			iTween.MoveFrom(GameObject.Find("Ugbikedetails5").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 1.1f, "easetype", "easeOutExpo"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails5").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
		}
		if(bikecount == 7){
			iTween.MoveFrom(GameObject.Find("Ugbikedetails6").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 1.1f, "easetype", "easeOutExpo"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails6").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
		}
		if(bikecount == 8){
			iTween.MoveFrom(GameObject.Find("Ugbikedetails7").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 1.1f, "easetype", "easeOutExpo"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails7").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
		}

		
		Invoke("upgradebool", 2f);
	}
	/// <summary>
	/// Clears upgradeactive first so presses during the fade are ignored. It fades every details
	/// panel whichever bike is shown, and leaves deactivation to upgradegone 0.5 s later, after the
	/// 0.4 s fades end.
	/// </summary>
	void upgradeout()
	{
		Invoke("upgradegone", 0.5f);
		upgradeactive = false;
		iTween.FadeTo(GameObject.Find("Ugblk1").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeOutBounce"));
		iTween.FadeTo(GameObject.Find("Ugselect").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeOutBounce"));
		iTween.FadeTo(GameObject.Find("Ugbike").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeOutBounce"));
		iTween.FadeTo(GameObject.Find("Ugarrow").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeOutBounce"));
		iTween.FadeTo(GameObject.Find("Ugcoindisplay").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeOutBounce"));
		iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeOutBounce"));
		iTween.MoveTo(GameObject.Find("Bikes").gameObject, iTween.Hash("y", -9f, "time", 0.3f,  "delay",0.3f, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeOutBounce"));
		iTween.FadeTo(GameObject.Find("Ugbikedetails").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Ugbikedetails1").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Ugbikedetails2").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Ugbikedetails3").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Ugbikedetails4").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Ugbikedetails5").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Ugbikedetails6").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Ugbikedetails7").gameObject, iTween.Hash("alpha", 0f, "time", 0.4f,  "delay",0, "easetype", "easeInOutBounce"));

	}
	/// <summary>
	/// Switches the bike-selection panel off once upgradeout's fades have finished.
	/// </summary>
	void upgradegone()
	{
		upgrade.SetActive(false);
	}
	/// <summary>
	/// Runs 2 s after upgradein: enables bike input, then switches the level-selection panel off
	/// after its fade-out tweens have had time to end.
	/// </summary>
	void upgradebool()
	{
		upgradeactive = true;
		lvlselection.SetActive(false);
		CancelInvoke("upgradebool");
	}
	/// <summary>
	/// Initial model state: only bike 1 is visible, matching bikecount = 1.
	/// </summary>
	void forstartingbikes(){
		ugbike1.SetActive(true);
		ugbike2.SetActive(false);
		ugbike3.SetActive(false);
		ugbike4.SetActive(false);
		ugbike5.SetActive(false);
		ugbike6.SetActive(false);
		ugbike7.SetActive(false);
		ugbike8.SetActive(false);
	}
	/// <summary>
	/// Snaps the Bikes group down to y = -9 and tweens it back up to y = 2.02 over 1 s, so the
	/// newly shown model rises into place.
	/// </summary>
	void setBike(){
		GameObject.Find("Bikes").gameObject.transform.position = new Vector3(0.32f, -9f, -0.5353029f);
		iTween.MoveTo(GameObject.Find("Bikes").gameObject, iTween.Hash("y", 2.02f, "time", 1f,  "delay",0.2f, "easetype", "easeOutExpo"));
	}
	/// <summary>
	/// Shows the next model for a next press, reading the old bikecount k: model k goes off, model
	/// k + 1 on, and details panel k is swapped for k + 1. From bike 7 the next arrow dims because
	/// bike 8 is the last.
	/// </summary>
	void bikesin()
	{
		if(bikecount == 1)
		{
			ugbike1.SetActive(false);
			ugbike2.SetActive(true);
			setBike();
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
			Debug.Log ("sp");		
			
			iTween.FadeTo(GameObject.Find("Ugbikedetails").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0, "easetype", "easeOutExpo"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails1").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeOutExpo"));
			iTween.MoveFrom(GameObject.Find("Ugbikedetails1").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeOutExpo"));
		}
		if(bikecount == 2)
		{
			ugbike2.SetActive(false);
			ugbike3.SetActive(true);
			setBike();
			Debug.Log ("Mira");		
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails1").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails2").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
			iTween.MoveFrom(GameObject.Find("Ugbikedetails2").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeOutExpo"));

		}
		if(bikecount == 3)
		{
			ugbike3.SetActive(false);
			ugbike4.SetActive(true);
			setBike();
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
			GameObject.Find("Ugbikedetails").guiTexture.texture =  Resources.Load("Details/BD04") as Texture2D;
			iTween.FadeTo(GameObject.Find("Ugbikedetails2").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails3").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
			iTween.MoveFrom(GameObject.Find("Ugbikedetails3").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeOutExpo"));

		}
		if(bikecount == 4)
		{
			ugbike4.SetActive(false);
			ugbike5.SetActive(true);
			setBike();
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
			GameObject.Find("Ugbikedetails").guiTexture.texture =  Resources.Load("Details/BD05") as Texture2D;
			
			
			
			iTween.FadeTo(GameObject.Find("Ugbikedetails3").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails4").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
			iTween.MoveFrom(GameObject.Find("Ugbikedetails4").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeOutExpo"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.8f,  "delay",0.8f, "easetype", "easeInOutBounce"));

		}
		if(bikecount == 5)
		{
			ugbike5.SetActive(false);
			ugbike6.SetActive(true);
			setBike();
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
			GameObject.Find("Ugbikedetails").guiTexture.texture =  Resources.Load("Details/BD06") as Texture2D;
			iTween.FadeTo(GameObject.Find("Ugbikedetails4").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails5").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
			iTween.MoveFrom(GameObject.Find("Ugbikedetails5").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeOutExpo"));

		}
		if(bikecount == 6)
		{
			ugbike6.SetActive(false);
			ugbike7.SetActive(true);
			setBike();
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
			GameObject.Find("Ugbikedetails").guiTexture.texture =  Resources.Load("Details/BD07") as Texture2D;
			
			
			
			iTween.FadeTo(GameObject.Find("Ugbikedetails5").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails6").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
			iTween.MoveFrom(GameObject.Find("Ugbikedetails6").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeOutExpo"));

		}
		if(bikecount == 7)
		{
			ugbike7.SetActive(false);
			ugbike8.SetActive(true);
			setBike();
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.1f, "time", 0.6f,  "delay",0, "easetype", "easeInOutBounce"));
			GameObject.Find("Ugbikedetails").guiTexture.texture =  Resources.Load("Details/BD08") as Texture2D;
			
			
			
			iTween.FadeTo(GameObject.Find("Ugbikedetails6").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0, "easetype", "easeInOutBounce"));
			iTween.FadeTo(GameObject.Find("Ugbikedetails7").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.2f, "easetype", "easeInOutBounce"));
			iTween.MoveFrom(GameObject.Find("Ugbikedetails7").gameObject, iTween.Hash( "y",-10f, "time", 0.5f,  "delay", 0.5f, "easetype", "easeOutExpo"));

		}
	}
	/// <summary>
	/// Opens the store overlay: sets storeactive at once, then runs staggered fades. Storerebuy2
	/// and Storerebuy3 are animated only when they are found.
	/// </summary>
	void storein()
	{
		storeactive = true;
		this.store.SetActive(true);
		iTween.FadeTo(GameObject.Find("Storeblk1").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0f, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("Storepurchase").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0f, "easetype", "easeOutExpo"));
		iTween.MoveFrom(GameObject.Find("Storepurchase").gameObject, iTween.Hash( "y",2f, "time", 0.8f,  "delay", 0f, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("Storestor").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.8f,  "delay",0.7f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Storearrow").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0.7f, "easetype", "easeInOutBounce"));
		iTween.ScaleFrom(GameObject.Find("StoreblkStrip").gameObject, iTween.Hash("x", 0.01f, "time", 0.5f,  "delay",1f, "easetype", "easeOutExpo"));
		iTween.MoveFrom(GameObject.Find("Storeretanbtn").gameObject, iTween.Hash( "y",4f, "time", 0.8f,  "delay", 1.6f, "easetype", "easeOutExpo"));
		
		iTween.FadeTo(GameObject.Find("Storenoads").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",1.1f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Storealllevels").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",1.3f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Storeallbikes").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",1.1f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Storerebuy1").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",1.3f, "easetype", "easeInOutBounce"));
		
		// GameObject.Find returns null when this object is absent or inactive, so the fade is
		// skipped rather than throwing.
		if(GameObject.Find("Storerebuy2") != null){
		iTween.FadeTo(GameObject.Find("Storerebuy2").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",1.5f, "easetype", "easeInOutBounce"));
		}
		
		if(GameObject.Find("Storerebuy3") != null){
		iTween.FadeTo(GameObject.Find("Storerebuy3").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",1.3f, "easetype", "easeInOutBounce"));
		}
		
	}
	/// <summary>
	/// Clears storeactive, fades the store parts and leaves deactivation to storeouts 0.5 s later,
	/// matching the 0.5 s fades.
	/// </summary>
	void storeout()
	{
		storeactive = false;
		iTween.FadeTo(GameObject.Find("Storeblk1").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0f, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("Storepurchase").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0f, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("Storestor").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Storearrow").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce"));
		
		
		iTween.FadeTo(GameObject.Find("Storenoads").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Storealllevels").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Storeallbikes").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Storerebuy1").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce"));
		
		if(GameObject.Find("Storerebuy2") != null){
		iTween.FadeTo(GameObject.Find("Storerebuy2").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce"));
		}
		
		if(GameObject.Find("Storerebuy3") != null){
		iTween.FadeTo(GameObject.Find("Storerebuy3").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce"));
		}
		Invoke("storeouts", 0.5f);
	}
	/// <summary>
	/// Hides the store root after its fades; CancelInvoke clears any other pending call with this
	/// name.
	/// </summary>
	void storeouts()
	{
		this.store.SetActive(false);
		CancelInvoke("storeouts");
	}
	/// <summary>
	/// Opens settings over level selection: hides that panel and clears its flag right away.
	/// Settings input is enabled by setingbool after 2 s, when the last intro fade (delay 1.5 s
	/// plus 0.5 s) has ended.
	/// </summary>
	void settingsin()
	{
		Invoke("setingbool", 2f);
		lvlselection.SetActive(false);
		lvlselectionactive = false;
		settings.SetActive(true);
		iTween.FadeTo(GameObject.Find("MenuBlack").gameObject, iTween.Hash("alpha", 0.4f, "time", 0.5f,  "delay",0, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("Optionsblkpatch").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0f, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("Optionstext").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0f, "easetype", "easeOutExpo"));
		iTween.MoveFrom(GameObject.Find("Optionstext").gameObject, iTween.Hash( "y",2f, "time", 0.5f,  "delay", 0f, "easetype", "easeOutExpo"));
		iTween.ScaleFrom(GameObject.Find("Optionsblkpatch").gameObject, iTween.Hash("x", 100, "y",100, "time", 0.9f,  "delay",0f, "easetype", "easeOutBack"));
		iTween.FadeTo(GameObject.Find("Optionsbox").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.ScaleTo(GameObject.Find("Optionsbox").gameObject, iTween.Hash("x", 0f, "y",0f, "time", 0.5f,  "delay",0f, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("Optionsclosebtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",1.5f, "easetype", "easeInOutBack"));
		iTween.FadeTo(GameObject.Find("promocode").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",1.5f, "easetype", "easeInOutBack"));
		iTween.FadeTo(GameObject.Find("Optionsfb").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.4f,  "delay",0.8f, "easetype", "easeOutExpo"));
		iTween.ScaleFrom(GameObject.Find("Optionsfb").gameObject, iTween.Hash("x", 50, "y",50, "time", 0.4f,  "delay",0.8f, "easetype", "easeOutBack"));
		iTween.MoveFrom(GameObject.Find("mute").gameObject, iTween.Hash( "y",-10f, "time", 0.6f,  "delay", 0.3f, "easetype", "easeOutExpo"));
		iTween.MoveFrom(GameObject.Find("Optionsmgdbtn").gameObject, iTween.Hash( "y",-10f, "time", 0.8f,  "delay", 0.4f, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("mute").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",1.3f, "easetype", "easeOutExpo"));
		iTween.FadeTo(GameObject.Find("Optionsmgdbtn").gameObject, iTween.Hash("alpha", 0.5f, "time", 0.5f,  "delay",1.5f, "easetype", "easeOutExpo"));
	}
	/// <summary>
	/// Turns on the settings buttons in clickcontrol and drops any other pending call with this
	/// name.
	/// </summary>
	void setingbool()
	{
		settingsactive = true;
		CancelInvoke("setingbool");
	}
	/// <summary>
	/// Closes settings: clears its flag and fades its parts. Wait reactivates the level-selection
	/// panel after 0.9 s, the length of the MenuBlack fade.
	/// </summary>
	void settingsout()
	{
		settingsactive = false;
		lvlselectionactive = true;
	
		iTween.FadeTo(GameObject.Find("MenuBlack").gameObject, iTween.Hash("alpha", 0f, "time", 0.9f,  "delay",0, "easetype", "easeInExpo"));
		iTween.FadeTo(GameObject.Find("Optionsblkpatch").gameObject, iTween.Hash("alpha", 0f, "time", 0.8f,  "delay",0f, "easetype", "easeInExpo"));
		iTween.FadeTo(GameObject.Find("Optionstext").gameObject, iTween.Hash("alpha", 0f, "time", 0.8f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Optionsbox").gameObject, iTween.Hash("alpha", 0f, "time", 0.8f,  "delay",0, "easetype", "easeInOutBounce"));
		iTween.ScaleTo(GameObject.Find("Optionsbox").gameObject, iTween.Hash("x", 2, "y",2, "time", 0.8f,  "delay",0.8f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Optionsclosebtn").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0f, "easetype", "easeInExpo"));
		iTween.FadeTo(GameObject.Find("promocode").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0f, "easetype", "easeInExpo"));
		iTween.FadeTo(GameObject.Find("Optionsfb").gameObject, iTween.Hash("alpha", 0f, "time", 0.6f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("mute").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce"));
		iTween.FadeTo(GameObject.Find("Optionsmgdbtn").gameObject, iTween.Hash("alpha", 0f, "time", 0.5f,  "delay",0f, "easetype", "easeInOutBounce"));
		
		Invoke("Wait",0.9f);
	}
	/// <summary>
	/// Brings the level-selection panel back after the settings fade; lvlselectionactive is set
	/// here as well.
	/// </summary>
	void Wait()
	{
		lvlselection.SetActive(true);
		lvlselectionactive = true;
	}
	/// <summary>
	/// Moves the light to x = -20 over 5 s and schedules the return 8 s from now, leaving a 3 s
	/// pause. lightmove2 does the reverse, so the two keep rescheduling each other.
	/// </summary>
	void lightmove1()
	{
		iTween.MoveTo(light.gameObject, iTween.Hash("x", -20, "time", 5f,  "delay",0, "easetype", "linear"));
		Invoke("lightmove2",8f);
	}
	void lightmove2()
	{
		iTween.MoveTo(light.gameObject, iTween.Hash("x", 20, "time", 5f,  "delay",0, "easetype", "linear"));
		Invoke("lightmove1", 8f);
		
	}
	/// <summary>
	/// Fits every collected GUITexture to the screen once. Textures not tagged bg get a centred
	/// inset sized from their authored inset through buttoncalculations. bg-tagged ones get an
	/// inset spanning the whole screen, centred on their position.
	/// </summary>
	void resolutionIndependent(){
			
		foreach(GUITexture t in allscreens){
			if(t.gameObject.tag != "bg"){
				// Worked example: an authored 200 x 100 inset gives xval = 2, xdashval = 200 * 480
				// / 1280 = 75, ydashval = 480 / 75 = 6.4 and zval = 12.8. On a 1920-wide screen
				// the new inset is 1920 / 6.4 = 300 by 1920 / 12.8 = 150. Both sides scale by
				// Screen.width / 1280, so the aspect ratio is kept.
				buttoncalculations(t.pixelInset.width,t.pixelInset.height,1280f,480f);
				// Offsetting by minus half the width and height centres the rectangle on the
				// GUITexture's position.
				t.pixelInset = new Rect(-(Screen.width/ydashval)/2,-(Screen.width/zval)/2,Screen.width/ydashval ,Screen.width/zval);
			}
			else if(t.gameObject.tag != "lock")
			{
				t.pixelInset = new Rect(-Screen.width/2,-Screen.height/2,Screen.width , Screen.height);
			}
		}
		
		
	}
	
	/// <summary>
	/// Aspect ratio of the authored button, width over height.
	/// </summary>
	void xfun(float buttonwidth, float buttonheight)
	{
		xval = (buttonwidth / buttonheight);
	}
	
	/// <summary>
	/// Button width scaled by minscreen / pageres.
	/// </summary>
	void xdashfun(float buttonwidth,float pageres,float minscreen)
	{
		xdashval = (buttonwidth* minscreen / pageres);
	}
	
	/// <summary>
	/// Divisor for the new width: Screen.width / ydashval works out to Screen.width * buttonwidth /
	/// pageres.
	/// </summary>
	void ydashfun(float minscreen,float xdashval)
	{
		ydashval = (minscreen / xdashval);
	}
	
	/// <summary>
	/// Divisor for the new height. Multiplying by the aspect ratio makes Screen.width / zval equal
	/// Screen.width * buttonheight / pageres.
	/// </summary>
	void zfun()
	{
		zval = (xval * ydashval);
	}
	
	/// <summary>
	/// Order matters: ydashfun reads the xdashval that xdashfun stored, and zfun reads xval and
	/// ydashval. Because these are shared fields, they hold the results only for the last button
	/// processed.
	/// </summary>
	void buttoncalculations(float buttonwidth,float buttonheight,float pageres,float minscreen)
	{
		xfun(buttonwidth, buttonheight);
		xdashfun(buttonwidth,pageres,minscreen);
		ydashfun(minscreen, xdashval);
		zfun();
	}
}
