// Stands in for the RevMob ad service: a session for the platform's app id, and banners that log where they show.
using System.Collections.Generic;
using UnityEngine;

public class RevMob
{
	public enum Position { Bottom }

	string id;

	public static RevMob Start (Dictionary<string,string> ids, string gameObjectName)
	{
		return new RevMob { id = ids [Application.platform == RuntimePlatform.Android ? "Android" : "IOS"] };
	}

	public void PrintEnvironmentInformation ()
	{
		Debug.Log ("RevMob session " + id + " on " + Application.platform);
	}

	public RevMobBanner CreateBanner (Position position, int x, int y, int width, int height)
	{
		return new RevMobBanner { place = position + " at " + x + "," + y + " size " + width + "x" + height };
	}
}

public class RevMobBanner
{
	public string place;

	public void Show ()
	{
		// Only logs; RevMob's banner displays an ad.
		Debug.Log ("RevMob banner " + place);
	}
}
