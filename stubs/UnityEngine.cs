// A plain stand-in for the Unity engine, which is not here: it draws nothing. Only the members
// that are called, and a small frame loop, MonoBehaviour.Run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public record struct Vector3 (float x, float y, float z) {
		public static Vector3 right = new (1, 0, 0), forward = new (0, 0, 1);
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return a + -1 * b; }
		public static Vector3 operator * (Vector3 a, float f) { return new (a.x * f, a.y * f, a.z * f); }
		public static Vector3 operator * (float f, Vector3 a) { return a * f; }
		public float magnitude { get { return MathF.Sqrt (x * x + y * y + z * z); } }

		public static Vector3 MoveTowards (Vector3 from, Vector3 to, float step) {
			float distance = (to - from).magnitude;
			return distance <= step ? to : from + (to - from) * (step / distance);
		}
	}

	public static class Time { public static float deltaTime, time; }

	public class WaitForSeconds (float seconds) { public float seconds = seconds; }

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Transform : Component {
		/// <summary>
		/// Rotation is a Vector3 of summed Euler angles here, so rotation.x keeps growing, while in
		/// Unity it is a Quaternion.
		/// </summary>
		public Vector3 position, rotation;
		public Transform parent;
		public void Rotate (Vector3 eulers) { rotation += eulers; }
	}

	public class Collider : Component { }

	public class Animator : Component {
		Dictionary<string, bool> bools = new ();
		public void SetBool (string name, bool value) { bools[name] = value; }
		public bool GetBool (string name) { return bools.GetValueOrDefault (name); }
	}

	public class GameObject {
		public static List<GameObject> Scene = new ();
		/// <summary>
		/// Any tag can be assigned and looked up here, while Unity throws for a tag not defined in
		/// its tag list.
		/// </summary>
		public string name, tag;
		public Transform transform;
		public List<Component> components = new ();

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform> ();
			Scene.Add (this);
		}

		public T AddComponent<T> () where T : Component, new () {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () { return components.OfType<T> ().FirstOrDefault (); }
		public bool CompareTag (string tag) { return this.tag == tag; }
		public static GameObject Find (string name) { return Scene.Find (g => g.name == name); }
		public static GameObject FindGameObjectWithTag (string tag) { return Scene.Find (g => g.tag == tag); }
		public static GameObject[] FindGameObjectsWithTag (string tag) { return Scene.FindAll (g => g.tag == tag).ToArray (); }
	}

	public class MonoBehaviour : Component {
		List<(string name, IEnumerator body, float due)> routines = new ();
		bool started;

		object Call (string name, params object[] args) {
			return GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (this, args);
		}

		/// <summary>
		/// The routine is only queued and first runs in the next frame, while Unity runs it to its
		/// first yield at once.
		/// </summary>
		public void StartCoroutine (string name) { routines.Add ((name, (IEnumerator) Call (name), 0)); }
		public void StopCoroutine (string name) { routines.RemoveAll (r => r.name == name); }
		public static Component FindObjectOfType (Type type) { return GameObject.Scene.SelectMany (g => g.components).FirstOrDefault (type.IsInstanceOfType); }
		/// <summary>
		/// Removes the object at once, while Unity destroys it after the current frame's updates.
		/// </summary>
		public static void Destroy (GameObject gameObject) { GameObject.Scene.Remove (gameObject); }

		public static void Run (float seconds) {
			Time.deltaTime = 1 / 60f;
			for (int frame = 0; frame < Math.Round (seconds * 60); frame++) {
				Time.time += Time.deltaTime;
				foreach (GameObject gameObject in GameObject.Scene.ToArray ())
					foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour> ().ToArray ())
						if (GameObject.Scene.Contains (gameObject))
							behaviour.Frame ();
			}
		}

		void Frame () {
			if (!started)
				Call ("Start");
			started = true;
			Call ("Update");
			foreach (var routine in routines.ToArray ())
				if (routine.due <= Time.time) {
					routines.Remove (routine);
					if (routine.body.MoveNext ())
						routines.Add ((routine.name, routine.body, Time.time + ((routine.body.Current as WaitForSeconds)?.seconds ?? 0)));
				}
			foreach (GameObject other in GameObject.Scene.ToArray ())
				if (other != gameObject && other.GetComponent<Collider> () is Collider collider && (other.transform.position - transform.position).magnitude <= 1)
					Call ("OnTriggerEnter", collider);
		}
	}
}

namespace UnityEngine.UI {
	public class Slider : Component { public float value, maxValue; }
	public class Text : Component { public string text; }
}

namespace UnityEngine.EventSystems {
	public class PointerEventData { }
	public interface IPointerDownHandler { void OnPointerDown (PointerEventData data); }
	public interface IPointerUpHandler { void OnPointerUp (PointerEventData data); }
}

namespace UnityEngine.SceneManagement { }
