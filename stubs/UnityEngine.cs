// Stand-in for the game engine (UnityEngine and UnityEngine.UI), which can't be had here.
// It holds only the members that src/ and the example call: one scene of objects, the
// Awake/Start/Update life cycle run by Engine.Frame, messages, coroutines and player prefs.
// It has no physics and no renderer: the example sends the contacts and clicks itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static List<GameObject> objects = new List<GameObject>();

		// Runs one frame of the given length: Awake, then Start, then Update, then coroutines,
		// for the behaviours of the objects that are active.
		public static void Frame(float seconds) {
			Time.deltaTime = seconds*Time.timeScale;
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in objects.ToArray())
				foreach (Component c in go.components.ToArray())
					if (c is MonoBehaviour) list.Add((MonoBehaviour)c);
			for (int phase=0;phase<4;phase++)
				foreach (MonoBehaviour b in list)
					if (b.gameObject.activeSelf && objects.Contains(b.gameObject)) b.Run(phase);
		}

		// Unloads the scene: OnDestroy for each behaviour that woke, and its coroutines end.
		public static void Unload() {
			GameObject[] old = objects.ToArray();
			objects.Clear();
			foreach (GameObject go in old)
				foreach (Component c in go.components)
					if (c is MonoBehaviour && ((MonoBehaviour)c).awoken) ((MonoBehaviour)c).Call("OnDestroy", null);
		}
	}

	public class GameObject
	{
		public string name;
		public string tag = "Untagged";
		public bool activeSelf = true;
		public Transform transform;
		internal List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}
		public static GameObject Find(string name) {
			return Engine.objects.Find(go => go.activeSelf && go.name == name);
		}
		public T AddComponent<T>() where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}
		public T GetComponent<T>() where T : Component {
			foreach (Component c in components)
				if (c is T) return (T)c;
			return null;
		}
		public bool CompareTag(string t) {
			return tag == t;
		}
		/// <summary>
		/// Deactivating calls OnDisable, but reactivating calls no OnEnable in this stub, unlike
		/// Unity, which calls OnEnable.
		/// </summary>
		public void SetActive(bool on) {
			if (activeSelf && !on)
				foreach (Component c in components.ToArray())
					if (c is MonoBehaviour && ((MonoBehaviour)c).awoken) ((MonoBehaviour)c).Call("OnDisable", null);
			activeSelf = on;
		}
		// Calls the method of that name, private ones too, on each behaviour of this object.
		public void SendMessage(string method, object arg = null) {
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour) ((MonoBehaviour)c).Call(method, arg);
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
		public bool CompareTag(string t) {
			return gameObject.CompareTag(t);
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken, started;
		List<IEnumerator> routines = new List<IEnumerator>();
		List<float> waits = new List<float>();

		internal object Call(string method, object arg) {
			MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic);
			if (m == null) return null;
			return m.Invoke(this, m.GetParameters().Length == 0 ? null : new object[] { arg });
		}
		internal void Run(int phase) {
			// Awake waits for the object's first frame in this stub. Unity calls it when the
			// object is loaded or created.
			if (phase == 0 && !awoken) { awoken = true; Call("Awake", null); }
			else if (phase == 1 && awoken && !started) { started = true; Call("Start", null); }
			else if (phase == 2 && started) Call("Update", null);
			else if (phase == 3)
				for (int i=routines.Count-1;i>=0;i--) {
					waits[i] -= Time.deltaTime;
					if (waits[i] <= 0) Step(i);
				}
		}
		void Step(int i) {
			if (routines[i].MoveNext()) {
				WaitForSeconds w = routines[i].Current as WaitForSeconds;
				waits[i] = w == null ? 0 : w.seconds;
			} else {
				routines.RemoveAt(i);
				waits.RemoveAt(i);
			}
		}
		public void StartCoroutine(string method) {
			routines.Add((IEnumerator)Call(method, null));
			waits.Add(0);
			Step(routines.Count-1);
		}
	}

	public class WaitForSeconds
	{
		public float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
		public Vector3 localScale = new Vector3(1,1,1);
		List<Transform> children = new List<Transform>();

		// Without a hierarchy of positions, local and world rotation are the same.
		public Quaternion localRotation { get { return rotation; } set { rotation = value; } }
		/// <summary>
		/// This only records the child for FindChild. Position and rotation do not follow the
		/// parent, unlike in Unity.
		/// </summary>
		public void SetParent(Transform parent) {
			parent.children.Add(this);
		}
		public Transform FindChild(string name) {
			return children.Find(t => t.gameObject.name == name);
		}
		public void Rotate(float x, float y, float z) {
			Vector3 e = rotation.eulerAngles;
			rotation = Quaternion.Euler(e.x+x, e.y+y, e.z+z);
		}
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
		public Vector3 velocity, angularVelocity;
		public Vector3 position { get { return transform.position; } set { transform.position = value; } }
		// Unit mass: a force acts on the velocity for this frame's time.
		public void AddForce(float x, float y, float z) {
			if (!isKinematic) velocity = velocity+new Vector3(x,y,z)*Time.deltaTime;
		}
		public void AddTorque(float x, float y, float z) {
			if (!isKinematic) angularVelocity = angularVelocity+new Vector3(x,y,z)*Time.deltaTime;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public Rigidbody attachedRigidbody { get { return GetComponent<Rigidbody>(); } }
	}

	public class BoxCollider : Collider { }

	public class Collision
	{
		public Collider collider;
		public GameObject gameObject { get { return collider.gameObject; } }
		public Collision(Collider collider) { this.collider = collider; }
	}

	public class MeshRenderer : Component
	{
		public bool enabled = true;
	}

	public class Camera : Component
	{
		public float fieldOfView = 60;
		public int pixelWidth = 1280, pixelHeight = 720;
		public Vector3 ScreenToViewportPoint(Vector3 p) {
			return new Vector3(p.x/pixelWidth, p.y/pixelHeight, p.z);
		}
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class AudioSource : Component
	{
		public bool isPlaying;
		public void Play() { isPlaying = true; }
	}

	public class Sprite { }

	public class Material
	{
		public Vector2 mainTextureOffset;
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public static Vector3 one { get { return new Vector3(1, 1, 1); } }
		public float sqrMagnitude { get { return x*x+y*y+z*z; } }
		public float magnitude { get { return (float)Math.Sqrt(sqrMagnitude); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x+b.x, a.y+b.y, a.z+b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x-b.x, a.y-b.y, a.z-b.z); }
		public static Vector3 operator *(Vector3 a, float f) { return new Vector3(a.x*f, a.y*f, a.z*f); }
		public override string ToString() { return "("+x+", "+y+", "+z+")"; }
	}

	// Kept as Euler angles in degrees, each in [0, 360).
	public struct Quaternion
	{
		Vector3 e;
		public static Quaternion Euler(float x, float y, float z) {
			Quaternion q = new Quaternion();
			q.e = new Vector3(Wrap(x), Wrap(y), Wrap(z));
			return q;
		}
		static float Wrap(float a) { return ((a%360)+360)%360; }
		public Vector3 eulerAngles { get { return e; } }
	}

	public static class Mathf
	{
		public static float Sin(float f) { return (float)Math.Sin(f); }
	}

	public static class Random
	{
		static System.Random r = new System.Random();
		public static float Range(float min, float max) { return min+(float)r.NextDouble()*(max-min); }
	}

	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public static class Input
	{
		public static Vector3 mousePosition;
		public static bool[] mouseButtons = new bool[3];
		public static bool GetMouseButton(int button) { return mouseButtons[button]; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue) { int v; return ints.TryGetValue(key, out v) ? v : defaultValue; }
		/// <summary>
		/// Values are kept only in memory for this process, unlike Unity, which saves them between
		/// runs.
		/// </summary>
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static bool HasKey(string key) { return ints.ContainsKey(key); }
		public static void DeleteAll() { ints.Clear(); }
	}

	public static class Application
	{
		public static string companyName = "", productName = "", bundleIdentifier = "";
		public static int loadedLevel;
		/// <summary>
		/// Prints the URL instead of opening it, unlike Unity.
		/// </summary>
		public static void OpenURL(string url) { Console.WriteLine("OpenURL "+url); }
		// Unloads the scene; the example then builds scene n.
		public static void LoadLevel(int n) {
			Engine.Unload();
			loadedLevel = n;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
		public Color color;
	}

	public class Image : Component
	{
		public Sprite sprite;
		public Color color;
	}
}
