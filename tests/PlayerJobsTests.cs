/*
 * Plays the game's jobs end to end through Game.Play, each run starting from a new or a seeded
 * prefs file, and checks the printed output and the saved player. Script joins the steps that
 * reach the room, or that resume a saved player, with each test's own steps. After and Blocks are
 * used to pick the output that follows a step. Saved and SavedIds read back what the game wrote to
 * the prefs file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using AssemblyCSharp;
using Xunit;
using static Game;

/// <summary>The player's jobs, each played through Host.exe with a fresh prefs file.</summary>
public class RoomTests
{

	[Fact]
	public void SplashScreensLeadToTheRoomAndTheLandsSplashToTheLogo()
	{
		// The waits lead from BlackScreen and SplashScreen through LogoSplash into the room.
		// Loading LandsSplash and waiting 6.5 seconds must lead to LogoSplash again, so six scenes
		// are expected.
		string output = Play(NewPrefs(), new[] { "wait 2", "wait 12", "load LandsSplash", "wait 6.5" });

		var scenes = Regex.Matches(output, "scene: (.*)").Cast<Match>().Select(m => m.Groups[1].Value);
		Assert.Equal(new[] { "BlackScreen", "SplashScreen", "LogoSplash", "Room", "LandsSplash", "LogoSplash" }, scenes);
		// After two seconds, the last drawn item must be a full-screen white texture tinted black,
		// with its alpha left open.
		Assert.StartsWith("  texture white at 0,0 1920x1080 color 0,0,0,", After(output, "wait 2").TrimEnd().Split('\n').Last());
		Assert.Contains("button \"ROZPOCZNIJ\\nZMAGANIA\\nWIRTUALNE\"", After(output, "wait 12"));
	}

	[Fact]
	public void RoomMenuStartsAGameShowsTheOutdoorGameAndEnds()
	{
		// The mouse rests on 700,340 before clicking there. The two clicks at 470,840 are checked
		// one by one: the first output still shows the reports button, the second the outdoor-game
		// menu.
		string output = Play(NewPrefs(), Script(InRoom, new[]
		{
			"click GRA TERENOWA", @"click ŚCIĄGNIJ\nRAPORTY", "move 700 340", "click 700 340", "click 470 840", "click 470 840",
			@"click ROZPOCZNIJ\nZMAGANIA\nWIRTUALNE", "objects",
		}));

		Assert.Contains("label \"Dziewkowice\"", After(output, "move 700 340"));
		// Opening the report logs a Win32Exception, so the test checks instead that
		// Dziewkowice.pdf exists under Assets/Resources/Documents.
		Assert.Contains("error: System.ComponentModel.Win32Exception", After(output, "click 700 340"));
		Assert.True(File.Exists(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "../../../../Assets/Resources/Documents/Dziewkowice.pdf")));
		Assert.Contains("button \"ŚCIĄGNIJ\\nRAPORTY\"", Blocks(output, "click 470 840")[0]);
		Assert.Contains("button \"GRA TERENOWA\"", Blocks(output, "click 470 840")[1]);
		Assert.Contains("Notebook: Collider Halo Salt NotebookNavigation", After(output, "objects"));

		// A separate run: ending the game from the room menu reaches Summary.
		Assert.Contains("scene: Summary", Play(NewPrefs(), Script(InRoom, new[] { "click ZAKOŃCZ GRĘ", "wait 1.2" })));
	}

	[Fact]
	public void ResumingListsTheSavedPlayersAndLightsTheRoomForTheChosenOne()
	{
		// Seeds a player at ReadyToGogolin with 77 points. The resume list must show row number,
		// name, code, email and points. The window is lit and the book is off.
		string prefs = Seed(GameState.ReadyToGogolin, 77);

		string output = Play(prefs, Script(Resumed, new[] { "objects" }));

		string list = After(output, @"click WZNÓW GRĘ\nWIRTUALNĄ");
		foreach (string shown in new[] { "\"1.\"", "\"Ola\"", "\"" + Code + "\"", "\"ola@example.com\"", "\"77\"" })
			Assert.Contains("label " + shown, list);
		Assert.Contains("Window: Collider Halo WindowNavigation", After(output, "objects"));
		Assert.Contains("BookOpened: Collider (off) Halo (off)", After(output, "objects"));
	}

}

public class RegistrationTests
{

	static readonly string[] ToForm = { @"click ROZPOCZNIJ\nZMAGANIA\nWIRTUALNE", "tap Notebook", "wait 1.2" };

	[Fact]
	public void RegistrationNeedsANameAndAnEmailThenSavesThePlayerAndLightsTheBook()
	{
		string prefs = NewPrefs();
		string output = Play(prefs, Script(InRoom, ToForm, new[]
		{
			"click 910 324", "type ola@example", "click 910 292", "type Ola", "click 910 324", "type .pl",
			"click ZAREJESTRUJ", "click ROZPOCZNIJ GRĘ", "wait 1.2", "objects",
		}));

		Assert.DoesNotContain("ZAREJESTRUJ", After(output, "type Ola"));
		Assert.Contains("button \"ZAREJESTRUJ\"", After(output, "type .pl"));
		// The printed code is ten lowercase hex digits and must be the only id saved.
		string code = Regex.Match(After(output, "click ZAREJESTRUJ"), "TWÓJ KOD: ([0-9a-f]{10})").Groups[1].Value;
		Assert.Equal(new[] { code }, SavedIds(prefs));
		UserContext user = Saved(prefs, code);
		Assert.Equal("Ola", user.UserName);
		Assert.Equal("ola@example.pl", user.Email);
		Assert.Equal(GameState.AfterRegister, user.CurrentStep);
		Assert.Contains("BookOpened: Collider Halo AudioSource BookNavigation", After(output, "objects"));

		output = Play(NewPrefs(), Script(InRoom, ToForm, new[] { "click 910 292", "type Ola", "click 910 324", "type ola@example.pl", "click ZAREJESTRUJ", "click ZAKOŃCZ GRĘ", "wait 1.2" }));
		Assert.Contains("scene: Summary", output);

		// Tapping the notebook twice, with 0.6 second waits, must still end on the form.
		output = Play(NewPrefs(), Script(InRoom, new[] { ToForm[0], ToForm[1], "wait 0.6", ToForm[1], "wait 0.6" }));
		Assert.Contains("TWOJE IMIĘ:", After(output, "wait 0.6"));
	}

}

public class QuizTests
{

	static readonly string[] StartQuiz =
	{
		@"click Dżinsy lub inne z grubego\npłótna (typu ""bojówki"")", "click NASTĘPNE",
		@"click Z długim rękawem z grubego\nmateriału", "click Podkoszulek", "click NASTĘPNE",
		"click Dość długie i grube", "click NASTĘPNE",
		"click Trapery", "click NASTĘPNE",
		"click Kapelusz lub czapeczka", "click Rękawiczki robocze", @"click Okulary ""przeciwkurzowe""", "click Coś przeciwdeszczowego", "click NASTĘPNE",
		"click Chusteczki do nosa", "click Suchy prowiant", "click Mini-apteczka", "click Scyzoryk", "click Telefon komórkowy",
		"click Legitymacja szkolna", "click Kilka złotych", "click Woda do picia", "click NASTĘPNE",
		"click Młotek", "click Notatnik z przyborami do pisania", "click Lupa", "click Mapy", "click Woreczki na okazy", "click NASTĘPNE",
		"click Plecak",
	};

	[Fact]
	public void FirstQuizScoresByAttemptClearsWrongChoicesAndLightsThePoster()
	{
		// Starts at AfterRegister with 0 points. The first question is answered Krótkie, then
		// Dresowe, then correctly. The second is answered once wrong with Krótka zapinana.
		string prefs = Seed(GameState.AfterRegister, 0);
		string output = Play(prefs, Script(Resumed, new[] { "tap BookOpened", "wait 1.2", "click ROZPOCZNIJ TEST", "click Krótkie", "click NASTĘPNE", "click Dresowe", "click NASTĘPNE" },
			StartQuiz.Take(2), new[] { "click Krótka zapinana", "click NASTĘPNE" }, StartQuiz.Skip(2), new[] { "click NASTĘPNE", "click ZAKOŃCZ TEST", "wait 1.2", "objects" }));

		Assert.Contains("toggle on \"Krótkie\"", After(output, "click Krótkie"));
		List<string> next = Blocks(output, "click NASTĘPNE");
		// A wrong answer plays the busy tone and unticks its toggle; the third block, the first
		// right answer, plays the fanfare.
		Assert.Contains("toggle off \"Krótkie\"", next[0]);
		Assert.Contains("sound: Music/Sound/Common/toyphone_line_busy on BookOpened", next[0]);
		Assert.Contains("sound: Music/Sound/Common/FANFARE2 on BookOpened", next[2]);
		// Points fall with each attempt. A third try gives 1 (0,0,1) and a second try 3 (1 to 4).
		// First tries give 5 each: 9 through 29, then 34 after the eleventh NASTĘPNE.
		Assert.Equal(new[] { 0, 0, 1, 1, 4, 9, 14, 19, 24, 29 }, next.Take(10).Select(b => int.Parse(Regex.Match(b, "TWOJE PUNKTY: (\\d+)").Groups[1].Value)));
		Assert.Contains("label \"GRATULACJE!\"", next.Last());
		Assert.Contains("label \"TWOJE PUNKTY: 34\"", next.Last());
		Assert.Equal(GameState.AfterTest, Saved(prefs).CurrentStep);
		Assert.Equal(34, Saved(prefs).Scores);
		Assert.Contains("PosterContent: Collider Halo PosterContentNavigation", After(output, "objects"));
	}

	/// <summary>
	/// Two Myslina treasures, then Tak twice; from 100 points this ends at 115.
	/// </summary>
	static string[] MyslinaQuiz =
	{
		"tap BookOpened", "wait 1.2", "click ROZPOCZNIJ TEST",
		"click " + CommonStrings.MyslinaTreasureRipleMarkifaloweName, "click " + CommonStrings.MyslinaTreasureSandName, "click NASTĘPNE",
		"click Tak", "click NASTĘPNE", "click Tak", "click NASTĘPNE", "click ZAKOŃCZ TEST", "wait 1.2", "objects",
	};

	[Fact]
	public void PlaceQuizReturnsToThePlacesOrEndsTheGameOnceAllArePassed()
	{
		string prefs = Seed(GameState.ReadyToMyslinaTest, 100, Place.Myslina);
		string output = Play(prefs, Script(Resumed, MyslinaQuiz));
		Assert.Equal(GameState.PlacesToExplore, Saved(prefs).CurrentStep);
		Assert.Equal(115, Saved(prefs).Scores);
		Assert.Contains("PosterContent: Collider Halo", After(output, "objects"));

		// With every place already passed, the same quiz ends the game and lights the chest.
		prefs = Seed(GameState.ReadyToMyslinaTest, 100, (Place[])System.Enum.GetValues(typeof(Place)));
		output = Play(prefs, Script(Resumed, MyslinaQuiz));
		Assert.Equal(GameState.EndGame, Saved(prefs).CurrentStep);
		Assert.Contains("Chest: Collider Halo", After(output, "objects"));
	}

}

public class PosterTests
{

	[Fact]
	public void PosterLeadsFromPolandToAPinThatReadiesThePlace()
	{
		string prefs = Seed(GameState.AfterTest, 10);
		// Clicking 920,690 on the Poland map opens the Opolskie header and moves the step from
		// AfterTest to PlacesToExplore.
		string output = Play(prefs, Script(Resumed, new[] { "tap PosterContent", "wait 1.2", "click 920 690" }));
		Assert.Contains("label \"" + CommonStrings.IntroductionPolandMap.Replace("\n", "\\n") + "\"", After(output, "wait 1.2"));
		Assert.Contains("label \"" + CommonStrings.PosterContentNavigationOpolskieHeader.Replace("\n", "\\n") + "\"", After(output, "click 920 690"));
		Assert.Equal(GameState.PlacesToExplore, Saved(prefs).CurrentStep);

		// Same prefs again: after the clicks at 1000,600 and 740,500 the step is ReadyToGogolin
		// and the window is lit.
		output = Play(prefs, Script(Resumed, new[] { "tap PosterContent", "wait 1.2", "click 1000 600", "click 740 500", "wait 1.2", "objects" }));
		Assert.Contains("label \"Gogolin\"", After(output, "click 1000 600"));
		Assert.Equal(GameState.ReadyToGogolin, Saved(prefs).CurrentStep);
		Assert.Contains("Window: Collider Halo WindowNavigation", After(output, "objects"));
	}

	[Fact]
	public void PassedPinsCannotBeChosenAndTheExitDialogLeadsToTheSummary()
	{
		// Krasiejow is passed. Its pin at 865,490 is green while another is red, and clicking it
		// at 880,510 leaves the step at PlacesToExplore.
		string prefs = Seed(GameState.PlacesToExplore, 10, Place.Krasiejow);
		string output = Play(prefs, Script(Resumed, new[]
		{
			"tap PosterContent", "wait 1.2", "click 1100 500", "click 880 510", "wait 1.2", "click 550 840", "key Escape", "click TAK", "wait 1.2",
		}));

		Assert.Contains("label \"Krasiejów\"", After(output, "click 1100 500"));
		Assert.Contains("texture Photos/PinGreen at 865,490 45x64", After(output, "click 1100 500"));
		Assert.Contains("texture Photos/PinRed at 645,315 45x64", After(output, "click 1100 500"));
		Assert.Equal(GameState.PlacesToExplore, Saved(prefs).CurrentStep);
		Assert.Contains("label \"" + CommonStrings.PosterContentNavigationOpolskieHeader.Replace("\n", "\\n") + "\"", After(output, "click 550 840"));
		Assert.Contains("CZY CHCESZ WYJŚĆ Z GRY\\nGEOSKARBY?", After(output, "key Escape"));
		Assert.Contains("scene: Summary", After(output, "wait 1.2"));
	}

	[Fact]
	public void WindowShowsThePlaceAsksBeforeLeavingAndGoesOutside()
	{
		string prefs = Seed(GameState.ReadyToMyslina, 10);
		// Escape opens the leave dialog, and NIE must close it before the window is tapped.
		string output = Play(prefs, Script(Resumed, new[] { "key Escape", "click NIE", "tap Window", "wait 3.5" }));

		// The expected intro is the text before the first semicolon of MyslinaWelcomeRoom.
		string intro = CommonStrings.MyslinaWelcomeRoom.Split(';')[0];
		Assert.Contains("label \"" + intro + "\"", After(output, "click KONTUUJ GRĘ"));
		Assert.Contains("CZY CHCESZ WYJŚĆ Z GRY", After(output, "key Escape"));
		Assert.DoesNotContain("CZY CHCESZ WYJŚĆ Z GRY", After(output, "click NIE"));
		Assert.Contains("scene: Myslina", After(output, "wait 3.5"));
	}

}

public class PlaceTests
{

	public static IEnumerable<object[]> PlaceScenes()
	{
		// Scenes.Register runs before Scenes.Places is read; each key becomes one theory case.
		Scenes.Register();
		return Scenes.Places.Keys.Select(k => new object[] { k });
	}

	[Theory]
	[MemberData(nameof(PlaceScenes))]
	public void EveryBookAndTreasureFoundPassesThePlace(string scene)
	{
		// As the steps below use it, place[0] holds the books and place[1] the treasures.
		string[][] place = Scenes.Places[scene];
		string prefs = Seed(GameState.ReadyToGogolin, 0);
		string output = Play(prefs, Script(Resumed, new[] { "load " + scene, "wait 0.1", "click ROZPOCZNIJ POSZUKIWANIA", "objects" },
			place[0].SelectMany(b => new[] { "touch " + b, "click KONTYNUUJ POSZUKIWANIA" }),
			place[1].SelectMany(t => new[] { "touch " + t, "click Szukam dalej" }),
			new[] { "wait 2.5", "objects" }));

		UserContext user = Saved(prefs);
		// The AnnaTheater scene maps to the Place Anna; other scene names match directly.
		string placeName = scene == "AnnaTheater" ? "Anna" : scene;
		Assert.Equal(new[] { (Place)System.Enum.Parse(typeof(Place), placeName) }, user.PassedPlaces.ToArray());
		Assert.Equal("ReadyTo" + placeName + "Test", user.CurrentStep.ToString());
		// Books give 5 and treasures 10 from 0: three books and two treasures make 35.
		Assert.Equal(5 * place[0].Length + 10 * place[1].Length, user.Scores);
		Assert.Contains("sound: Music/Sound/Common/fanfare10 on Player", After(output, "touch " + place[1][0]));
		Assert.Contains("Moon: Renderer (queue 1000)", Blocks(output, "objects")[0]);
		Assert.Contains("Cloud: Billboard facing (0.00, -0.71, 0.71, 0.00)", Blocks(output, "objects")[0]);
		Assert.Contains("BookOpened: Collider Halo", After(output, "objects"));
	}
}

public class PlaceDetailTests
{
	[Fact]
	public void BooksTreasuresHazardsDecoysAndTheMenuWorkInAPlace()
	{
		// From 50, a book adds 5 (55) and touching it again adds nothing. The treasure's 10 shows
		// only after Szukam dalej (65). Standing in the lake takes points and turns the counter
		// red until left.
		string prefs = Seed(GameState.ReadyToGogolin, 50);
		string output = Play(prefs, Script(Resumed, new[]
		{
			"load Gogolin", "wait 0.1", "objects", "click ROZPOCZNIJ POSZUKIWANIA",
			"touch GogolinBookSeashells", "click KONTYNUUJ POSZUKIWANIA", "touch GogolinBookSeashells", "click KONTYNUUJ POSZUKIWANIA",
			"touch TreasureDadocrinus", "click Szukam dalej",
			"touch Lake", "wait 2.1", "leave Lake",
			"touch Stone", "objects", "click TAK, RACJA",
			"key Escape", "click MUZYKA", "wait 0.5", "click MUZYKA", "click STEROWANIE", "key Escape", "click MAPA", "key M", "key M",
			"key Escape", "click POWRÓT", "key Escape", "click WYJŚCIE Z PLANSZY", "click NIE, SZUKAM NADAL",
			"key Escape", "click WYJŚCIE Z PLANSZY", "click TAK, PODDAJĘ SIĘ", "wait 2.5",
		}));

		Assert.Contains("GogolinPlayer (off)", Blocks(output, "objects")[0]);
		Assert.Contains("button \"ROZPOCZNIJ POSZUKIWANIA\"", Blocks(output, "objects")[0]);
		List<string> read = Blocks(output, "click KONTYNUUJ POSZUKIWANIA");
		Assert.Contains("label \"1/2\"", read[0]);
		Assert.Contains("Twoje punkty: 55", read[0]);
		Assert.Contains("Twoje punkty: 55", read[1]);
		Assert.Contains("button \"Szukam dalej\"", After(output, "touch TreasureDadocrinus"));
		Assert.Contains("Twoje punkty: 55", After(output, "touch TreasureDadocrinus"));
		Assert.Contains("Twoje punkty: 65", After(output, "click Szukam dalej"));
		string hazard = After(output, "wait 2.1");
		Assert.Contains("\"1/2\" at 1670,990 150x70 color 1,0,0,1", hazard);
		Assert.True(int.Parse(Regex.Match(hazard, "Twoje punkty: (\\d+)").Groups[1].Value) < 65);
		Assert.DoesNotContain("color 1,0,0,1", After(output, "leave Lake"));
		Assert.Contains("Przecież to nie jest GEOSKARB!", After(output, "touch Stone"));
		Assert.Contains("  Sparkle Rising (inactive):", Blocks(output, "objects")[1]);
		// No music is logged in the half second after the first MUZYKA click, but it is after the
		// second.
		Assert.DoesNotContain("sound: Music/Scenes/TavernLively on Player", After(output, "wait 0.5"));
		Assert.Contains("sound: Music/Scenes/TavernLively on Player", After(output, "click STEROWANIE"));
		Assert.Contains("label \"do przodu\"", After(output, "click STEROWANIE"));
		Assert.Contains("label \"MAPA\"", After(output, "click MAPA"));
		// The M key toggles the map: the first press hides it, the second shows it.
		Assert.DoesNotContain("label \"MAPA\"", Blocks(output, "key M")[0]);
		Assert.Contains("label \"MAPA\"", Blocks(output, "key M")[1]);
		// The first exit is turned down. Giving up on the second still marks Gogolin passed.
		Assert.Contains("Nie poddawaj się!", Blocks(output, "click WYJŚCIE Z PLANSZY")[0]);
		Assert.Contains("scene: Room", After(output, "wait 2.5"));
		Assert.Equal(new[] { Place.Gogolin }, Saved(prefs).PassedPlaces.ToArray());
		Assert.Equal(GameState.ReadyToGogolinTest, Saved(prefs).CurrentStep);

		// A second run: the treasure alone gives 60. The points shown after starting a new search
		// must stay unchanged two seconds later.
		output = Play(Seed(GameState.ReadyToGogolin, 50), Script(Resumed, new[]
		{
			"load Gogolin", "wait 0.1", "click ROZPOCZNIJ POSZUKIWANIA", "touch TreasureDadocrinus", "key Escape", "click POWRÓT",
			"touch Lake", "key Escape", "click WYJŚCIE Z PLANSZY", "click TAK, PODDAJĘ SIĘ", "wait 2.5",
			"load Gogolin", "wait 0.1", "click ROZPOCZNIJ POSZUKIWANIA", "wait 2",
		}));
		Assert.Contains("Twoje punkty: 60", After(output, "click POWRÓT"));
		int left = int.Parse(Regex.Match(After(output, "click ROZPOCZNIJ POSZUKIWANIA"), "Twoje punkty: (\\d+)").Groups[1].Value);
		Assert.Contains("Twoje punkty: " + left + "\"", After(output, "wait 2"));
	}

	[Fact]
	public void KrasiejowPlaysDinosaurSoundsAndReplaysTheDino()
	{
		string output = Play(NewPrefs(), new[] { "wait 3.1", "load Krasiejow", "wait 0.1", "click ROZPOCZNIJ POSZUKIWANIA", "objects", "wait 5.5", "objects" });

		// At least two roars, and the Dino line must differ between the two object dumps taken 5.5
		// seconds apart.
		Assert.True(Regex.Matches(output, "sound: Music/Sound/Dinosaurs/Roar on Player").Count >= 2);
		var dino = Blocks(output, "objects").Select(b => Regex.Match(b, "Dino: .*").Value).ToList();
		Assert.NotEqual(dino[0], dino[1]);
	}
}

public class EndTests
{
	[Fact]
	public void ChestShowsTheDiplomaAndEndsTheGame()
	{
		string prefs = Seed(GameState.EndGame, 321, (Place[])System.Enum.GetValues(typeof(Place)));
		// Seeded with every place passed and 321 points, the diploma must read 321 pkt.
		string output = Play(prefs, Script(Resumed, new[] { "objects", "tap Chest", "wait 1.2", "click ZAKOŃCZ GRĘ", "wait 1.2" }));

		Assert.Contains("Chest: Collider Halo Salt ChestNavigation", After(output, "objects"));
		Assert.Contains("label \"321 pkt\"", Blocks(output, "wait 1.2")[0]);
		Assert.Contains("error: System.ComponentModel.Win32Exception", After(output, "click ZAKOŃCZ GRĘ"));
		Assert.Contains("scene: Summary", output);
	}

	[Fact]
	public void SummaryLeadsToTheResourcesThatQuit()
	{
		string output = Play(NewPrefs(), new[] { "wait 3.1", "load Summary", "wait 0.1", "wait 10" });

		Assert.Contains("label \"SPONSORZY\"", After(output, "wait 0.1"));
		Assert.Contains("scene: ResourcesSplash", output);
		// Cuts the output just after the first quit line. With none, IndexOf gives -1 and the cut
		// keeps four characters, so the check fails.
		Assert.EndsWith("quit\n", output.Substring(0, output.IndexOf("quit\n") + 5));
		Assert.Contains("ZASOBY WYKORZYSTANE W GRZE", output);
	}
}
