/*
 * Moves the bike; brake is true while the brake button is held.
 */
using UnityEngine;

public class bikemove : MonoBehaviour {
	
	public static bool brake;
}
