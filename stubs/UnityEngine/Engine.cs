// The stand-in's own frame loop, not Unity's: it plays the engine's part in calling the game's
// private Awake, Start and Update messages by reflection and resuming its coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		internal static List<IEnumerator> coroutines = new List<IEnumerator>();

		/// <summary>
		/// Runs one frame: time and level loads advance, Start runs once on each new component,
		/// then Update on each, then the coroutines started before this frame resume.
		/// </summary>
		public static void Frame()
		{
			List<IEnumerator> running = new List<IEnumerator>(coroutines);
			Time.time += Time.deltaTime;
			Application.Advance();

			List<Component> components = new List<Component>();
			foreach (Object obj in Object.scene.ToArray())
			{
				if (obj is GameObject gameObject)
					components.AddRange(gameObject.components);
			}
			foreach (Component component in components)
			{
				if (!component.started)
				{
					component.started = true;
					Send(component, "Start");
				}
			}
			foreach (Component component in components)
				Send(component, "Update");

			foreach (IEnumerator routine in running)
			{
				if (!routine.MoveNext())
					coroutines.Remove(routine);
			}
		}

		internal static void Send(Component _target, string _message)
		{
			MethodInfo method = _target.GetType().GetMethod(_message, flags, null, Type.EmptyTypes, null);
			if (method != null)
				method.Invoke(_target, null);
		}
	}
}
