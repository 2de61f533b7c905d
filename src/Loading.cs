/*
 * Stretches the loading image to fill the screen. Each frame it checks how much of the scene named
 * in levelName has streamed, and opens that scene once progress reaches 1.
 */
using UnityEngine;

public class Loading : MonoBehaviour {

	public static string levelName = "";
	
	 GUITexture loadTexture;
	 GUITexture loadingText;
	
	public GameObject flashing_Label;
	public float interval;
	
	// Use this for initialization
	void Start () {
		
		loadTexture = GameObject.Find("Loading").guiTexture;
		
		loadTexture.pixelInset = new Rect(0,0,Screen.width,Screen.height);
		loadingText = GameObject.Find("LoadingText").guiTexture;
		
		loadingText.pixelInset = new Rect(0,Screen.height/50,Screen.width/3.5f,Screen.height/10	);
		InvokeRepeating("FlashLoadingLabel", interval, interval);
	}
	
	// Update is called once per frame
	void Update () {
	
		if(Application.GetStreamProgressForLevel(levelName)==1){
		Application.LoadLevel(levelName);	
		}
	}
	
	/// <summary>
	/// Each call flips flashing_Label between shown and hidden.
	/// </summary>
	void FlashLoadingLabel()
	{
		if(flashing_Label.activeSelf)
		{
			flashing_Label.SetActive (false);
		}
		else
		{
			flashing_Label.SetActive (true);
		}
	}
	
	
}
