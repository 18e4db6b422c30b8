/*
 * Builds a level in memory the way its scene would load. Build picks the menu or Scene builder,
 * and each builder makes its root components with Add. Fill gives every public GameObject,
 * UISprite, AudioSource or Sprite field, or array of them, placeholders from Placeholder. The
 * builder then adds the children, names and hidden states the handlers need. Host.Launch also
 * installs Build as Application.onLoadLevel, so a load started by the game comes back here after
 * the old objects are destroyed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds each level as its scene file would: each component on its object, every public
/// GameObject, UISprite, AudioSource and Sprite field filled with a placeholder named after it.
/// </summary>
public static class Levels
{
	/// <summary>
	/// Array lengths the handlers need; an array not listed gets one placeholder.
	/// </summary>
	static readonly Dictionary<string, int> lengths = new Dictionary<string, int> {
		{ "CheckMarkSprites", 3 }, { "StarSprites", 5 }, { "MusicOnOff", 2 }, { "Audios", 5 },
		{ "AllInventryButtonsArray", 10 }, { "PlayerChar", 3 }, { "GUIObjects", 4 }, { "Particles", 1 },
		{ "FloorSprite", 8 }, { "LipsSprite", 4 }, { "HairBandSprite", 4 }, { "NecklasSprite", 4 },
		{ "EyesColor", 4 }, { "HairSprites", 8 }, { "HatSprites", 4 }, { "ShirtSprites", 5 },
		{ "PantSprites", 3 }, { "ShoesSprites", 6 }, { "bagSprites", 2 }, { "SpacsSprites", 10 },
		{ "Window_WeatherSprites", 7 },
		{ "KIMLipsSprite", 4 }, { "KIMEyesColor", 4 }, { "KIMPantSprites", 4 }, { "KIMShoesSprites", 4 },
		{ "KIMSpacsSprites", 4 }, { "KIMdupattaSprites", 4 }, { "KIMHairSprites", 8 }, { "KIMShirtSprites", 8 },
		{ "JOEHairSprite", 8 }, { "JOELipsSprite", 4 }, { "JOEeyesSprite", 4 }, { "JOEShirtSprite", 10 },
		{ "JOEPantColor", 10 }, { "JOEShoesSprites", 10 }, { "JOEbagSprites", 10 }, { "JOESpacsSprites", 10 },
		{ "JOENecklasSprite", 10 },
	};

	/// <summary>
	/// Builds the named level ("Scene", else the menu) and wakes its active objects.
	/// </summary>
	public static void Build (string level) {
		// Objects that already exist, such as a fader kept across a load, lie below this index, so
		// only the objects this build makes are sent Awake.
		int first = GameObject.all.Count;
		if (level == "Scene")
			BuildScene();
		else
			BuildMenu();
		// Objects the builder switched off get no Awake here, and Host.Frame later sends them
		// Start but never Awake.
		foreach (GameObject gameObject in GameObject.all.GetRange(first, GameObject.all.Count - first)) {
			if (gameObject.activeInHierarchy)
				gameObject.SendMessage("Awake");
		}
	}

	static void BuildMenu () {
		LoadingMenu menu = Add<LoadingMenu>("LoadingMenu");
		// RateMe sits on the pop-up placeholder itself, so it only receives messages while the
		// pop-up is active.
		RateMe rate = menu.RatePopUp.AddComponent<RateMe>();
		Fill(rate);
		// The stars are renamed 1 to 5 so that a tap such as OnStarHover:4 finds the fourth star
		// by its name.
		for (int i = 0; i < rate.StarSprites.Length; i++)
			rate.StarSprites[i].gameObject.name = (i + 1).ToString();
		Add<MusicOff>("MusicOff").gameObject.AddComponent<AudioSource>();
		Add<ResolutionManager>("ResolutionManager");
		Add<mobilecore_15time>("mobilecore_15time");
	}

	static void BuildScene () {
		Gamemanager game = Add<Gamemanager>("Gamemanager");
		// Each inventory button gets a child named icon with a UISprite, which SceneTests reads
		// back through FindChild.
		foreach (GameObject button in game.AllInventryButtonsArray) {
			GameObject icon = new GameObject("icon");
			icon.transform.parent = button.transform;
			icon.AddComponent<UISprite>();
		}
		// These are switched off before Build sends Awake, so they start hidden.
		game.quit_menu.SetActive(false);
		game.Particles[0].SetActive(false);
		foreach (GameObject gameObject in game.GUIObjects)
			gameObject.SetActive(false);
		Add<Soundmanager>("Soundmanager");
		Add<Test>("Test").gameObject.AddComponent<AudioSource>();
		Add<AdsManager>("AdsManager");
		Add<ShareManager>("ShareManager");
	}

	static T Add<T> (string name) where T : MonoBehaviour, new() {
		T component = new GameObject(name).AddComponent<T>();
		Fill(component);
		return component;
	}

	static void Fill (Component component) {
		// Only public instance fields are filled, inherited ones included; fields of other types,
		// such as Behaviour.enabled, stay as they are.
		foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public)) {
			Type type = field.FieldType.IsArray ? field.FieldType.GetElementType() : field.FieldType;
			if (type != typeof(GameObject) && type != typeof(UISprite) && type != typeof(AudioSource) && type != typeof(Sprite))
				continue;
			if (field.FieldType.IsArray) {
				// A listed array gets its listed length and any other array gets one entry;
				// entries are named like StarSprites[0] to StarSprites[4].
				Array array = Array.CreateInstance(type, lengths.GetValueOrDefault(field.Name, 1));
				for (int i = 0; i < array.Length; i++)
					array.SetValue(Placeholder(type, field.Name + "[" + i + "]"), i);
				field.SetValue(component, array);
			} else {
				field.SetValue(component, Placeholder(type, field.Name));
			}
		}
	}

	static object Placeholder (Type type, string name) {
		if (type == typeof(Sprite))
			return new Sprite { name = name };
		GameObject gameObject = new GameObject(name);
		if (type == typeof(UISprite))
			return gameObject.AddComponent<UISprite>();
		if (type == typeof(AudioSource))
			return gameObject.AddComponent<AudioSource>();
		// A GameObject placeholder carries a SpriteRenderer so that the sprites the scripts assign
		// can be read back; a Sprite placeholder gets no object at all.
		gameObject.AddComponent<SpriteRenderer>();
		return gameObject;
	}
}
