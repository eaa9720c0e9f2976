// Stand-in for the Unity engine (not Unity's code): only the members the game calls, acting as
// Unity does where the game depends on it. See Host for the part Unity itself plays.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Base of every engine object. As in Unity, a destroyed object compares equal to null and
	/// tests false.
	/// </summary>
	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		public static implicit operator bool(Object o) => o != null;

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);

		public static void Destroy(Object obj) => Host.Destroy(obj, false);

		public static void DestroyImmediate(Object obj) => Host.Destroy(obj, true);

		public static void DontDestroyOnLoad(Object target)
		{
			(target as GameObject ?? (target as Component)?.gameObject).keptOnLoad = true;
		}

		public static T[] FindObjectsOfType<T>() where T : Component
		{
			return Host.objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToArray();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keptOnLoad;
		bool active = true;

		public string tag = "Untagged";

		public GameObject(string name = "New Game Object")
		{
			this.name = name;
			AddComponent<Transform>();
			Host.objects.Add(this);
		}

		public Transform transform => GetComponent<Transform>();

		public bool activeSelf => active;

		/// <summary>Scenes here are flat, so only the object's own flag counts.</summary>
		public bool activeInHierarchy => active && !destroyed;

		public void SetActive(bool value)
		{
			if (value == active || destroyed)
				return;
			active = value;
			if (value)
				Host.Activate(this, components.ToList());
			else
				Host.Deactivate(this);
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

		public Component AddComponent(System.Type type)
		{
			var component = (Component)System.Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (active)
				Host.Activate(this, new List<Component> { component });
			return component;
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Host.objects.FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Transform : Component
	{
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class Collider2D : Behaviour
	{
	}
}
