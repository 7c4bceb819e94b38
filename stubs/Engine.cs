// Stand-in for the Unity engine's player loop, not Unity's code: the loaded scene's objects,
// game time, frames, coroutines, Invoke calls and scene loading, as the game scripts use them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Set by the host: builds the objects of the scene with that index, as its scene file would.
		/// </summary>
		public static Action<int> buildScene;

		/// <summary>
		/// The objects of the loaded scene, in the order they were made.
		/// </summary>
		public static readonly List<GameObject> objects = new List<GameObject>();

		internal static double time;
		internal static int? sceneToLoad;
		static int frame;
		static readonly List<Routine> routines = new List<Routine>();

		/// <summary>
		/// A running coroutine, or a pending Invoke when steps is null.
		/// </summary>
		class Routine
		{
			public MonoBehaviour owner;
			public string name;
			public IEnumerator steps;
			public double wake;
			public int frame;
			public bool done;
		}

		/// <summary>
		/// Runs frames over the given span of game time, at most 1/60 s each; at least one frame.
		/// </summary>
		public static void Run(double seconds)
		{
			do
			{
				double step = Math.Min(seconds, 1 / 60.0);
				seconds -= step;
				Frame(step);
			}
			while (seconds > 1e-9);
		}

		static void Frame(double step)
		{
			time += step;
			frame++;
			// A scene asked for in the last frame replaces the loaded one before anything runs.
			if (sceneToLoad is int index)
			{
				sceneToLoad = null;
				objects.SelectMany(o => o.components).OfType<MonoBehaviour>().Where(b => b.started).ToList()
					.ForEach(b => b.Call("OnDestroy"));
				objects.ForEach(o => o.destroyed = true);
				objects.Clear();
				routines.Clear();
				buildScene(index);
			}
			foreach (MonoBehaviour behaviour in Behaviours().Where(b => !b.started))
			{
				behaviour.started = true;
				behaviour.Call("Start");
			}
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				behaviour.Call("Update");
			}
			foreach (Routine routine in routines.ToArray())
			{
				if (!routine.done && routine.frame < frame && routine.wake <= time + 1e-6)
				{
					if (routine.steps == null)
					{
						routine.done = true;
						routine.owner.Call(routine.name);
					}
					else
					{
						Step(routine);
					}
				}
			}
			routines.RemoveAll(r => r.done);
		}

		static List<MonoBehaviour> Behaviours()
		{
			return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components)
				.OfType<MonoBehaviour>().Where(b => b.enabled).ToList();
		}

		static void Step(Routine routine)
		{
			routine.frame = frame;
			if (!routine.steps.MoveNext())
			{
				routine.done = true;
			}
			else
			{
				routine.wake = time + (routine.steps.Current is WaitForSeconds wait ? wait.seconds : 0);
			}
		}

		internal static void StartRoutine(MonoBehaviour owner, string name, IEnumerator steps, double delay)
		{
			Routine routine = new Routine { owner = owner, name = name, steps = steps, wake = time + delay, frame = frame };
			routines.Add(routine);
			if (steps != null)
			{
				Step(routine);
			}
		}

		internal static void StopRoutines(MonoBehaviour owner, string name)
		{
			foreach (Routine routine in routines.Where(r => r.owner == owner && r.name == name && r.steps != null))
			{
				routine.done = true;
			}
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>
		/// The scene of that index replaces the loaded one at the start of the next frame.
		/// </summary>
		public static void LoadScene(int sceneBuildIndex)
		{
			Engine.sceneToLoad = sceneBuildIndex;
		}
	}
}
