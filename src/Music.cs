/*
 * Keeps the music object across scenes and lets only the first instance play. The static started
 * flag survives scene loads, so any later copy stops its own audio instead of starting a second
 * track.
 */
using UnityEngine;
using System;

public class Music:MonoBehaviour
{
	public void Start ()
	{
		if (!started) {
			audio.Play ();
			started = true;
		} else
			audio.Stop ();
	}
	
	
	public void Awake ()
	{
		DontDestroyOnLoad (transform.gameObject);
	}
	
	[NonSerialized] public static bool started = false;
	
	public void Main ()
	{
		
	}
}
