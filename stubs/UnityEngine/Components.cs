// Stand-in for UnityEngine's Renderer, Material, Animator, PolygonCollider2D and the component
// attributes: only the members that the game calls. Nothing is drawn or animated.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public string sortingLayerName;
		public Material material = new Material();
	}

	public class Material : Object
	{
		public Vector2 mainTextureOffset;
	}

	public class Animator : Component
	{
		HashSet<string> mTriggers = new HashSet<string>();

		public void SetTrigger(string _name)
		{
			mTriggers.Add(_name);
		}

		/// <summary>
		/// Reads a trigger back: true once it has been set.
		/// </summary>
		public bool GetBool(string _name)
		{
			return mTriggers.Contains(_name);
		}
	}

	public class PolygonCollider2D : Component {}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type m_Type0;

		public RequireComponent(Type _requiredComponent)
		{
			m_Type0 = _requiredComponent;
		}
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string _menuName) {}
	}

	public class ExecuteInEditMode : Attribute {}
}
