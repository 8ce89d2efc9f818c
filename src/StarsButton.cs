/*
 * On click release, opens the game's store page through Application.OpenURL.
 */
using UnityEngine;

public class StarsButton:MonoBehaviour
{
	public void Start ()
	{
	}
	
	
	public void OnMouseUp ()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.DalvoRo.StopTheRing");
		
	}
	
	public void Main ()
	{
		
	}
}
