/*
 * Runs the game for a host program with no screen. The constructor points the Engine at the save
 * folder, the language and the scene builder, then loads the first scene. Frame advances the game
 * by one step and prints to standard error each new entry in Engine.Errors. Do reads a typed
 * command. It reaches the scene's scripts by reflection, finding each one by its type name, and
 * calls their methods, reads their fields or feeds them input. A mistake in the command itself is
 * answered on the output with "? ", while an exception thrown by a game method is recorded in
 * Engine.Errors.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace PixkelsHost
{
	// Does Unity's part for the game: loads the first scene, runs the frames and carries out the player's
	// commands; what the player would see and hear goes to the output, a line each.
	public sealed class Game
	{
		/// <summary>
		/// The fixed step used when not in real time, and the target period of a frame when in real
		/// time.
		/// </summary>
		public const float FrameSeconds = 1f / 60f;
		readonly bool realTime;
		readonly Action<string> output;
		readonly Stopwatch clock = Stopwatch.StartNew();
		/// <summary>
		/// How many entries of Engine.Errors have already been printed, so that each error is
		/// printed once.
		/// </summary>
		int errorsShown;

		public Game(string dataPath, SystemLanguage language, bool realTime, Action<string> output)
		{
			this.realTime = realTime;
			this.output = output;
			Engine.Reset();
			Engine.Reported = output;
			Directory.CreateDirectory(dataPath);
			// The folder is created first, so that saves under persistentDataPath have somewhere
			// to go.
			Application.persistentDataPath = dataPath;
			Application.systemLanguage = language;
			Engine.SceneNames = Scenes.Names;
			Engine.BuildScene = Scenes.Build;
			Engine.LoadFirstScene(Scenes.Names[0]);
			// One frame has passed before the first command arrives.
			Frame();
		}

		public bool Quit { get { return Engine.QuitRequested; } }

		// one frame: paced to the wall clock in real time, else a fixed sixtieth of a second
		public void Frame()
		{
			float dt = FrameSeconds;
			if (realTime)
			{
				// The rest of the sixtieth of a second since the last frame. With 5 ms gone, it
				// sleeps about 11.7 ms.
				double wait = FrameSeconds - clock.Elapsed.TotalSeconds;
				if (wait > 0) System.Threading.Thread.Sleep(TimeSpan.FromSeconds(wait));
				// The step is measured after sleeping and capped, so a 2-second stall moves the
				// game by only 0.1 s.
				dt = Math.Min((float)clock.Elapsed.TotalSeconds, 0.1f);
				clock.Restart();
			}
			Engine.Frame(dt);
			for (; errorsShown < Engine.Errors.Count; errorsShown++)
				Console.Error.WriteLine("error: " + Engine.Errors[errorsShown]);
		}

		public void Wait(float seconds)
		{
			// Runs frames until the game's real-time clock has moved on by that many seconds, or
			// until the game quits.
			float until = Time.realtimeSinceStartup + seconds;
			while (Time.realtimeSinceStartup < until && !Quit) Frame();
		}

		// carries out one typed command, then runs a frame for it to take effect
		public void Do(string line)
		{
			// Empty entries are dropped, so "  click  A.B " gives ["click", "A.B"]. A blank line
			// gives the verb "" and ends at the unknown-command error.
			string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			string verb = words.Length > 0 ? words[0] : "";
			try
			{
				switch (verb)
				{
					// The target is "Type.Method". The remaining words are joined again with
					// single spaces, so "click A.B x y" passes "x y".
					case "click": Click(words[1], words.Length > 2 ? string.Join(" ", words.Skip(2)) : null); break;
					// The key name is matched without regard to case. The hold time defaults to 0
					// seconds.
					case "key": Key((KeyCode)Enum.Parse(typeof(KeyCode), words[1], true), words.Length > 2 ? Number(words[2]) : 0f); break;
					// With two numbers, the tap lands at that point; otherwise it lands at the
					// current mouse position.
					case "touch": Engine.Tap(words.Length > 2 ? new Vector3(Number(words[1]), Number(words[2]), 0f) : Input.mousePosition); break;
					case "tilt": Engine.Tilt(Number(words[1])); break;
					case "contact": Contact(words[1], false); break;
					case "trigger": Contact(words[1], true); break;
					case "slide": Find(words[1]).GetComponent<Slider>().value = Number(words[2]); break;
					// Wait, show and quit return without the extra frame: wait has already run
					// frames, and show only reads.
					case "wait": Wait(Number(words[1])); return;
					case "show": Show(words[1]); return;
					case "quit": Engine.QuitRequested = true; return;
					default: throw new ArgumentException("unknown command: " + verb);
				}
			}
			catch (TargetInvocationException e) { Engine.Errors.Add(e.InnerException); }
			catch (Exception e)
			{
				// An IndexOutOfRangeException comes from reading a word that was not typed, such
				// as words[1]. No frame runs after a bad command.
				output("? " + (e is IndexOutOfRangeException ? "missing argument" : e.Message));
				return;
			}
			// This is also reached after a game method threw: its exception is in Engine.Errors,
			// and this frame prints it.
			Frame();
		}

		// holds the key down for the seconds; the frame after this command sees it let go
		void Key(KeyCode key, float seconds)
		{
			Engine.Press(key, seconds);
			// At least one frame runs, then frames run until Input reports the key up or the game
			// quits.
			do Frame(); while (Input.GetKey(key) && !Quit);
		}

		// a UI button: calls that public method of the scene's component, with a string, number, bool or object
		void Click(string target, string argument)
		{
			// A target without a dot makes Split('.')[1] throw, which shows as "missing argument".
			Component component = Script(target.Split('.')[0]);
			string methodName = target.Split('.')[1];
			// Takes the first public method of that name with no parameters, or with one when an
			// argument was given.
			MethodInfo method = component.GetType().GetMethods().FirstOrDefault(m => m.Name == methodName
				&& m.GetParameters().Length == (argument == null ? 0 : 1));
			if (method == null) throw new ArgumentException("no button calls " + target + (argument == null ? "()" : "(argument)"));
			object[] args = argument == null ? new object[0] : new[] { Argument(method.GetParameters()[0].ParameterType, argument) };
			method.Invoke(component, args);
		}

		static object Argument(Type type, string text)
		{
			// A GameObject parameter takes the name of a scene object. Other types are converted
			// in the invariant culture, so "2.5" becomes 2.5 and "true" becomes true.
			if (type == typeof(GameObject)) return Find(text);
			if (type == typeof(string)) return text;
			return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
		}

		static void Contact(string tag, bool trigger)
		{
			// Every object tagged Ball gets a contact with the one object found with the tag;
			// trigger chooses a trigger contact or a collision.
			GameObject other = GameObject.FindGameObjectWithTag(tag);
			GameObject[] balls = GameObject.FindGameObjectsWithTag("Ball");
			if (other == null) throw new ArgumentException("nothing tagged " + tag + " in the scene");
			if (balls.Length == 0) throw new ArgumentException("no ball in play");
			foreach (GameObject ball in balls) Engine.Contact(ball, other, trigger);
		}

		void Show(string target)
		{
			Component component = Script(target.Split('.')[0]);
			string member = target.Split('.')[1];
			// A public field takes precedence over a property of the same name.
			FieldInfo field = component.GetType().GetField(member);
			PropertyInfo property = component.GetType().GetProperty(member);
			if (field == null && property == null) throw new ArgumentException("no " + target);
			object value = field != null ? field.GetValue(component) : property.GetValue(component);
			output(target + " = " + Describe(value));
		}

		static string Describe(object value)
		{
			GameObject go = value as GameObject;
			if (go != null) return go.name + (go.activeSelf ? " (shown)" : " (hidden)") + " at " + go.transform.position + " turned " + go.transform.rotation.eulerAngles.z;
			if (value is Text) return "\"" + ((Text)value).text + "\"";
			if (value is Animator) return ((Animator)value).currentState ?? "(no animation played)";
			// A string is handled here before the enumerable case, because otherwise "abc" would
			// print as "[a, b, c]".
			if (value is string || !(value is IEnumerable)) return Convert.ToString(value, CultureInfo.InvariantCulture);
			// Other collections are described element by element, recursively, for example "[A
			// (shown) at ..., B (hidden) at ...]".
			return "[" + string.Join(", ", ((IEnumerable)value).Cast<object>().Select(Describe)) + "]";
		}

		static Component Script(string typeName)
		{
			// Looks the name up in the assembly that holds GameManager, the game's scripts, and
			// takes the first object of that type that is found.
			Type type = typeof(GameManager).Assembly.GetType(typeName);
			UnityEngine.Object found = type == null ? null : UnityEngine.Object.FindObjectOfType(type);
			if (found == null) throw new ArgumentException("no " + typeName + " in the scene");
			return (Component)found;
		}

		static GameObject Find(string name)
		{
			GameObject go = Engine.Named(name);
			if (go == null) throw new ArgumentException("no object named " + name);
			return go;
		}

		/// <summary>
		/// The invariant culture makes "0.5" parse the same on any machine. Text that is not a
		/// number throws and is answered as "? " with the message.
		/// </summary>
		static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }
	}
}
