using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PixkelsHost;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PixkelsAdventures.Tests
{
	// Starts the game through the host, as a player does, with its own save folder; no script may fail.
	public abstract class GameTest : IDisposable
	{
		/// <summary>
		/// a fresh folder for each test, so no save is carried from one test to another
		/// </summary>
		protected readonly string DataPath = Path.Combine(Path.GetTempPath(), "pixkels-" + Guid.NewGuid().ToString("N"));
		protected readonly List<string> Output = new List<string>();
		protected Game Game;

		protected void Start(SystemLanguage language = SystemLanguage.English)
		{
			Output.Clear();
			// a new Game on the same folder, so a second Start loads what the first saved
			Game = new Game(DataPath, language, false, Output.Add);
		}

		// carries out the commands and returns what they printed
		protected List<string> Run(params string[] commands)
		{
			// Output keeps everything since the last Start; only what these commands print is
			// returned
			int from = Output.Count;
			foreach (string command in commands) Game.Do(command);
			return Output.Skip(from).ToList();
		}

		// a saved game changed as given, started again
		protected void StartSaved(Action<GameManager> change, SystemLanguage language = SystemLanguage.English)
		{
			Start(language);
			change(GameManager.Manager);
			// saved and started again, so the test sees the change as read from the save
			Run("click GameManager.Save");
			Start(language);
		}

		// goes from the map into the level, as the level panel's play button does
		protected void LoadLevel(int level)
		{
			Run("click GameStatesControl.StartSequencerLoadLevelName Level" + level, "wait 3");
			Assert.Equal("Level" + level, Application.loadedLevelName);
		}

		// the objectives panel's play button: time on, the ship and the ball, the power-ups
		protected void Play()
		{
			Run("click GamePlayStatus.SetTimetrue", "click GamePlayStatus.SpawnPlayerandBall", "click PowerUpManager.Startcouroutines");
		}

		// the wall clock in minutes, as LifeRefillTimer counts it
		protected static double NowMinutes { get { return (DateTime.UtcNow - DateTime.UnixEpoch).TotalMinutes; } }

		protected static GameObject Named(string name) { return Engine.Named(name); }

		protected static bool Shown(string name) { return Named(name).activeSelf; }

		public virtual void Dispose()
		{
			// any script error logged during the test fails it, even when every assert passed
			Assert.Empty(Engine.Errors);
			if (Directory.Exists(DataPath)) Directory.Delete(DataPath, true);
		}
	}
}
