// Stand-in for the Unity engine, which no registry serves: only the members that src/ and example/ call.
using System;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		protected bool destroyed;

		/// <summary>
		/// Empty in this stub, unlike Unity, which keeps the object across scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
		}

		public static void Destroy(Object target)
		{
			target.destroyed = true;
		}
	}

	public class Transform : Object
	{
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject;
		public Transform transform;
	}

	public class GameObject : Object
	{
		MonoBehaviour component;

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T added = new T { gameObject = this, transform = new Transform { name = name } };
			component = added;
			SendMessage("Awake");
			return added;
		}

		public void SendMessage(string methodName, object value = null)
		{
			if (destroyed)
			{
				return;
			}
			Type[] types = value == null ? Type.EmptyTypes : new[] { value.GetType() };
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, types, null);
			// A missing method is skipped silently here, unlike Unity, which logs an error by
			// default.
			method?.Invoke(component, value == null ? null : new[] { value });
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}

namespace UnityEngine.UI
{
}
