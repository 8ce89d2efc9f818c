/*
 * Empty component whose Start and Main do nothing.
 */
using UnityEngine;

public class AdsWork:MonoBehaviour
{
	public void Start ()
	{
	}
	
	public void Main ()
	{
		
	}
	

	
}
