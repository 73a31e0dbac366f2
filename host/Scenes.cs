/*
 * Builds each scene in code when the Engine asks for it by name. The map or a level creates its
 * objects and adds components through With, which records every game script. After that, Fill
 * gives each recorded script's empty public fields blank placeholders, empty strings and empty
 * lists. Because Fill runs last, the settings assigned explicitly, such as the star arrays or the
 * level values, are kept. Placeholder objects start hidden or shown according to the hidden
 * pattern.
 */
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
		// the levels: game mode, clock, balls, star scores and friends to rescue (and to lose at most)
		sealed class LevelSettings
		{
			public string Mode;
			public float Clock;
			public int Balls, OneStar, TwoStars, ThreeStars, Friends, FriendsToLose;
		}

		/// <summary>
		/// In scene order: entry i is the scene "Level" + (i + 1). Mode must name a bool field of
		/// GamePlayStatus, which Level sets to true. Levels that leave Friends and FriendsToLose
		/// unset get 0.
		/// </summary>
		static readonly LevelSettings[] levels =
		{
			new LevelSettings { Mode = "GameModeTutorialLevel1", Clock = 60, Balls = 3, OneStar = 100, TwoStars = 300, ThreeStars = 500, Friends = 1, FriendsToLose = 2 },
			new LevelSettings { Mode = "GameModeFindExit", Clock = 90, Balls = 3, OneStar = 500, TwoStars = 700, ThreeStars = 800 },
			new LevelSettings { Mode = "GameModeRescueFriends", Clock = 120, Balls = 3, OneStar = 600, TwoStars = 900, ThreeStars = 1100, Friends = 2, FriendsToLose = 1 },
			new LevelSettings { Mode = "GameModeTakeShipHome", Clock = 100, Balls = 3, OneStar = 400, TwoStars = 600, ThreeStars = 800 },
		};

		/// <summary>
		/// "Map" followed by "Level1" to "Level4". The index in this array is what Build uses: 0
		/// builds the map, and n builds from levels[n - 1].
		/// </summary>
		public static readonly string[] Names = new[] { "Map" }.Concat(levels.Select((level, i) => "Level" + (i + 1))).ToArray();
		// the level buttons of the world map: StarsManager counts the stars of 85 levels
		public const int MapLevels = 85;
		/// <summary>
		/// The length Fill gives to any placeholder array that no scene set beforehand.
		/// </summary>
		const int DefaultArrayLength = 3;
		// what a scene keeps hidden until the game shows it: pop-up panels, stars, unlocked levels, rewards, the chosen
		// items of a level, bought upgrades, the ball's dresses, the ship's upgrade parts, tutorial steps
		static readonly Regex hidden = new Regex(@"^(?!.*(locked|buy)panel)(nomore\w*|star\w*|tutorialstep\w*|\w*(panels?|star|unlocked|win|ingame"
			+ @"|selectimage|imageon|dress|speedupgrade(one|two|tree)|levelcomplete|levelfailedgui|objectivos|treasurefounded))(\[\d+\])?$", RegexOptions.IgnoreCase);
		// what a scene leaves empty: the objects the scripts spawn
		static readonly string[] spawned = { "Playertemp", "Balltemp", "Tempball" };
		/// <summary>
		/// Every game script added while building the current scene, including the scripts on
		/// prefabs. It is cleared at the start of each Build.
		/// </summary>
		static readonly List<MonoBehaviour> built = new List<MonoBehaviour>();

		public static void Build(string name)
		{
			built.Clear();
			// An unknown name gives -1 and ends in the exception below.
			int level = Array.IndexOf(Names, name);
			if (level == 0) Map();
			else if (level > 0) Level(level, levels[level - 1]);
			else throw new ArgumentException("no scene named " + name);
			// Runs only after all of the scene's objects exist, so Fill sees and skips the fields
			// already set.
			foreach (MonoBehaviour script in built) Fill(script);
		}

		static void Map()
		{
			MainCamera();
			Add("GameManager", typeof(GameManager));
			Sound();

			StarsManager stars = Add<StarsManager>("StarsManager");
			// Every placeholder array of StarsManager gets 85 entries instead of Fill's 3.
			Arrays(stars, MapLevels);
			// The buttons are 2 units apart along x, with y alternating between 0 and 1: button 3
			// sits at (6, 1, 0).
			for (int i = 0; i < MapLevels; i++) stars.LevelUnlocked[i].transform.localPosition = new Vector3(2f * i, i % 2, 0f);
			// the marker moves among the level buttons and is kept with them
			MoveInMapToNextLevel marker = Add<MoveInMapToNextLevel>("MapMarker");
			marker.transform.parent = stars.transform;
			marker.moveSpeed = 4f;
			// The marker's path is the same array of button objects that StarsManager counts.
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

			Add<GuiManager>("GuiManager");
			Add("LevelPanel", typeof(Animator)).SetActive(false);
			GameStatesControl states = Add<GameStatesControl>("GameStatesManager");
			// These are Transform placeholders, so the hidden pattern does not apply to them; that
			// is why the store tutorial is hidden explicitly.
			GameObject menu = Placeholder<Transform>("MapMenu", states.gameObject).gameObject;
			GameObject storeTutorial = Placeholder<Transform>("StoreTutorial", states.gameObject).gameObject;
			storeTutorial.SetActive(false);
			// Both map sequences reload Map and show the menu, and the second also shows the store
			// tutorial. LoadLevel hides the menu and names no level.
			states._sequencer.Add(Sequence<GameStatesControl.Sequencer>("LoadMapScreen", "Map", states.gameObject, new GameObject[0], new[] { menu }));
			states._sequencer.Add(Sequence<GameStatesControl.Sequencer>("LoadMapScreenStoretutorial", "Map", states.gameObject, new GameObject[0], new[] { menu, storeTutorial }));
			states.Sequencerloadlevelname.Add(Sequence<GameStatesControl.SequencerLoadLevelName>("LoadLevel", "", states.gameObject, new[] { menu }, new GameObject[0]));

			StoreManager store = Add<StoreManager>("StoreManager");
			store.storeanimator = Placeholder<Animator>("Store", store.gameObject);
			// The store object is the object that holds the store's animator placeholder.
			store.Store = store.storeanimator.gameObject;
			store.BigballButtonTutorial = Placeholder<UnityEngine.UI.Button>("BigballButtonTutorial", store.gameObject);
			store.BigballButtonTutorial.interactable = false;
			Add<MobileCoreAdsManager>("MobileCoreAdsManager");
			Add<LifeRefillTimer>("LifeRefillTimer");
			Add<GameFlowManager>("GameFlowManager");
		}

		static void Level(int number, LevelSettings settings)
		{
			MainCamera();
			Sound();
			GamePlayStatus level = Add<GamePlayStatus>("GamePlayStatus");
			// A Mode that names no field gives a null FieldInfo here, and the build fails.
			typeof(GamePlayStatus).GetField(settings.Mode).SetValue(level, true);
			level.Currentlevel = number;
			level.Clockset = settings.Clock;
			level.PlayerInitBalls = settings.Balls;
			level.Staronescore = settings.OneStar;
			level.Startwoscore = settings.TwoStars;
			level.Startreescore = settings.ThreeStars;
			level.FriendsToRescued = settings.Friends;
			level.FriendsToLost = settings.FriendsToLose;
			level.Ballinstance = BallPrefab("Ball");
			level.PlayerInstanceBalsa = ShipPrefab("Raft");
			level.PlayerInstanceBarca = ShipPrefab("Boat");
			level.PlayerInstanceGaleonPirata = ShipPrefab("PirateShip");
			level.PlayerInstanceBallena = ShipPrefab("Whale");
			level.Exit = Tagged("Exit");
			// Each of these gets a box collider and a tag equal to its name, so Game's contact
			// command can find it. Exit is also kept in level.Exit.
			foreach (string tag in new[] { "Wall", "DeadOutsideScreen", "Friend", "Block", "DolphinNet" }) Tagged(tag);

			PowerUpManager power = Add<PowerUpManager>("PowerUpManager");
			power.Multiballprefab = BallPrefab("Multiball");
			power.dolphinnetprefab = Prefab("DolphinNetPrefab", typeof(BoxCollider2D));
			// A net spawned from this prefab carries the same tag as the DolphinNet object in the
			// scene.
			power.dolphinnetprefab.tag = "DolphinNet";
			Add<ItemSelectIngame>("ItemSelectIngame");
			Add("OptionsPanel", typeof(Animator));
		}

		static void MainCamera()
		{
			GameObject camera = Add("Main Camera", typeof(Camera), typeof(cameraui));
			camera.tag = "MainCamera";
			// The camera sits 10 units in front of the z = 0 plane.
			camera.transform.position = new Vector3(0f, 0f, -10f);
		}

		// each scene holds the sound manager: the one kept from the first scene plays the music of the new one
		static void Sound()
		{
			SoundManager sound = Add<SoundManager>("SoundManager");
			sound.volumeslider = Placeholder<UnityEngine.UI.Slider>("volumeslider", sound.gameObject);
			sound.volumeslider.value = 1f;
			foreach (string scene in Names)
				sound.Levelmusic.Add(new SoundManager.LevelMusic { Levelmusiclevelname = scene, Levelmusicclip = new AudioClip(scene + "Music", 120f) });
		}

		static GameObject BallPrefab(string name)
		{
			GameObject ball = Prefab(name, typeof(Ball), typeof(Rigidbody2D), typeof(BoxCollider2D));
			ball.tag = "Ball";
			ball.GetComponent<Ball>().ballInitialForce = 3f;
			ball.GetComponent<Ball>().spark = Prefab("Spark", typeof(ParticleSystem));
			return ball;
		}

		static GameObject ShipPrefab(string name)
		{
			GameObject ship = Prefab(name, typeof(player), typeof(BoxCollider2D));
			ship.tag = "Player";
			// The collider is 2 by 0.5, and keys and tilt move the ship at the same speed.
			ship.GetComponent<BoxCollider2D>().size = new Vector2(2f, 0.5f);
			ship.GetComponent<player>().playerVelocityX = 2.8f;
			ship.GetComponent<player>().playerVelocitymobileX = 2.8f;
			return ship;
		}

		static GameObject Tagged(string tag)
		{
			GameObject go = Add(tag, typeof(BoxCollider2D));
			go.tag = tag;
			return go;
		}

		// a step list of GameStatesControl: animations, sounds and waits around hiding objects, loading the level and
		// showing objects
		static T Sequence<T>(string name, string level, GameObject owner, GameObject[] hide, GameObject[] show) where T : struct
		{
			// One Transition placeholder per sequence, under its owner, serves every animation
			// step; the single clip serves both the first and the last sound.
			Animator transition = Placeholder<Animator>("Transition", owner);
			AudioClip sound = new AudioClip("TransitionSound", 1f);
			// The struct is boxed before its fields are set. SetValue then changes the box,
			// whereas setting it on a T would change only a copy.
			object steps = new T();
			// Each key must match a field name of T exactly as written, or GetField returns null
			// and the build fails.
			foreach (KeyValuePair<string, object> step in new Dictionary<string, object>
			{
				{ "GameObjectName", name }, { "TimeToStartSequence", 0.1f },
				{ "FirstAnimator", transition }, { "FirsAnimationStateName", "TransitionIn" }, { "FirstAnimationSoundClip", sound },
				{ "FirstAnimationSoundClipVolume", 1f }, { "FirstAnimationSoundClipPitch", 1f },
				{ "TimeToStartSecondAction", 0.5f }, { "TranstionInAnimator", transition }, { "TransitionInAnimationStateName", "FadeIn" },
				{ "TimeToStartThirdAction", 0.5f }, { "GameObjectInactive", hide.ToList() },
				{ "TimeToStartFourthAction", 0.2f }, { "Loadlevel", true }, { "Levelname", level },
				{ "TimeToStartFifthAction", 0.5f }, { "GameObjectActive", show.ToList() },
				{ "TimeToStartSixthAction", 0.2f }, { "TranstionOutAnimator", transition }, { "TransitionOutAnimationStateName", "FadeOut" },
				{ "TimeToStartSeventhAction", 0.2f }, { "LastAnimator", transition }, { "LastAnimationStateName", "TransitionOut" },
				{ "LastAnimationSoundClip", sound }, { "LastAnimationSoundClipVolume", 1f }, { "LastAnimationSoundClipPitch", 1f },
				{ "TimeToStartEightAction", 0.5f },
			})
				typeof(T).GetField(step.Key).SetValue(steps, step.Value);
			return (T)steps;
		}

		static GameObject Add(string name, params Type[] components) { return With(new GameObject(name), components); }

		static T Add<T>(string name) where T : MonoBehaviour { return Add(name, typeof(T)).GetComponent<T>(); }

		// a prefab: an asset the scripts instantiate
		static GameObject Prefab(string name, params Type[] components) { return With(Engine.Asset(name), components); }

		/// <summary>
		/// Each MonoBehaviour added is recorded in built, so Fill also reaches the scripts on
		/// prefabs, such as Ball and player.
		/// </summary>
		static GameObject With(GameObject go, Type[] components)
		{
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
			// Replaces these arrays even if they are already set.
			foreach (FieldInfo f in Serialized(script).Where(f => f.FieldType.IsArray && IsPlaceholder(f.FieldType.GetElementType())))
				f.SetValue(script, PlaceholderArray(f, length, script.gameObject));
		}

		// fills what the scene file would: a placeholder for each unset field, empty texts and lists
		static void Fill(MonoBehaviour script)
		{
			// Fields that are already set, and the names in spawned, are left alone. Placeholder
			// arrays get 3 elements named, for example, "Stars[0]" to "Stars[2]". Non-array lists
			// get a new empty instance. Numbers, bools and other types keep their values.
			foreach (FieldInfo f in Serialized(script))
			{
				if (f.GetValue(script) != null || spawned.Contains(f.Name)) continue;
				Type type = f.FieldType;
				if (type == typeof(string)) f.SetValue(script, "");
				else if (type.IsArray && IsPlaceholder(type.GetElementType())) f.SetValue(script, PlaceholderArray(f, DefaultArrayLength, script.gameObject));
				else if (IsPlaceholder(type)) f.SetValue(script, Placeholder(type, f.Name, script.gameObject));
				else if (typeof(IList).IsAssignableFrom(type) && !type.IsArray) f.SetValue(script, Activator.CreateInstance(type));
			}
		}

		static IEnumerable<FieldInfo> Serialized(MonoBehaviour script)
		{
			// Public instance fields that are neither readonly nor marked NonSerialized.
			return script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
				.Where(f => !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false));
		}

		static bool IsPlaceholder(Type type)
		{
			// GameObject, AudioClip, or a Component type from the assembly that holds GameObject.
			// A field of one of the game's own script types is therefore not a placeholder and
			// stays null.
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
			// A clip is not a scene object, so it is made on its own, 1 second long.
			if (type == typeof(AudioClip)) return new AudioClip(name, 1f);
			GameObject go = new GameObject(name);
			go.transform.parent = owner.transform;
			if (type == typeof(GameObject))
			{
				go.AddComponent<Animator>();
				// "StarOne", "NoMorevideos" and "LevelUnlocked[3]" start hidden. "LockedPanel" and
				// "MapMenu" start shown, because the pattern excludes names containing lockedpanel
				// or buypanel.
				go.SetActive(!hidden.IsMatch(name));
				return go;
			}
			// A Transform field gets the new object's own transform; any other component type is
			// added to the new object.
			return type == typeof(Transform) ? go.transform : go.AddComponent(type);
		}
	}
}
