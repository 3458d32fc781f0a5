// Stand-in for the Unity engine; MonoBehaviour.Frame plays a frame.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		bool destroyed;

		public static bool operator ==(Object a, Object b) => a is null || a.destroyed ? b is null || b.destroyed : (object)a == b;
		public static bool operator !=(Object a, Object b) => !(a == b);

		/// <summary>
		/// This destroys the object at once and calls OnDestroy straight away, unlike Unity, which
		/// defers destruction to the end of the frame.
		/// </summary>
		public static void Destroy(GameObject gameObject)
		{
			gameObject.destroyed = true;
			foreach (var component in MonoBehaviour.all.FindAll(component => component.gameObject.destroyed))
			{
				component.destroyed = true;
				MonoBehaviour.all.Remove(component);
				component.Call("OnDestroy");
			}
		}
	}

	public class GameObject : Object
	{
		public Transform transform = new();
		public bool activeSelf = true;

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var component = new T { gameObject = this };
			MonoBehaviour.all.Add(component);
			component.Call("Awake");
			return component;
		}
	}

	public class MonoBehaviour : Object
	{
		internal static List<MonoBehaviour> all = new();
		List<IEnumerator> coroutines = new();
		bool started;
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		public void StartCoroutine(IEnumerator routine)
		{
			routine.MoveNext();
			coroutines.Add(routine);
		}

		internal void Call(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			// This runs every component whether or not its GameObject is active, and never calls
			// Update, unlike Unity, which skips inactive objects.
			foreach (var component in all.ToArray())
			{
				if (!component.started)
					component.Call("Start");
				component.started = true;
				component.coroutines.RemoveAll(routine =>
					!(routine.Current is WaitForSeconds wait && (wait.seconds -= Time.deltaTime) > 0 || routine.MoveNext()));
				component.Call("LateUpdate");
			}
		}
	}

	public class WaitForSeconds(float seconds)
	{
		internal float seconds = seconds;
	}

	public class Transform
	{
		public Vector3 position, localScale = new(1, 1, 1), localEulerAngles;
	}

	public struct Vector3(float x, float y, float z)
	{
		public float x = x, y = y, z = z;
		public static Vector3 zero => new();

		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
	}

	public struct Color
	{
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Application
	{
		public static bool isPlaying = true;
	}

	namespace Networking
	{
		public class NetworkManager : MonoBehaviour
		{
			public void StartClient() => OnStartClient();

			public virtual void OnStartClient()
			{
			}
		}
	}
}
