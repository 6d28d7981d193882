// Stand-in for the Unity engine API that the game's scripts call; Unity does not run here.
// Engine.PlayFrame plays the engine's part: Start once, then Update, on each enabled MonoBehaviour.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;

		/// <summary>
		/// Only a null test; Unity's conversion also gives false for an object that has been
		/// destroyed.
		/// </summary>
		public static implicit operator bool (Object o) {
			return o != null;
		}
	}

	public class GameObject : Object {
		List<Component> components = new List<Component>();
		public Transform transform;

		public GameObject () {
			transform = AddComponent<Transform>();
		}

		// Runs the component's Awake as the engine does.
		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			MonoBehaviour behaviour = component as MonoBehaviour;
			if (behaviour != null) {
				Engine.behaviours.Add(behaviour);
				// Only Awake runs here; Unity also calls OnEnable when a component is added.
				behaviour.Send("Awake");
			}
			return component;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components) {
				if (component is T) {
					return (T)component;
				}
			}
			return null;
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public Collider collider {
			get { return GetComponent<Collider>(); }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}

		// This object first, then its children, depth first.
		public T GetComponentInChildren<T> () where T : Component {
			T found = GetComponent<T>();
			for (int i = 0; found == null && i < transform.children.Count; i++) {
				found = transform.children[i].GetComponentInChildren<T>();
			}
			return found;
		}
	}

	public class Transform : Component {
		public Quaternion localRotation = Quaternion.identity;
		public List<Transform> children = new List<Transform>();

		/// <summary>
		/// Only adds this transform to the parent's children; unlike Unity, it never removes it
		/// from an earlier parent.
		/// </summary>
		public void SetParent (Transform parent) {
			parent.children.Add(this);
		}
	}

	public class MonoBehaviour : Component {
		public bool enabled = true;
		internal bool started;

		internal object Send (string message) {
			for (Type type = GetType(); type != null; type = type.BaseType) {
				MethodInfo method = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method != null) {
					return method.Invoke(this, null);
				}
			}
			return null;
		}
	}

	public static class Engine {
		internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();

		// One frame of the given length: Start (run through when a coroutine) once, then Update.
		public static void PlayFrame (float seconds) {
			Time.deltaTime = seconds;
			foreach (MonoBehaviour behaviour in behaviours.ToArray()) {
				if (behaviour.enabled && !behaviour.started) {
					behaviour.started = true;
					// A Start coroutine runs to its end within this frame, while Unity resumes it
					// on later frames.
					IEnumerator coroutine = behaviour.Send("Start") as IEnumerator;
					while (coroutine != null && coroutine.MoveNext()) {
					}
				}
			}
			foreach (MonoBehaviour behaviour in behaviours.ToArray()) {
				if (behaviour.enabled) {
					behaviour.Send("Update");
				}
			}
		}

		// Starts afresh: forgets every behaviour and the saved PlayerPrefs.
		public static void Reset () {
			behaviours.Clear();
			PlayerPrefs.values.Clear();
		}
	}

	public class Renderer : Component {
		public Material material;
	}

	public class MeshRenderer : Renderer {
	}

	public class Collider : Component {
	}

	public class Material : Object {
	}

	public class HideInInspector : Attribute {
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	public static class Random {
		static System.Random generator = new System.Random();

		public static int Range (int min, int max) {
			return generator.Next(min, max);
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public struct Vector3 {
		public float x, y, z;
		public static readonly Vector3 up = new Vector3(0, 1, 0);

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator * (Vector3 v, float f) {
			return new Vector3(v.x * f, v.y * f, v.z * f);
		}
	}

	public struct Quaternion {
		public float x, y, z, w;
		public static readonly Quaternion identity = new Quaternion(0, 0, 0, 1);

		public Quaternion (float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		// Degrees about z, then x, then y.
		public static Quaternion Euler (Vector3 angles) {
			return About(0, 1, 0, angles.y) * About(1, 0, 0, angles.x) * About(0, 0, 1, angles.z);
		}

		static Quaternion About (float x, float y, float z, float degrees) {
			double half = degrees * Math.PI / 360;
			float s = (float)Math.Sin(half);
			return new Quaternion(x * s, y * s, z * s, (float)Math.Cos(half));
		}

		// The angle in degrees between two rotations.
		public static float Angle (Quaternion a, Quaternion b) {
			float dot = Math.Abs(a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w);
			return (float)(Math.Acos(Math.Min(dot, 1f)) * 360 / Math.PI);
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) {
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}
	}

	// Saved settings, held in memory.
	public static class PlayerPrefs {
		internal static Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt (string key, int defaultValue) {
			return values.ContainsKey(key) ? (int)values[key] : defaultValue;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static float GetFloat (string key, float defaultValue) {
			return values.ContainsKey(key) ? (float)values[key] : defaultValue;
		}

		public static void SetFloat (string key, float value) {
			values[key] = value;
		}
	}

	// Fetches a file:// or http:// URL into text, or sets error.
	public class WWW {
		public string text = "";
		public string error;

		/// <summary>
		/// Fetches at once and blocks, so a yield on it returns right away; Unity's WWW loads in
		/// the background and a yield waits for it.
		/// </summary>
		public WWW (string url) {
			try {
				Uri uri = new Uri(url);
				text = uri.IsFile ? File.ReadAllText(uri.LocalPath) : new HttpClient().GetStringAsync(uri).Result;
			} catch (Exception e) {
				error = e.Message;
			}
		}
	}
}
