/*
 * Runs the game headless from a text script. It finds the Assets folder, registers the scene
 * builders, loads BlackScreen and draws one frame. It then reads commands one per line, from the
 * file named in the arguments or from standard input. Run hands each command to the Engine, and
 * Print shows what followed. When input ends or the game asks to quit, PlayerPrefs are saved to
 * the prefs file.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityStandIn;

/// <summary>
/// Does the Unity player's part: loads BlackScreen and feeds the player's commands in, one a line,
/// printing after each the log lines that arose and the screen the last frame drew.
/// </summary>
public static class Host
{
	public static int Main(string[] args)
	{
		Console.OutputEncoding = new UTF8Encoding(false);
		// The path after --prefs names the prefs file, and the script is the first argument that
		// is neither the flag nor its value. For example, "--prefs p.txt run.txt" gives at = 0,
		// prefs p.txt and script run.txt.
		int at = Array.IndexOf(args, "--prefs");
		string prefs = at >= 0 ? args[at + 1] : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".geoskarby-prefs");
		string script = args.Where((a, i) => i != at && i != at + 1).FirstOrDefault();
		TextReader input = script != null ? new StreamReader(script, Encoding.UTF8) : new StreamReader(Console.OpenStandardInput(), Encoding.UTF8);

		string root = AppDomain.CurrentDomain.BaseDirectory;
		// Walks up from the executable's folder to the first ancestor that holds an Assets
		// directory.
		while (!Directory.Exists(Path.Combine(root, "Assets")))
			root = Path.GetDirectoryName(root.TrimEnd('/'));
		Engine.DataPath = Path.Combine(root, "Assets");
		Engine.PrefsFile = Path.GetFullPath(prefs);
		Scenes.Register();

		Application.LoadLevel("BlackScreen");
		Engine.RunFrame();
		Print();
		string line;
		while (!Engine.QuitRequested && (line = input.ReadLine()) != null)
		{
			// Blank lines and lines starting with # are skipped. They are not echoed and run no
			// frame.
			if (line.Trim().Length == 0 || line.StartsWith("#"))
				continue;
			Console.WriteLine("> " + line);
			Run(line.Trim());
			Print();
		}
		PlayerPrefs.Save();
		Console.Out.Flush();
		Environment.Exit(0);
		return 0;
	}

	static void Run(string line)
	{
		// Splits off only the first word, so the rest keeps its inner spaces: "click Start game"
		// gives rest "Start game".
		string[] words = line.Split(new[] { ' ' }, 2);
		string rest = words.Length > 1 ? words[1] : "";
		float x, y;
		// TryPoint runs for every command and leaves x and y at 0 when rest is not two numbers. So
		// move without a valid pair goes to 0,0.
		bool point = TryPoint(rest, out x, out y);
		switch (words[0])
		{
			case "wait":
				// The seconds are parsed with the invariant culture, so "0.5" works in any locale.
				// The early return skips the extra RunFrame below.
				Engine.Run(double.Parse(rest, System.Globalization.CultureInfo.InvariantCulture));
				return;
			case "click":
				// click takes either coordinates or the text of something on the screen.
				if (!point && !Find(rest, out x, out y))
				{
					Console.WriteLine("error: nothing on the screen reads \"" + rest + "\"");
					return;
				}
				Engine.Click(x, y);
				break;
			case "move":
				Engine.Move(x, y);
				break;
			case "type":
				Engine.Type(rest);
				break;
			case "key":
				Engine.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), rest, true));
				break;
			case "tap":
				Engine.Tap(rest);
				break;
			case "touch":
			case "leave":
				Engine.Touch(rest, words[0] == "touch");
				break;
			case "load":
				Application.LoadLevel(rest);
				break;
			case "objects":
				Console.WriteLine(Engine.DescribeObjects());
				break;
			default:
				Console.WriteLine("error: unknown command " + words[0]);
				return;
		}
		// Every other command that succeeds is followed by one frame, so its effect is drawn
		// before Print lists the screen.
		Engine.RunFrame();
	}

	static bool TryPoint(string text, out float x, out float y)
	{
		string[] parts = text.Split(' ');
		x = y = 0;
		// Needs exactly two space-separated numbers, such as "120 40". These are parsed with the
		// current culture.
		return parts.Length == 2 && float.TryParse(parts[0], out x) && float.TryParse(parts[1], out y);
	}

	/// <summary>The centre of the last item on the screen with that text, controls first.</summary>
	static bool Find(string text, out float x, out float y)
	{
		// OrderBy on a bool puts false first, so controls sort after plain items and keep screen
		// order among themselves. LastOrDefault then takes the last matching control, or the last
		// plain item if no control matches. For a rect at 10,20 sized 100x30, the centre is 60,35.
		var item = Engine.Screen.Where(i => i.Text == text)
			.OrderBy(i => i.Line.StartsWith("button") || i.Line.StartsWith("toggle") || i.Line.StartsWith("field")).LastOrDefault();
		x = item == null ? 0 : item.Rect.x + item.Rect.width / 2;
		y = item == null ? 0 : item.Rect.y + item.Rect.height / 2;
		return item != null;
	}

	static void Print()
	{
		// Log lines come first, then every item the last frame drew, each indented by two spaces.
		foreach (string line in Engine.TakeLog())
			Console.WriteLine(line);
		foreach (Engine.Item item in Engine.Screen)
			Console.WriteLine("  " + item.Line);
	}
}
