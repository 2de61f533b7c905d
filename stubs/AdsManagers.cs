/*
 * Stand-ins for the two ad services and their GameState (not the services themselves, which are
 * not rebuilt): a scene object sets Instance in Awake, and each call only logs what was asked.
 */
using UnityEngine;

public enum GameState { MENU, LEVEL_FAIL }

public class OBMENOAdsManager : MonoBehaviour
{
	public static OBMENOAdsManager Instance;

	void Awake() { Instance = this; }

	public void ShowAd(GameState state) { Debug.Log("ad: ShowAd " + state); }
	public void ShowPopupAd(GameState state) { Debug.Log("ad: ShowPopupAd " + state); }
	public void ShowMoreGames() { Debug.Log("ad: ShowMoreGames"); }
}

public class MTSAdsManager : MonoBehaviour
{
	public static MTSAdsManager Instance;

	void Awake() { Instance = this; }

	public void ShowAd(GameState state) { Debug.Log("ad: ShowAd " + state); }
	public void ShowMoreGames() { Debug.Log("ad: ShowMoreGames"); }
}
