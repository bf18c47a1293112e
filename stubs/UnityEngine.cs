// Stand-in for the Unity engine and PlayMaker: only what the scripts call.
using System.Collections.Generic;
using System.Reflection;

namespace HutongGames.PlayMaker {}

namespace UnityEngine {
	public class Object {
		/// <summary>
		/// Calls Start at once, unlike Unity, which runs it later, before the copy's first Update.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject copy = new GameObject { position = position };
			foreach (Component c in ((GameObject)original).components) copy.Add ((Component)c.MemberwiseClone ());
			GameObject.scene.Add (copy);
			copy.Send ("Start");
			return copy;
		}
	}

	public class GameObject : Object {
		public static List<GameObject> scene = new ();
		public Vector3 position;
		public List<Component> components = new ();

		public T Add<T> (T c) where T : Component { c.gameObject = this; components.Add (c); return c; }

		internal void Send (string message) {
			// Only non-public methods are found, unlike Unity, which also calls public Start and
			// Update.
			foreach (Component c in components) c.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (c, null);
		}

		public static void Frame (float deltaTime) {
			Time.deltaTime = deltaTime;
			for (int i = 0; i < scene.Count; i++) scene[i].Send ("Update");
		}
	}

	public class Component : Object { public GameObject gameObject; }

	public class MonoBehaviour : Component {
		public Collider collider => (Collider)gameObject.components.Find (c => c is Collider);
	}

	// A sphere of radius 1 round its GameObject.
	public class Collider : Component {
		public bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance) {
			Vector3 o = ray.origin, d = ray.direction, c = gameObject.position;
			float x = o.x - c.x, y = o.y - c.y, z = o.z - c.z, b = x * d.x + y * d.y + z * d.z;
			hitInfo.distance = -b - (float)System.Math.Sqrt (b * b - x * x - y * y - z * z + 1);
			return hitInfo.distance >= 0 && hitInfo.distance <= maxDistance;
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Quaternion { public static Quaternion identity; }
	public struct Ray { public Vector3 origin, direction; }
	public struct RaycastHit { public float distance; }

	// Looks along +z; a screen point is a point of the world.
	public class Camera {
		public static Camera main = new ();
		public Ray ScreenPointToRay (Vector3 p) => new Ray { origin = p, direction = new Vector3 (0, 0, 1) };
	}

	public static class Input {
		public static Vector3 mousePosition;
		public static int pressedButton = -1;
		/// <summary>
		/// True on every frame while pressedButton matches, unlike Unity, which reports only the
		/// frame of the press.
		/// </summary>
		public static bool GetMouseButtonDown (int button) => button == pressedButton;
	}

	public static class Time { public static float deltaTime; }

	public static class Random {
		static System.Random random = new ();
		public static int Range (int min, int max) => min + (int)(random.NextDouble () * (max - min));
	}

	public static class Debug {
		public static void Log (object message) => System.Console.WriteLine (message);
	}
}
