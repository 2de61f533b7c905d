/*
 * Toggles all game audio. A press flips the static mute1 flag and sets AudioListener.volume to 0
 * or 1, and Update reads the flag every frame to show muteTex or unMuteTex. Taps routed through
 * MovementControl count only while MenuPage.settingsactive is true.
 */
using UnityEngine;

public class muteop : MonoBehaviour {
	
	
	GUITexture audioBtns;
	
	public static bool mute1;
	
	public static MonoBehaviour mee;

	public Texture2D muteTex;
	public Texture2D unMuteTex;
	
	void Start ()  
	{
		mee = this;
		audioBtns = GameObject.Find("mute").guiTexture;
	}
	
	void OnMouseDown() 
	{
		if(!mute1)
		{
			mute1 = true;
			AudioListener.volume = 0;
		}
		else
		{
			mute1 = false;
			AudioListener.volume = 1; 
		}
	}
	
	void MovementControl(Vector2 position)
	{			
		if(audioBtns.GetScreenRect().Contains(position) && MenuPage.settingsactive)
		{
			if(!mute1)
			{
				mute1 = true;
				AudioListener.volume = 0;
			}
			else
			{
				mute1 = false;
				AudioListener.volume = 1; 
			}
		}
	}
	
	void Update () 
	{
		/////////touch movement///////
		if(Input.GetMouseButtonDown(0))
		{
			MovementControl(Input.mousePosition);
		}
		
		if(mute1)
		{
			transform.guiTexture.texture = muteTex;
		}
		else
		{
			transform.guiTexture.texture = unMuteTex;
		}
		
	}
	
}
