// Stands in for the Unity engine: objects made in code, frames stepped by the host, no rendering or real physics.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static List<GameObject> scene = new List<GameObject>();
		internal static List<Routine> routines = new List<Routine>();
		internal static Dictionary<Object, float> destroys = new Dictionary<Object, float>();
		internal static float time;

		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float at;
		}

		public static void Step(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			(Input.down, Input.pressed) = (Input.pressed, new HashSet<KeyCode>());
			foreach (var b in All<MonoBehaviour>().Where(b => !b.started && Live(b)))
			{
				b.started = true;
				b.Send("Start");
			}
			// FixedUpdate runs exactly once per Step whatever the step length or timeScale, unlike
			// Unity, which runs it on a fixed timestep zero or more times a frame.
			Call("FixedUpdate");
			// Bodies only move by velocity times deltaTime; Unity's Rigidbody also applies gravity
			// and collisions.
			foreach (var r in All<Rigidbody>())
			{
				r.transform.position = r.transform.position + Time.deltaTime * r.velocity;
			}
			Call("Update");
			foreach (var r in routines.ToList())
			{
				if (Live(r.owner) && time >= r.at)
				{
					Resume(r);
				}
			}
			Call("LateUpdate");
			foreach (var d in destroys.Where(d => time >= d.Value).ToList())
			{
				scene.Remove(d.Key as GameObject);
				destroys.Remove(d.Key);
			}
			Input.down.Clear();
		}

		internal static List<T> All<T>()
		{
			return scene.Where(g => g.activeSelf).SelectMany(g => g.components.OfType<T>()).ToList();
		}

		static bool Live(Component c)
		{
			return c.gameObject.activeSelf && scene.Contains(c.gameObject);
		}

		static void Call(string message)
		{
			foreach (var b in All<MonoBehaviour>())
			{
				if (Live(b))
				{
					b.Send(message);
				}
			}
		}

		internal static void Resume(Routine r)
		{
			if (r.body.MoveNext())
			{
				r.at = time + (r.body.Current is WaitForSeconds w ? w.seconds : 0);
			}
			else
			{
				routines.Remove(r);
			}
		}

		internal static void End()
		{
			scene.Clear();
			routines.Clear();
			destroys.Clear();
		}
	}

	public class Object
	{
		public string name;

		public static void Destroy(Object obj, float t)
		{
			Engine.destroys[obj] = Engine.time + t;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var prefab = (GameObject)original;
			// The clone always starts active, while Unity's clone takes the original's active
			// state.
			var copy = new GameObject(prefab.name + "(Clone)");
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (var c in prefab.components.Where(c => !(c is Transform)))
			{
				var k = (Component)c.MemberwiseClone();
				k.gameObject = copy;
				if (k is MonoBehaviour b)
				{
					b.started = false;
				}
				copy.components.Add(k);
			}
			return copy;
		}

		public static T[] FindObjectsOfType<T>()
		{
			return Engine.All<T>().ToArray();
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		public readonly Transform transform;
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public void SendMessage(string name, object value = null)
		{
			foreach (var b in components.OfType<MonoBehaviour>().ToList())
			{
				b.Send(name, value);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public void StartCoroutine(IEnumerator routine)
		{
			var r = new Engine.Routine { owner = this, body = routine };
			Engine.routines.Add(r);
			Engine.Resume(r);
		}

		internal void Send(string message, object value = null)
		{
			var m = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			m?.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 eulerAngles
		{
			get
			{
				Quaternion q = rotation;
				return new Vector3(Degrees(Math.Asin(Math.Clamp(2 * (q.w * q.x - q.y * q.z), -1, 1))),
					Degrees(Math.Atan2(2 * (q.x * q.z + q.w * q.y), 1 - 2 * (q.x * q.x + q.y * q.y))),
					Degrees(Math.Atan2(2 * (q.x * q.y + q.w * q.z), 1 - 2 * (q.x * q.x + q.z * q.z))));
			}
			set
			{
				rotation = Euler(value);
			}
		}

		public void Rotate(Vector3 degrees)
		{
			rotation = Mul(rotation, Euler(degrees));
		}

		static Quaternion Euler(Vector3 degrees)
		{
			return Mul(Mul(Turn(degrees.y, 0, 1, 0), Turn(degrees.x, 1, 0, 0)), Turn(degrees.z, 0, 0, 1));
		}

		static float Degrees(double radians)
		{
			return (float)((radians * 180 / Math.PI + 360) % 360);
		}

		public void LookAt(Transform target)
		{
			float x = target.position.x - position.x, y = target.position.y - position.y, z = target.position.z - position.z;
			double rad = 180 / Math.PI;
			rotation = Mul(Turn((float)(Math.Atan2(x, z) * rad), 0, 1, 0), Turn((float)(Math.Atan2(-y, Math.Sqrt(x * x + z * z)) * rad), 1, 0, 0));
		}

		static Quaternion Turn(float degrees, float x, float y, float z)
		{
			var s = (float)Math.Sin(degrees * Math.PI / 360);
			return new Quaternion(x * s, y * s, z * s, (float)Math.Cos(degrees * Math.PI / 360));
		}

		static Quaternion Mul(Quaternion a, Quaternion b)
		{
			return new Quaternion(a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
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

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator *(float d, Vector3 a)
		{
			return new Vector3(d * a.x, d * a.y, d * a.z);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public static Quaternion identity => new Quaternion(0, 0, 0, 1);

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}

	public struct Color
	{
		public float r, g, b, a;
		public static Color red => new Color(1, 0, 0, 1);

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}

		public static float Range(float min, float max)
		{
			return min + (float)random.NextDouble() * (max - min);
		}
	}

	public class GUIText : Component
	{
		public string text;
	}

	public class Collider : Component
	{
	}

	public class Collision
	{
		public readonly GameObject gameObject;

		public Collision(GameObject other)
		{
			gameObject = other;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;

		public void AddForce(Vector3 force)
		{
			velocity = velocity + Time.deltaTime * force;
		}
	}

	public class Material
	{
		public Color color;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class Application
	{
		public static int loadedLevel;
		public static string loadedLevelName;
		public static bool quitRequested;

		public static void LoadLevel(int index)
		{
			// Loading only empties the scene at once and builds nothing, unlike Unity, which loads
			// the named scene's objects.
			loadedLevel = index;
			loadedLevelName = null;
			Engine.End();
		}

		public static void LoadLevel(string name)
		{
			// A load by name reports level -1 here, while Unity reports that scene's build index.
			loadedLevel = -1;
			loadedLevelName = name;
			Engine.End();
		}

		public static void Quit()
		{
			quitRequested = true;
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return values.TryGetValue(key, out var v) ? v : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		/// <summary>
		/// Does nothing: values live in memory only, unlike Unity, which writes them to disk.
		/// </summary>
		public static void Save()
		{
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	public enum KeyCode
	{
		K
	}

	public static class Input
	{
		static Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static HashSet<KeyCode> pressed = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();

		public static float GetAxis(string name)
		{
			// Returns the set value with no smoothing, unlike Unity's keyboard axes, which ramp
			// toward it.
			return axes.TryGetValue(name, out var v) ? v : 0;
		}

		public static void SetAxis(string name, float value)
		{
			axes[name] = value;
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return down.Contains(key);
		}

		public static void PressKey(KeyCode key)
		{
			pressed.Add(key);
		}
	}

	public static class Time
	{
		public static float timeScale = 1, deltaTime;
	}

	public static class QualitySettings
	{
		static int level;

		public static void SetQualityLevel(int index)
		{
			level = index;
		}

		public static int GetQualityLevel()
		{
			return level;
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
	public class Text : Component
	{
		public Color color;
	}
}
