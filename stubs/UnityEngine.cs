// Stand-in for the Unity engine (UnityEngine), which is not rebuilt: only the types and members that
// the game's scripts and player/ call, a frame loop in Host, and a log in place of sound, URLs,
// ads and the activity indicator. Nothing is rendered; GUI calls become lines of the frame's screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// The host's side of the stand-in: objects of the loaded scene, the frame loop, input and what
	/// a frame shows (screen lines) or says (log lines). player/ drives it.
	/// </summary>
	public static class Host {
		public static List<GameObject> objects = new List<GameObject>();
		public static List<string> log = new List<string>();
		public static List<string> screen = new List<string>();
		public static Action<string> buildScene;
		public static bool tap, held, loaded;
		public static float x, y, scroll;
		public static string key = "";
		internal static string pendingLevel;
		static List<(MonoBehaviour b, string method, float at)> invokes = new List<(MonoBehaviour, string, float)>();
		static Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		const float frameTime = 0.02f;

		/// <summary>
		/// One frame: Start before the first Update, Update, FixedUpdate and physics unless time is
		/// stopped, due Invokes, OnGUI, then a pending scene load.
		/// </summary>
		public static void Frame() {
			Time.deltaTime = frameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			Each(null);
			Each("Update");
			if (Time.timeScale > 0) {
				Each("FixedUpdate");
				foreach (var body in Live().OfType<Rigidbody>().ToList()) body.Step(Time.deltaTime);
			}
			foreach (var due in invokes.Where(i => i.at <= Time.time).ToList()) {
				invokes.Remove(due);
				if (due.b.Runs) Call(due.b, due.method);
			}
			screen.Clear();
			GUI.matrix = Matrix4x4.identity;
			Each("OnGUI");
			tap = false; key = ""; scroll = 0;
			loaded = pendingLevel != null;
			if (loaded) {
				string level = pendingLevel;
				pendingLevel = null;
				foreach (var o in objects) o.destroyed = true;
				objects.Clear();
				invokes.Clear();
				Application.loadedLevelName = level;
				buildScene(level);
			}
		}

		static IEnumerable<Component> Live() {
			return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components);
		}

		static void Each(string message) {
			foreach (var b in Live().OfType<MonoBehaviour>().ToList()) {
				if (!b.Runs) continue;
				if (!b.started) { b.started = true; Call(b, "Start"); }
				if (message != null && b.Runs) Call(b, message);
			}
		}

		internal static void Invoke(MonoBehaviour b, string method, float time) {
			invokes.Add((b, method, Time.time + time));
		}

		internal static bool IsInvoking(MonoBehaviour b, string method) {
			return invokes.Any(i => i.b == b && i.method == method);
		}

		internal static void Call(Component c, string message, object arg = null) {
			var key = (c.GetType(), message);
			if (!methods.TryGetValue(key, out var m))
				methods[key] = m = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return;
			try {
				m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { arg });
			}
			catch (TargetInvocationException e) {
				log.Add(e.InnerException.GetType().Name + ": " + e.InnerException.Message + " in " + c.GetType().Name + "." + message);
			}
		}
	}

	/// <summary>
	/// Immediate-mode GUI: each call adds a line (kind, style, texture or text, rect in screen
	/// pixels) to the frame's screen. A rect is mapped through matrix; a Button is true when this
	/// frame's tap falls inside it, and a slider follows a tap or a held pointer inside it.
	/// </summary>
	public static class GUI {
		public static Matrix4x4 matrix = Matrix4x4.identity;

		/// <summary>Adds the screen line and returns the rect in screen pixels.</summary>
		static Rect Show(string line, Rect position) {
			Vector3 a = matrix.MultiplyPoint(new Vector3(position.x, position.y, 0));
			Vector3 b = matrix.MultiplyPoint(new Vector3(position.x + position.width, position.y + position.height, 0));
			Host.screen.Add(string.Format("{0} @{1:F0},{2:F0} {3:F0}x{4:F0}", line, a.x, a.y, b.x - a.x, b.y - a.y));
			return new Rect(a.x, a.y, b.x - a.x, b.y - a.y);
		}

		static bool Pointed(Rect r) {
			return Host.x >= r.x && Host.x < r.x + r.width && Host.y >= r.y && Host.y < r.y + r.height;
		}

		public static bool Button(Rect position, string text, GUIStyle style) {
			return Pointed(Show(("Button " + style.name + " " + text).TrimEnd(), position)) && Host.tap;
		}

		public static void DrawTexture(Rect position, Texture image) {
			Show("Texture " + image.name, position);
		}

		public static void Label(Rect position, string text, GUIStyle style) {
			Show("Label " + style.name + " \"" + text + "\"", position);
		}

		/// <summary>The value runs from topValue at the top edge to bottomValue at the bottom.</summary>
		public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue, GUIStyle slider, GUIStyle thumb) {
			Rect r = Show("VerticalSlider " + slider.name + " " + thumb.name, position);
			if ((Host.tap || Host.held) && Pointed(r)) value = Mathf.Lerp(topValue, bottomValue, (Host.y - r.y) / r.height);
			Host.screen[Host.screen.Count - 1] += string.Format(" value {0:F2}", value);
			return value;
		}
	}

	public class Object {
		public string name;
		internal bool destroyed;

		public static void Destroy(Object obj) {
			obj.destroyed = true;
			if (obj is Component c) c.gameObject.components.Remove(c);
			if (obj is GameObject g) Host.objects.Remove(g);
		}
	}

	public class HideInInspector : Attribute {
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public int layer;
		public bool activeSelf = true;
		public Transform transform;

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Host.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }

		public bool activeInHierarchy {
			get { return activeSelf && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		/// <summary>Awake runs as the component is added.</summary>
		public T AddComponent<T>() where T : Component, new() {
			var c = new T();
			c.gameObject = this;
			components.Add(c);
			Host.Call(c, "Awake");
			return c;
		}

		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponentsInChildren<T>() where T : Component {
			return components.OfType<T>().Concat(transform.children.SelectMany(c => c.gameObject.GetComponentsInChildren<T>())).ToArray();
		}

		/// <summary>Calls the method on every running behaviour of this object that has it.</summary>
		public void SendMessage(string methodName, object value) {
			if (!activeInHierarchy) return;
			foreach (var b in components.OfType<MonoBehaviour>().ToList())
				if (b.Runs) Host.Call(b, methodName, value);
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public HingeJoint hingeJoint { get { return GetComponent<HingeJoint>(); } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
		internal bool started;

		internal bool Runs { get { return enabled && !destroyed && gameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour {
		public void Invoke(string methodName, float time) {
			Host.Invoke(this, methodName, time);
		}

		public bool IsInvoking(string methodName) {
			return Host.IsInvoking(this, methodName);
		}

		public static void print(object message) {
			Debug.Log(message);
		}
	}

	/// <summary>
	/// Position and rotation are kept in world space; parent and children only make the hierarchy.
	/// </summary>
	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		internal List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent {
			get { return parentTransform; }
			set {
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public void Translate(Vector3 translation) {
			position += rotation * translation;
		}

		public Vector3 TransformDirection(Vector3 direction) {
			return rotation * direction;
		}

		public Vector3 InverseTransformPoint(Vector3 point) {
			return new Quaternion(-rotation.x, -rotation.y, -rotation.z, rotation.w) * (point - position);
		}
	}

	public class Collider : Component {
	}

	/// <summary>
	/// Rolls without slipping on a wheel of radius 0.5: relative torque about x (inertia 1) turns
	/// it, angularDrag slows it, and it moves along its forward axis.
	/// </summary>
	public class Rigidbody : Component {
		public Vector3 velocity;
		public float maxAngularVelocity = 7;
		public float angularDrag = 0.05f;
		Vector3 torque;
		Vector3 angularVelocity;

		public void AddRelativeTorque(float x, float y, float z) {
			torque += new Vector3(x, y, z);
		}

		internal void Step(float dt) {
			angularVelocity = (angularVelocity + torque * dt) * Math.Max(0f, 1f - angularDrag * dt);
			torque = Vector3.zero;
			if (angularVelocity.magnitude > maxAngularVelocity) angularVelocity = angularVelocity.normalized * maxAngularVelocity;
			velocity = transform.forward * angularVelocity.x * 0.5f;
			transform.position += velocity * dt;
		}
	}

	public class HingeJoint : Component {
	}

	public class Renderer : Component {
	}

	public class ParticleSystem : Component {
	}

	public class Light : Behaviour {
	}

	public class Animator : Behaviour {
		public string state = "";

		public void Play(string stateName) {
			state = stateName;
		}

		public static int StringToHash(string name) {
			int hash = 0;
			foreach (char c in name) hash = hash * 31 + c;
			return hash;
		}
	}

	public class AudioSource : Behaviour {
		public void PlayOneShot(AudioClip clip) {
			Host.log.Add("sound " + clip.name + " from " + gameObject.name);
		}
	}

	public class AudioClip : Object {
	}

	public class Texture : Object {
	}

	public class Material : Object {
	}

	public class GUIStyle {
		public string name = "";
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r; this.g = g; this.b = b; this.a = a;
		}
	}

	public static class Gizmos {
		public static Color color;

		public static void DrawSphere(Vector3 center, float radius) {
		}

		public static void DrawWireSphere(Vector3 center, float radius) {
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Host.log.Add(message.ToString());
		}
	}

	public static class Time {
		public static float deltaTime;
		public static float time;
		public static float timeScale = 1;
	}

	public static class Screen {
		public static int width = 1024;
		public static int height = 768;
	}

	public static class Input {
		public static float GetAxis(string axisName) {
			return axisName == "Mouse ScrollWheel" ? Host.scroll : 0f;
		}

		public static bool GetKeyDown(string name) {
			return Host.key == name;
		}
	}

	public static class Application {
		public static string loadedLevelName = "";

		/// <summary>The scene changes once the frame is over.</summary>
		public static void LoadLevel(string name) {
			Host.pendingLevel = name;
			Host.log.Add("load " + name);
		}

		public static void OpenURL(string url) {
			Host.log.Add("open " + url);
		}

		/// <summary>Writes a blank 1x1 PNG.</summary>
		public static void CaptureScreenshot(string filename) {
			File.WriteAllBytes(filename, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAAAAAA6fptVAAAACklEQVR4nGNgAAAAAgABSK+kcQAAAABJRU5ErkJggg=="));
			Host.log.Add("screenshot " + filename);
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key) {
			return values.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value) {
			values[key] = value;
		}

		public static void DeleteAll() {
			values.Clear();
		}
	}

	public enum AndroidActivityIndicatorStyle {
		Large
	}

	public static class Handheld {
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) {
		}

		public static void StartActivityIndicator() {
			Host.log.Add("activity indicator");
		}
	}

	public static class RenderSettings {
		public static bool fog;
		public static Material skybox;
	}

	public static class Physics {
		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true) {
		}
	}
}
