// Stand-in for the Unity engine, which these machines lack: the frame loop and the engine's static
// services (PlayerPrefs, input, time, audio, scene loads, Resources), with only the members that src/
// calls. EngineHost is not Unity's: it is what a host program calls to build scenes and run frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine {

	public static class EngineHost {
		internal static List<GameObject> scene = new List<GameObject> ();
		internal static string pendingLevel;
		static readonly List<KeyValuePair<IEnumerator, float>> waiting = new List<KeyValuePair<IEnumerator, float>> ();
		static double clock;

		/// <summary>
		/// Ends the current scene and starts an empty one of this name.
		/// </summary>
		public static void NewScene (string name) {
			scene = new List<GameObject> ();
			waiting.Clear ();
			pendingLevel = null;
			Application.loadedLevelName = name;
		}

		public static void PressKey (KeyCode key) {
			Input.down.Add (key);
		}

		/// <summary>
		/// One frame: Awake on each component not yet woken (also those spawned meanwhile), Start on
		/// those not yet started, Update, then the coroutines that are due. Then scaled time moves on
		/// by deltaTime, the pressed keys are released and a level asked for is loaded.
		/// </summary>
		public static void Frame (float deltaTime) {
			Send ("Awake", 0, 1);
			Send ("Start", 1, 2);
			Send ("Update", 2, 2);
			foreach (KeyValuePair<IEnumerator, float> routine in waiting.ToArray ()) {
				if ((float)clock >= routine.Value) {
					waiting.Remove (routine);
					Resume (routine.Key);
				}
			}
			clock += deltaTime * Time.timeScale;
			Input.down.Clear ();
			if (pendingLevel != null) {
				NewScene (pendingLevel);
			}
		}

		static void Send (string message, int stage, int nextStage) {
			for (int i = 0; i < scene.Count; i++) {
				foreach (Component component in scene [i].components.ToArray ()) {
					MonoBehaviour behaviour = component as MonoBehaviour;
					if (behaviour == null || behaviour.stage != stage || (stage > 0 && !behaviour.enabled)) {
						continue;
					}
					behaviour.stage = nextStage;
					MethodInfo method = behaviour.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					if (method != null) {
						method.Invoke (behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
					}
				}
			}
		}

		/// <summary>
		/// Runs a coroutine to its next yield; a WaitForSeconds makes it wait that much scaled time.
		/// </summary>
		internal static void Resume (IEnumerator routine) {
			if (routine.MoveNext ()) {
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				waiting.Add (new KeyValuePair<IEnumerator, float> (routine, (float)clock + (wait == null ? 0 : wait.seconds)));
			}
		}
	}

	public static class Application {
		public static string loadedLevelName { get; internal set; }

		/// <summary>
		/// As in Unity, the load happens at the end of the frame: until then the scene's objects
		/// are still found.
		/// </summary>
		public static void LoadLevel (string name) {
			EngineHost.pendingLevel = name;
		}
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public enum KeyCode {
		Escape
	}

	public static class Input {
		internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode> ();

		public static bool GetKeyDown (KeyCode key) {
			return down.Contains (key);
		}
	}

	/// <summary>
	/// Saved values, kept in memory for the run.
	/// </summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, object> saved = new Dictionary<string, object> ();

		public static int GetInt (string key) {
			return saved.TryGetValue (key, out object value) && value is int number ? number : 0;
		}

		public static float GetFloat (string key) {
			return saved.TryGetValue (key, out object value) && value is float number ? number : 0;
		}

		public static void SetInt (string key, int value) {
			saved [key] = value;
		}

		public static void SetFloat (string key, float value) {
			saved [key] = value;
		}

		public static void DeleteAll () {
			saved.Clear ();
		}
	}

	public static class Resources {
		/// <summary>
		/// The prefab at Resources/path.prefab beside the program, each line of which names a
		/// component type it carries; null where there is none.
		/// </summary>
		public static Object Load (string path) {
			string file = Path.Combine (AppContext.BaseDirectory, "Resources", path + ".prefab");
			if (!File.Exists (file)) {
				return null;
			}
			GameObject prefab = new GameObject (Path.GetFileName (path), false);
			foreach (string line in File.ReadAllLines (file)) {
				if (line.Trim () != "") {
					prefab.AddComponent (Type.GetType (line.Trim (), true));
				}
			}
			return prefab;
		}

		/// <summary>
		/// Nothing is cached between loads, so there is nothing to free.
		/// </summary>
		public static void UnloadUnusedAssets () {
		}
	}
}
