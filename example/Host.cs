/*
 * Runs the game scripts without the engine. Load builds a scene: it creates the script types
 * listed for it and gives each public instance GameObject field a new object named after the
 * field. It then calls Awake on every script before Start on any. Run acts on one command line
 * through reflection and then calls Frame. Frame calls Update, moves the clock one step, fires due
 * Invokes and then loads any scene the scripts asked for. Main loads levelselection and passes
 * each line of standard input to Run until input ends.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does Unity's part for the scripts in src/: it loads scenes, runs frames and feeds them the
/// commands read from standard input, one a line.
/// </summary>
public class Host {
	/// <summary>
	/// Seconds a frame; a power of two, so the clock adds up exactly.
	/// </summary>
	public const float step = 1f / 32;
	/// <summary>
	/// Given to Application.levels, so LoadLevel with an index resolves against this order.
	/// </summary>
	static readonly string[] scenes = { "loading", "controls", "levelselection", "gameplay", "failcomplete" };
	/// <summary>
	/// Scenes missing here, such as loading and controls, load with no scripts and no objects.
	/// </summary>
	static readonly Dictionary<string, Type[]> scripts = new Dictionary<string, Type[]> {
		{ "levelselection", new[] { typeof (levelselection) } },
		{ "gameplay", new[] { typeof (gameplay), typeof (doublestay) } },
		{ "failcomplete", new[] { typeof (failcomplete) } },
	};
	static readonly string[] hidden = { "complete", "fail", "pausepanel", "badnetpanel", "adpanel", "congo", "parkbtn",
		"block1green", "block2green", "block2orange", "g1", "g2", "o2" };
	/// <summary>
	/// Public and non-public instance members, so private Awake, Start or Update methods are still
	/// found.
	/// </summary>
	const BindingFlags any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	public string scene;
	readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
	readonly List<GameObject> objects = new List<GameObject> ();

	static void Main () {
		Host host = new Host ();
		host.Load ("levelselection");
		string line;
		while ((line = Console.ReadLine ()) != null) {
			host.Run (line);
		}
	}

	public Host () {
		Application.levels = scenes;
	}

	public void Load (string name) {
		Application.loadedLevel = Array.IndexOf (scenes, name);
		// Frame calls Load with this value, so without clearing it every later frame would load
		// the scene again.
		Application.requested = null;
		// Drops the old scene's delayed calls so they never run on the new scene; the clock keeps
		// its value.
		Time.Drop ();
		behaviours.Clear ();
		objects.Clear ();
		scene = name;
		Type[] types;
		scripts.TryGetValue (name, out types);
		foreach (Type type in types ?? Type.EmptyTypes) {
			MonoBehaviour behaviour = (MonoBehaviour)Activator.CreateInstance (type);
			foreach (FieldInfo field in type.GetFields ()) {
				if (field.FieldType == typeof (GameObject) && field.IsStatic == false) {
					GameObject gameObject = new GameObject (field.Name);
					gameObject.SetActive (Array.IndexOf (hidden, field.Name) < 0);
					field.SetValue (behaviour, gameObject);
					objects.Add (gameObject);
				}
			}
			behaviours.Add (behaviour);
		}
		Call ("Awake");
		Call ("Start");
		Console.WriteLine ("scene " + name);
	}

	/// <summary>
	/// Calls the method on each script that has it.
	/// </summary>
	void Call (string method, params object[] args) {
		foreach (MonoBehaviour behaviour in behaviours) {
			MethodInfo info = behaviour.GetType ().GetMethod (method, any);
			if (info != null) {
				info.Invoke (behaviour, args);
			}
		}
	}

	public void Frame () {
		Call ("Update");
		// The clock moves after Update, so Invokes due at the new time run in this frame, before
		// the scene change below.
		Time.Advance (step);
		if (Application.requested != null) {
			Load (Application.requested);
		}
	}

	/// <summary>
	/// The names of the scene's shown objects.
	/// </summary>
	public List<string> Shown () {
		return objects.FindAll (o => o.activeSelf == true).ConvertAll (o => o.name);
	}

	/// <summary>
	/// Runs one command line, then one frame; wait runs frames for that long instead.
	/// </summary>
	public void Run (string line) {
		string[] words = line.Trim ().Split (' ', 2, StringSplitOptions.RemoveEmptyEntries);
		string command = words.Length > 0 ? words[0] : "";
		string arg = words.Length > 1 ? words[1] : "";
		float seconds;
		int car;
		if (command == "click") {
			// DeclaredOnly lets a click reach only public methods the script class itself
			// declares, not inherited ones such as Invoke. When several scripts match, the first
			// in load order wins, so gameplay comes before doublestay.
			MonoBehaviour target = behaviours.Find (b => b.GetType ().GetMethod (arg, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly) != null);
			if (target == null) {
				Console.WriteLine ("no script in " + scene + " has " + arg);
			} else {
				target.GetType ().GetMethod (arg).Invoke (target, null);
			}
		} else if (command == "enter" || command == "exit") {
			// Named and tagged with the argument, so enter boundry reports an object tagged
			// boundry; it is not in the scene's objects, so show never lists it.
			GameObject other = new GameObject (arg);
			other.tag = arg;
			Call (command == "enter" ? "OnTriggerEnter" : "OnTriggerExit", new Collider { gameObject = other });
		} else if (command == "wait" && float.TryParse (arg, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {
			// Frames run while the stepped total is below the target: wait 0.1 runs four frames
			// (at 0, 0.03125, 0.0625 and 0.09375), and zero or a negative time runs none.
			for (float time = 0; time < seconds; time += step) {
				Frame ();
			}
			return;
		} else if (command == "car" && int.TryParse (arg, out car)) {
			// car n makes flag cn the only true one; car 0 or any number outside 1 to 6 clears
			// them all.
			for (int i = 1; i <= 6; i++) {
				typeof (Car).GetField ("c" + i).SetValue (null, i == car);
			}
		} else if (command == "load" && Array.IndexOf (scenes, arg) >= 0) {
			Load (arg);
		} else if (command == "show") {
			Console.WriteLine ("scene " + scene);
			Console.WriteLine ("shown: " + string.Join (" ", Shown ()));
			Console.WriteLine ("saved: " + string.Join (" ", PlayerPrefs.saved.Select (p => p.Key + "=" + Convert.ToString (p.Value, CultureInfo.InvariantCulture))));
		} else {
			Console.WriteLine ("unknown command: " + line);
		}
		// With a frame after each command, a scene that a click or trigger asks for is loaded
		// before Run returns.
		Frame ();
	}
}
