/*
 * Spawns a new copy of LObject on every click release over this object.
 */
using UnityEngine;

public class Leaderboard:MonoBehaviour
{
	public GameObject LObject;
	
	public void Start ()
	{
	}
	
	public void OnMouseUp ()
	{
		Instantiate (LObject);
	}
	
	public void Main ()
	{
		
	}
}
