using UnityEngine;

public class Test : MonoBehaviour {


	private bool						mIsShowingExitInterstitial;

	// Use this for initialization
	void Start () {
		
		// A missing key reads as 0, so music plays unless "Music" is 1.
		if (PlayerPrefs.GetInt ("Music") == 1) 
		{
			audio.Pause ();
		} 
		
		else 
		{
			audio.Play ();
			
		}
	}
	// Update is called once per frame
	void Update () {
		
	}
	
}
