using UnityEngine;
using System;

public class Music:MonoBehaviour
{
	public void Start ()
	{
		if (!A) {
			audio.Play ();
			A = true;
		} else
			audio.Stop ();
	}
	
	
	public void Awake ()
	{
		DontDestroyOnLoad (transform.gameObject);
	}
	
	[NonSerialized] public static bool A = false;
	
	public void Main ()
	{
		
	}
}
