/*
 * Each frame, writes Global.HiScore into the TextMesh on object e.
 */
using UnityEngine;

public class HiScore:MonoBehaviour
{
	public GameObject e;
	
	public void Start ()
	{
		
	}
	
	public void Update ()
	{
		((TextMesh)e.GetComponent (typeof(TextMesh))).text = "" + Global.HiScore;
	}
	
	public void Main ()
	{
		
	}
}
