using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine stand-in keeps its scene and time in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on a fresh stand-in and builds its scene as the engine would load it.
/// </summary>
public abstract class SceneTest
{
	// The game's static state as a fresh start of the app holds it.
	static readonly (FieldInfo field, object value)[] initial = typeof(GameManager).Assembly.GetTypes()
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsLiteral && !f.IsInitOnly).Select(f => (f, f.GetValue(null))).ToArray();

	protected SceneTest()
	{
		Engine.Reset();
		foreach ((FieldInfo field, object value) in initial)
		{
			field.SetValue(null, value);
		}
	}

	/// <summary>
	/// A placeholder scene object: a unit collider, an animation, a renderer and a sound source.
	/// </summary>
	protected static GameObject Obj(string name = "Object", string tag = "Untagged")
	{
		GameObject obj = new GameObject(name) { tag = tag };
		obj.AddComponent<Collider>();
		obj.AddComponent<Animation>();
		obj.AddComponent<Renderer>();
		obj.AddComponent<AudioSource>();
		return obj;
	}

	protected static T Add<T>(string name = "Object") where T : Component => Obj(name).AddComponent<T>();

	protected static GUITexture Tex(string name = "Button") => new GameObject(name).AddComponent<GUITexture>();

	protected static GameObject Shark()
	{
		GameObject shark = Obj("Shark_route", "Player");
		shark.AddComponent<Light>();
		shark.AddComponent<Rigidbody>();
		return shark;
	}

	/// <summary>
	/// Delivers a trigger message to target with the other object's collider, as the physics would.
	/// </summary>
	protected static void Enter(GameObject target, GameObject other, string message = "OnTriggerEnter") => target.SendMessage(message, other.GetComponent<Collider>());

	protected static void Tap(Component button) => button.gameObject.SendMessage("OnMouseDown");

	protected static int Count(string name) => Engine.objects.Count(o => o.name == name);

	protected static GameObject Find(string name) => Engine.objects.Find(o => o.name == name);

	/// <summary>
	/// Loads the next scene: the objects go, time, prefs and the game's static state stay.
	/// </summary>
	protected static void NextScene() => Engine.objects.Clear();
}
