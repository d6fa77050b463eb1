// The host side of the engine stand-in: what Unity itself does around the scripts. The example
// and the tests build a scene with new GameObject(...) and run it here frame by frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal class Pending
		{
			public MonoBehaviour owner;
			public string method;
			public double due;
			public float repeat;
		}

		public static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<Pending> invokes = new List<Pending>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		/// <summary>Scaled time, in double so that calls made one frame apart fall due one frame apart.</summary>
		internal static double clock;

		/// <summary>The key pressed: Input.GetKeyDown is true for it in the next frame.</summary>
		public static KeyCode key;
		/// <summary>The style of the OnGUI button clicked in the next frame.</summary>
		public static string click;
		/// <summary>The textures that OnGUI drew in the last frame.</summary>
		public static readonly List<string> drawn = new List<string>();
		/// <summary>The scene that the last frame asked to load (an index or a name), or null.</summary>
		public static object load;
		/// <summary>The address that the last frame opened, or null.</summary>
		public static string url;

		/// <summary>Runs one frame of the given length in seconds.</summary>
		public static void Frame(float seconds)
		{
			load = null;
			url = null;
			drawn.Clear();
			Time.deltaTime = seconds * Time.timeScale;
			clock += Time.deltaTime;
			MonoBehaviour[] live = scene.Where(g => g.active).SelectMany(g => g.components).OfType<MonoBehaviour>().Where(b => b.enabled).ToArray();
			foreach (MonoBehaviour behaviour in live.Where(b => !b.started))
			{
				behaviour.started = true;
				Call(behaviour, "Start");
			}
			foreach (MonoBehaviour behaviour in live.Where(b => b.enabled))
				Call(behaviour, "Update");
			for (Pending due; (due = invokes.Where(i => i.due <= clock).OrderBy(i => i.due).FirstOrDefault()) != null; )
			{
				if (due.repeat > 0)
					due.due += due.repeat;
				else
					invokes.Remove(due);
				Call(due.owner, due.method);
			}
			foreach (MonoBehaviour behaviour in live)
				Call(behaviour, "OnGUI");
			scene.RemoveAll(g => g.destroyAt <= clock);
			invokes.RemoveAll(i => !scene.Contains(i.owner.gameObject));
			if (load != null)
				Clear();
			key = KeyCode.None;
			click = null;
		}

		/// <summary>Empties the scene: its objects and their pending Invokes go.</summary>
		public static void Clear()
		{
			scene.Clear();
			invokes.Clear();
		}

		/// <summary>Calls a message by name, private methods included, as Unity does; a missing one is skipped.</summary>
		public static void Call(MonoBehaviour behaviour, string name, params object[] args)
		{
			(Type, string) key = (behaviour.GetType(), name);
			if (!methods.TryGetValue(key, out MethodInfo method))
				methods[key] = method = behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke(behaviour, method.GetParameters().Length == 0 ? null : args);
		}
	}
}
