// Does the Unity player's part: lays out the scenes, runs the frames, turns typed lines into taps and keys.
using System;
using System.Globalization;
using UnityEngine;

public static class Player
{
	public static void Main ()
	{
		// The platform is fixed before any scene loads, so scripts that read it at start, such as
		// the RevMob stub's id lookup, see Android.
		Application.platform = RuntimePlatform.Android;
		Scenes ();
		// LoadLevel only records the scene name, and this Frame swaps the Teaser objects in at its
		// end, so they get Awake and Start only on the next frame.
		Application.LoadLevel (0);
		Engine.Frame ();
		// Reading stops at end of input or once Application.Quit has set the quit flag.
		for (string line; !Engine.quit && (line = Console.ReadLine ()) != null;)
			Do (line);
	}

	/// <summary>
	/// The first word picks the command and unknown words are ignored; an empty line splits to one
	/// empty word and does nothing.
	/// </summary>
	public static void Do (string line)
	{
		var word = line.Split (' ');
		// Seconds become frames at 60 per second, matching the stub's fixed deltaTime: "wait 1.1"
		// runs 66 frames and "wait 0.1" runs 6, with the number parsed the same way in every
		// locale.
		if (word [0] == "wait")
			for (var i = 0; i < Math.Round (float.Parse (word [1], CultureInfo.InvariantCulture) * 60); i++)
				Engine.Frame ();
		// The tap flag lasts one frame; a name after "tap" also sends OnMouseDown and OnMouseUp to
		// the active object with that name.
		if (word [0] == "tap") {
			Engine.tap = true;
			Engine.Frame (word.Length > 1 ? word [1] : null);
		}
		if (word [0] == "escape") {
			Engine.escape = true;
			Engine.Frame ();
		}
		if (word [0] == "show")
			Engine.Show ();
	}

	public static void Scenes ()
	{
		Func<GameObject> point = () => new GameObject ("Point", new Collider2D (), new Point ()) { tag = "Point" };
		// The prefab and panel are made once and never added to Engine.objects, so they get no
		// frames; all scene loads share them.
		var prefab = point ();
		var panel = new GameObject ("LeaderboardPanel");
		Engine.scenes = new (string, Func<GameObject[]>)[] {
			("Teaser", () => new [] { new GameObject ("Logo", new Teaser ()), new GameObject ("Exit", new Exit ()) }),
			("Menu", () => new [] {
				new GameObject ("Music", new AudioSource (), new Music ()),
				new GameObject ("Ads", new StartRevMob (), new Banner ()),
				new GameObject ("Play", new MainMenu ()),
				new GameObject ("Volume", new SpriteRenderer (), new Volume { on = new Sprite { name = "on" }, off = new Sprite { name = "off" } }),
				new GameObject ("Leaderboard", new Leaderboard { LObject = panel }),
				new GameObject ("Stars", new StarsButton ()),
				new GameObject ("VK", new VK ()),
				Text ("HiScore", new HiScore (), (s, o) => s.e = o),
				new GameObject ("Back", new Back ())
			}),
			("Game", () => {
				var lose = new GameObject ("Lose", new Lose ());
				// These are parented under Lose so they count as active only while Lose is, yet
				// they are also returned below, because Frame walks only Engine.objects, not
				// children.
				var panelParts = new [] {
					Text ("ScoreFinal", new ScoreFinal (), (s, o) => s.GScoreFinal = o),
					new GameObject ("Retry", new RetryButton ()),
					new GameObject ("Home", new HomeButton ())
				};
				foreach (var o in panelParts)
					o.transform.parent = lose.transform;
				return new [] {
					new GameObject ("Ring", new Collider2D (), new GameAI { Point = prefab }),
					point (),
					Text ("Score", new Score (), (s, o) => s.GScore = o),
					lose, panelParts [0], panelParts [1], panelParts [2],
					new GameObject ("Back", new Back ())
				};
			})
		};
	}

	/// <summary>
	/// The fill callback lets the caller store the new object in a field of its script.
	/// </summary>
	static GameObject Text<T> (string name, T script, Action<T, GameObject> fill) where T : Component
	{
		var o = new GameObject (name, new TextMesh (), script);
		fill (script, o);
		return o;
	}
}
