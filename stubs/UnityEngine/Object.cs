// Stand-in for the Unity engine: scene objects, their components and scripts. No rendering or physics simulation.
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>
		/// Copies a GameObject (or a Component's object) with copies of its components, at that position. References to
		/// the original or its components are pointed at the copy, as the engine does for a prefab's own parts.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = new GameObject(source.name + "(Clone)") { tag = source.tag, layer = source.layer, active = source.active };
			copy.components.Clear();
			foreach (Component component in source.components)
			{
				// MemberwiseClone leaves arrays and lists shared between the original and the
				// copy; Unity gives the copy its own copies of serialized arrays and lists.
				Component clone = (Component)component.MemberwiseClone();
				clone.gameObject = copy;
				if (clone is MonoBehaviour script)
				{
					script.started = false;
				}
				copy.components.Add(clone);
			}
			foreach (Component clone in copy.components)
			{
				foreach (FieldInfo field in clone.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					object value = field.GetValue(clone);
					if (value == source)
					{
						field.SetValue(clone, copy);
					}
					else if (value is Component part && part.gameObject == source)
					{
						field.SetValue(clone, copy.components[source.components.IndexOf(part)]);
					}
				}
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return original is GameObject ? copy : copy.components[source.components.IndexOf((Component)original)];
		}

		/// <summary>
		/// Takes a GameObject out of the scene, or a component off its object; neither gets more callbacks.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj is GameObject gameObject)
			{
				// The object leaves the scene at once in this stub; Unity waits until the current
				// frame's update is over before destroying it, and removes a component the same
				// way.
				Engine.objects.Remove(gameObject);
			}
			else if (obj is Component component)
			{
				component.gameObject.components.Remove(component);
			}
		}
	}

	public sealed class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public int layer;
		public bool active = true;

		public GameObject(string name = "New Game Object")
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public Transform transform => GetComponent<Transform>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Animation animation => GetComponent<Animation>();
		public Renderer renderer => GetComponent<Renderer>();
		public Light light => GetComponent<Light>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public GUIText guiText => GetComponent<GUIText>();

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (GetComponent(required.type) == null)
				{
					AddComponent(required.type);
				}
			}
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

		/// <summary>
		/// Calls the method on every script of this object, public or private, passing the value where it takes one.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToArray())
			{
				Engine.Call(script, methodName, value);
			}
		}

		public static GameObject Find(string name) => Engine.objects.Find(o => o.active && o.name == name);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public bool active { get => gameObject.active; set => gameObject.active = value; }
		public Transform transform => gameObject.transform;
		public AudioSource audio => gameObject.audio;
		public Animation animation => gameObject.animation;
		public Renderer renderer => gameObject.renderer;
		public Light light => gameObject.light;
		public Rigidbody rigidbody => gameObject.rigidbody;
		public GUIText guiText => gameObject.guiText;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void StartCoroutine(IEnumerator routine) => Engine.Resume(this, routine);
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		/// <summary>
		/// Adds the offset in world space whatever the rotation; Unity's Translate by default moves
		/// relative to the object's own rotation.
		/// </summary>
		public void Translate(Vector3 translation) => position = position + translation;

		public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public readonly Type type;

		public RequireComponent(Type type)
		{
			this.type = type;
		}
	}
}
