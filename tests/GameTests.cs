/*
 * xUnit tests drive the game through Player.Do command lines and check the console text captured
 * in output, along with static state such as Global.Score, PlayerPrefs and AudioListener.volume.
 * The constructor builds the scene table and opens Teaser, so each test starts on the splash.
 * Static state lasts from test to test, so tests set values they depend on first, such as
 * Music.started, StartRevMob.revmob and the Score pref.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
	StringWriter output = new StringWriter ();

	public GameTests ()
	{
		Console.SetOut (output);
		Player.Scenes ();
		Open ("Teaser");
	}

	/// <summary>
	/// Clearing first drops even kept objects from an earlier test; the scene itself appears at the
	/// end of the Frame.
	/// </summary>
	void Open (string scene)
	{
		Engine.objects.Clear ();
		Application.LoadLevel (scene);
		Engine.Frame ();
	}

	/// <summary>
	/// The buffer is cleared first, so the result holds only what these lines printed.
	/// </summary>
	string Play (params string[] lines)
	{
		output.GetStringBuilder ().Clear ();
		foreach (var line in lines)
			Player.Do (line);
		return output.ToString ();
	}

	/// <summary>
	/// Steps frames until whether a point is touched matches the wanted state, giving up silently
	/// after 120 frames, two seconds at 60 per second.
	/// </summary>
	void Until (bool touching)
	{
		for (var i = 0; i < 120 && (GameAI.touched != null) != touching; i++)
			Engine.Frame ();
	}

	[Fact]
	public void SplashTurnsKeepsAwakeThenOpensMenu ()
	{
		// Show prints each active object's name and angle, so after 60 frames the logo stands at
		// 180 degrees.
		Assert.Contains ("Logo 180", Play ("wait 1", "show"));
		Assert.Equal (-1, Screen.sleepTimeout);
		// Together with the first second, 2.1 seconds have passed by the time the menu opens.
		Assert.Contains ("scene Menu", Play ("wait 1.1"));
	}

	[Fact]
	public void PlayResetsScoreAndOpensGame ()
	{
		Global.Score = 5;
		Play ("wait 2.5", "tap Play");
		Assert.Equal (0, Global.Score);
		Assert.Equal ("Game", Application.loadedLevelName);
	}

	[Fact]
	public void RoundScoresEndsRetriesAndKeepsHiScore ()
	{
		PlayerPrefs.SetFloat ("Score", 0);
		// Retry sits under the inactive Lose object, and show lists only objects active in the
		// hierarchy.
		Assert.DoesNotContain ("Retry", Play ("wait 2.5", "tap Play", "wait 0.1", "show"));
		Until (true);
		var point = GameAI.touched;
		Assert.Contains ("Score 0 text 1", Play ("tap", "show"));
		// The touched point is replaced, leaving exactly one object tagged Point and not the same
		// one.
		Assert.NotSame (point, Assert.Single (Engine.objects, o => o.tag == "Point"));
		Assert.Equal (1, Global.HiScore);
		Assert.Equal (1, PlayerPrefs.GetFloat ("Score"));
		Until (false);
		// A bare tap while nothing touches ends the round and shows the final score.
		Assert.Contains ("ScoreFinal 0 text 1", Play ("tap", "wait 0.1", "show"));
		var retry = Play ("tap Retry", "wait 0.1", "show");
		Assert.Contains ("Ring 342", retry);
		Assert.Contains ("Score 0 text 0", retry);
		Until (false);
		// The second round scored 0, yet HiScore still shows the earlier 1.
		Assert.Contains ("HiScore 0 text 1", Play ("tap", "wait 0.1", "tap Home", "wait 0.1", "show"));
	}

	[Fact]
	public void BackKeyQuitsSplashAndMenuAndLeavesGame ()
	{
		Assert.Contains ("quit", Play ("escape"));
		Assert.Contains ("scene Menu", Play ("wait 2.5", "tap Play", "escape"));
		Assert.Contains ("quit", Play ("escape"));
	}

	[Fact]
	public void SoundToggleSwitchesVolumeSpriteAndPref ()
	{
		Assert.Contains ("Volume 0 sprite off", Play ("wait 2.5", "tap Volume", "show"));
		Assert.Equal (0, AudioListener.volume);
		Assert.Equal (0, PlayerPrefs.GetInt ("volume"));
		AudioListener.volume = 1;
		Open ("Menu");
		Play ("wait 0.1");
		Assert.Equal (0, AudioListener.volume);
		Assert.Contains ("Volume 0 sprite on", Play ("tap Volume", "show"));
		Assert.Equal (1, PlayerPrefs.GetInt ("volume"));
	}

	[Fact]
	public void MusicPlaysOnceAcrossScenes ()
	{
		Music.started = false;
		// Escaping to the menu keeps the playing music and adds the scene's new, silent Music
		// object, so both lines appear.
		Assert.Contains ("Music 0 music on", Play ("wait 2.5", "tap Play", "wait 0.1", "show"));
		var menu = Play ("escape", "wait 0.1", "show");
		Assert.Contains ("Music 0 music on", menu);
		Assert.Contains ("Music 0 music off", menu);
	}

	[Fact]
	public void LinksAndLeaderboardOpen ()
	{
		var seen = Play ("wait 2.5", "tap Stars", "tap VK", "tap Leaderboard", "show");
		Assert.Contains ("open https://play.google.com/store/apps/details?id=com.DalvoRo.StopTheRing", seen);
		Assert.Contains ("open http://vk.com/example_page", seen);
		Assert.Contains ("LeaderboardPanel 0", seen);
	}

	[Fact]
	public void AdSessionStartsOnceWithAppIds ()
	{
		StartRevMob.revmob = null;
		var seen = Play ("wait 2.5", "tap Play", "escape", "wait 0.1");
		// Two menu loads happen here, but only one session start may be printed.
		Assert.Single (seen.Split ('\n'), l => l.Contains ("Starting Session"));
		Assert.Contains ("RevMob session YOUR_ANDROID_APP_ID on Android", seen);
	}

	[Fact]
	public void BannerShowsOnAndroidEvery30SecondsUnlessAdsOff ()
	{
		Assert.Single (Play ("wait 2.5").Split ('\n'), l => l == "RevMob banner Bottom at 0,1195 size 720x85");
		// No banner comes in the next 29 seconds and one follows within 1.1 more, which fits a 30
		// second interval.
		Assert.DoesNotContain ("banner", Play ("wait 29"));
		Assert.Contains ("banner", Play ("wait 1.1"));
		Application.platform = RuntimePlatform.IPhonePlayer;
		Open ("Menu");
		// Neither the iPhone platform nor an ads pref of 0 lets a banner show.
		Assert.DoesNotContain ("banner", Play ("wait 1"));
		Application.platform = RuntimePlatform.Android;
		PlayerPrefs.SetFloat ("ads", 0);
		Open ("Menu");
		Assert.DoesNotContain ("banner", Play ("wait 1"));
	}
}
