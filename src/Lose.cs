/*
 * Each frame, hides this object's children while GameAI.game is true and shows them once it turns
 * false. The loss panel therefore appears on the frame after a missed click.
 */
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
			foreach (Transform child in transform) {
				child.gameObject.SetActive (false);
			}
		if (GameAI.game == false) 
			foreach (Transform child in transform) {
				child.gameObject.SetActive (true);
			}
	}
	
	public void Main ()
	{
		
	}
}
