/*
 * Spins the pointer while a round is on. On each click it either collects the Point it currently
 * overlaps or ends the round. 2D trigger callbacks record the overlapping Point in the static
 * touched field. The static game flag is read by Lose to show the loss screen. Scores live in
 * Global, and a new high score is saved to PlayerPrefs as a float.
 */
using UnityEngine;
using System;

public class GameAI:MonoBehaviour
{
	public bool Click;
	/// <summary>
	/// Point collider now under the pointer; set on enter, cleared on exit.
	/// </summary>
	[NonSerialized] public static GameObject touched;
	public GameObject Point;
	[NonSerialized] public static int Score;
	public GameObject Lose2;
	public GameObject Zone1;
	public GameObject Zone2;
	public GameObject Zone3;
	public GameObject Zone4;
	public GameObject Zone5;
	public bool change;
	public int _ads = 1;
	[NonSerialized] public static int ads = 1;
	
	public void Start ()
	{
		// Statics outlive scene loads, so each new Game scene resets them here.
		ads = 1;
		loadstuff ();
		change = false;
		touched = null;
		game = true;
		a = true;
		Sads = true;
	}
	
	public void Update ()
	{
		// Rotates 3 degrees per frame, so the speed depends on frame rate.
		if (game == true)
			transform.Rotate (0, 0, -3);
		if (Input.GetMouseButtonDown (0))
			if (touched != null) {
				Destroy (touched);
				// Spawns a fresh Point prefab to replace the one just collected.
				Instantiate (Point);
				Global.Score++;
				if (Global.Score > Global.HiScore) {
					Global.HiScore = Global.Score;
					savestuff ();
				}
			} else
				game = false;
	}
	
	public void OnTriggerEnter2D (Collider2D other)
	{
		if (other.gameObject.tag == "Point")
			touched = other.gameObject;
	}
	
	public void OnTriggerExit2D (Collider2D other)
	{
		// Clears on any collider exit, not only the tracked Point's.
		touched = null;
	}
	
	public void savestuff ()
	{
		PlayerPrefs.SetFloat ("Score", Global.HiScore);
	}
	
	public void loadstuff ()
	{
		// Saved as a float and cast back to int; a missing key yields 0.
		Global.HiScore = (int)PlayerPrefs.GetFloat ("Score");
		// Defaults to 1, ads on, when no value is stored.
		ads = (int)PlayerPrefs.GetFloat ("ads", 1);

	}
	
	public void Collider ()
	{
		Destroy (gameObject);
	}
	
	[NonSerialized] public static bool game = true;
	public bool a = true;
	public bool Sads = true;
	public int _Death;
	
	public void Main ()
	{
		

		
	}

	internal void ReportAchievementResult (bool result)
	{
		if (result)
			Debug.Log ("Successfully reported achievement progress");
		else
			Debug.Log ("Failed to report achievement");
		
	}
}
