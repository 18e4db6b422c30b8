/*
 * Plays and stops clips from an array of audio sources indexed by role: 0 for capture, 1 for
 * background, 2 and 3 through their own methods, and 4 for completion. Each play method checks the
 * array length first, so a shorter array skips the missing clip silently.
 */
using UnityEngine;

public class Soundmanager : MonoBehaviour {
	public AudioSource[] Audios;


	// Use this for initialization
	void Start () {

		// Each of the three saved characters plays the same background clip. With no saved choice
		// GetString returns an empty string and nothing plays.
		if (PlayerPrefs.GetString("Player") == "SIMI")
		{
			PlaybackgroundSound();
		
		}
		else if (PlayerPrefs.GetString("Player") == "KIM")
		{
			PlaybackgroundSound();
		}
		
		else if (PlayerPrefs.GetString("Player") == "JOE")
		{
			PlaybackgroundSound();
		}
		}


	public void PlayCaptureSound(){
		if(Audios.Length>0){
			Audios[0].Play ();
		}
	}
	
	public void PlayCompleteSound(){
		
	Debug.Log ("complete");
		
		if(Audios.Length>4){
			Audios[4].Play ();
		}

	}

	public void PlaybackgroundSound(){
		if(Audios.Length>1){
			Audios[1].Play ();
		}
	}
	public void PlaybackKIMgroundSound(){
		if(Audios.Length>2){
			Audios[2].Play ();
		}
	}

	public void PlayBoybackgroundSound(){
		if(Audios.Length>3){
			Audios[3].Play ();
		}
	}

	



	public void StopSound(){
		
		
		foreach(AudioSource a in Audios){
			a.Stop ();
		} 

		
	}
	
}
