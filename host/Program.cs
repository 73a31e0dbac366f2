/*
 * Runs the game in real time and feeds it commands from standard input. The save folder and
 * language come from environment variables, then from command-line pairs. A background thread
 * queues input lines, so the main loop keeps running frames while no command is waiting. The loop
 * ends when the game quits, or when input has ended and the queue is empty.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using UnityEngine;

namespace PixkelsHost
{
	// Starts the game as a phone would, and reads the player's commands from standard input, one a line.
	public static class Program
	{
		public static int Main(string[] args)
		{
			string data = Environment.GetEnvironmentVariable("PIXKELS_DATA") ?? Path.Combine(AppContext.BaseDirectory, "save");
			string language = Environment.GetEnvironmentVariable("PIXKELS_LANGUAGE") ?? "English";
			// Arguments come in pairs. An unknown flag, an odd count or a language that is not a
			// SystemLanguage name prints the usage and exits with 2. The language match ignores
			// case, so "spanish" works.
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--data") data = args[i + 1];
				else if (args[i] == "--language") language = args[i + 1];
				else return Usage();
			}
			SystemLanguage systemLanguage;
			if (args.Length % 2 != 0 || !Enum.TryParse(language, true, out systemLanguage)) return Usage();

			BlockingCollection<string> commands = new BlockingCollection<string>();
			Thread reader = new Thread(() =>
			{
				string line;
				while ((line = Console.ReadLine()) != null) commands.Add(line);
				commands.CompleteAdding();
			});
			reader.IsBackground = true;
			reader.Start();

			Game game = new Game(data, systemLanguage, true, Console.WriteLine);
			while (!game.Quit)
			{
				string command;
				if (commands.TryTake(out command))
				{
					if (command.Trim().Length == 0) continue;
					// When input is piped, each command is echoed, so the output reads as a
					// transcript.
					if (Console.IsInputRedirected) Console.WriteLine("> " + command);
					game.Do(command);
				}
				else if (commands.IsCompleted) break;
				else game.Frame();
			}
			return 0;
		}

		static int Usage()
		{
			Console.Error.WriteLine("usage: PixkelsHost [--data <save folder>] [--language <SystemLanguage, e.g. English, Spanish, Italian>]");
			return 2;
		}
	}
}
