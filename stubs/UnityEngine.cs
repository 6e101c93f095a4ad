// Stand-in for the Unity engine
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public string name;
		public Transform transform;
		public GameObject (string name) { this.name = name; transform = AddComponent<Transform> (); }
		/// <summary>
		/// Only logs the name and value; unlike Unity, the active state does not change.
		/// </summary>
		public void SetActive (bool value) { Debug.Log (name + " " + value); }
		public T AddComponent<T> () where T : Component, new () {
			T component = new T { gameObject = this };
			Engine.components.Add (component);
			return component;
		}
	}
	public class Component {
		public GameObject gameObject;
		public T GetComponent<T> () where T : Component { return (T)Engine.components.Find (c => c.gameObject == gameObject && c is T); }
	}
	public class Transform : Component {
		public List<Transform> children = new List<Transform> ();
		public Transform FindChild (string name) { return children.Find (c => c.gameObject.name == name); }
	}
	public class MonoBehaviour : Component {
		public static void print (object message) { Debug.Log (message); }
		public static void DontDestroyOnLoad (GameObject target) { Debug.Log (target.name + " kept"); }
		public void StartCoroutine (IEnumerator routine) { if (routine.MoveNext ()) Engine.routines.Add (routine); }
	}
	public class Animator : Component { public void SetTrigger (string name) { Debug.Log (gameObject.name + " " + name); } }
	public class Sprite {}
	public class WaitForSeconds { public float seconds; public WaitForSeconds (float time) { seconds = time; } }
	public enum KeyCode { Escape }
	public class Input { public static KeyCode? held; public static bool GetKey (KeyCode key) { return key == held; } }
	public class Application {
		public static int loadedLevel;
		public static void Quit () { Debug.Log ("Quit"); }
		/// <summary>
		/// Records and logs the index; unlike Unity, no scene loads.
		/// </summary>
		public static void LoadLevel (int index) { loadedLevel = index; Debug.Log ("Load " + index); }
		/// <summary>
		/// Does nothing, where Unity would load the named scene.
		/// </summary>
		public static void LoadLevel (string name) {}
	}
	public enum AndroidActivityIndicatorStyle { InversedLarge }
	public class Handheld {
		public static void SetActivityIndicatorStyle (AndroidActivityIndicatorStyle style) { Debug.Log ("Indicator " + style); }
		public static void StartActivityIndicator () { Debug.Log ("Indicator on"); }
	}
	public class Debug {
		public static string log = "";
		public static void Log (object message) { System.Console.WriteLine (message); log += message + "\n"; }
	}
	public class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int> ();
		/// <summary>
		/// Values are held in memory only; Unity saves them between runs.
		/// </summary>
		public static int GetInt (string key, int value = 0) { return ints.ContainsKey (key) ? ints[key] : value; }
		public static void SetInt (string key, int value) { ints[key] = value; }
	}
	// Frames: Start once, LateUpdate, coroutines
	public class Engine {
		internal static List<Component> components = new List<Component> ();
		internal static List<IEnumerator> routines = new List<IEnumerator> ();
		static int started;
		public static void Frame (float seconds) {
			for (; started < components.Count; started++)
				Call (components[started], "Start");
			components.ForEach (c => Call (c, "LateUpdate"));
			// Every yielded value must be a WaitForSeconds or the cast below fails; Unity also
			// accepts null and other yield instructions.
			foreach (IEnumerator routine in routines.ToArray ())
				if ((((WaitForSeconds)routine.Current).seconds -= seconds) <= 0 && !routine.MoveNext ())
					routines.Remove (routine);
			Input.held = null;
		}
		static void Call (Component component, string name) {
			MethodInfo method = component.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) method.Invoke (component, null);
		}
	}
}

namespace UnityEngine.UI {
	public class Button : Component { public bool enabled = true; }
	public class Image : Component { public Sprite sprite; }
}
