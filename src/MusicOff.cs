/*
 * Pauses or plays the attached audio and saves the choice under the PlayerPrefs key "Music", where
 * 1 means off. Start restores the saved state, and BtnMusicOff flips it, swapping which of two
 * objects is active.
 */
using UnityEngine;

public class MusicOff : MonoBehaviour {

	public GameObject[] MusicOnOff;
	/// <summary>
	/// Mirrors the saved "Music" value, so each toggle knows the current state.
	/// </summary>
	public int m;

	// Use this for initialization
		void Start () {
		// An unset key reads as 0, so music plays by default.
		if(PlayerPrefs.GetInt("Music") == 1)
		{
			audio.Pause();
			MusicOnOff[0].SetActive(false);
			MusicOnOff[1].SetActive(true);
			m = 1;
		}
		else
		{
			audio.Play();
			MusicOnOff[0].SetActive(true);
			MusicOnOff[1].SetActive(false);
			m = 0;
		}
	}

	public void BtnMusicOff()
	{

		if(m == 0)
		{
			audio.Pause();

			PlayerPrefs.SetInt("Music",1);

			MusicOnOff[0].SetActive(false);
			MusicOnOff[1].SetActive(true);
			m = 1;
		}
		else
		{
			audio.Play();

			PlayerPrefs.SetInt("Music",0);

			MusicOnOff[0].SetActive(true);
			MusicOnOff[1].SetActive(false);
			m = 0;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
