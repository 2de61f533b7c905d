/*
 * Plays the menu's sounds: the title fading off, a level page change and a bike change. Each
 * plays its own clip through the AudioSource this object adds, as sounds does, and the menu
 * reaches it through the static mee.
 */
using UnityEngine;

public class bikeSelSound : MonoBehaviour {
	
	public AudioClip titleFadeOffSound;
	public AudioClip levelSound;
	public AudioClip bikeSound;
	
	public static bikeSelSound mee;
	AudioSource source;
	
	void Awake()
	{
		mee = this;
		source = gameObject.AddComponent<AudioSource>();
	}
	
	public void playTitleFadeOffSound()
	{
		source.PlayOneShot(titleFadeOffSound);
	}
	
	public void playLevelSound()
	{
		source.PlayOneShot(levelSound);
	}
	
	public void playBikeSound()
	{
		source.PlayOneShot(bikeSound);
	}
}
