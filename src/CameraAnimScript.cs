/*
 * Opening camera animation of a level; cameraAnimCompleted tells that it has played.
 */
using UnityEngine;

public class CameraAnimScript : MonoBehaviour {
	
	public static bool cameraAnimCompleted;
}
