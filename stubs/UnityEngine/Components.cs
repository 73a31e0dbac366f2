// Stand-in for UnityEngine (not Unity): the engine's components and assets that the game's scripts call.
// Nothing is drawn, played or simulated: what a player would see or hear is reported to the host as text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
		public AudioClip(string name, float length)
		{
			this.name = name;
			this.length = length;
		}

		public float length { get; private set; }
	}

	public sealed class AudioSource : Behaviour
	{
		float sourceVolume = 1f, startedAt, pausedAt;
		bool playing, paused;

		public AudioClip clip;
		public bool loop, playOnAwake = true, ignoreListenerVolume;
		public float pitch = 1f;

		public float volume
		{
			get { return sourceVolume; }
			set
			{
				if (value != sourceVolume && isPlaying && loop) Engine.Report("music volume " + Number(value));
				sourceVolume = value;
			}
		}

		public bool isPlaying { get { return playing && clip != null && (loop || Time.realtimeSinceStartup < startedAt + clip.length); } }

		public void Play()
		{
			if (clip == null) return;
			playing = true;
			paused = false;
			startedAt = Time.realtimeSinceStartup;
			Engine.Report((loop ? "music " : "sound ") + clip.name + " (volume " + Number(volume) + ", pitch " + Number(pitch) + ")");
		}

		public void PlayOneShot(AudioClip oneShot)
		{
			Engine.Report("sound " + oneShot.name + " (volume " + Number(volume) + ", pitch " + Number(pitch) + ")");
		}

		public void Pause()
		{
			if (isPlaying)
			{
				Engine.Report("music " + clip.name + " paused");
				paused = true;
				pausedAt = Time.realtimeSinceStartup;
			}
			playing = false;
		}

		// goes on from where Pause stopped it; a source not paused is left as it is
		public void UnPause()
		{
			if (!paused) return;
			paused = false;
			playing = true;
			startedAt += Time.realtimeSinceStartup - pausedAt;
			Engine.Report("music " + clip.name + " resumed");
		}

		internal static string Number(float value) { return value.ToString("0.##", CultureInfo.InvariantCulture); }
	}

	public static class AudioListener
	{
		static float listenerVolume = 1f;
		static bool paused;

		public static float volume
		{
			get { return listenerVolume; }
			set
			{
				if (value != listenerVolume) Engine.Report("sound volume " + AudioSource.Number(value));
				listenerVolume = value;
			}
		}

		public static bool pause
		{
			get { return paused; }
			set
			{
				if (value != paused) Engine.Report(value ? "sound paused" : "sound resumed");
				paused = value;
			}
		}
	}

	// keeps the state played, which the host shows
	public sealed class Animator : Behaviour
	{
		public string currentState { get; private set; }

		public void Play(string stateName)
		{
			currentState = stateName;
			Engine.Report("animation " + name + ": " + stateName);
		}
	}

	public sealed class ParticleSystem : Component
	{
		// the seconds of particle time simulated so far
		public float time { get; private set; }

		public void Play() { Engine.Report("particles " + name); }

		/// <summary>
		/// This stub only moves the stored time, resetting it when restart is set and ignoring
		/// withChildren. No particles are emitted or moved, unlike Unity, which advances the whole
		/// system.
		/// </summary>
		public void Simulate(float t, bool withChildren, bool restart) { time = restart ? t : time + t; }
	}

	// moved by its velocity at each fixed step of the player loop; no gravity, no solver
	public sealed class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public bool isKinematic;
		public float mass = 1f;

		/// <summary>
		/// The force goes into the velocity at once, as one fixed step's worth. Unity applies a
		/// force at the next physics step, so here the velocity read right after the call already
		/// shows the change.
		/// </summary>
		public void AddForce(Vector2 force) { velocity += force * (Time.fixedDeltaTime / mass); }
	}

	public class Collider2D : Behaviour { }

	public sealed class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1f, 1f);
	}

	public sealed class Collision2D
	{
		internal Collision2D(GameObject other, Collider2D collider)
		{
			gameObject = other;
			this.collider = collider;
		}

		public GameObject gameObject { get; private set; }
		public Collider2D collider { get; private set; }
		public Transform transform { get { return gameObject.transform; } }
	}

	// types the scripts name but do not use in 2D
	public sealed class Rigidbody : Component { }
	public class Collider : Component { }
	public class Renderer : Component { }
	public sealed class Light : Behaviour { }
	public sealed class GUIText : Behaviour { }

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public sealed class SpaceAttribute : Attribute { public SpaceAttribute(float height) { } }

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
}

namespace UnityEngine.UI
{
	public sealed class Text : Behaviour
	{
		string shown = "";

		public int fontSize = 14;

		public string text
		{
			get { return shown; }
			set
			{
				if (value != shown) Engine.Report("text " + name + ": " + value);
				shown = value;
			}
		}
	}

	public sealed class Button : Behaviour
	{
		bool canPress = true;

		public bool interactable
		{
			get { return canPress; }
			set
			{
				if (value != canPress) Engine.Report("button " + name + (value ? " on" : " off"));
				canPress = value;
			}
		}
	}

	public sealed class Slider : Behaviour
	{
		public float value;
	}
}

namespace UnityEngine.Analytics
{
	public static class Analytics
	{
		/// <summary>
		/// This stub only reports the event and returns nothing. Unity's CustomEvent sends it to
		/// the Analytics service and returns an AnalyticsResult.
		/// </summary>
		public static void CustomEvent(string customEventName, IDictionary<string, object> eventData)
		{
			Engine.Report("analytics " + customEventName + " {" + string.Join(", ", eventData.Select(e => e.Key + ": " + e.Value)) + "}");
		}
	}
}
