// Stand-in for the Unity engine: one scene in memory; GameObject.Frame plays a frame.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		/// <summary>
		/// Gives a new empty GameObject named with "(Clone)" and copies no components, unlike
		/// Unity, which copies the object with its components.
		/// </summary>
		public static Object Instantiate(Object original) => new GameObject(original.name + "(Clone)");
		public static T[] FindObjectsOfType<T>() => GameObject.all.Where(g => g.activeSelf).SelectMany(g => g.GetComponents<T>()).ToArray();
		public static T FindObjectOfType<T>() => FindObjectsOfType<T>().FirstOrDefault();
	}

	public class GameObject : Object {
		public static List<GameObject> all = new();
		List<Component> components = new();
		public Transform transform;
		public bool activeSelf = true;

		public GameObject(string name) {
			this.name = name;
			all.Add(this);
			transform = AddComponent<RectTransform>();
		}
		public static GameObject Find(string name) => all.FirstOrDefault(g => g.activeSelf && g.name == name);
		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			component.Call("Awake");
			return component;
		}
		public T[] GetComponents<T>() => components.OfType<T>().ToArray();
		public void SetActive(bool value) => activeSelf = value;
		public void SendMessage(string methodName) => components.ForEach(c => c.Call(methodName));

		public static void Frame(float seconds) {
			Time.deltaTime = (Time.unscaledDeltaTime = seconds) * Time.timeScale;
			foreach (var component in FindObjectsOfType<Component>()) {
				if (!component.started) component.Call("Start");
				component.started = true;
				component.Call("Update");
			}
		}
	}

	public class Component : Object {
		internal bool started;
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponents<T>().FirstOrDefault();
		internal void Call(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}

	public class MonoBehaviour : Component { public bool enabled = true; }
	public class Transform : Component { public Vector3 localScale = Vector3.one; }
	public class RectTransform : Transform { public Vector2 anchoredPosition; }
	public class Sprite : Object { }
	public class HideInInspector : System.Attribute { }
	public struct Vector2 { public static Vector2 zero; }
	public record struct Vector3(float x, float y, float z) { public static Vector3 one = new(1, 1, 1), zero; }
	public static class Time { public static float deltaTime, unscaledDeltaTime, timeScale = 1; }

	public static class Screen {
		public static int width, height;
		public static bool fullScreen;
		public static void SetResolution(int width, int height, bool fullscreen) => (Screen.width, Screen.height, fullScreen) = (width, height, fullscreen);
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key, int defaultValue = 0) => ints.GetValueOrDefault(key, defaultValue);
		public static void SetInt(string key, int value) => ints[key] = value;
		public static void DeleteAll() => ints.Clear();
	}

	/// <summary>
	/// Returns a new Object named after the path for any path, unlike Unity, which returns null
	/// when nothing is found there.
	/// </summary>
	public static class Resources { public static Object Load(string path) => new() { name = path }; }
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour { public string text; }
	public class Image : MonoBehaviour { public Sprite sprite; public float fillAmount = 1; }
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static string loadedScene;
		/// <summary>
		/// Only records the name and keeps every object, unlike Unity, which replaces the current
		/// scene's objects.
		/// </summary>
		public static void LoadScene(string sceneName) => loadedScene = sceneName;
	}
}
