/*
 * At Start, turns each spawned Point to a random angle between 0 and 360 degrees around z, so it
 * lands at a random spot on the ring.
 */
using UnityEngine;

public class Point:MonoBehaviour
{
	public float rotation;
	
	public float y;
	
	public void Start ()
	{
		rotation = Random.Range (0f, 360f);
		gameObject.transform.localRotation = Quaternion.Euler (0, 0, rotation);
	}
	
	
	public void Update ()
	{
	}
		
	public void Main ()
	{
		
	}
}
