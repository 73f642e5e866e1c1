// Stand-in for the Unity engine (not part of the game): its object model, as the game's scripts call it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Base of every engine object; a destroyed one equals null and tests false, as in Unity.
	/// </summary>
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static void Destroy(Object obj)
		{
			if (obj) obj.DestroyNow();
		}

		internal virtual void DestroyNow()
		{
			destroyed = true;
		}

		static bool Alive(Object obj)
		{
			return (object)obj != null && !obj.destroyed;
		}

		public static implicit operator bool(Object obj)
		{
			return Alive(obj);
		}

		public static bool operator ==(Object a, Object b)
		{
			return Alive(a) && Alive(b) ? ReferenceEquals(a, b) : Alive(a) == Alive(b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		public bool activeSelf = true;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			PlayerLoop.objects.Add(this);
		}

		public bool active
		{
			get { return activeSelf; }
			set { activeSelf = value; }
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		/// <summary>
		/// Adds the required components first, gives every empty public GUIStyle a style named after
		/// its field, as the serializer does, then sends Awake.
		/// </summary>
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent require in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(require.type) == null) AddComponent(require.type);
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
				if (field.FieldType == typeof(GUIStyle) && field.GetValue(component) == null)
					field.SetValue(component, new GUIStyle { name = field.Name });
			components.Add(component);
			if (component is MonoBehaviour) PlayerLoop.Send((MonoBehaviour)component, "Awake");
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.Find(c => type.IsInstanceOfType(c) && c);
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		internal override void DestroyNow()
		{
			base.DestroyNow();
			foreach (Component component in components) component.DestroyNow();
			PlayerLoop.objects.Remove(this);
		}

		public static GameObject Find(string name)
		{
			return PlayerLoop.objects.Find(o => o.activeSelf && o.name == name);
		}

		public static GameObject FindWithTag(string tag)
		{
			return PlayerLoop.objects.Find(o => o.activeSelf && o.tag == tag);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return PlayerLoop.objects.FindAll(o => o.activeSelf && o.tag == tag).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public Animation animation
		{
			get { return GetComponent<Animation>(); }
		}

		public AudioSource audio
		{
			get { return GetComponent<AudioSource>(); }
		}

		public static void print(object message)
		{
			PlayerLoop.Log("" + message);
		}
	}

	public class Transform : Component
	{
		Vector3 place;
		public Vector3 forward = new Vector3(0, 0, 1);

		/// <summary>
		/// Reading a destroyed transform throws, as Unity's missing-reference check does.
		/// </summary>
		public Vector3 position
		{
			get
			{
				if (destroyed) throw new NullReferenceException("The Transform of " + gameObject.name + " has been destroyed");
				return place;
			}
			set { place = value; }
		}

		public void LookAt(Transform target)
		{
			if (!target) return;
			Vector3 to = target.position - position;
			if (to.magnitude > 0) forward = to.normalized;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public readonly Type type;

		public RequireComponent(Type type)
		{
			this.type = type;
		}
	}
}
