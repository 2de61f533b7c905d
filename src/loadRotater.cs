/*
 * Loading indicator: it spins this object 3 degrees per frame, fades bg in, and after a one-second
 * wait cycles the dots on loadingTxt every half second.
 */
using UnityEngine;

public class loadRotater : MonoBehaviour {

	public GameObject bg;
	public TextMesh loadingTxt;
	
	void Awake()
	{
		loadingTxt.text = "Loading.";
		iTween.FadeFrom(bg,iTween.Hash("a",0,"time",2,"delay",1));
		InvokeRepeating("loadingprogress",1.0f,0.5f);
	}
	
	// Update is called once per frame
	void Update () 
	{
		transform.Rotate(Vector3.back * 3);
	}

	void loadingprogress()
	{
		loadingTxt.text = loadingTxt.text+".";
		// "Loading." has length 8, so the text shows one to three dots. A fourth dot makes the
		// length 11 and resets the text.
		if(loadingTxt.text.Length>10)
		{
			loadingTxt.text = "Loading.";
		}
	}
}
