using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a fresh PlayerPrefs, an empty level and a default device, and reads what
/// the stand-ins printed.
/// </summary>
public abstract class GameTest : IDisposable
{
	private readonly TextWriter console = Console.Out;
	private readonly StringWriter output = new StringWriter();

	protected GameTest () {
		GameObject.all.Clear();
		PlayerPrefs.DeleteAll();
		Screen.SetResolution(640, 960, true);
		Screen.autorotateToPortrait = Screen.autorotateToPortraitUpsideDown = false;
		Screen.orientation = ScreenOrientation.Portrait;
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Time.deltaTime = 1f / 30;
		Console.SetOut(output);
	}

	public void Dispose () {
		Console.SetOut(console);
	}

	protected string Output {
		get { return output.ToString(); }
	}

	protected static GameObject Object (string name) {
		return GameObject.all.Find(gameObject => gameObject.name == name);
	}

	protected static string SpriteOf (string name) {
		Sprite sprite = Object(name).GetComponent<SpriteRenderer>().sprite;
		return sprite == null ? null : sprite.name;
	}

	protected static string SpriteNameOf (string name) {
		return Object(name).GetComponent<UISprite>().spriteName;
	}

	protected static void Taps (params string[] taps) {
		foreach (string tap in taps)
			Host.Tap(tap);
	}

	/// <summary>
	/// Opens the dressing room with this character saved, as the menu's fade does.
	/// </summary>
	protected static void Scene (string player) {
		PlayerPrefs.SetString("Player", player);
		Host.Launch("Scene");
	}
}
