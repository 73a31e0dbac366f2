using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

namespace PixkelsHost
{
	// The game's scenes, built in code as Unity loads them from the scene files: the objects with the game's
	// components, a blank placeholder for each object, text, animator, button, slider or sound that their
	// fields name, and the few real settings a scene holds.
	public static class Scenes
	{
		public static readonly string[] Names = { "Map" };
		// the level buttons of the world map: StarsManager counts the stars of 85 levels
		public const int MapLevels = 85;
		const int DefaultArrayLength = 3;
		// what a scene keeps hidden until the game shows it: pop-up panels, stars, unlocked levels, rewards,
		// the chosen items of a level
		static readonly Regex hidden = new Regex(@"^(?!.*(locked|buy)panel)\w*(panels?|star|unlocked|win|ingame|selectimage)(\[\d+\])?$", RegexOptions.IgnoreCase);
		static readonly List<MonoBehaviour> built = new List<MonoBehaviour>();

		public static void Build(string name)
		{
			built.Clear();
			if (name == "Map") Map();
			else throw new ArgumentException("no scene named " + name);
			foreach (MonoBehaviour script in built) Fill(script);
		}

		static void Map()
		{
			GameObject camera = Add("Main Camera", typeof(Camera), typeof(cameraui));
			camera.tag = "MainCamera";
			camera.transform.position = new Vector3(0f, 0f, -10f);
			Add("GameManager", typeof(GameManager));
			SoundManager sound = Add<SoundManager>("SoundManager");
			sound.volumeslider = Placeholder<UnityEngine.UI.Slider>("volumeslider", sound.gameObject);
			sound.volumeslider.value = 1f;
			foreach (string scene in Names)
				sound.Levelmusic.Add(new SoundManager.LevelMusic { Levelmusiclevelname = scene, Levelmusicclip = new AudioClip(scene + "Music", 120f) });

			StarsManager stars = Add<StarsManager>("StarsManager");
			Arrays(stars, MapLevels);
			for (int i = 0; i < MapLevels; i++) stars.LevelUnlocked[i].transform.localPosition = new Vector3(2f * i, i % 2, 0f);
			MoveInMapToNextLevel marker = Add<MoveInMapToNextLevel>("MapMarker");
			marker.moveSpeed = 4f;
			marker.next = stars.LevelUnlocked;
			stars.MapCurrentPosition = marker.gameObject;

			Add<Clickspawn>("Clickspawn").Brick = Prefab("Brick", typeof(Rigidbody2D), typeof(BoxCollider2D));
			MovePlatform platform = Add<MovePlatform>("MovePlatform");
			platform.rotate = true;
			platform.rotationspeed = 90f;
			MoveSceneryUpDown scenery = Add<MoveSceneryUpDown>("MoveSceneryUpDown");
			scenery.moveleft = true;
			scenery.speed = 5f;
			scenery.stop = -3f;
			Add("MapParticles", typeof(ParticleSystem), typeof(ParticaleAnimator));
			Add<ItemSelectIngame>("ItemSelectIngame");
		}

		static GameObject Add(string name, params Type[] components)
		{
			GameObject go = new GameObject(name);
			foreach (Type type in components)
			{
				Component c = go.AddComponent(type);
				if (c is MonoBehaviour && !(c is Camera)) built.Add((MonoBehaviour)c);
			}
			return go;
		}

		static T Add<T>(string name) where T : MonoBehaviour { return Add(name, typeof(T)).GetComponent<T>(); }

		// a prefab: an asset the scripts instantiate
		static GameObject Prefab(string name, params Type[] components)
		{
			GameObject go = Engine.Asset(name);
			foreach (Type type in components)
			{
				Component c = go.AddComponent(type);
				if (c is MonoBehaviour) built.Add((MonoBehaviour)c);
			}
			return go;
		}

		// a length for every array of placeholders of the script, each element a placeholder
		static void Arrays(MonoBehaviour script, int length)
		{
			foreach (FieldInfo f in Serialized(script).Where(f => f.FieldType.IsArray && IsPlaceholder(f.FieldType.GetElementType())))
				f.SetValue(script, PlaceholderArray(f, length, script.gameObject));
		}

		// fills what the scene file would: a placeholder for each unset field, empty texts and lists
		static void Fill(MonoBehaviour script)
		{
			foreach (FieldInfo f in Serialized(script))
			{
				if (f.GetValue(script) != null) continue;
				Type type = f.FieldType;
				if (type == typeof(string)) f.SetValue(script, "");
				else if (type.IsArray && IsPlaceholder(type.GetElementType())) f.SetValue(script, PlaceholderArray(f, DefaultArrayLength, script.gameObject));
				else if (IsPlaceholder(type)) f.SetValue(script, Placeholder(type, f.Name, script.gameObject));
				else if (typeof(IList).IsAssignableFrom(type) && !type.IsArray) f.SetValue(script, Activator.CreateInstance(type));
			}
		}

		static IEnumerable<FieldInfo> Serialized(MonoBehaviour script)
		{
			return script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
				.Where(f => !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false));
		}

		static bool IsPlaceholder(Type type)
		{
			return type == typeof(GameObject) || type == typeof(AudioClip)
				|| typeof(Component).IsAssignableFrom(type) && type.Assembly == typeof(GameObject).Assembly;
		}

		static Array PlaceholderArray(FieldInfo f, int length, GameObject owner)
		{
			Type element = f.FieldType.GetElementType();
			Array array = Array.CreateInstance(element, length);
			for (int i = 0; i < length; i++) array.SetValue(Placeholder(element, f.Name + "[" + i + "]", owner), i);
			return array;
		}

		static T Placeholder<T>(string name, GameObject owner) where T : Component { return (T)Placeholder(typeof(T), name, owner); }

		// a blank object under its owner, so that it lives as long as the owner does
		static object Placeholder(Type type, string name, GameObject owner)
		{
			if (type == typeof(AudioClip)) return new AudioClip(name, 1f);
			GameObject go = new GameObject(name);
			go.transform.parent = owner.transform;
			if (type == typeof(GameObject))
			{
				go.SetActive(!hidden.IsMatch(name));
				return go;
			}
			return type == typeof(Transform) ? go.transform : go.AddComponent(type);
		}
	}
}
