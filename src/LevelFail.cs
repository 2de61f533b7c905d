/*
 * Draws a single immediate-mode button that loads the DummyMenu scene when pressed.
 */
using UnityEngine;

public class LevelFail : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	void OnGUI()
	{
		if(GUI.Button(new Rect(50.0f, 50.0f, 100.0f, 100.0f) , "gotoMenu"))
		{
			Application.LoadLevel("DummyMenu");
		}
	}
}
