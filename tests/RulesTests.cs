/*
 * These xUnit tests check quiz scoring and parsing, saving and loading players, the end-game rule,
 * room lighting for each GameState, and place intros. Each test holds the shared engine lock from
 * the constructor until Dispose and gets its own temporary folder, which serves as the engine's
 * data path and prefs file. The constructor loads an empty scene and saves and reloads a user
 * coded "fresh", so every test starts from the same shared user. Keep the constructor and Dispose
 * paired, or the lock stays held and the folder is left behind.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using AssemblyCSharp;
using UnityEngine;
using UnityStandIn;
using Xunit;

/// <summary>The rules the jobs rest on that need no scene: quiz, saves, room lighting, intros.</summary>
[Collection("Engine")]
public class RulesTests : IDisposable
{
	/// <summary>
	/// A new Guid in "N" format (32 hex digits, no dashes) gives every test instance its own
	/// folder, so prefs and photo files never carry over between tests.
	/// </summary>
	readonly string folder = Path.Combine(Path.GetTempPath(), "rules-" + Guid.NewGuid().ToString("N"));

	public RulesTests()
	{
		// The lock is held until Dispose, so tests that change static Engine and UserContext state
		// never overlap.
		Monitor.Enter(Game.EngineLock);
		Directory.CreateDirectory(folder);
		Engine.DataPath = folder;
		Engine.PrefsFile = Path.Combine(folder, "prefs.txt");
		Engine.Scenes["Empty"] = () => { };
		// A level load followed by one frame; the lighting test repeats this pairing before each
		// case to start from an empty scene.
		Application.LoadLevel("Empty");
		Engine.RunFrame();
		var fresh = new UserContext { Code = "fresh" };
		fresh.Save();
		fresh.Load("fresh");
	}

	public void Dispose()
	{
		Directory.Delete(folder, true);
		Monitor.Exit(Game.EngineLock);
	}

	static UserContext User { get { return UserContext.Instance; } }

	static Question TwoAnswers()
	{
		var question = new Question();
		question.Answers.Add(new Answer { IsCorrect = true });
		question.Answers.Add(new Answer { IsCorrect = false });
		return question;
	}

	/// <summary>
	/// The first answer is the correct one and is always selected. A wrong attempt also selects the
	/// incorrect second answer.
	/// </summary>
	static void Answer(Question question, bool correctly)
	{
		question.Answers[0].IsSelected = true;
		question.Answers[1].IsSelected = !correctly;
	}

	[Fact]
	public void QuestionScoresFiveThreeOrOneByAttemptAndNothingForAWrongAnswer()
	{
		// scores[n] holds the score after n wrong attempts. For example, with wrongFirst = 2, two
		// checks fail and score 0, then the correct check scores 1.
		var scores = new int[3];
		for (int wrongFirst = 0; wrongFirst < 3; wrongFirst++)
		{
			var question = TwoAnswers();
			for (int i = 0; i < wrongFirst; i++)
			{
				Answer(question, false);
				Assert.False(question.CheckAnswers());
				Assert.Equal(0, question.CurrentScore);
			}
			Answer(question, true);
			Assert.True(question.CheckAnswers());
			scores[wrongFirst] = question.CurrentScore;
		}
		Assert.Equal(new[] { 5, 3, 1 }, scores);

		// With no answer selected, the check must fail.
		var missing = TwoAnswers();
		Assert.False(missing.CheckAnswers());
	}

	[Fact]
	public void QuestionsAreParsedFromTheirTexts()
	{
		Question trousers = TestsContent.StartQuestions[0];
		Assert.Equal("Które spodnie włożysz?", trousers.Header);
		Assert.StartsWith("Poszukiwanie geoskarbów", trousers.Introduction);
		// The expected answer text contains a newline and escaped quotes, so parsing must keep
		// both.
		Assert.Equal(new[] { "Krótkie", "Wyjściowe z kantem", "Dżinsy lub inne z grubego\npłótna (typu \"bojówki\")", "Dresowe" },
			trousers.Answers.Select(a => a.Content));
		Assert.Equal(new[] { false, false, true, false }, trousers.Answers.Select(a => a.IsCorrect));
		Assert.Equal("Photos/Test/Start/1/Short", trousers.Answers[0].Texture2DResourcePath);

		Assert.Equal(4, TestsContent.StartQuestions[4].Answers.Count(a => a.IsCorrect));

		Question glacier = TestsContent.TurawaQuestions[1];
		Assert.Equal("", glacier.Introduction);
		Assert.Equal("Skąd lodowiec przyniósł otoczaki granitu?", glacier.Header);
		// A question without pictures stores the literal string "NULL" as each answer's path.
		Assert.All(glacier.Answers, a => Assert.Equal("NULL", a.Texture2DResourcePath));
		Assert.Equal(new[] { false, true, false, false }, glacier.Answers.Select(a => a.IsCorrect));
	}

	[Fact]
	public void PlayerAndPlayerListSurviveSavingAndLoadingFromThePrefsFile()
	{
		User.UserName = "Ala";
		User.Email = "ala@example.com";
		User.Code = "abc123";
		User.Scores = 42;
		User.CurrentStep = GameState.ReadyToGogolin;
		User.PassedPlaces.Add(Place.Anna);
		// Anna is added twice, but the reloaded list must hold a single Anna.
		User.PassedPlaces.Add(Place.Anna);
		User.Save();
		Users.Instance.Ids.Add("abc123");
		Users.Instance.Save();

		Engine.PrefsFile = Engine.PrefsFile;
		User.Load("abc123");

		Assert.Equal("Ala", User.UserName);
		Assert.Equal("ala@example.com", User.Email);
		Assert.Equal(42, User.Scores);
		Assert.Equal(GameState.ReadyToGogolin, User.CurrentStep);
		Assert.Equal(new[] { Place.Anna }, User.PassedPlaces.ToArray());
		// The player list is read straight from the serializer under PlayerPrefsNames.Players, not
		// through Users.Instance.
		Assert.Contains("abc123", PlayerPrefsSerializer.Load<Users>(PlayerPrefsNames.Players).Ids);
	}

	[Fact]
	public void GameEndsOnlyWithEveryPlacePassed()
	{
		var places = Enum.GetValues(typeof(Place)).Cast<Place>().ToList();
		// Skipping the first enum value leaves exactly one place unpassed, so the end flag must
		// stay false until that value is added.
		foreach (Place place in places.Skip(1))
			User.PassedPlaces.Add(place);
		Assert.False(User.IsUserEndGame);
		User.PassedPlaces.Add(places[0]);
		Assert.True(User.IsUserEndGame);
	}

	static GameObject Lightable(string name)
	{
		// The collider and halo start disabled, so anything enabled later was turned on by
		// RoomAdjuster.
		var gameObject = new GameObject(name);
		gameObject.AddComponent<Collider>().enabled = false;
		gameObject.AddComponent<Halo>().enabled = false;
		return gameObject;
	}

	[Fact]
	public void RoomLightsTheObjectAndShowsTheMirrorPictureOfTheState()
	{
		foreach (string photo in new[] { "landscape", "Leaflet/goraswanny", "Leaflet/zawadzkie-01", "Leaflet/srebrnejezioro-01" })
		{
			// Empty .png files under Resources/Photos give the mirror textures something to load.
			// Their names match the third item of each case.
			Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, "Resources/Photos/" + photo)));
			File.WriteAllText(Path.Combine(folder, "Resources/Photos/" + photo + ".png"), "");
		}
		// Each case holds a state, the only object expected to be lit (null means none), and the
		// mirror texture name. For example, ReadyToAnna lights Window and shows goraswanny.
		var cases = new[]
		{
			Tuple.Create(GameState.None, (string)null, "landscape"),
			Tuple.Create(GameState.AfterRegister, "BookOpened", "landscape"),
			Tuple.Create(GameState.ReadyToTurawaTest, "BookOpened", "srebrnejezioro-01"),
			Tuple.Create(GameState.AfterTest, "PosterContent", "landscape"),
			Tuple.Create(GameState.PlacesToExplore, "PosterContent", "landscape"),
			Tuple.Create(GameState.ReadyToAnna, "Window", "goraswanny"),
			Tuple.Create(GameState.ReadyToZawadzkie, "Window", "zawadzkie-01"),
			Tuple.Create(GameState.EndGame, "Chest", "landscape"),
		};
		foreach (var c in cases)
		{
			Application.LoadLevel("Empty");
			Engine.RunFrame();
			var lightables = new[] { "BookOpened", "PosterContent", "Window", "Chest" }.Select(Lightable).ToList();
			GameObject mirror = new GameObject("mirror");
			mirror.AddComponent<Renderer>();
			User.CurrentStep = c.Item1;

			RoomAdjuster.AdjustRoomToUserGameState();

			foreach (GameObject o in lightables)
			{
				// Every object whose name differs from the case's object must stay disabled. With
				// a null object, all four stay off.
				Assert.Equal(o.name == c.Item2, o.collider.enabled);
				Assert.Equal(o.name == c.Item2, ((Behaviour)o.GetComponent("Halo")).enabled);
			}
			Assert.Equal(c.Item3, mirror.renderer.material.mainTexture.name);
		}
	}

	[Fact]
	public void SavingAStateOfAFinishedGameSavesEndGame()
	{
		foreach (string name in new[] { "BookOpened", "PosterContent", "Window", "Chest" })
			Lightable(name);
		new GameObject("mirror").AddComponent<Renderer>();
		User.Code = "done";
		foreach (Place place in Enum.GetValues(typeof(Place)))
			User.PassedPlaces.Add(place);

		// All places are passed, so saving PlacesToExplore must store EndGame instead and light
		// Chest, as in the EndGame case above.
		RoomAdjuster.SaveStateAndAdjustRoomToUserGameState(GameState.PlacesToExplore);

		Assert.Equal(GameState.EndGame, PlayerPrefsSerializer.Load<UserContext>("done").CurrentStep);
		Assert.True(GameObject.Find("Chest").collider.enabled);
		Assert.False(GameObject.Find("PosterContent").collider.enabled);
	}

	[Fact]
	public void PlaceIntroIsTheSameForThePlaceAndItsTestAndNullOtherwise()
	{
		// The place state and its test state share one intro. A state that names no place gives
		// null.
		User.CurrentStep = GameState.ReadyToKrasiejow;
		Assert.Equal(CommonStrings.KrasiejowWelcomeRoom, CurrentPlaceIntroGenerator.GenerateIntroMessage());
		User.CurrentStep = GameState.ReadyToKrasiejowTest;
		Assert.Equal(CommonStrings.KrasiejowWelcomeRoom, CurrentPlaceIntroGenerator.GenerateIntroMessage());
		User.CurrentStep = GameState.PlacesToExplore;
		Assert.Null(CurrentPlaceIntroGenerator.GenerateIntroMessage());
	}
}
