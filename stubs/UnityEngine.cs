// Stand-in for the Unity engine: only what the game's scripts and the host call, no rendering,
// no device. Engine holds the loaded scene's objects and runs its frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static readonly List<GameObject> Objects = new List<GameObject>();
		public static string Scene;
		/// <summary>The scene a script asked for with SceneManager.LoadScene during the last frame.</summary>
		public static string Next;

		public static void Open(string scene)
		{
			Objects.Clear();
			Scene = scene;
			Next = null;
		}

		/// <summary>Every behaviour on an active object gets Start once, then Update, by name.</summary>
		public static void Frame(float unscaledDeltaTime, bool down, bool up, Vector3 mouse)
		{
			Time.unscaledDeltaTime = unscaledDeltaTime;
			Input.down = down;
			Input.up = up;
			Input.mousePosition = mouse;
			var behaviours = Objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
			foreach (var b in behaviours.Where(b => !b.started && b.gameObject.activeSelf))
			{
				b.started = true;
				// This stub calls only Start and Update, unlike Unity, which also sends Awake,
				// OnEnable and its other messages to behaviours.
				Call(b, "Start");
			}
			foreach (var b in behaviours.Where(b => b.started && b.gameObject.activeSelf))
				Call(b, "Update");
		}

		static void Call(MonoBehaviour behaviour, string method)
		{
			behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				Type.EmptyTypes)?.Invoke(behaviour, null);
		}
	}

	public class GameObject
	{
		public string name;
		public string tag = "Untagged";
		public bool activeSelf = true;
		public readonly Transform transform;
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.Objects.Add(this);
		}

		/// <summary>An active object of the loaded scene, else null.</summary>
		public static GameObject Find(string name) => Engine.Objects.Find(o => o.activeSelf && o.name == name);

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T[] GetComponents<T>() => components.OfType<T>().ToArray();
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public string name => gameObject.name;
		public string tag => gameObject.tag;
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() => gameObject.GetComponent<T>();

		public T[] GetComponents<T>() => gameObject.GetComponents<T>();
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public class SpriteRenderer : Component
	{
		public Color color;
	}

	/// <summary>No sound device: playing does nothing.</summary>
	public class AudioSource : Component
	{
		public void Play() { }
	}

	public class Collider2D : Component { }

	/// <summary>A unit square centred on its transform's position.</summary>
	public class BoxCollider2D : Collider2D { }

	public struct RaycastHit2D
	{
		public Collider2D collider;
	}

	public struct Ray { }

	public struct Ray2D
	{
		public Vector2 origin;
		public Vector2 direction;

		public Ray2D(Vector2 origin, Vector2 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public static class Physics2D
	{
		/// <summary>Only a ray with no direction is cast: the box of an active object that holds the point.</summary>
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
		{
			var box = Engine.Objects.Where(o => o.activeSelf).Select(o => o.GetComponent<BoxCollider2D>()).FirstOrDefault(b =>
				b != null && Math.Abs(b.transform.position.x - origin.x) <= 0.5f && Math.Abs(b.transform.position.y - origin.y) <= 0.5f);
			return new RaycastHit2D { collider = box };
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Vector2
	{
		public float x, y;
		public static Vector2 zero => new Vector2();

		public static implicit operator Vector2(Vector3 v) => new Vector2 { x = v.x, y = v.y };
	}

	/// <summary>
	/// Equality here is exact on every channel, unlike Unity, whose Color == allows a tiny
	/// difference.
	/// </summary>
	public readonly record struct Color(float r, float g, float b, float a)
	{
		public static Color red => new Color(1, 0, 0, 1);
		public static Color green => new Color(0, 1, 0, 1);
		public static Color blue => new Color(0, 0, 1, 1);
		public static Color yellow => new Color(1, 0.92f, 0.016f, 1);
		public static Color white => new Color(1, 1, 1, 1);
		public static Color gray => new Color(0.5f, 0.5f, 0.5f, 1);
	}

	/// <summary>Screen and world are one plane.</summary>
	public class Camera
	{
		public static Camera main { get; } = new Camera();

		public Vector3 ScreenToWorldPoint(Vector3 position) => position;
	}

	public static class Input
	{
		internal static bool down, up;
		public static Vector3 mousePosition;

		public static bool GetMouseButtonDown(int button) => button == 0 && down;

		public static bool GetMouseButtonUp(int button) => button == 0 && up;
	}

	public static class Time
	{
		public static float unscaledDeltaTime;
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static int Range(int min, int max) => random.Next(min, max);
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) => ints.GetValueOrDefault(key);

		public static void SetInt(string key, int value) => ints[key] = value;

		public static void DeleteAll() => ints.Clear();
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);

		public static void LogError(object message) => Console.Error.WriteLine(message);
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>
		/// Any name is stored without a check, unlike Unity, which logs an error when asked for a
		/// scene that is not in the build.
		/// </summary>
		public static void LoadScene(string sceneName) => Engine.Next = sceneName;
	}
}
