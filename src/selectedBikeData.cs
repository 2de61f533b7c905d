/*
 * What the menu hands to the level: the chosen bike, and whether the menu was opened from a
 * completed level, in which case it opens on the level selection.
 */
using UnityEngine;

public class selectedBikeData : MonoBehaviour {
	
	public static bool cameFromLevelCompeter;
	public static string selectedbike;
}
