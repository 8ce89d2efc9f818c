/*
 * Opens the ad session lazily and shares it through the static revmob field, which Banner reads to
 * create banners. APP_IDS is filled only by Main, so RevMob.Start sees an empty dictionary unless
 * Main has run first.
 */
using UnityEngine;
using System.Collections.Generic;

public class StartRevMob:MonoBehaviour
{
	Dictionary<string,string> APP_IDS = new Dictionary<string,string> ();

	[System.NonSerialized] public static RevMob revmob;

	public void Start ()
	{
	}
	
	public void Update ()
	{

		// Tried every frame until a session comes back, so a null result is simply retried on the
		// next frame.
		if (StartRevMob.revmob == null) {
			Debug.Log ("[RevMob Sample App - JavaScript] Starting Session");
			StartRevMob.revmob = RevMob.Start (APP_IDS, "StartRevMob");
			// Environment info is printed only when a session was actually returned.
			if (StartRevMob.revmob != null)
				StartRevMob.revmob.PrintEnvironmentInformation ();
		}
			
	}
		
	

	
	public void Main ()
	{
		APP_IDS ["Android"] = "YOUR_ANDROID_APP_ID";
		APP_IDS ["IOS"] = "App id here";
		
	}
}
