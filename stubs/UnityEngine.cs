// A plain stand-in for the Unity engine: only what the scripts in src/ call, and what example/ needs to run them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public string name;
		public string tag;
		bool active = true;
		public GameObject (string name) {
			this.name = name;
		}
		public void SetActive (bool value) {
			active = value;
		}
		public bool activeSelf {
			get { return active; }
		}
		/// <summary>
		/// There are no parents here, so this is activeSelf.
		/// </summary>
		public bool activeInHierarchy {
			get { return active; }
		}
	}

	public class Collider {
		public GameObject gameObject;
	}

	public class MonoBehaviour {
		public static void print (object message) {
			Console.WriteLine (message);
		}
		/// <summary>
		/// Calls the named method of this script once, after that many seconds of scaled time.
		/// </summary>
		public void Invoke (string methodName, float time) {
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			Time.After (time, () => method.Invoke (this, null));
		}
	}

	public static class Time {
		public static float timeScale = 1;
		/// <summary>
		/// The scaled clock that the host advances and Invoke waits on.
		/// </summary>
		public static float time;
		static readonly List<KeyValuePair<float, Action>> pending = new List<KeyValuePair<float, Action>> ();
		internal static void After (float seconds, Action call) {
			pending.Add (new KeyValuePair<float, Action> (time + seconds, call));
		}
		/// <summary>
		/// Moves the clock on by deltaTime times timeScale and fires the Invokes that are due.
		/// </summary>
		public static void Advance (float deltaTime) {
			time += deltaTime * timeScale;
			List<KeyValuePair<float, Action>> due = pending.FindAll (p => p.Key <= time);
			pending.RemoveAll (p => p.Key <= time);
			due.ForEach (p => p.Value ());
		}
		/// <summary>
		/// Drops the pending Invokes, as a scene load does.
		/// </summary>
		public static void Drop () {
			pending.Clear ();
		}
	}

	/// <summary>
	/// Saved values, kept in memory for the run. A missing key reads 0.
	/// </summary>
	public static class PlayerPrefs {
		public static readonly Dictionary<string, object> saved = new Dictionary<string, object> ();
		public static int GetInt (string key) {
			object value;
			return saved.TryGetValue (key, out value) && value is int ? (int)value : 0;
		}
		public static void SetInt (string key, int value) {
			saved[key] = value;
		}
		public static float GetFloat (string key) {
			object value;
			return saved.TryGetValue (key, out value) && value is float ? (float)value : 0;
		}
		public static void SetFloat (string key, float value) {
			saved[key] = value;
		}
		public static void DeleteAll () {
			saved.Clear ();
		}
	}

	/// <summary>
	/// LoadLevel only asks for a scene; the host loads it after the current frame.
	/// </summary>
	public static class Application {
		/// <summary>
		/// The scenes in build order, set by the host.
		/// </summary>
		public static string[] levels = new string[0];
		public static int loadedLevel;
		public static string requested;
		public static void LoadLevel (string name) {
			requested = name;
		}
		public static void LoadLevel (int index) {
			requested = levels[index];
		}
	}
}

namespace UnityEngine.UI {
	public class Text {
	}
}
