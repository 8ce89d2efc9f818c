/*
 * Handles the Escape key, which is also the Android back button in Unity. It quits the app from
 * the Menu scene and loads Menu from any other scene.
 */
using UnityEngine;

public class Back:MonoBehaviour
{
	public void Start ()
	{
	}
	
	public void Update ()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) 
			if (Application.loadedLevelName == "Menu") 
				Application.Quit ();
			else 
				Application.LoadLevel ("Menu");
	}
	
	public void Main ()
	{
		
	}
}
