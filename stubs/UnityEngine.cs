// Stand-in for the Unity engine's scripting API, not Unity's code: only the members the game
// scripts and the console host call. Sprites and clips are blank placeholders with a name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public string tag;
		public GameObject parent;
		public readonly List<Component> components = new List<Component>();
		internal bool destroyed;
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
		}

		public GameObject gameObject => this;
		public bool activeSelf => active;
		public bool activeInHierarchy => active && (parent == null || parent.activeInHierarchy);

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// The active objects of the loaded scene with that tag.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.objects.Where(o => o.tag == tag && o.activeInHierarchy).ToArray();
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public static void print(object message)
		{
			Console.WriteLine(message);
		}

		/// <summary>
		/// Finds the method by name, private ones too, and runs it at once up to its first yield.
		/// A destroyed object starts nothing.
		/// </summary>
		public void StartCoroutine(string methodName, object value = null)
		{
			if (gameObject.destroyed)
			{
				return;
			}
			MethodInfo method = Method(methodName);
			object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
			Engine.StartRoutine(this, methodName, (IEnumerator)method.Invoke(this, arguments), 0);
		}

		/// <summary>
		/// Ends every coroutine of this behaviour started under that name.
		/// </summary>
		public void StopCoroutine(string methodName)
		{
			Engine.StopRoutines(this, methodName);
		}

		public void Invoke(string methodName, float time)
		{
			Engine.StartRoutine(this, methodName, null, time);
		}

		internal void Call(string methodName)
		{
			Method(methodName)?.Invoke(this, null);
		}

		MethodInfo Method(string methodName)
		{
			return GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Sprite
	{
		public string name;
	}

	public class AudioClip
	{
		public string name;
		public float length;
	}

	public class AudioSource : Component
	{
		public float volume = 1f;
		/// <summary>
		/// The clip played last.
		/// </summary>
		public AudioClip clip;
		double end;

		public bool isPlaying => clip != null && Engine.time < end;

		public void PlayOneShot(AudioClip clip)
		{
			this.clip = clip;
			end = Engine.time + clip.length;
		}

		public void Stop()
		{
			end = 0;
		}
	}

	public class RectTransform : Component
	{
		public Vector3 anchoredPosition;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
	}

	public record struct Vector3(float x, float y, float z);

	public record struct Color(float r, float g, float b, float a)
	{
		public static Color red => new Color(1f, 0f, 0f, 1f);
		public static Color white => new Color(1f, 1f, 1f, 1f);
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>
		/// A whole number from min up to, but not including, max.
		/// </summary>
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public static class Application
	{
		/// <summary>
		/// Shows the address; no browser is opened.
		/// </summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("[browser] " + url);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
		public Color color = Color.white;
	}

	public class Image : Component
	{
		public Sprite sprite;
	}

	public class Button : Behaviour
	{
		/// <summary>
		/// What a click calls, wired by the host as the inspector would.
		/// </summary>
		public Action onClick;
	}
}
