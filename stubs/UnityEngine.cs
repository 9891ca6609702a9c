// Stands in for the Unity engine: only what src/ and the start call, and a plain frame loop.
using System.Collections;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }
		public static implicit operator bool (Object o) => o is not null;
		/// <summary>
		/// Makes an empty object with only the original's name, unlike Unity, which copies the
		/// object's components and adds (Clone) to its name.
		/// </summary>
		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) {
			var g = new GameObject (original.name) { transform = { position = position, rotation = rotation } };
			Debug.Log ("Spawned " + g.name);
			return g;
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public override string name => gameObject.name;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}
	public class MonoBehaviour : Component {
		public void Invoke (string method, float time) => Engine.At (time, () => Call (method));
		public void StartCoroutine (string method) => Engine.Step ((IEnumerator)Call (method));
		internal object Call (string method) => GetType ().GetMethod (method, Public | NonPublic | Instance)?.Invoke (this, null);
	}
	public class GameObject : Object {
		internal static List<GameObject> all = [];
		List<Component> components = [];
		public bool activeSelf = true;
		public Transform transform;
		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			all.Add (this);
		}
		public T AddComponent<T> () where T : Component, new () {
			var c = new T { gameObject = this };
			components.Add (c); return c;
		}
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public void SetActive (bool value) {
			// Only OnEnable is sent here, unlike Unity, which also runs Awake on first activation
			// and sends OnDisable on deactivation.
			if (value && !activeSelf) { activeSelf = true; Send ("OnEnable"); }
			activeSelf = value;
		}
		internal void Send (string message) { foreach (var b in components.OfType<MonoBehaviour> ()) b.Call (message); }
	}
	public class Transform : Component {
		List<Transform> children = [];
		public Vector3 position;
		public Quaternion rotation;
		public int childCount => children.Count;
		public Transform GetChild (int index) => children[index];
		/// <summary>
		/// The child is added without leaving its old parent, unlike Unity, which moves it.
		/// </summary>
		public void SetParent (Transform parent) => parent.children.Add (this);
		public void Rotate (float x, float y, float z) { rotation.eulerAngles.x += x; rotation.eulerAngles.y += y; rotation.eulerAngles.z += z; }
	}
	public struct Vector3 { public float x, y, z; }
	public struct Quaternion { public Vector3 eulerAngles; }
	public class CanvasGroup : Component { public float alpha = 1; }
	public class Animator : Component { public void SetTrigger (string name) => Debug.Log (this.name + " plays " + name); }
	public class WaitForSeconds (float seconds) { internal float seconds = seconds; }
	public class AsyncOperation { }
	public static class Time { public static float timeScale = 1, time; }
	public static class Application {
		public static void OpenURL (string url) => Debug.Log ("Open URL " + url);
		public static void Quit () { Debug.Log ("Quit"); Environment.Exit (0); }
	}
	public static class Handheld { public static void Vibrate () => Debug.Log ("Vibrate"); }
	public static class PlayerPrefs {
		public static int GetInt (string key) => int.Parse (Environment.GetEnvironmentVariable (key) ?? "0");
	}
	public static class Debug {
		public static void Log (object message) => Console.WriteLine ($"{Time.time:0.00} {message}");
	}
	public static class Engine {
		static List<(float at, Action act)> timers = [];
		internal static void At (float delay, Action act) => timers.Add ((Time.time + delay, act));
		internal static void Step (IEnumerator routine) { if (routine.MoveNext ()) At ((routine.Current as WaitForSeconds)?.seconds ?? 0, () => Step (routine)); }
		static void Send (string message) { foreach (var g in GameObject.all.ToArray ()) if (g.activeSelf) g.Send (message); }
		public static void Load () { Send ("Awake"); Send ("OnEnable"); Send ("Start"); }
		public static void Frame (float deltaTime) {
			Time.time += deltaTime * Time.timeScale;
			foreach (var t in timers.ToArray ()) if (t.at <= Time.time) { timers.Remove (t); t.act (); }
			Send ("Update");
		}
	}
}
namespace UnityEngine.UI {
	public class Button : Component { }
}
namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static void LoadSceneAsync (string name) => Debug.Log ("Loading scene " + name);
	}
}
