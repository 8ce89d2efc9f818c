/*
 * Quits the application whenever Escape is pressed, in whatever scene holds this object.
 */
using UnityEngine;

public class Exit:MonoBehaviour
{
	public void Start ()
	{
		
	}
	
	public void Update ()
	{
		if (Input.GetKeyDown (KeyCode.Escape))
			Application.Quit ();
	}
	
	public void Main ()
	{
		
	}
}
