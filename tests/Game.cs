using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using AssemblyCSharp;
using UnityStandIn;

/// <summary>Plays Host.exe with a script of commands and reads what it saved.</summary>
public static class Game
{
	/// <summary>Held while the test process itself drives the engine (its statics are shared).</summary>
	public static readonly object EngineLock = new object();

	public const string Code = "seed000001";

	/// <summary>Loads the Room once the black screen's fade is over, as the first commands of a script.</summary>
	public static readonly string[] InRoom = { "wait 3.1", "load Room", "wait 0.1" };

	/// <summary>InRoom, then resumes the seeded player from the menu.</summary>
	public static readonly string[] Resumed = InRoom.Concat(new[] { @"click WZNÓW GRĘ\nWIRTUALNĄ", "click KONTUUJ GRĘ" }).ToArray();

	public static string[] Script(params IEnumerable<string>[] parts)
	{
		return parts.SelectMany(p => p).ToArray();
	}

	public static string NewPrefs()
	{
		return Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N"));
	}

	/// <summary>Saves a registered player with the game's own classes, as the game would have.</summary>
	public static string Seed(GameState step, int scores, params Place[] passed)
	{
		string prefs = NewPrefs();
		lock (EngineLock)
		{
			Engine.PrefsFile = prefs;
			var user = new UserContext { UserName = "Ola", Email = "ola@example.com", Code = Code, Scores = scores, CurrentStep = step, IsUserRegistered = true };
			foreach (Place place in passed)
				user.PassedPlaces.Add(place);
			user.Save();
			var users = new Users();
			users.Ids.Add(Code);
			users.Save();
		}
		return prefs;
	}

	public static UserContext Saved(string prefs, string code = Code)
	{
		lock (EngineLock)
		{
			Engine.PrefsFile = prefs;
			return PlayerPrefsSerializer.Load<UserContext>(code);
		}
	}

	public static List<string> SavedIds(string prefs)
	{
		lock (EngineLock)
		{
			Engine.PrefsFile = prefs;
			return PlayerPrefsSerializer.Load<Users>(PlayerPrefsNames.Players).Ids;
		}
	}

	/// <summary>Runs Host.exe on the commands with the prefs file; returns what it printed.</summary>
	public static string Play(string prefs, IEnumerable<string> commands)
	{
		string script = Path.GetTempFileName();
		File.WriteAllLines(script, commands, new UTF8Encoding(false));
		var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Host.exe") + "\" --prefs \"" + prefs + "\" \"" + script + "\"")
		{
			UseShellExecute = false,
			RedirectStandardOutput = true,
			StandardOutputEncoding = Encoding.UTF8,
		};
		using (Process host = Process.Start(start))
		{
			string output = host.StandardOutput.ReadToEnd();
			host.WaitForExit();
			File.Delete(script);
			return output;
		}
	}

	/// <summary>What was printed after each run of the command, in order.</summary>
	public static List<string> Blocks(string output, string command)
	{
		return output.Split(new[] { "\n> " }, StringSplitOptions.None).Skip(1)
			.Where(b => b.StartsWith(command + "\n", StringComparison.Ordinal)).ToList();
	}

	/// <summary>What was printed after the last run of the command.</summary>
	public static string After(string output, string command)
	{
		return Blocks(output, command).Last();
	}
}
