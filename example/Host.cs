using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Unity's part: launches a level, runs frames, sends the buttons' messages by name as NGUI does,
/// and prints the screen.
/// </summary>
public static class Host
{
	/// <summary>
	/// Objects whose Start has run: Start comes once, before the object's first Update.
	/// </summary>
	static readonly HashSet<GameObject> started = new HashSet<GameObject>();

	/// <summary>
	/// Builds the level as Unity does at launch and runs it until no fade is under way.
	/// </summary>
	public static void Launch (string level = "Menu") {
		Application.onLoadLevel = Levels.Build;
		Levels.Build(level);
		Settle();
	}

	/// <summary>
	/// "Escape" releases the Back key for one frame; "Name" sends that message to every active
	/// object, and "Name:Obj" hands on the active object named Obj as the value.
	/// </summary>
	public static void Tap (string tap) {
		string[] parts = tap.Split(':');
		if (tap == "Escape")
			Input.releasedKey = KeyCode.Escape;
		else
			Send(parts[0], parts.Length > 1 ? GameObject.Find(parts[1]) : null);
		Settle();
	}

	/// <summary>
	/// Runs one frame, then more while a fade is under way.
	/// </summary>
	public static void Settle () {
		do {
			Frame();
			Input.releasedKey = KeyCode.None;
		} while (GameObject.all.Exists(gameObject => gameObject.GetComponent<AutoFade>() != null));
	}

	/// <summary>
	/// Start for objects newly active, then Update and OnGUI for every active object.
	/// </summary>
	public static void Frame () {
		foreach (GameObject gameObject in GameObject.all.ToArray()) {
			if (gameObject.activeInHierarchy && started.Add(gameObject))
				gameObject.SendMessage("Start");
		}
		Send("Update");
		Send("OnGUI");
	}

	static void Send (string message, object value = null) {
		foreach (GameObject gameObject in GameObject.all.ToArray()) {
			if (gameObject.activeInHierarchy)
				gameObject.SendMessage(message, value);
		}
	}

	/// <summary>
	/// Every object, active or not, with its sprite, UISprite, audio, and position and scale where
	/// the code set them.
	/// </summary>
	public static void PrintScreen () {
		foreach (GameObject gameObject in GameObject.all) {
			Transform transform = gameObject.transform;
			string line = (transform.parent == null ? "" : transform.parent.gameObject.name + "/") + gameObject.name;
			if (!gameObject.activeSelf)
				line += " (inactive)";
			SpriteRenderer renderer = gameObject.GetComponent<SpriteRenderer>();
			if (renderer != null && renderer.sprite != null)
				line += " sprite=" + renderer.sprite.name;
			UISprite sprite = gameObject.GetComponent<UISprite>();
			if (sprite != null)
				line += " UISprite=\"" + sprite.spriteName + "\"" + (sprite.enabled ? "" : " (disabled)");
			AudioSource audio = gameObject.GetComponent<AudioSource>();
			if (audio != null)
				line += " audio=" + audio.state;
			if (!transform.localPosition.Equals(new Vector3()))
				line += " position=" + Format(transform.localPosition);
			if (!transform.localScale.Equals(new Vector3(1, 1, 1)))
				line += " scale=" + Format(transform.localScale);
			Console.WriteLine(line);
		}
	}

	static string Format (Vector3 v) {
		return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", v.x, v.y, v.z);
	}
}
