/*
 * Sound toggle that keeps AudioListener.volume at 0 or 1 and stores it in PlayerPrefs as an int.
 * When "first" reads 1 (the default), Start sets full volume and saves; otherwise it loads the
 * stored value. Each click flips the volume and saves, and Update repaints the sprite from the
 * volume every frame.
 */
using UnityEngine;
using System;

public class Volume:MonoBehaviour
{
	public Sprite on;
	
	public Sprite off;

	public void Start ()
	{
		if (PlayerPrefs.GetInt ("first", 1) == 1) {
			AudioListener.volume = 1;
			savestuff ();
			first = 0;
		} else 
			loadstuff ();
	}
	
	public void OnMouseDown ()
	{
		// Exact comparisons hold because only 0 and 1 are ever set here; any other volume makes a
		// click do nothing.
		if (AudioListener.volume == 1) {
			AudioListener.volume = 0;
			((SpriteRenderer)gameObject.GetComponent (typeof(SpriteRenderer))).sprite = off;
			savestuff ();
		} else if (AudioListener.volume == 0) {
			AudioListener.volume = 1;
			((SpriteRenderer)gameObject.GetComponent (typeof(SpriteRenderer))).sprite = on;
			savestuff ();
		}
	}
	
	/// <summary>
	/// Static, so once Start sets it to 0 it stays 0 for the rest of the session.
	/// </summary>
	[NonSerialized] public static int first = 1;
	
	public void Update ()
	{
		if (AudioListener.volume == 0)
			((SpriteRenderer)gameObject.GetComponent (typeof(SpriteRenderer))).sprite = off;
		
		if (AudioListener.volume == 1)
			((SpriteRenderer)gameObject.GetComponent (typeof(SpriteRenderer))).sprite = on;
	}
	
	public void loadstuff ()
	{
		// A missing key returns 0, which means muted.
		AudioListener.volume = PlayerPrefs.GetInt ("volume");
	}
	
	public void savestuff ()
	{
		// The int cast truncates, so a volume of 0.5 would be stored as 0.
		PlayerPrefs.SetInt ("volume", (int)AudioListener.volume);
		PlayerPrefs.SetInt ("first", first);
	}
	
	public void Main ()
	{
		
	}
}
