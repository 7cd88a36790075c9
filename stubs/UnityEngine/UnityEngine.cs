// Stand-in for the Unity engine, not the engine itself: only the members that src/, stubs/ and
// example/ call. Nothing is rendered or played; GUI calls and sounds print a line each, so the
// screen can be read, and the host in example/ sets the frame's key and click.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		bool destroyed;

		public static void Destroy(Object obj) {
			obj.destroyed = true;
		}

		// As in Unity, a destroyed object tests false.
		public static implicit operator bool(Object obj) {
			return obj != null && !obj.destroyed;
		}
	}

	public class GameObject : Object {
		// The objects of the loaded scene.
		public static List<GameObject> scene = new List<GameObject>();
		public string tag;
		List<Component> components = new List<Component>();

		public GameObject(string name, string tag = "Untagged") {
			this.name = name;
			this.tag = tag;
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.name = name;
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component component in components)
				if (component is T found)
					return found;
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag) {
			return scene.FindAll(go => go && go.tag == tag).ToArray();
		}

		// Calls the method of that name, private ones too, on each component that has it.
		public void SendMessage(string methodName) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(component, null);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform = new Transform();
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		public static void print(object message) {
			Console.WriteLine(message);
		}
	}

	public class Transform {
		public Vector3 forward = new Vector3(0, 0, 1);
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator *(Vector3 v, float d) {
			return new Vector3(v.x * d, v.y * d, v.z * d);
		}

		public override string ToString() {
			return $"({x:0.#}, {y:0.#}, {z:0.#})";
		}
	}

	public struct RaycastHit {
		public Vector3 point;
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString() {
			return $"({x:0}, {y:0}, {width:0}, {height:0})";
		}
	}

	public static class Screen {
		public static int width = 1280;
		public static int height = 720;
	}

	public static class Time {
		public static float timeScale = 1f;
	}

	public static class AudioListener {
		public static float volume = 1f;
		public static bool pause;
	}

	public class AudioClip : Object {
	}

	public static class AudioSource {
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) {
			Console.WriteLine("sound " + (clip ? clip.name : "none") + " at " + position);
		}
	}

	public static class Random {
		static System.Random generator = new System.Random();

		// The max is left out, as in Unity's integer Range.
		public static int Range(int min, int max) {
			return generator.Next(min, max);
		}
	}

	public enum KeyCode {
		None,
		Escape,
	}

	public static class Input {
		// The key pressed in this frame, set by the host.
		public static KeyCode keyDown;

		public static bool GetKeyDown(KeyCode key) {
			return key == keyDown;
		}
	}

	public class Texture : Object {
	}

	public class GUIStyle {
	}

	public class GUISkin {
		public GUIStyle[] customStyles;
	}

	public static class GUI {
		public static GUISkin skin;
		// The click of this frame, set by the host; a button takes it once.
		public static bool clicked;
		public static float clickX, clickY;

		static void Draw(string control, Rect position, string what) {
			Console.WriteLine("GUI." + control + " " + position + " " + what);
		}

		static string Style(GUIStyle style) {
			return "style " + Array.IndexOf(skin.customStyles, style);
		}

		public static void Box(Rect position, string text, GUIStyle style) {
			Draw("Box", position, Style(style));
		}

		public static void DrawTexture(Rect position, Texture image) {
			Draw("DrawTexture", position, image.name);
		}

		public static bool Button(Rect position, string text) {
			Draw("Button", position, "\"" + text + "\"");
			return Click(position);
		}

		public static bool Button(Rect position, string text, GUIStyle style) {
			Draw("Button", position, Style(style));
			return Click(position);
		}

		static bool Click(Rect position) {
			if (!clicked || clickX < position.x || clickX > position.x + position.width || clickY < position.y || clickY > position.y + position.height)
				return false;
			clicked = false;
			return true;
		}
	}

	public enum RuntimePlatform {
		WindowsEditor,
		Android,
	}

	public static class Application {
		public static int loadedLevel;
		public static string loadedLevelName;
		// The scene asked for in this frame, loaded by the host when the frame ends; -1 for none.
		public static int requestedLevel = -1;
		public static RuntimePlatform platform = RuntimePlatform.Android;

		public static void LoadLevel(int index) {
			requestedLevel = index;
		}

		public static void OpenURL(string url) {
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class PlayerPrefs {
		// Kept in memory for the run.
		public static Dictionary<string, object> values = new Dictionary<string, object>();

		public static void SetString(string key, string value) {
			values[key] = value;
		}

		public static void SetInt(string key, int value) {
			values[key] = value;
		}

		public static int GetInt(string key) {
			return values.TryGetValue(key, out object value) && value is int number ? number : 0;
		}

		public static void Save() {
		}
	}
}
