// Stand-in for the Unity engine, which these machines lack: scene objects and components, with only
// the members that src/ calls and what the host (EngineHost) needs to drive them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;

		/// <summary>
		/// Puts a copy of a prefab into the scene: a new GameObject with a fresh component of each
		/// type the prefab carries.
		/// </summary>
		public static Object Instantiate (Object original) {
			GameObject prefab = original as GameObject;
			if (prefab == null) {
				throw new ArgumentException ("Instantiate was given no prefab");
			}
			GameObject copy = new GameObject (prefab.name + "(Clone)");
			foreach (Component component in prefab.components) {
				if (!(component is Transform)) {
					copy.AddComponent (component.GetType ());
				}
			}
			return copy;
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject copy = (GameObject)Instantiate (original);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		/// <summary>
		/// The first component of type T on an object of the current scene; prefab assets are not
		/// searched. Null when there is none.
		/// </summary>
		public static T FindObjectOfType<T> () where T : Object {
			foreach (GameObject gameObject in EngineHost.scene) {
				foreach (Component component in gameObject.components) {
					if (component is T found) {
						return found;
					}
				}
			}
			return null;
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component> ();
		public readonly Transform transform;

		/// <summary>
		/// A new object of the current scene, as in Unity.
		/// </summary>
		public GameObject (string name) : this (name, true) {
		}

		/// <summary>
		/// A prefab asset is made with inScene false, so that the scene never finds it.
		/// </summary>
		internal GameObject (string name, bool inScene) {
			this.name = name;
			transform = AddComponent<Transform> ();
			if (inScene) {
				EngineHost.scene.Add (this);
			}
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof (T));
		}

		internal Component AddComponent (Type type) {
			Component component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components) {
				if (component is T found) {
					return found;
				}
			}
			return null;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;
		public Vector3 localScale = new Vector3 (1, 1, 1);
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class Canvas : Behaviour {
	}

	/// <summary>
	/// EngineHost sends Awake, Start and Update to the methods of these names, private or public.
	/// </summary>
	public class MonoBehaviour : Behaviour {
		/// <summary>0 until Awake, 1 until Start, then 2.</summary>
		internal int stage;

		/// <summary>
		/// Runs the named IEnumerator method up to its first yield now; EngineHost resumes it.
		/// </summary>
		public void StartCoroutine (string methodName) {
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			EngineHost.Resume ((IEnumerator)method.Invoke (this, null));
		}
	}

	/// <summary>
	/// Yielded by a coroutine to resume it after this many seconds of scaled time.
	/// </summary>
	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}
