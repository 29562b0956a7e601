// A plain stand-in for the Unity engine and RSG: the members that are called, real vector math, no physics.
using System.Reflection;

namespace RSG { }
namespace UnityEngine.UI { }

namespace UnityEngine {

	public record struct Vector2(float x, float y) {
		public static Vector2 zero => new(0, 0);
		public float magnitude => MathF.Sqrt(x * x + y * y);
		public Vector2 normalized => magnitude > 0 ? this * (1 / magnitude) : zero;
		public static float Angle (Vector2 from, Vector2 to) =>
			MathF.Acos(Math.Clamp((from.x * to.x + from.y * to.y) / (from.magnitude * to.magnitude), -1, 1)) * 180 / MathF.PI;
		public static Vector2 operator * (Vector2 v, float f) => new(v.x * f, v.y * f);
		public static implicit operator Vector3 (Vector2 v) => new(v.x, v.y, 0);
		public static implicit operator Vector2 (Vector3 v) => new(v.x, v.y);
	}

	public record struct Vector3(float x, float y, float z) {
		public static Vector3 zero => new(0, 0, 0);
	}

	public static class Time {
		/// <summary>
		/// Fixed at a sixtieth of a second, unlike Unity, which measures the last frame.
		/// </summary>
		public static float deltaTime => 1f / 60;
	}

	public class Transform {
		public Vector3 eulerAngles;
	}

	public class GameObject {
		List<Component> components = new();
		public Transform transform = new();

		public T AddComponent<T> () where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () => components.OfType<T>().FirstOrDefault();

		public void SendMessage (string methodName) {
			foreach (var component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class Component {
		public GameObject gameObject;
		public T GetComponent<T> () => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { }

	public class Animator : Component {
		public float speed;
	}

	public class Rigidbody2D : Component {
		public Vector2 velocity;
		/// <summary>
		/// True only at exactly zero velocity; Unity reports the physics engine's sleep state
		/// instead.
		/// </summary>
		public bool IsSleeping () => velocity == Vector2.zero;
	}
}
