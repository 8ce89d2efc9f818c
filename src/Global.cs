/*
 * Static scores shared across scenes: Score counts the current round and HiScore is the best,
 * which GameAI loads and saves.
 */
using UnityEngine;
using System;

public class Global:MonoBehaviour
{
	
	
	[NonSerialized] public static int HiScore;
	
	[NonSerialized] public static int Score;
	
	[NonSerialized] public static int Death;
	
	public void Start ()
	{
		
		
	}
	
	
	public void Update ()
	{
		
		
	}
	
	public void Main ()
	{
		
	}
}
