// Stand-in for UnityEngine's Vector2, Vector3, Color, Time and Mathf: only the members that the
// game calls. A frame lasts 0.1 s.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float _x, float _y)
		{
			x = _x;
			y = _y;
		}

		public static Vector2 zero { get { return new Vector2(0f, 0f); } }
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float _x, float _y, float _z)
		{
			x = _x;
			y = _y;
			z = _z;
		}
	}

	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;

		public Color(float _r, float _g, float _b, float _a)
		{
			r = _r;
			g = _g;
			b = _b;
			a = _a;
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		/// <summary>
		/// This stub's deltaTime is a fixed 0.1, unlike Unity, where it is the measured length of
		/// the last frame.
		/// </summary>
		public static float deltaTime { get { return 0.1f; } }
	}

	public static class Mathf
	{
		public const float Deg2Rad = (float)Math.PI / 180f;
		public static float Cos(float _f) { return (float)Math.Cos(_f); }
		public static float Sin(float _f) { return (float)Math.Sin(_f); }
		public static float Abs(float _f) { return Math.Abs(_f); }
		public static int RoundToInt(float _f) { return (int)Math.Round(_f); }
	}
}
