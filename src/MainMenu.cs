/*
 * On click release, resets the round score to 0 before loading the Game scene.
 */
using UnityEngine;

public class MainMenu:MonoBehaviour
{
	public void Start ()
	{
	}
	
	public void OnMouseUp ()
	{
		Global.Score = 0;
		Application.LoadLevel ("Game");
	}
	
	public void Main ()
	{
		
	}
}
