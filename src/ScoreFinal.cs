/*
 * Each frame, mirrors Global.Score into the TextMesh on GScoreFinal; unlike Score, it does not
 * reactivate the object.
 */
using UnityEngine;

public class ScoreFinal:MonoBehaviour
{
	
	public GameObject GScoreFinal;
	public void Start ()
	{
	}
	
	public void Update ()
	{
		((TextMesh)GScoreFinal.GetComponent (typeof(TextMesh))).text = "" + Global.Score;
	}
	
	public void Main ()
	{
		
	}
	
	

	
	
}
