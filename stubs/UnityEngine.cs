// A plain stand-in of the Unity engine, not the engine itself: only the members that the game's
// scripts call, and the host side (Engine) through which the example and tests run the frames.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode { None, Escape }
	public enum Space { World }
	public enum PlayMode { StopSameLayer, StopAll }
	public enum WrapMode { Default, Once }

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>The object leaves the scene at the end of the frame, or once t seconds of scaled time have passed.</summary>
		public static void Destroy(GameObject obj, float t = 0) { obj.destroyAt = Math.Min(obj.destroyAt, Engine.clock + t); }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal double destroyAt = double.MaxValue;
		public string tag;
		public bool active = true;
		public Transform transform { get; }

		/// <summary>A new object joins the scene, as in Unity.</summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		/// <summary>
		/// Only the flag changes here; Unity also calls OnEnable or OnDisable.
		/// </summary>
		public void SetActive(bool value) { active = value; }
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// A message that no component receives is silently skipped here, where Unity by default
		/// logs an error.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
				Engine.Call(behaviour, methodName, value);
		}
		public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.scene.Where(g => g.active && g.tag == tag).ToArray();
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public Animation animation => GetComponent<Animation>();
		public Collider collider => GetComponent<Collider>();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time) => InvokeRepeating(methodName, time, 0);
		public void InvokeRepeating(string methodName, float time, float repeatRate) =>
			Engine.invokes.Add(new Engine.Pending { owner = this, method = methodName, due = Engine.clock + time, repeat = repeatRate });
		public void CancelInvoke(string methodName) => Engine.invokes.RemoveAll(i => i.owner == this && i.method == methodName);
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 eulerAngles;
		public Transform parent;
		/// <summary>
		/// The angles are just added, whatever relativeTo is; Unity composes the rotation.
		/// </summary>
		public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo) => eulerAngles = eulerAngles + new Vector3(xAngle, yAngle, zAngle);
	}

	public class Collider : Component { }

	public class AnimationState
	{
		public int layer;
		public WrapMode wrapMode;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		/// <summary>The clip last played, or null once it is stopped.</summary>
		public string playing;
		public AnimationState this[string name] => states.TryGetValue(name, out AnimationState state) ? state : states[name] = new AnimationState();
		/// <summary>
		/// Any clip name plays and is recorded; Unity's Play returns false for a clip it does not
		/// have.
		/// </summary>
		public void Play(string animation, PlayMode mode = PlayMode.StopSameLayer) { playing = animation; }
		public void Stop(string name) { if (playing == name) playing = null; }
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) { bools[name] = value; }
		public bool GetBool(string name) => bools.GetValueOrDefault(name);
	}

	public class Texture : Object { }

	public class GUIStyle
	{
		public string name;
	}

	/// <summary>In memory only; an unset key reads as 0.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static void DeleteAll() { ints.Clear(); }
	}

	public static class Time
	{
		public static float timeScale = 1;
		/// <summary>The frame's seconds times timeScale.</summary>
		public static float deltaTime { get; internal set; }
	}

	public static class Screen
	{
		/// <summary>
		/// The screen size is fixed here, where Unity reports the real one.
		/// </summary>
		public static int width => 800;
		public static int height => 480;
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) => Engine.key == key;
	}

	public static class GUI
	{
		/// <summary>
		/// The position and text are ignored, and a press is only a style name equal to
		/// Engine.click; in Unity it is a real click on the rectangle.
		/// </summary>
		public static bool Button(Rect position, string text, GUIStyle style) => style != null && style.name == Engine.click;
		public static void DrawTexture(Rect position, Texture image) { Engine.drawn.Add(image.name); }
	}

	public static class Application
	{
		public static void LoadLevel(int index) { Engine.load = index; }
		public static void LoadLevel(string name) { Engine.load = name; }
		public static void OpenURL(string url) { Engine.url = url; }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.Error.WriteLine(message); }
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}

	public class Image : Behaviour
	{
		float fill = 1;
		public float fillAmount { get => fill; set => fill = Math.Clamp(value, 0, 1); }
	}
}

namespace UnityEngine.SceneManagement
{
	/// <summary>destr.cs names this namespace; none of its members are called.</summary>
	public static class SceneManager { }
}
