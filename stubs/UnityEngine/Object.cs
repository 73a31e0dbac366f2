// Stand-in for UnityEngine (not Unity): Object, GameObject, Component, Behaviour, MonoBehaviour and
// Transform, with only the members the game's scripts call. Engine.cs runs them the way Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName = "";

		public string name
		{
			get { return this is Component ? ((Component)this).owner.objectName : objectName; }
			set { if (this is Component) ((Component)this).owner.objectName = value; else objectName = value; }
		}

		// a destroyed object equals null and is false, as in Unity
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = IsNull(a), bNull = IsNull(b);
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static implicit operator bool(Object o) { return !IsNull(o); }

		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

		// as in Unity, a script that uses a destroyed object gets an exception
		internal void Alive()
		{
			if (destroyed) throw new MissingReferenceException("The object of type '" + GetType().Name + "' has been destroyed but you are still trying to access it.");
		}

		public override bool Equals(object other) { return other is Object ? this == (Object)other : other == null && destroyed; }

		public override int GetHashCode() { return base.GetHashCode(); }

		public override string ToString() { return name; }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }

		public static void Destroy(Object obj, float t) { Engine.Destroy(obj, t); }

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target is Component ? ((Component)target).gameObject : (GameObject)target;
			go.transform.root.gameObject.kept = true;
		}

		public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Instantiate(original, null, null); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Engine.Instantiate(original, position, rotation);
		}

		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }

		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in Engine.SceneObjects())
				if (go.activeInHierarchy)
					foreach (Component c in go.components)
						if (type.IsInstanceOfType(c)) return c;
			return null;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true, kept, asset;
		string objectTag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			Attach(new Transform());
			Engine.objects.Add(this);
		}

		public Transform transform { get { Alive(); return (Transform)components[0]; } }

		/// <summary>
		/// Any string is taken as a tag here, while Unity throws when the tag is not defined in its
		/// tag list.
		/// </summary>
		public string tag { get { return objectTag; } set { objectTag = value; } }

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		internal bool isAsset { get { return transform.root.gameObject.asset; } }

		/// <summary>
		/// Only Awake is sent when an object is shown. This stub never sends OnEnable or OnDisable,
		/// which Unity sends when an object is shown or hidden.
		/// </summary>
		public void SetActive(bool value)
		{
			Alive();
			if (active == value) return;
			active = value;
			if (!isAsset) Engine.Report((value ? "shown " : "hidden ") + name);
			if (value) Engine.AwakeNew();
		}

		public bool CompareTag(string tag) { return objectTag == tag; }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type componentType)
		{
			Component c = (Component)Activator.CreateInstance(componentType);
			Attach(c);
			Engine.AwakeNew();
			return c;
		}

		internal void Attach(Component c)
		{
			c.owner = this;
			components.Add(c);
			if (c is MonoBehaviour) Engine.behaviours.Add((MonoBehaviour)c);
		}

		public T GetComponent<T>() { Alive(); return components.OfType<T>().FirstOrDefault(); }

		public T[] GetComponentsInChildren<T>()
		{
			List<T> found = new List<T>();
			Collect(this, found);
			return found.ToArray();
		}

		static void Collect<T>(GameObject go, List<T> found)
		{
			if (!go.activeInHierarchy) return;
			found.AddRange(go.components.OfType<T>());
			foreach (Transform child in go.transform.children) Collect(child.gameObject, found);
		}

		/// <summary>
		/// Only the whole name is matched here, while Unity also takes a path of names separated by
		/// slashes.
		/// </summary>
		public static GameObject Find(string name)
		{
			return Engine.SceneObjects().FirstOrDefault(go => go.name == name && go.activeInHierarchy);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return FindGameObjectsWithTag(tag).FirstOrDefault();
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.SceneObjects().Where(go => go.CompareTag(tag) && go.activeInHierarchy).ToArray();
		}
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { Alive(); return owner; } }

		public Transform transform { get { Alive(); return owner.transform; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

		public T[] GetComponentsInChildren<T>() { return owner.GetComponentsInChildren<T>(); }
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// This is a plain field in this stub, so changing it sends no OnEnable or OnDisable,
		/// unlike Unity's property.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

		public void StopAllCoroutines() { Engine.StopCoroutines(this); }

		public static void print(object message) { Debug.Log(message); }
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;
		Vector3 local, euler, scale = Vector3.one;

		public Vector3 localPosition { get { return local; } set { local = value; } }

		/// <summary>
		/// The world position here is the sum of the parents' local positions. Unity also applies
		/// each parent's rotation and scale, which this stub ignores.
		/// </summary>
		public Vector3 position
		{
			get { return parentTransform == null ? local : parentTransform.position + local; }
			set { local = parentTransform == null ? value : value - parentTransform.position; }
		}

		// rotations are kept as Euler angles: the game turns its objects in the plane only
		public Quaternion rotation { get { return new Quaternion(euler); } set { euler = value.eulerAngles; } }

		public Vector3 localScale { get { return scale; } set { scale = value; } }

		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

		// as in Unity, setting the parent keeps the world position
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
				position = world;
			}
		}

		public void Rotate(Vector3 axis, float angle) { euler += axis.normalized * angle; }

		public void Rotate(float xAngle, float yAngle, float zAngle) { euler += new Vector3(xAngle, yAngle, zAngle); }
	}

	public sealed class MissingReferenceException : Exception
	{
		public MissingReferenceException(string message) : base(message) { }
	}
}
