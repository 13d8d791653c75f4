/*
 * Stand-in of the Unity 4 engine (UnityEngine): the objects, components and behaviours that the
 * game's scripts use. It is no engine: Host.cs runs the frames, and nothing is rendered.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		// As in Unity, a destroyed object compares equal to null and converts to false.
		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = !a, bNull = !b;
			if (aNull || bNull) return aNull == bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object other) { return ReferenceEquals(this, other); }
		public override int GetHashCode() { return base.GetHashCode(); }
		/// <summary>
		/// Gives only the name in this stub, while Unity's Object.ToString adds the type in
		/// brackets after it.
		/// </summary>
		public override string ToString() { return name; }

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go) go.keep = true;
		}

		/// <summary>
		/// Destroying a component here removes its whole GameObject, whereas Unity's Destroy on a
		/// component removes only that component.
		/// </summary>
		public static void Destroy(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go) Host.DestroyObject(go);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keep;
		bool active = true;
		public string tag = "Untagged";
		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Host.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }

		public void SetActive(bool value)
		{
			active = value;
			if (active) Host.AwakeAll(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null)
			{
				Host.behaviours.Add(mb);
				if (active) Host.Awake(mb);
			}
			return c;
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component c in components)
				if (c is T) return c as T;
			return null;
		}

		/// <summary>Objects have no children here, so this is the object's own component.</summary>
		public T GetComponentInChildren<T>() where T : class { return GetComponent<T>(); }

		public static GameObject Find(string name)
		{
			foreach (GameObject go in Host.objects)
				if (go && go.activeSelf && go.name == name) return go;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		// The Unity 4 shortcuts to sibling components.
		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>() where T : class { return gameObject.GetComponentInChildren<T>(); }
	}

	public class Behaviour : Component { }

	public class Coroutine
	{
		internal readonly MonoBehaviour owner;
		internal readonly IEnumerator routine;
		internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public static void print(object message) { Debug.Log(message); }

		public void Invoke(string methodName, float time)
		{
			Host.invokes.Add(new Host.Invocation { owner = this, method = methodName, due = Time.time + time, repeat = -1 });
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Host.invokes.Add(new Host.Invocation { owner = this, method = methodName, due = Time.time + time, repeat = repeatRate });
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine co = new Coroutine(this, routine);
			// Runs at once up to its first yield, as in Unity.
			if (Host.Step(co)) Host.coroutines.Add(co);
			return co;
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
		}

		public void LookAt(Transform target)
		{
			Vector3 dir = target.position - position;
			if (dir.magnitude > 0) rotation = Quaternion.LookRotation(dir);
		}
	}

	public class Camera : Behaviour
	{
		/// <summary>The camera of the first active object tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in Host.objects)
					if (go && go.activeSelf && go.tag == "MainCamera") return go.GetComponent<Camera>();
				return null;
			}
		}
	}

	/// <summary>A trigger volume around its object's position; see BoxCollider and SphereCollider.</summary>
	public abstract class Collider : Component
	{
		internal abstract Vector3 Extents { get; }
		internal abstract float Radius { get; }

		internal static bool Overlap(Collider a, Collider b)
		{
			Vector3 pa = a.transform.position, pb = b.transform.position;
			if (a.Radius > 0 && b.Radius > 0) return Vector3.Distance(pa, pb) <= a.Radius + b.Radius;
			if (a.Radius > 0 || b.Radius > 0)
			{
				Collider box = a.Radius > 0 ? b : a, sphere = a.Radius > 0 ? a : b;
				Vector3 c = sphere.transform.position, p = box.transform.position, e = box.Extents;
				Vector3 nearest = new Vector3(Math.Clamp(c.x, p.x - e.x, p.x + e.x), Math.Clamp(c.y, p.y - e.y, p.y + e.y), Math.Clamp(c.z, p.z - e.z, p.z + e.z));
				return Vector3.Distance(nearest, c) <= sphere.Radius;
			}
			Vector3 ea = a.Extents, eb = b.Extents;
			return Math.Abs(pa.x - pb.x) <= ea.x + eb.x && Math.Abs(pa.y - pb.y) <= ea.y + eb.y && Math.Abs(pa.z - pb.z) <= ea.z + eb.z;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;
		internal override Vector3 Extents { get { return size * 0.5f; } }
		internal override float Radius { get { return 0; } }
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;
		internal override Vector3 Extents { get { return new Vector3(radius, radius, radius); } }
		internal override float Radius { get { return radius; } }
	}
}
