/*
 * Level-complete screen; the menu prints the static unlocklevel when it opens.
 */
using UnityEngine;

public class LevelComplete : MonoBehaviour {
	
	public static int unlocklevel;
}
