// Plain stand-in for the Unity engine: a scene of objects whose components the host drives by message.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// This stub only tests for null, unlike Unity, which also gives false for a destroyed
		/// object.
		/// </summary>
		public static implicit operator bool(Object o) => o is not null;
	}

	public class GameObject : Object
	{
		static readonly List<GameObject> scene = new List<GameObject>();
		readonly List<Component> components = new List<Component>();
		public string name;
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
			transform = AddComponent<Transform>();
		}

		public static GameObject Find(string name) => scene.Find(g => g.name == name);

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : Component, new()
		{
			// This stub does not call Awake here, unlike Unity, which runs it when a MonoBehaviour
			// is added.
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public void SendMessage(string method) =>
			components.ForEach(c => c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null));
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		public T GetComponentInChildren<T>() where T : Component =>
			GetComponent<T>() ?? transform.children.Select(c => c.GetComponentInChildren<T>()).FirstOrDefault(c => c is not null);
	}

	public class MonoBehaviour : Component { }

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();

		/// <summary>
		/// This stub only appends to the new parent, unlike Unity, which also removes the object
		/// from its old parent.
		/// </summary>
		public void SetParent(Transform parent) => parent.children.Add(this);
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta;
		/// <summary>
		/// The height is always sizeDelta.y here, unlike Unity, which also uses the anchors.
		/// </summary>
		public Rect rect => new Rect { height = sizeDelta.y };
	}

	public class Camera : Component
	{
		public float orthographicSize;
	}

	public struct Rect
	{
		public float height;
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y) => (this.x, this.y) = (x, y);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogError(object message) => Console.Error.WriteLine(message);
	}
}

namespace UnityEngine.UI
{
	public class CanvasScaler : MonoBehaviour
	{
		public float matchWidthOrHeight;
	}

	public class RawImage : MonoBehaviour
	{
		public RectTransform rectTransform => GetComponent<RectTransform>();
	}
}
