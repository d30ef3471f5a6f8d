/*
 * Checks the mails the game sends, using a local MailServer process. Each test starts the server
 * with a salt and plays a scripted session through Game.Play. It then compares the server's outbox
 * file and the game's output. With Scenes.MailSalt, the registration mail carries the player code
 * and the end mail carries the points. With another salt the server writes nothing, and the game
 * reports failure and keeps its send button. The using blocks stop the server and delete the
 * outbox even when an assertion fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using AssemblyCSharp;
using Xunit;
using static Game;

/// <summary>The registration and diploma mails, sent to the mail endpoint's stand-in.</summary>
public class MailTests
{
	/// <summary>Runs MailServer.exe at the URL the game's MailUrl setting names, until disposed.</summary>
	sealed class MailServer : IDisposable
	{
		readonly Process server;
		/// <summary>
		/// A fresh temporary file for each server; MailServer.exe gets its path as the last
		/// argument, and Dispose deletes it.
		/// </summary>
		public readonly string Outbox = Path.GetTempFileName();

		public MailServer(string salt)
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			// The URL comes from the game's own settings file, four folders above the test output,
			// so the server listens where the game sends.
			string url = File.ReadAllText(Path.Combine(root, "../../../../Assets/Resources/Settings/MailUrl.txt")).Trim();
			var start = new ProcessStartInfo("mono", "\"" + Path.Combine(root, "MailServer.exe") + "\" " + url + " " + salt + " \"" + Outbox + "\"")
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
			};
			server = Process.Start(start);
			// Blocks until the server prints its first line, which must start with listening, so
			// no mail is sent before it is ready.
			Assert.StartsWith("listening", server.StandardOutput.ReadLine());
		}

		public string Mails { get { return File.ReadAllText(Outbox); } }

		public void Dispose()
		{
			server.Kill();
			server.WaitForExit();
			File.Delete(Outbox);
		}
	}

	static readonly string[] Registered =
	{
		@"click ROZPOCZNIJ\nZMAGANIA\nWIRTUALNE", "tap Notebook", "wait 1.2",
		"click 910 292", "type Ala", "click 910 324", "type ala@example.com", "click ZAREJESTRUJ",
	};

	const string Send = "click WYŚLIJ INFORMACJĘ DO CENTRALI GRY";

	[Fact]
	public void RegistrationMailCarriesTheCodeAndHidesTheButton()
	{
		using (var server = new MailServer(Scenes.MailSalt))
		{
			string output = Play(NewPrefs(), Script(InRoom, Registered, new[] { Send }));

			string code = System.Text.RegularExpressions.Regex.Match(output, "TWÓJ KOD: (\\w+)").Groups[1].Value;
			Assert.Contains("To: ala@example.com", server.Mails);
			Assert.Contains("Your player code: " + code, server.Mails);
			// The output shows line breaks as \n, so the expected text is escaped the same way.
			Assert.Contains(CommonStrings.EmailOk.Replace("\n", "\\n"), After(output, Send));
			Assert.DoesNotContain("button \"WYŚLIJ", After(output, Send));
		}
	}

	[Fact]
	public void EndMailCarriesThePoints()
	{
		using (var server = new MailServer(Scenes.MailSalt))
		{
			string prefs = Seed(GameState.EndGame, 321, (Place[])Enum.GetValues(typeof(Place)));
			string output = Play(prefs, Script(Resumed, new[] { "tap Chest", "wait 1.2", Send + @"\nO ZAKOŃCZENIU ROZGRYWKI" }));

			Assert.Contains("To: ola@example.com", server.Mails);
			Assert.Contains("Player " + Code + " finished the game with 321 points.", server.Mails);
			Assert.Contains(CommonStrings.EmailEndOk.Replace("\n", "\\n"), After(output, Send + @"\nO ZAKOŃCZENIU ROZGRYWKI"));
		}
	}

	[Fact]
	public void AWrongSaltIsRefusedAndTheButtonStays()
	{
		using (var server = new MailServer("another-salt"))
		{
			string output = Play(NewPrefs(), Script(InRoom, Registered, new[] { Send }));

			// An empty outbox means the server refused the mail signed with the other salt.
			Assert.Equal("", server.Mails);
			Assert.Contains(CommonStrings.EmailFail.Replace("\n", "\\n"), After(output, Send));
			Assert.Contains("button \"WYŚLIJ INFORMACJĘ DO CENTRALI GRY\"", After(output, Send));
		}
	}
}
