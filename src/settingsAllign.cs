/*
 * Builds the animated settings screen. Start looks up each GUITexture by its scene object name and
 * sizes it from the screen width. It then staggers iTween fades and upward slides so the elements
 * appear one after another over about four seconds. Update turns a press into a hit test against
 * each button's screen rectangle, and only the home button acts, loading the "Menu" scene. A
 * "postDone" event registered in Start swaps the share button's texture.
 */
using UnityEngine;
using System;

public class settingsAllign : MonoBehaviour {
	
	/// <summary>
	/// Target positions are in viewport units, 0 to 1 of the screen. Start passes only their y
	/// values to iTween MoveTo, so buttons slide vertically and keep their x from the scene.
	/// </summary>
	Vector3 _titlePos = new Vector3(0.43f, 0.68f, 1);
	Vector3 _settingsPos = new Vector3(0.28f, 0.12f, 0);
	Vector3 _mGamesPos = new Vector3(0.64f, 0.13f, 0);
	Vector3 _stuntmaniaPos = new Vector3(0.30f, 0.49f, 1);
	
	Vector3 _lBoardPos = new Vector3(0.30f, 0.12f, 1);
	Vector3 _googlePos = new Vector3(0.21f, 0.55f, 1);
	Vector3 _fbPos = new Vector3(0.21f, 0.63f, 1);
	Vector3 _LCTitlePos = new Vector3(0.33f, 0.8f, 1);
	Vector3 _mutePos = new Vector3(0.4f, 0.13f, 1);
	Vector3 _webPos = new Vector3(0.3f, 0.38f, 1);
	Vector3 _resetButtonPos = new Vector3(0.28f, 0.13f, 1);
	Vector3 _homeBtnPos = new Vector3(0.52f, 0.13f, 1);
	
	
	Vector3 _FbPos = new Vector3(0.21f, 0.63f, 1);
	Vector3 _twitPos = new Vector3(0.21f, 0.47f, 1);
	Vector3 _productPos = new Vector3(0.52f, 0.58f, 1);
	Vector3 _copyPos = new Vector3(0.4f, 0.3f, 1);
	Vector3 _bribeviaPos = new Vector3(0.458f, 0.34f, 1);
	
	GUITexture settingsBg;
	GUITexture production;
	GUITexture title;
	GUITexture twit;
	GUITexture mGamesBtn;
	
	GUITexture bribeviaLog;
	GUITexture achivements;
	GUITexture google;
	GUITexture copyright;
	GUITexture LCTitle;
	
	GUITexture web;
	GUITexture resetbutton;
	
	GUITexture ShareonFB;
	GUITexture homebtn;
	GUITexture twitterbtn;
	GUITexture stuntmania;
	
	GUITexture mute;
	
	public Texture2D shareSuccess;
	public GUIText fbStatusText;
	string nextLevel;
	public Color selectedOverColor;
	int increment = 0;
	
	public Font myFont;
	
	void Start () 
	{
		// Every name passed to GameObject.Find below must exist in the scene, or the .guiTexture
		// access on the next step throws.
		settingsBg = GameObject.Find("settingsBG").guiTexture;
		// The background fills the screen in pixels, while the other insets scale with
		// Screen.width only, so each button keeps its proportions across aspect ratios.
		settingsBg.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
		
		production = GameObject.Find("production").guiTexture;
		// This mixes float and int division: at a width of 1280, Screen.width/6.5f gives 196.9,
		// while Screen.width/20 is integer division giving 64.
		production.pixelInset = new Rect(0, 0, Screen.width/6.5f, Screen.width/20);		

		mGamesBtn = GameObject.Find("Mgames").guiTexture;
		// Integer division throughout: at a width of 1280 this button is 128 by 71 pixels, since
		// 1280/18 truncates 71.1 to 71.
		mGamesBtn.pixelInset = new Rect(0,0, Screen.width/10, Screen.width/18);
	
		title = GameObject.Find("settingsTitle").guiTexture;
		title.pixelInset = new Rect(0, 0, Screen.width/3f, Screen.width/8.5f);
		
		bribeviaLog = GameObject.Find("timuzlogo").guiTexture;
		bribeviaLog.pixelInset = new Rect(0, 0, Screen.width/3.8f, Screen.width/10);	
		
		stuntmania = GameObject.Find("stuntmania").guiTexture;
		stuntmania.pixelInset = new Rect(0, 0, Screen.width/6, Screen.width/8);	
		
		google = GameObject.Find("G+").guiTexture;
		google.pixelInset = new Rect(0, 0, Screen.width/20, Screen.width/20);	
		
		web = GameObject.Find("web").guiTexture;
		web.pixelInset = new Rect(0, 0, Screen.width/9f, Screen.width/28f);	
		
		mute = GameObject.Find("mute").guiTexture;
		mute.pixelInset = new Rect(0,0, Screen.width/10, Screen.width/18);
	
		copyright = GameObject.Find("copyright").guiTexture;
		copyright.pixelInset = new Rect(0, 0, Screen.width/4, Screen.width/60);	
		
		resetbutton = GameObject.Find("reset").guiTexture;
		resetbutton.pixelInset = new Rect(0, 0, Screen.width/10, Screen.width/18);	
		
		ShareonFB = GameObject.Find("FB").guiTexture;
		ShareonFB.pixelInset = new Rect(0, 0, Screen.width/16, Screen.width/16);	
		
		homebtn = GameObject.Find("home").guiTexture;
		homebtn.pixelInset= new Rect(0,0, Screen.width/10, Screen.width/18);	
		
		twit = GameObject.Find("twitter").guiTexture;
		twit.pixelInset= new Rect(0,0, Screen.width/20, Screen.width/20);	
		
		//* animation on all buttons
		iTween.FadeTo(settingsBg.gameObject, iTween.Hash("alpha", 1, "time", 1, "delay", 0, "easetype", "easeInExpo"));
		// Delays stagger the sequence: background at 0 s, title at 0.5 s, logos and text from 0.8
		// s to 1.8 s, then buttons from 2 s until twitter ends at 3.9 s. The tweens only show a
		// change if the objects start transparent and below their targets in the scene.
		iTween.FadeTo(title.gameObject, iTween.Hash("alpha", 1, "time", 1, "delay", 0.5, "easetype", "easeOutExpo"));
		iTween.MoveTo(title.gameObject, iTween.Hash("y", _titlePos.y, "time", 1, "delay", 0.5, "easetype", "easeOutExpo"));
		
		iTween.FadeTo(stuntmania.gameObject, iTween.Hash("alpha", 1, "time", 0.8, "delay", 0.8, "easetype", "easeInExpo"));
		iTween.FadeTo(production.gameObject, iTween.Hash("alpha", 1, "time", 0.8, "delay", 1, "easetype", "easeInExpo"));
		iTween.FadeTo(bribeviaLog.gameObject, iTween.Hash("alpha", 1, "time", 0.8, "delay", 1.2, "easetype", "easeInExpo"));
		iTween.FadeTo(copyright.gameObject, iTween.Hash("alpha", 1, "time", 0.8, "delay", 1.4, "easetype", "easeInExpo"));
		iTween.FadeTo(web.gameObject, iTween.Hash("alpha", 1, "time", 0.8, "delay", 1.8, "easetype", "easeInExpo"));
		
		iTween.MoveTo(resetbutton.gameObject, iTween.Hash("y", _resetButtonPos.y, "time", 0.8, "delay", 2, "easetype", "easeOutExpo"));
		iTween.MoveTo(mute.gameObject, iTween.Hash("y", _mutePos.y, "time", 1, "delay", 2.7, "easetype", "easeOutExpo"));
		iTween.MoveTo(homebtn.gameObject, iTween.Hash("y", _homeBtnPos.y, "time", 0.8, "delay", 2.4, "easetype", "easeOutExpo"));
		iTween.MoveTo(mGamesBtn.gameObject, iTween.Hash("y",_mGamesPos.y, "time", 0.8, "delay", 2.6, "easetype", "easeOutExpo"));
		
		iTween.MoveTo(ShareonFB.gameObject, iTween.Hash("y", _fbPos.y, "time", 0.8, "delay", 2.7, "easetype", "easeOutExpo"));
		iTween.MoveTo(google.gameObject, iTween.Hash("y", _googlePos.y, "time", 0.8, "delay", 2.9, "easetype", "easeOutExpo"));
		iTween.MoveTo(twit.gameObject, iTween.Hash("y", _twitPos.y, "time", 0.8, "delay", 3.1, "easetype", "easeOutExpo"));
		
		// The third argument names the method below as text, so the string and the method name
		// must stay identical.
		EventManager.instance.addEventListener("postDone", gameObject, "fbShareSuccess");
	}	
	
	void fbShareSuccess()
	{
		ShareonFB.texture = shareSuccess;
	}

	void Update () 
	{
		/////////touch movement///////
		if(Input.GetMouseButtonDown(0))
		{
			// On mobile, Unity reports the first touch as mouse button 0, so one check covers both
			// taps and clicks. mousePosition is in pixels, the same space as GetScreenRect.
			MovementControl(Input.mousePosition);
		}
	}
	
	void MovementControl(Vector2 position)
	{
		// Buttons are tested separately, not with else, so one tap inside overlapping rectangles
		// reaches every one of them.
		if(resetbutton.GetScreenRect().Contains(position))
		{
		}
		
		if(homebtn.GetScreenRect().Contains(position))
		{
			// The tint lasts only until the scene change, because LoadLevel replaces this screen.
			homebtn.color = selectedOverColor;
			Application.LoadLevel("Menu");
		}
		
		if(ShareonFB.GetScreenRect().Contains(position))
		{
		}
		if(mGamesBtn.GetScreenRect().Contains(position))
		{
		}
	}
}
