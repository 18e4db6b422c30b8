using UnityEngine;

/// <summary>
/// Fades the screen out to a colour, loads a level under full colour, fades back in and then
/// removes itself. Its object is kept across the load.
/// </summary>
public class AutoFade : MonoBehaviour
{
	private string levelName;
	private float fadeOutTime;
	private float fadeInTime;
	private Color color;
	private float alpha;
	private bool loaded;

	public static void LoadLevel (string levelName, float fadeOutTime, float fadeInTime, Color color)
	{
		GameObject fader = new GameObject("AutoFade");
		DontDestroyOnLoad(fader);
		AutoFade fade = fader.AddComponent<AutoFade>();
		fade.levelName = levelName;
		fade.fadeOutTime = fadeOutTime;
		fade.fadeInTime = fadeInTime;
		fade.color = color;
	}

	void Update ()
	{
		if (!loaded) {
			alpha += Time.deltaTime / fadeOutTime;
			if (alpha >= 1) {
				alpha = 1;
				loaded = true;
				Application.LoadLevel(levelName);
			}
		} else {
			alpha -= Time.deltaTime / fadeInTime;
			if (alpha <= 0) {
				alpha = 0;
				Destroy(gameObject);
			}
		}
	}

	void OnGUI ()
	{
		GUI.color = new Color(color.r, color.g, color.b, alpha);
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
	}
}
