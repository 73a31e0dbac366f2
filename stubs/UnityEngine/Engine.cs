// Stand-in for the Unity engine (not Unity): the player loop, coroutines, scene loading, contacts and the
// report of what a player would see and hear. The console host drives it through this class; there is no
// renderer, sound device or physics engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> routines = new List<Coroutine>();
		static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
		static bool building;
		static string sceneToLoad;
		static float fixedTime;
		internal static int frameCount;

		// what a player would see or hear, one line each
		public static Action<string> Reported;
		// script errors, which Unity logs and goes on
		public static readonly List<Exception> Errors = new List<Exception>();
		// the host builds a scene by name; the scene names, in build order
		public static Action<string> BuildScene;
		public static string[] SceneNames = new string[0];
		public static bool QuitRequested;

		public static void Report(string line)
		{
			if (!building && Reported != null) Reported(line);
		}

		// empties the world for a new start of the game
		public static void Reset()
		{
			foreach (GameObject go in objects.ToArray()) DestroyNow(go);
			objects.Clear(); behaviours.Clear(); routines.Clear(); doomed.Clear(); Errors.Clear();
			sceneToLoad = null; QuitRequested = false; frameCount = 0; fixedTime = 0f;
			Time.Reset(); Input.Reset(); AudioListener.volume = 1f; AudioListener.pause = false;
		}

		public static void LoadFirstScene(string name) { Load(name); }

		internal static void RequestScene(string name) { sceneToLoad = name; }

		static void Load(string name)
		{
			foreach (GameObject go in objects.ToArray())
				if (!go.destroyed && go.transform.parent == null && !go.kept && !go.asset) DestroyNow(go);
			Application.loadedLevelName = name;
			building = true;
			try { BuildScene(name); }
			finally { building = false; }
			Report("scene " + name + " loaded");
			AwakeNew();
			DestroyDue();
		}

		// an asset (a prefab): not in any scene, never updated, kept across scenes
		public static GameObject Asset(string name)
		{
			GameObject go = new GameObject(name);
			go.asset = true;
			return go;
		}

		// a live object of the loaded scenes by its name, shown or hidden
		public static GameObject Named(string name)
		{
			return SceneObjects().FirstOrDefault(go => go.name == name);
		}

		internal static IEnumerable<GameObject> SceneObjects()
		{
			return objects.Where(go => !go.destroyed && !go.isAsset).ToArray();
		}

		internal static void AwakeNew()
		{
			if (building) return;
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (!b.awoken && !b.destroyed && b.gameObject.activeInHierarchy && !b.gameObject.isAsset)
				{
					b.awoken = true;
					Send(b, "Awake");
				}
		}

		// one frame of the player loop, dt seconds of real time later
		public static void Frame(float dt)
		{
			frameCount++;
			Time.Advance(dt);
			float frameDelta = Time.deltaTime;
			foreach (MonoBehaviour b in Live())
				if (!b.started)
				{
					b.started = true;
					Send(b, "Start");
				}
			fixedTime += frameDelta;
			while (fixedTime >= Time.fixedDeltaTime)
			{
				fixedTime -= Time.fixedDeltaTime;
				Time.deltaTime = Time.fixedDeltaTime;
				foreach (MonoBehaviour b in Live()) Send(b, "FixedUpdate");
				foreach (GameObject go in SceneObjects())
				{
					Rigidbody2D body = go.GetComponent<Rigidbody2D>();
					if (body != null) go.transform.position += (Vector3)(body.velocity * Time.fixedDeltaTime);
				}
			}
			Time.deltaTime = frameDelta;
			foreach (MonoBehaviour b in Live()) Send(b, "Update");
			foreach (Coroutine c in routines.ToArray())
				if (c.Due()) Step(c);
			routines.RemoveAll(c => c.done);
			foreach (MonoBehaviour b in Live()) Send(b, "LateUpdate");
			Input.EndFrame();
			DestroyDue();
			if (sceneToLoad != null)
			{
				string name = sceneToLoad;
				sceneToLoad = null;
				Load(name);
			}
		}

		static IEnumerable<MonoBehaviour> Live()
		{
			return behaviours.Where(b => b.awoken && !b.destroyed && b.enabled && b.gameObject.activeInHierarchy).ToArray();
		}

		// calls a message method of a behaviour, private or public, as Unity finds it by name
		internal static void Send(MonoBehaviour b, string message, params object[] args)
		{
			if (b.destroyed) return;
			string key = b.GetType().FullName + "." + message;
			MethodInfo method;
			if (!messages.TryGetValue(key, out method))
			{
				for (Type t = b.GetType(); method == null && t != typeof(MonoBehaviour); t = t.BaseType)
					method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
				messages[key] = method;
			}
			if (method == null) return;
			try
			{
				object result = method.Invoke(b, args);
				if (result is IEnumerator) StartCoroutine(b, (IEnumerator)result);
			}
			catch (TargetInvocationException e) { Errors.Add(e.InnerException); }
		}

		// the host reports that the two objects touched: each gets OnCollisionEnter2D, or OnTriggerEnter2D
		public static void Contact(GameObject a, GameObject b, bool trigger)
		{
			Deliver(a, b, trigger);
			Deliver(b, a, trigger);
		}

		static void Deliver(GameObject to, GameObject other, bool trigger)
		{
			Collider2D collider = other.GetComponent<Collider2D>();
			object argument = trigger ? (object)collider : new Collision2D(other, collider);
			foreach (MonoBehaviour b in to.components.OfType<MonoBehaviour>().ToArray())
				if (b.awoken && b.enabled && to.activeInHierarchy)
					Send(b, trigger ? "OnTriggerEnter2D" : "OnCollisionEnter2D", argument);
		}

		// the player's input for the next frame: a key held for some seconds, a tap on the screen, the tilt
		public static void Press(KeyCode key, float seconds) { Input.Press(key, seconds); }

		public static void Tap(Vector3 screenPosition) { Input.Tap(screenPosition); }

		public static void Tilt(float x) { Input.acceleration = new Vector3(x, 0f, 0f); }

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine(owner, routine);
			Step(c);
			if (!c.done) routines.Add(c);
			return c;
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (Coroutine c in routines.Where(r => r.owner == owner)) c.done = true;
			routines.RemoveAll(r => r.done);
		}

		// runs a coroutine to its next yield; a yielded IEnumerator runs nested, a yielded Coroutine is waited for
		static void Step(Coroutine c)
		{
			c.wait = null;
			c.resumeAt = 0f;
			while (c.stack.Count > 0)
			{
				IEnumerator top = c.stack.Peek();
				bool moved;
				try { moved = top.MoveNext(); }
				catch (Exception e) { Errors.Add(e); moved = false; c.stack.Clear(); }
				if (!moved) { c.stack.Pop(); continue; }
				object yielded = top.Current;
				if (yielded is IEnumerator) { c.stack.Push((IEnumerator)yielded); continue; }
				c.frame = frameCount;
				if (yielded is WaitForSeconds) c.resumeAt = Time.time + ((WaitForSeconds)yielded).seconds;
				if (yielded is Coroutine) c.wait = (Coroutine)yielded;
				return;
			}
			c.done = true;
			routines.Remove(c);
		}

		internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation)
		{
			GameObject source = original is Component ? ((Component)original).gameObject : (GameObject)original;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = Clone(source, map);
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Key is Component) CopyFields((Component)pair.Key, (Component)pair.Value, map);
			if (position.HasValue) copy.transform.position = position.Value;
			if (rotation.HasValue) copy.transform.rotation = rotation.Value;
			Report("spawned " + copy.name + (position.HasValue ? " at " + copy.transform.position : ""));
			AwakeNew();
			return map[original];
		}

		static GameObject Clone(GameObject source, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name + (source.transform.parent == null ? "(Clone)" : ""));
			copy.tag = source.tag;
			copy.active = source.active;
			map[source] = copy;
			map[source.transform] = copy.transform;
			foreach (Component c in source.components.Skip(1))
			{
				Component twin = (Component)Activator.CreateInstance(c.GetType());
				copy.Attach(twin);
				map[c] = twin;
			}
			foreach (Transform child in source.transform.children.ToArray())
				Clone(child.gameObject, map).transform.parent = copy.transform;
			return copy;
		}

		// copies what Unity serializes: the public fields of the components (enabled among them) and the
		// transform; references inside the copied objects point at their copies
		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			if (from is Transform)
			{
				Transform a = (Transform)from, b = (Transform)to;
				b.localPosition = a.localPosition; b.rotation = a.rotation; b.localScale = a.localScale;
				return;
			}
			foreach (FieldInfo f in from.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
				if (!f.IsDefined(typeof(NonSerializedAttribute), false) && !f.IsInitOnly)
					f.SetValue(to, Remap(f.GetValue(from), map));
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			Object o = value as Object;
			if (!ReferenceEquals(o, null)) return map.ContainsKey(o) ? map[o] : o;
			Array array = value as Array;
			if (array != null)
			{
				Array copy = (Array)array.Clone();
				for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
				return copy;
			}
			return value;
		}

		internal static void Destroy(Object obj, float t)
		{
			if (!ReferenceEquals(obj, null)) doomed.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		static void DestroyDue()
		{
			foreach (KeyValuePair<Object, float> entry in doomed.ToArray())
				if (entry.Value <= Time.time)
				{
					doomed.Remove(entry);
					if (entry.Key.destroyed) continue;
					if (entry.Key.name.EndsWith("(Clone)")) Report("removed " + entry.Key.name);
					DestroyNow(entry.Key);
				}
		}

		static void DestroyNow(Object obj)
		{
			if (obj.destroyed) return;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
				if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
				foreach (Component c in go.components) Forget(c);
				go.destroyed = true;
				objects.Remove(go);
			}
			else if (obj is Component)
			{
				((Component)obj).gameObject.components.Remove((Component)obj);
				Forget((Component)obj);
			}
			else obj.destroyed = true;
		}

		static void Forget(Component c)
		{
			c.destroyed = true;
			if (c is MonoBehaviour)
			{
				behaviours.Remove((MonoBehaviour)c);
				StopCoroutines((MonoBehaviour)c);
			}
		}
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal Coroutine wait;
		internal float resumeAt;
		internal int frame;
		internal bool done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			stack.Push(routine);
		}

		// a coroutine ends with its object; WaitForSeconds counts game time, so it waits while time stands still
		internal bool Due()
		{
			if (owner.destroyed || !owner.gameObject.activeInHierarchy)
			{
				done = true;
				return false;
			}
			return !done && frame < Engine.frameCount && (wait == null || wait.done) && Time.time >= resumeAt;
		}
	}
}
