// Stand-in for the Unity engine: the frame loop, coroutines, time, input, scene loading and saved prefs.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// The stand-in's own entry points for a host: frames, prefabs and a fresh start.
	/// </summary>
	public static class Engine
	{
		/// <summary>
		/// The live objects of the scene.
		/// </summary>
		public static readonly List<GameObject> objects = new List<GameObject>();
		static List<Routine> routines = new List<Routine>();
		const float fixedStep = 0.02f;
		static float fixedTime;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float resumeAt;
		}

		/// <summary>
		/// Runs count frames of the given length: new scripts get Awake, Main and Start, then all get FixedUpdate once for
		/// each 0.02 s physics step that the scaled frame time completes, then Update and OnGUI; then the scaled frame time
		/// passes and the coroutines whose wait is over resume.
		/// </summary>
		public static void Frame(float length, int count = 1)
		{
			for (int n = 0; n < count; n++)
			{
				Time.deltaTime = length * Time.timeScale;
				MonoBehaviour[] fresh = Scripts().Where(s => !s.started).ToArray();
				foreach (MonoBehaviour script in fresh)
				{
					script.started = true;
				}
				foreach (string method in new[] { "Awake", "Main", "Start" })
				{
					foreach (MonoBehaviour script in fresh)
					{
						Call(script, method);
					}
				}
				GUI.drawn.Clear();
				fixedTime += Time.deltaTime;
				int steps = (int)(fixedTime / fixedStep);
				fixedTime -= steps * fixedStep;
				foreach (string method in Enumerable.Repeat("FixedUpdate", steps).Concat(new[] { "Update", "OnGUI" }))
				{
					foreach (MonoBehaviour script in Scripts().Where(s => s.started))
					{
						GUIUtility.angle = 0f;
						Call(script, method);
					}
				}
				Time.time += Time.deltaTime;
				foreach (Routine routine in routines.ToArray())
				{
					if (!Live(routine.owner))
					{
						routines.Remove(routine);
					}
					else if (Time.time >= routine.resumeAt)
					{
						routines.Remove(routine);
						Resume(routine.owner, routine.body);
					}
				}
				Input.EndFrame();
			}
		}

		/// <summary>
		/// A GameObject kept out of the scene, for Instantiate to copy.
		/// </summary>
		public static GameObject Prefab(string name)
		{
			GameObject prefab = new GameObject(name);
			objects.Remove(prefab);
			return prefab;
		}

		/// <summary>
		/// Clears the scene, time, input, saved prefs and what the application recorded.
		/// </summary>
		public static void Reset()
		{
			objects.Clear();
			routines.Clear();
			Time.time = Time.deltaTime = fixedTime = 0f;
			Time.timeScale = 1f;
			Input.Clear();
			PlayerPrefs.DeleteAll();
			Application.loadedLevelName = Application.openedURL = null;
			Application.loadedLevel = 0;
			Application.quitRequested = false;
			AudioListener.volume = 1f;
			AudioListener.pause = false;
		}

		static MonoBehaviour[] Scripts() => objects.Where(o => o.active).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(s => s.enabled).ToArray();

		internal static bool Live(Component component) => component.gameObject.active && objects.Contains(component.gameObject) && component.gameObject.components.Contains(component);

		internal static void Call(MonoBehaviour script, string method, object value = null)
		{
			MethodInfo info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (info == null || !Live(script))
			{
				return;
			}
			object[] arguments = info.GetParameters().Length == 0 ? null : new[] { value };
			if (info.Invoke(script, BindingFlags.DoNotWrapExceptions, null, arguments, null) is IEnumerator routine)
			{
				Resume(script, routine);
			}
		}

		/// <summary>
		/// Runs a coroutine up to its next yield, then keeps it until its wait of scaled time is over.
		/// </summary>
		internal static void Resume(MonoBehaviour owner, IEnumerator body)
		{
			if (body.MoveNext())
			{
				WaitForSeconds wait = body.Current as WaitForSeconds;
				routines.Add(new Routine { owner = owner, body = body, resumeAt = Time.time + (wait == null ? 0f : wait.seconds) });
			}
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float deltaTime;
		public static float time;
		public static float timeScale = 1f;
	}

	/// <summary>
	/// Input that the host sets before a frame; a button or key press counts as 'Down' for that one frame.
	/// </summary>
	public static class Input
	{
		public static Vector3 mousePosition;
		public static Touch[] touches = new Touch[0];
		static HashSet<int> held = new HashSet<int>();
		static HashSet<int> pressed = new HashSet<int>();
		static HashSet<KeyCode> keys = new HashSet<KeyCode>();

		public static bool GetMouseButton(int button) => held.Contains(button);

		public static bool GetMouseButtonDown(int button) => pressed.Contains(button);

		public static bool GetKeyDown(KeyCode key) => keys.Contains(key);

		public static void PressMouseButton(int button)
		{
			held.Add(button);
			pressed.Add(button);
		}

		public static void ReleaseMouseButton(int button) => held.Remove(button);

		public static void PressKey(KeyCode key) => keys.Add(key);

		internal static void EndFrame()
		{
			pressed.Clear();
			keys.Clear();
		}

		internal static void Clear()
		{
			EndFrame();
			held.Clear();
			touches = new Touch[0];
			mousePosition = new Vector3(0f, 0f, 0f);
		}
	}

	/// <summary>
	/// Records the scene asked for, the address opened in the device browser's place and a request to quit.
	/// </summary>
	public static class Application
	{
		public static string loadedLevelName;
		public static int loadedLevel;
		public static string openedURL;
		public static bool quitRequested;

		public static void LoadLevel(string name) => loadedLevelName = name;

		public static void LoadLevel(int index) => loadedLevel = index;

		public static void OpenURL(string url) => openedURL = url;

		public static void Quit() => quitRequested = true;
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;

		public static void SetInt(string key, int value) => ints[key] = value;

		public static void DeleteKey(string key) => ints.Remove(key);

		public static void DeleteAll() => ints.Clear();
	}
}
