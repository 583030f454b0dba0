// A plain stand-in for the Unity engine.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;

		public Rigidbody rigidbody => gameObject.GetComponentInParent<Rigidbody>();
	}

	public class MonoBehaviour : Component { }

	public class Rigidbody : Component { public Vector3 velocity; }

	public struct Vector3 { public float magnitude; }

	public class GameObject
	{
		/// <summary>
		/// One static list holds the components of every object, unlike Unity, which keeps them per
		/// GameObject.
		/// </summary>
		public static List<Component> components = new();

		public Renderer renderer = new();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponentInParent<T>() where T : Component => (T)components.Find(c => c.gameObject == this && c is T);
	}

	public class Renderer { public Material material = new(); }

	public class Material { public Color color; }

	public struct Color
	{
		public float r, g, b;

		public Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; }
	}

	/// <summary>
	/// This is settable here, but Unity's Time.deltaTime is read-only.
	/// </summary>
	public static class Time { public static float deltaTime; }

	public static class Application { public static int loadedLevel; }

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new();

		public static int GetInt(string key) => values.GetValueOrDefault(key);

		public static void SetInt(string key, int value) { values[key] = value; }
	}
}

namespace UnityEngine.UI { }
