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
		protected readonly string DataPath = Path.Combine(Path.GetTempPath(), "pixkels-" + Guid.NewGuid().ToString("N"));
		protected readonly List<string> Output = new List<string>();
		protected Game Game;

		protected void Start(SystemLanguage language = SystemLanguage.English)
		{
			Output.Clear();
			Game = new Game(DataPath, language, false, Output.Add);
		}

		// carries out the commands and returns what they printed
		protected List<string> Run(params string[] commands)
		{
			int from = Output.Count;
			foreach (string command in commands) Game.Do(command);
			return Output.Skip(from).ToList();
		}

		protected static GameObject Named(string name) { return Engine.Named(name); }

		public virtual void Dispose()
		{
			Assert.Empty(Engine.Errors);
			if (Directory.Exists(DataPath)) Directory.Delete(DataPath, true);
		}
	}
}
