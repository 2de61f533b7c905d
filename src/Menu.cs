/*
 * Redraws three immediate-mode buttons on every GUI pass: two load the Ingame or store scenes, and
 * the third calls a static method on a Java class through Android interop.
 */
using UnityEngine;

public class Menu : MonoBehaviour {
	public GUIStyle username_style;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnGUI()
	{
		if(GUI.Button(new Rect(10.0f, 70.0f, 200.0f, 100.0f) , "InGame"))
		{
			Application.LoadLevel("Ingame");
		}
		if(GUI.Button(new Rect(400.0f, 470.0f, 200.0f, 100.0f) , "Go Store"))
		{
			Application.LoadLevel("store");
		}
		if(GUI.Button(new Rect(600.0f, 470.0f, 200.0f, 100.0f) , "PromoCode"))
		{
			// This Java interop works only in an Android player that includes the named class.
			AndroidJavaClass jc = new AndroidJavaClass("com.example.passmsg.MainActivity");
			jc.CallStatic("showPromoCode","Enter Promo code to Unlock All Levels..","2015");
			Debug.Log("Renlatia showPromo clicked.");
		}
	}
}
