/*
 * Turns left clicks and on-screen arrow buttons into navigation for the level strip. Start sizes
 * the back, MGames and title textures from the screen width, and it must run before Update tests
 * clicks against backBg. OnGUI slides the levels object along x in steps of increase, and
 * clickCount tracks how many steps it has moved. A click on the back texture stores the target
 * scene in Loading.levelName and then opens the loading scene.
 */
using UnityEngine;

public class Levels : MonoBehaviour {
	
	public bool unlock;
	
	private int levelcompletecheck1;
	private GUITexture backBg;
	private GUITexture mGames;
	
	private GUITexture title;
	public GameObject levels;
	private int clickCount;
	public string selectedCar;
	
	public Texture2D nextText;
	public Texture2D prevTex;
	public GUIStyle nextStyle;
	public GUIStyle prevStyle;
	
	private int increase =325;
	public Color selectedOverColor;
	private RaycastHit hit = new RaycastHit();
	private Ray ray = new Ray();
	private int totallevels = 5;
	private float[] num = new float[4];
	
	int[] numbers = new int[]{1000,2000,3000,4000,5000,6000,7000,8000,9000,10000,12000,15000,20000};
	
	void Start()
	{
		
		backBg = GameObject.Find("back").guiTexture;
		
		backBg.pixelInset = new Rect(0,0,Screen.width/9,Screen.width/16);
		mGames = GameObject.Find("MGames").guiTexture;
		
		mGames.pixelInset = new Rect(0,0,Screen.width/9,Screen.width/16);
		title = GameObject.Find("levelTitle").guiTexture;
		
		
		title.pixelInset = new Rect(0,0,Screen.width/3,Screen.width/8);
		
		
	}
	
	void Update () {
		if (Input.GetMouseButtonDown(0)) 
		{
			
			MovementControl (Input.mousePosition );
			
						
		}
	}
	
	private void MovementControl(Vector2 position){
		if(backBg.GetScreenRect().Contains(position))
		{
			backBg.color  =selectedOverColor;
			// This must be set before LoadLevel, because the loading scene reads this static to
			// know which scene to stream.
			Loading.levelName = "bikeselection";
			Application.LoadLevel("LoadingScene");
			
		}
		if(mGames.GetScreenRect().Contains(position))
		{
		}
		
		
	}
	
	void OnGUI () {
		
		
		// The button only appears while clickCount is below 4, so the strip moves at most four
		// steps. Each step moves it to clickCount * -325, giving x -325, then -650.
		if(clickCount < (totallevels -1) && GUI.Button(new Rect(Screen.width/1.15f,(Screen.height/1.25f),(Screen.width/16),(Screen.width/18)),"",nextStyle)) {
			
			clickCount++;
			// If the strip still sits at x 0, the count is forced to 1, so the first step always
			// lands on -325.
			if(levels.transform.position.x == 0){
					
					clickCount = 1;
				}
			if(levels.transform.position.x!=-300f){
				iTween.MoveTo(levels,iTween.Hash("x" ,clickCount * -increase  ,"time",0.1));
			} else {
			}
			
		}
		if (clickCount > 0 && GUI.Button(new Rect(Screen.width/1.3f,(Screen.height/1.25f),(Screen.width/16),(Screen.width/18)),"",prevStyle)) {
			
			if(levels.transform.position.x!=0f){
				clickCount--;
				// When the count drops back to 0 the strip returns to x 0. Otherwise it shifts 325
				// to the right of where it is now.
				if(clickCount < 1)
					iTween.MoveTo(levels,iTween.Hash("x" ,clickCount * increase ,"time",0.1));
				else
					iTween.MoveTo(levels,iTween.Hash("x" ,levels.transform.position.x + increase,"time",0.1));
			} else {
				
			}
			
			
		}
    }

	

}
