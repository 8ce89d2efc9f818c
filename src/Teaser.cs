/*
 * Splash scene: keeps the screen awake, spins this object 3 degrees per frame, and loads scene
 * index 1 once two seconds have passed.
 */
using UnityEngine;

public class Teaser:MonoBehaviour
{
	public float time = 2;
	
	public void Start ()
	{
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	
	public void Update ()
	{
		gameObject.transform.Rotate (0, 0, -3);
		time -= Time.deltaTime;
		if (time <= 0)
			Application.LoadLevel (1);
	}
	
	public void Main ()
	{
		
	}
}
