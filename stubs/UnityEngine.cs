// Stands in for the Unity engine: only what the game's scripts and the example call, and a small engine that runs them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static Object Instantiate (Object original)
		{
			var o = (GameObject)original;
			var copy = new GameObject (o.name, o.components.Select (c => (Component)c.MemberwiseClone ()).ToArray ()) { tag = o.tag };
			Engine.objects.Add (copy);
			return copy;
		}

		/// <summary>
		/// Only whole GameObjects can be destroyed here; Unity also accepts a component and then
		/// removes just that.
		/// </summary>
		public static void Destroy (Object obj) => Engine.doomed.Add ((GameObject)obj);
		public static void DontDestroyOnLoad (Object target) => ((GameObject)target).kept = true;
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component
	{
		public AudioSource audio => (AudioSource)gameObject.GetComponent (typeof(AudioSource));
	}

	public class GameObject : Object
	{
		public string tag = "";
		public Transform transform;
		public List<Component> components = new ();
		public bool active = true, kept;

		public GameObject (string name, params Component[] parts)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.AddRange (parts);
			foreach (var c in parts)
				c.gameObject = this;
		}

		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public Component GetComponent (Type type) => components.Find (type.IsInstanceOfType);
		public void SetActive (bool value) => active = value;
	}

	public class Transform : IEnumerable
	{
		public GameObject gameObject;
		public float angle;
		List<Transform> children = new ();

		public Transform parent { get; set { field = value; value.children.Add (this); } }

		public Quaternion localRotation { set { angle = value.angle; } }

		public void Rotate (float x, float y, float z) => angle += z;
		public IEnumerator GetEnumerator () => children.GetEnumerator ();
	}

	public struct Quaternion
	{
		public float angle;

		public static Quaternion Euler (float x, float y, float z) => new Quaternion { angle = z };
	}

	public enum KeyCode { Escape }

	public enum RuntimePlatform { Android, IPhonePlayer }

	public static class Input
	{
		/// <summary>
		/// The button number is ignored, so any button reads as the one tap flag, unlike Unity,
		/// which tracks each button.
		/// </summary>
		public static bool GetMouseButtonDown (int button) => Engine.tap;
		public static bool GetKeyDown (KeyCode key) => Engine.escape;
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static RuntimePlatform platform;

		public static void LoadLevel (string name) => Engine.next = name;
		public static void LoadLevel (int index) => Engine.next = Engine.scenes [index].name;

		public static void Quit ()
		{
			Console.WriteLine ("quit");
			Engine.quit = true;
		}

		public static void OpenURL (string url) => Console.WriteLine ("open " + url);
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Prefs live in memory only and vanish with the process, whereas Unity saves them between
		/// runs.
		/// </summary>
		static Dictionary<string, float> prefs = new ();

		public static float GetFloat (string key, float defaultValue = 0) => prefs.TryGetValue (key, out var value) ? value : defaultValue;
		public static void SetFloat (string key, float value) => prefs [key] = value;
		public static int GetInt (string key, int defaultValue = 0) => (int)GetFloat (key, defaultValue);
		public static void SetInt (string key, int value) => prefs [key] = value;
	}

	public static class Debug
	{
		public static void Log (object message) => Console.WriteLine (message);
	}

	public static class Random
	{
		static System.Random random = new ();

		public static float Range (float min, float max) => min + (float)random.NextDouble () * (max - min);
	}

	public static class Screen
	{
		public static int width = 720, height = 1280, sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Time
	{
		public static float deltaTime = 1 / 60f;
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class AudioSource : Component
	{
		public bool isPlaying;

		public void Play () => isPlaying = true;
		public void Stop () => isPlaying = false;
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
	}

	public class Sprite : Object { }

	public class Collider2D : Component { }

	public static class Engine
	{
		public static (string name, Func<GameObject[]> make)[] scenes;
		public static List<GameObject> objects = new ();
		public static bool tap, escape, quit;
		internal static List<GameObject> doomed = new ();
		internal static string next;
		static HashSet<Component> started = new ();
		static HashSet<(GameObject, GameObject)> touching = new ();

		public static void Frame (string tapped = null)
		{
			var parts = objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components).ToList ();
			var fresh = parts.Where (started.Add).ToList ();
			foreach (var message in new [] { "Awake", "Start", "Main" })
				Send (fresh, message);
			Touch ();
			var hit = objects.Find (o => o.name == tapped && o.activeInHierarchy);
			if (hit != null) {
				Send (hit.components, "OnMouseDown");
				Send (hit.components, "OnMouseUp");
			}
			Send (parts, "Update");
			tap = escape = false;
			objects.RemoveAll (doomed.Contains);
			doomed.Clear ();
			if (next != null) {
				objects.RemoveAll (o => !o.kept);
				Application.loadedLevelName = next;
				objects.AddRange (Array.Find (scenes, s => s.name == next).make ());
				Console.WriteLine ("scene " + next);
				next = null;
			}
		}

		/// <summary>
		/// Contact comes from z angles alone, not Unity's collider shapes: two active collider
		/// objects touch when their angles differ by at most 10 degrees, so 355 and 5 touch.
		/// </summary>
		static void Touch ()
		{
			var bodies = objects.Where (o => o.activeInHierarchy && o.GetComponent (typeof(Collider2D)) != null).ToList ();
			var now = new HashSet<(GameObject, GameObject)> (from a in bodies from b in bodies
				where a != b && Math.Abs (((a.transform.angle - b.transform.angle) % 360 + 540) % 360 - 180) <= 10 select (a, b));
			foreach (var pair in touching.Except (now))
				Send (pair.Item1.components, "OnTriggerExit2D", pair.Item2.GetComponent (typeof(Collider2D)));
			foreach (var pair in now.Except (touching))
				Send (pair.Item1.components, "OnTriggerEnter2D", pair.Item2.GetComponent (typeof(Collider2D)));
			touching = now;
		}

		/// <summary>
		/// Type.GetMethod finds only public methods, so a private Update or Start is never called,
		/// unlike Unity.
		/// </summary>
		static void Send (IEnumerable<Component> parts, string message, params object[] args)
		{
			foreach (var c in parts.ToList ())
				c.GetType ().GetMethod (message)?.Invoke (c, args);
		}

		public static void Show ()
		{
			foreach (var o in objects.Where (o => o.activeInHierarchy))
				Console.WriteLine (o.name + " " + ((o.transform.angle % 360 + 360) % 360).ToString ("0")
					+ (o.GetComponent (typeof(TextMesh)) is TextMesh t ? " text " + t.text : "")
					+ (o.GetComponent (typeof(SpriteRenderer)) is SpriteRenderer s ? " sprite " + s.sprite?.name : "")
					+ (o.GetComponent (typeof(AudioSource)) is AudioSource a ? " music " + (a.isPlaying ? "on" : "off") : ""));
		}
	}
}
