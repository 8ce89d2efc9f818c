using UnityEngine;

public class Lose:MonoBehaviour
{
	public GameObject f;
	
	public void Start ()
	{
		
	}
	
	public void Update ()
	{
		if (GameAI.game == true) 
			foreach (Transform a in transform) {
				a.gameObject.SetActive (false);
			}
		if (GameAI.game == false) 
			foreach (Transform a in transform) {
				a.gameObject.SetActive (true);
			}
	}
	
	public void Main ()
	{
		
	}
}
