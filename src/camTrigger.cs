/*
 * The object the tyre touches to change the camera angle; iscirclepoint tells the camera that
 * it is at a circle point.
 */
using UnityEngine;

public class camTrigger : MonoBehaviour {
	
	public static bool iscirclepoint;
}
