// Stand-in for UnityEngine (not Unity): Time, Application, Debug, Input, Camera, Cursor, Resources and
// WWW, only what the game's scripts call. The host sets the input, the save folder and the language.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; private set; }
		public static float deltaTime { get; internal set; }
		public static float realtimeSinceStartup { get; private set; }
		public static float timeScale = 1f;
		internal const float fixedDeltaTime = 0.02f;

		internal static void Advance(float dt)
		{
			realtimeSinceStartup += dt;
			deltaTime = dt * timeScale;
			time += deltaTime;
		}

		internal static void Reset()
		{
			time = deltaTime = realtimeSinceStartup = 0f;
			timeScale = 1f;
		}
	}

	public sealed class AsyncOperation : YieldInstruction { }

	public static class Application
	{
		public static string persistentDataPath { get; set; }
		public static SystemLanguage systemLanguage { get; set; }
		public static string loadedLevelName { get; internal set; }
		public static int loadedLevel { get { return Array.IndexOf(Engine.SceneNames, loadedLevelName); } }
		public static int levelCount { get { return Engine.SceneNames.Length; } }

		// as in Unity, the level loads at the end of the frame
		public static void LoadLevel(int index) { Engine.RequestScene(Engine.SceneNames[index]); }

		public static AsyncOperation LoadLevelAsync(string name)
		{
			Engine.RequestScene(name);
			return new AsyncOperation();
		}

		public static void Quit()
		{
			Engine.QuitRequested = true;
			Engine.Report("game quits");
		}

		public static void OpenURL(string url) { Engine.Report("opens " + url); }
	}

	public static class Debug
	{
		/// <summary>
		/// This is always true in this stub, while in Unity it is true only in development builds
		/// and the editor.
		/// </summary>
		public static bool isDebugBuild { get { return true; } }

		public static void Log(object message) { Console.Error.WriteLine("log: " + message); }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase { get; internal set; }
	}

	public enum KeyCode { None = 0, Escape = 27, A = 97, B = 98, RightArrow = 275, LeftArrow = 276 }

	public static class Input
	{
		static readonly Dictionary<KeyCode, float> held = new Dictionary<KeyCode, float>();
		static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		static bool mouseDown;

		public static Vector3 mousePosition { get; private set; }
		public static Touch[] touches { get; private set; }
		public static Vector3 acceleration { get; internal set; }

		public static bool GetKey(KeyCode key) { return held.ContainsKey(key); }
		public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }

		// the key goes down now and is let go after the given seconds (the next frame at the least)
		internal static void Press(KeyCode key, float seconds)
		{
			held[key] = Time.realtimeSinceStartup + seconds;
			down.Add(key);
		}

		// a touch that ends within this frame; Unity reports it as a mouse click as well
		internal static void Tap(Vector3 screenPosition)
		{
			mousePosition = screenPosition;
			mouseDown = true;
			touches = new[] { new Touch { phase = TouchPhase.Ended } };
		}

		internal static void EndFrame()
		{
			down.Clear();
			up.Clear();
			foreach (KeyValuePair<KeyCode, float> key in held.ToArray())
				if (key.Value <= Time.realtimeSinceStartup)
				{
					held.Remove(key.Key);
					up.Add(key.Key);
				}
			mouseDown = false;
			touches = new Touch[0];
		}

		internal static void Reset()
		{
			held.Clear();
			EndFrame();
			acceleration = Vector3.zero;
			mousePosition = new Vector3(Camera.screenWidth / 2, Camera.screenHeight / 2, 0);
		}
	}

	public static class Cursor
	{
		/// <summary>
		/// This is a plain property that starts false here, while Unity starts with the cursor
		/// shown.
		/// </summary>
		public static bool visible { get; set; }
	}

	// an orthographic camera on a 1280 x 720 screen
	public sealed class Camera : Behaviour
	{
		internal const float screenWidth = 1280f, screenHeight = 720f, orthographicSize = 5f;

		public static Camera main
		{
			get
			{
				GameObject go = GameObject.FindGameObjectWithTag("MainCamera");
				return go == null ? null : go.GetComponent<Camera>();
			}
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float unitsPerPixel = 2f * orthographicSize / screenHeight;
			Vector3 eye = transform.position;
			return new Vector3(eye.x + (position.x - screenWidth / 2) * unitsPerPixel,
				eye.y + (position.y - screenHeight / 2) * unitsPerPixel, eye.z + position.z);
		}
	}

	public class TextAsset : Object
	{
		public string text { get; internal set; }
	}

	// loads from the Resources folder that the build copies beside the program
	public static class Resources
	{
		/// <summary>
		/// Only TextAsset loads here, from a .txt file, and any other type or a missing file gives
		/// null, while Unity loads any asset type from its Resources folders.
		/// </summary>
		public static T Load<T>(string path) where T : Object
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
			if (typeof(T) != typeof(TextAsset) || !File.Exists(file)) return null;
			return (T)(Object)new TextAsset { name = Path.GetFileName(path), text = File.ReadAllText(file) };
		}
	}

	public sealed class WWW
	{
		public static string EscapeURL(string s) { return System.Net.WebUtility.UrlEncode(s); }
	}

	public enum SystemLanguage
	{
		Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
		Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian, Japanese, Korean,
		Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian,
		Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown
	}
}
