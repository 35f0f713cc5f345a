// Stand-in for the Unity engine: vectors, rects, key codes, touches and the small helpers the scripts call.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 back => new Vector3(0f, 0f, -1f);

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
	}

	public struct Quaternion
	{
		public float w;

		public static Quaternion identity => new Quaternion { w = 1f };
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public enum KeyCode
	{
		C,
		X,
		Z
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Ended
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Mathf
	{
		public static float Clamp01(float value) => System.Math.Clamp(value, 0f, 1f);
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		public static int Range(int min, int max) => generator.Next(min, max);
	}

	public static class LayerMask
	{
		static Dictionary<string, int> layers = new Dictionary<string, int>();

		public static int NameToLayer(string layerName)
		{
			// A name seen for the first time gets a new layer in this stub, 8 plus the number of
			// names seen so far; Unity returns -1 for a name that has no layer.
			if (!layers.TryGetValue(layerName, out int layer))
			{
				layers[layerName] = layer = 8 + layers.Count;
			}
			return layer;
		}
	}

	public class WWW
	{
		public static string EscapeURL(string s) => System.Uri.EscapeDataString(s);
	}
}

namespace UnityScript.Lang
{
	public static class UnityBuiltins
	{
		public static int parseInt(string value) => int.Parse(value);
	}
}
