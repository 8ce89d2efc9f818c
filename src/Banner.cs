/*
 * On Android with ads enabled, shows a bottom banner once the session that StartRevMob opens
 * exists, then shows a new banner every 30 seconds. The object survives scene loads, and at Start
 * it copies the saved ads flag into GameAI.ads.
 */
using UnityEngine;

public class Banner:MonoBehaviour
{
	/// <summary>
	/// Seconds since the last banner; it only advances while ads are on and the platform is
	/// Android.
	/// </summary>
	public float time;
	
	public bool one = true;
	
	public void Start ()
	{
		loadstuff ();
	}
	
	public void Update ()
	{
		if (GameAI.ads == 1 && Application.platform == RuntimePlatform.Android) {
			if (StartRevMob.revmob != null && one == true) {
				// Full width, bottom fifteenth of the screen by integer division: a
				// 1920-pixel-high screen gives height 128 at y 1792.
				RevMobBanner banner = StartRevMob.revmob.CreateBanner (RevMob.Position.Bottom, 0, (Screen.height - Screen.height / 15), 
					Screen.width, Screen.height / 15);	
				banner.Show ();
				one = false;
			}
			
			if (StartRevMob.revmob != null && time > 30) {	
				RevMobBanner banner = StartRevMob.revmob.CreateBanner (RevMob.Position.Bottom, 0, (Screen.height - Screen.height / 15), 
					Screen.width, Screen.height / 15);	
				banner.Show ();
				time = 0;
			}
			
			time += Time.deltaTime;
		}
		
	}
	
	public void loadstuff ()
	{
		GameAI.ads = (int)PlayerPrefs.GetFloat ("ads", 1);
	}
	
	public void Awake ()
	{
		DontDestroyOnLoad (transform.gameObject);
	}
	
	public void Main ()
	{
		
	}
	
	

}
