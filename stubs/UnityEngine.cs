// Plain stand-in for the Unity engine, which can't be had here: only the members that the menu
// scripts call, plus PlayerLoop, the host's part (Awake, Start, Update and Invoke as Unity runs them).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			PlayerLoop.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour)
			{
				PlayerLoop.Call(component, "Awake");
				PlayerLoop.unstarted.Add(component as MonoBehaviour);
			}
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name)
		{
			return PlayerLoop.objects.FirstOrDefault(g => g.active && g.name == name);
		}

		public void SendMessage(string methodName)
		{
			bool received = false;
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
			{
				received |= PlayerLoop.Call(behaviour, methodName);
			}
			if (!received)
			{
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
		public void Invoke(string methodName, float time)
		{
			PlayerLoop.invokes.Add(Tuple.Create(this, methodName, Time.time + time));
		}
	}

	public static class PlayerLoop
	{
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<MonoBehaviour> unstarted = new List<MonoBehaviour>();
		internal static List<Tuple<MonoBehaviour, string, float>> invokes = new List<Tuple<MonoBehaviour, string, float>>();

		public static IEnumerable<GameObject> Objects { get { return objects; } }

		// A new scene: no objects, nothing pending, time back at 0.
		public static void Reset()
		{
			objects.Clear();
			unstarted.Clear();
			invokes.Clear();
			Time.time = 0;
			Time.timeScale = 1;
		}

		// One frame: Start for behaviours not yet started, due Invokes, Update, then scaled time moves on.
		public static void Frame(float deltaTime)
		{
			foreach (MonoBehaviour behaviour in unstarted.Where(b => b.gameObject.activeSelf).ToList())
			{
				unstarted.Remove(behaviour);
				Call(behaviour, "Start");
			}
			foreach (var invoke in invokes.Where(i => i.Item3 <= Time.time).ToList())
			{
				invokes.Remove(invoke);
				Call(invoke.Item1, invoke.Item2);
			}
			foreach (GameObject g in objects.Where(g => g.activeSelf).ToList())
			{
				foreach (MonoBehaviour behaviour in g.components.OfType<MonoBehaviour>().Except(unstarted).ToList())
				{
					Call(behaviour, "Update");
				}
			}
			Time.time += deltaTime * Time.timeScale;
		}

		// Calls a parameterless method by name, private ones too; an exception inside is logged, as Unity does.
		internal static bool Call(object target, string methodName)
		{
			MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method == null)
			{
				return false;
			}
			try
			{
				method.Invoke(target, null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
			return true;
		}
	}

	public static class Time
	{
		public static float time;
		public static float timeScale = 1;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
		}
	}

	// Kept in a key=value text file, PLAYERPREFS_FILE or playerprefs.txt in the working folder.
	public static class PlayerPrefs
	{
		static string path { get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt"; } }

		static Dictionary<string, int> Load()
		{
			if (!File.Exists(path))
			{
				return new Dictionary<string, int>();
			}
			return File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]));
		}

		public static bool HasKey(string key)
		{
			return Load().ContainsKey(key);
		}

		public static int GetInt(string key)
		{
			int value;
			Load().TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value)
		{
			Dictionary<string, int> prefs = Load();
			prefs[key] = value;
			File.WriteAllLines(path, prefs.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Application
	{
		// No browser here: the address is printed.
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL: " + url);
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("PlayOneShot: " + clip.name);
		}
	}

	// Blank placeholder: a name and no pixels.
	public class Texture2D : Object
	{
	}

	public class GUITexture : Component
	{
		public Texture2D texture;
	}

	// Plays from the start, as with Play Automatically.
	public class Animation : Component
	{
		public bool isPlaying = true;

		public void Stop()
		{
			isPlaying = false;
		}
	}
}

namespace UnityEngine.UI
{
}
