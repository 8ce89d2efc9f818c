/*
 * Each frame, copies Global.Score into the TextMesh on GScore and keeps that object active.
 */
using UnityEngine;

public class Score:MonoBehaviour
{
	public GameObject GScore;
	
	public void Start ()
	{
		
	}
	
	public void Update ()
	{
		((TextMesh)GScore.GetComponent (typeof(TextMesh))).text = "" + Global.Score;
		GScore.SetActive (true);
	}
	
	public void Main ()
	{
		
	}
}
