/*
 * Level camera. Its static flags outlive a scene load, so the menu and the failed-stunt popup
 * clear them: gamePause, the two save points and circlepoint.
 */
using UnityEngine;

public class camer : MonoBehaviour {
	
	public static bool gamePause;
	public static bool savePoint1;
	public static bool savePoint2;
	public static bool circlepoint;
}
