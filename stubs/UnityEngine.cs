// Stand-in for the Unity engine (UnityEngine), a host that can't be had here. It holds only the
// members that the game's scripts, AutoFade, AdsManager and the example call, and draws nothing.
// The host (example/) builds the levels, calls Awake, Start, Update and OnGUI, and sets what a
// device would: screen size, network, the key released this frame and the frame's time.
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// The object stays when Application.LoadLevel ends the level around it.
		/// </summary>
		public static void DontDestroyOnLoad (Object target) {
			((GameObject)target).keptOnLoad = true;
		}

		public static void Destroy (Object obj) {
			GameObject gameObject = (GameObject)obj;
			gameObject.SetActive(false);
			GameObject.all.Remove(gameObject);
		}
	}

	public sealed class GameObject : Object
	{
		/// <summary>
		/// Stand-in only: every object of the loaded levels, active or not, in the order made.
		/// </summary>
		public static readonly List<GameObject> all = new List<GameObject>();

		internal bool keptOnLoad;
		private readonly List<Component> components = new List<Component>();
		public readonly Transform transform;

		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		public bool activeSelf { get; private set; }

		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components) {
				if (component is T found)
					return found;
			}
			return null;
		}

		/// <summary>
		/// Only objects active in the hierarchy are found.
		/// </summary>
		public static GameObject Find (string name) {
			return all.Find(gameObject => gameObject.name == name && gameObject.activeInHierarchy);
		}

		/// <summary>
		/// Calls the method of that name, public or private, on each component of this object that
		/// has one, handing on the value where the method takes a parameter. No receiver is no error.
		/// </summary>
		public void SendMessage (string methodName, object value = null) {
			foreach (Component component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public AudioSource audio {
			get { return GetComponent<AudioSource>(); }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print (object message) {
			Debug.Log(message);
		}
	}

	public class Transform : Component
	{
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Transform parent;

		public Transform FindChild (string name) {
			GameObject child = GameObject.all.Find(gameObject => gameObject.transform.parent == this && gameObject.name == name);
			return child == null ? null : child.transform;
		}
	}

	public class Sprite : Object
	{
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
	}

	public class AudioSource : Behaviour
	{
		/// <summary>
		/// Stand-in only: "stopped", "playing" or "paused".
		/// </summary>
		public string state = "stopped";

		public void Play () {
			state = "playing";
		}

		public void Pause () {
			state = "paused";
		}

		public void Stop () {
			state = "stopped";
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black {
			get { return new Color(0, 0, 0, 1); }
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		public static readonly Texture2D whiteTexture = new Texture2D { name = "white" };
	}

	/// <summary>
	/// Nothing is drawn: the colour last set stays readable.
	/// </summary>
	public static class GUI
	{
		public static Color color;

		public static void DrawTexture (Rect position, Texture image) {
		}
	}

	public static class Debug
	{
		public static void Log (object message) {
			Console.WriteLine(message);
		}

		public static void LogError (object message) {
			Console.WriteLine("Error: " + message);
		}
	}

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static bool HasKey (string key) {
			return values.ContainsKey(key);
		}

		public static int GetInt (string key) {
			return values.GetValueOrDefault(key) is int value ? value : 0;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static string GetString (string key) {
			return values.GetValueOrDefault(key) as string ?? string.Empty;
		}

		public static void SetString (string key, string value) {
			values[key] = value;
		}

		public static void DeleteAll () {
			values.Clear();
		}
	}

	public enum RuntimePlatform { Android, OSXEditor }

	public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.Android;

		/// <summary>
		/// Set by the host.
		/// </summary>
		public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;

		/// <summary>
		/// Stand-in only: the host's builder of the named level, called once the old level has ended.
		/// </summary>
		public static Action<string> onLoadLevel;

		public static void OpenURL (string url) {
			Console.WriteLine("OpenURL " + url);
		}

		public static void LoadLevel (string name) {
			Console.WriteLine("LoadLevel " + name);
			foreach (GameObject gameObject in GameObject.all.ToArray()) {
				if (!gameObject.keptOnLoad)
					Object.Destroy(gameObject);
			}
			onLoadLevel(name);
		}
	}

	public enum ScreenOrientation { Portrait, AutoRotation }

	public static class Screen
	{
		public static int width { get; private set; } = 640;
		public static int height { get; private set; } = 960;
		public static bool autorotateToPortrait;
		public static bool autorotateToPortraitUpsideDown;
		public static ScreenOrientation orientation = ScreenOrientation.Portrait;

		public static void SetResolution (int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Time
	{
		/// <summary>
		/// Set by the host.
		/// </summary>
		public static float deltaTime = 1f / 30;
	}

	public enum KeyCode { None, Escape }

	public static class Input
	{
		/// <summary>
		/// Stand-in only: the key the host released this frame.
		/// </summary>
		public static KeyCode releasedKey;

		public static bool GetKeyUp (KeyCode key) {
			return key == releasedKey;
		}
	}

	public class WWW
	{
		public static string EscapeURL (string s) {
			return WebUtility.UrlEncode(s);
		}
	}
}
