/*
 * Shows the failed-stunt popup. Start sizes the dimmer and buttons from the screen size, silences
 * the BikeMoving audio source and slides the pieces in with iTween. While this component is
 * enabled, the static showingTryAgain flag is true. Update hit-tests taps. Reset reloads the level
 * name captured in Start, the games button asks MTSAdsManager for more games, and home loads
 * "MenuNew"; reset and home both clear static pause and camera flags first.
 */
using UnityEngine;

public class TryAgainPop : MonoBehaviour {
	
	GUITexture menuBg;
	GUITexture audioBtn, resetBtn, homeBtn, stuntFail, mGamesBtn, closeBtn, achivements, google, noAds;
	
	public string levelName;
	
	public Color selectedOverColor;

	public static bool showingTryAgain = false;
	
	void Awake()
	{
	}
	
	void Start () 
	{				
		// The name is captured here so that reset reloads whichever scene this popup appeared in.
		levelName = Application.loadedLevelName;
		
		menuBg = GameObject.Find("blk").guiTexture;
		menuBg.pixelInset = new Rect(0, 0 , Screen.width, Screen.height);
		menuBg.transform.position = new Vector3(0, 0, menuBg.transform.position.z);
		
		resetBtn = GameObject.Find("reset").guiTexture;
		// At 1280 by 720, the reset inset starts at (91.4, 288) and is 256 by 85 pixels, because
		// 1280/15 is integer division.
		resetBtn.pixelInset = new Rect(Screen.width/14f, Screen.height/2.5f, Screen.width/5f, Screen.width/15);
		
		stuntFail = GameObject.Find("StuntFail").guiTexture;
		stuntFail.pixelInset = new Rect(-Screen.width/90f, Screen.height/8f, Screen.width/3.5f, Screen.width/18);
		
		mGamesBtn = GameObject.Find("Tgame").guiTexture;
		mGamesBtn.pixelInset = new Rect(Screen.width/1.56f, Screen.height/5f, Screen.width/5f, Screen.width/15);
		
		homeBtn = GameObject.Find("home").guiTexture;
		homeBtn.pixelInset = new Rect(Screen.width/10f, Screen.height/4.7f, Screen.width/5f, Screen.width/15);
		
		GameObject.Find("BikeMoving").GetComponent<AudioSource>().enabled = false;
		StuntFailPopupEffect();
	}
	
	void StuntFailPopupEffect()
	{
		iTween.FadeTo(GameObject.Find("TryAgainScreen").gameObject, iTween.Hash("alpha", 0.5, "time", 0.4, "delay", 0.2f, "easetype", "easeInOutBounce"));
		// MoveFrom starts each object at the given viewport y and eases it back to its scene
		// position, so y -2 starts the buttons below the screen.
		iTween.MoveFrom(GameObject.Find("StuntFail").gameObject, iTween.Hash("y", 1, "time", 0.8, "delay", 0, "easetype", "easeOutBack"));
		iTween.MoveFrom(GameObject.Find("reset").gameObject, iTween.Hash("y", -2, "time", 0.2, "delay", 0.5, "easetype", "easeOutExpo"));
		iTween.MoveFrom(GameObject.Find("Tgame").gameObject, iTween.Hash("y", -2, "time", 0.2, "delay", 0.5, "easetype", "easeOutExpo"));
		iTween.MoveFrom(GameObject.Find("home").gameObject, iTween.Hash("y", -2, "time", 0.2, "delay", 0.5, "easetype", "easeOutExpo"));
	}
	
	//SendMessage
	void foradd()
	{
		Debug.Log("Showad>> Level Fail");
		if(MTSAdsManager.Instance)
		{
			MTSAdsManager.Instance.ShowAd(GameState.LEVEL_FAIL);
		}
	}
	
	void OnEnable()
	{
		showingTryAgain = true;
	}
	
	void OnDisable()
	{
		showingTryAgain = false;
	}

	void Update () 
	{
	
		if(Input.GetMouseButtonDown(0))
		{
			MovementControl(Input.mousePosition);
		}
	}
	
	void MovementControl(Vector2 position)
	{
		if (resetBtn.HitTest(position))
		{
			print ("reset Game");
			// Static flags and Time.timeScale outlive a scene load, so they are reset here;
			// otherwise the reloaded level would inherit their current values.
			camer.gamePause = false;
			// The camera animation flag is cleared only when neither camer save point flag is set.
			if(camer.savePoint1 == false && camer.savePoint2 == false){
				CameraAnimScript.cameraAnimCompleted = false;
			}
			StopAllCoroutines();	
			camTrigger.iscirclepoint = false;
			camer.circlepoint = false;	
			Application.LoadLevel (levelName);
			Time.timeScale = 1;
			camer.gamePause=false;
			
			showingTryAgain = false;
		}
		
		if(mGamesBtn.GetScreenRect().Contains(position))
		{
			if(MTSAdsManager.Instance)
			{
				MTSAdsManager.Instance.ShowMoreGames();
			}
		}
		
		if(homeBtn.GetScreenRect().Contains(position))
		{
			print ("home Game");
			camer.gamePause = false;	
			Time.timeScale = 1;
			camer.gamePause=false;
			
			showingTryAgain = false;
			Application.LoadLevel ("MenuNew");
		}
	}
	
}
