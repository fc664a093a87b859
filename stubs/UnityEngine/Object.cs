// Stand-in for UnityEngine's Object, GameObject, Component, MonoBehaviour and Transform: only the
// members that the game calls. The scene is a plain list that each new GameObject and each clone
// joins; no scene is ever unloaded. As in Unity, a component made with new and not by AddComponent
// has no object behind it and compares equal to null.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal static List<Object> scene = new List<Object>();
		public string name;

		public static Object Instantiate(Object _original)
		{
			Object clone = (Object)_original.MemberwiseClone();
			scene.Add(clone);
			return clone;
		}

		/// <summary>
		/// No scene is ever unloaded, so there is nothing to keep.
		/// </summary>
		public static void DontDestroyOnLoad(Object _target) {}

		public static Object FindObjectOfType(Type _type)
		{
			return scene.Find(_type.IsInstanceOfType);
		}

		static bool IsNull(Object _object)
		{
			return ReferenceEquals(_object, null) || _object is Component component && ReferenceEquals(component.gameObject, null);
		}

		public static bool operator ==(Object _a, Object _b)
		{
			return IsNull(_a) || IsNull(_b) ? IsNull(_a) && IsNull(_b) : ReferenceEquals(_a, _b);
		}

		public static bool operator !=(Object _a, Object _b)
		{
			return !(_a == _b);
		}

		public override bool Equals(object _other)
		{
			return this == _other as Object;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		public Transform transform = new Transform();

		public GameObject(string _name)
		{
			name = _name;
			transform.gameObject = this;
			scene.Add(this);
		}

		/// <summary>
		/// Adds the [RequireComponent] types first when missing, then calls Awake at once.
		/// </summary>
		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		Component AddComponent(Type _type)
		{
			foreach (RequireComponent require in _type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (components.Find(require.m_Type0.IsInstanceOfType) == null)
					AddComponent(require.m_Type0);
			}
			Component component = (Component)Activator.CreateInstance(_type, true);
			component.gameObject = this;
			components.Add(component);
			Engine.Send(component, "Awake");
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)components.Find(component => component is T);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		internal bool started;

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Runs the method to its first yield at once; the engine resumes it once a frame.
		/// </summary>
		public void StartCoroutine(string _methodName, object _value)
		{
			IEnumerator routine = (IEnumerator)GetType().GetMethod(_methodName, Engine.flags).Invoke(this, new object[] { _value });
			if (routine.MoveNext())
				Engine.coroutines.Add(routine);
		}
	}
}
