/*
 * Loads the Menu scene when a click or touch is released over this object's collider.
 */
using UnityEngine;

public class HomeButton:MonoBehaviour
{
	public void Start ()
	{
	}
	
	public void OnMouseUp ()
	{
		Application.LoadLevel ("Menu");
	}
	
	public void Main ()
	{
		
	}
}
