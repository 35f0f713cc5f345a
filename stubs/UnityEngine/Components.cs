// Stand-in for the Unity engine: sound, animation, rendering, light, GUI and ray-cast components that record what the
// scripts ask of them. Nothing is drawn, heard or simulated.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;
		public AudioClip clip;
		public bool isPlaying;
		public List<AudioClip> playedOneShots = new List<AudioClip>();

		public void Play() => isPlaying = true;

		public void Stop() => isPlaying = false;

		public void PlayOneShot(AudioClip clip) => playedOneShots.Add(clip);
	}

	public static class AudioListener
	{
		public static float volume = 1f;
		public static bool pause;
	}

	public enum WrapMode
	{
		Default,
		Once,
		Loop
	}

	public class AnimationState
	{
		public float speed = 1f;
		public WrapMode wrapMode;
	}

	/// <summary>
	/// Records the clip playing; a queued clip plays at once only when none is playing.
	/// </summary>
	public class Animation : Behaviour
	{
		public string playing;
		public bool isPlaying;
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name]
		{
			get
			{
				if (!states.TryGetValue(name, out AnimationState state))
				{
					states[name] = state = new AnimationState();
				}
				return state;
			}
		}

		public void Play() => isPlaying = true;

		public void Play(string animation)
		{
			playing = animation;
			isPlaying = true;
		}

		public void CrossFade(string animation) => Play(animation);

		public void PlayQueued(string animation)
		{
			if (!isPlaying)
			{
				Play(animation);
			}
		}
	}

	public class Material : Object
	{
		public Vector2 mainTextureOffset;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public class Light : Behaviour
	{
		public float intensity = 1f;
	}

	public class Rigidbody : Component
	{
		public Vector3 force;

		public void AddForce(float x, float y, float z) => force = force + new Vector3(x, y, z);
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public class GUITexture : Behaviour
	{
	}

	public class Collider : Component
	{
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
	}

	public class Camera : Behaviour
	{
		public static Camera main => Engine.objects.Find(o => o.active && o.GetComponent<Camera>() != null)?.GetComponent<Camera>();

		/// <summary>
		/// The ray leaves the camera's position at the screen point's x and y and runs along z.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 position) => new Ray { origin = new Vector3(position.x, position.y, transform.position.z), direction = new Vector3(0f, 0f, 1f) };
	}

	public static class Physics
	{
		/// <summary>
		/// Each collider is a unit box around its object's position; the nearest one the ray meets within the distance wins.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = default(RaycastHit);
			foreach (GameObject gameObject in Engine.objects)
			{
				Collider collider = gameObject.GetComponent<Collider>();
				Vector3 position = gameObject.transform.position;
				float along = System.Math.Max(0f, position.z - 0.5f - ray.origin.z);
				if (collider != null && gameObject.active && System.Math.Abs(position.x - ray.origin.x) <= 0.5f && System.Math.Abs(position.y - ray.origin.y) <= 0.5f
					&& position.z + 0.5f >= ray.origin.z && along <= distance && (hitInfo.collider == null || along < hitInfo.distance))
				{
					hitInfo = new RaycastHit { collider = collider, distance = along };
				}
			}
			return hitInfo.collider != null;
		}
	}

	public static class Screen
	{
		public static int width = 960;
		public static int height = 640;
	}

	/// <summary>
	/// Records each texture drawn in this frame's OnGUI: its screen rect, clipped to the open group, and its rotation.
	/// </summary>
	public static class GUI
	{
		public struct Drawn
		{
			public Rect rect;
			public Texture texture;
			public float angle;
		}

		public static List<Drawn> drawn = new List<Drawn>();
		static Stack<Rect> groups = new Stack<Rect>();

		public static void DrawTexture(Rect position, Texture image)
		{
			Rect group = groups.Count > 0 ? groups.Peek() : new Rect(0f, 0f, Screen.width, Screen.height);
			float x = group.x + position.x;
			float y = group.y + position.y;
			float width = System.Math.Min(x + position.width, group.x + group.width) - x;
			float height = System.Math.Min(y + position.height, group.y + group.height) - y;
			drawn.Add(new Drawn { rect = new Rect(x, y, width, height), texture = image, angle = GUIUtility.angle });
		}

		public static void BeginGroup(Rect position)
		{
			Rect outer = groups.Count > 0 ? groups.Peek() : new Rect(0f, 0f, 0f, 0f);
			groups.Push(new Rect(outer.x + position.x, outer.y + position.y, position.width, position.height));
		}

		public static void EndGroup() => groups.Pop();
	}

	public static class GUIUtility
	{
		internal static float angle;

		public static void RotateAroundPivot(float angle, Vector2 pivotPoint) => GUIUtility.angle += angle;
	}
}
