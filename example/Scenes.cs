/*
 * Builds the scenes by mapping each scene name in Engine.Scenes to a builder that creates
 * GameObjects and adds their components in a fixed order. Splash and menu scenes get one object
 * with one script. Room gets the animated camera and the clickable furniture. Each place scene is
 * made by Place from space-separated lists of book and treasure object names, which it also
 * records in Places. Script looks up a script class by name in the assembly that holds Player.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AssemblyCSharp;
using UnityEngine;
using UnityStandIn;

/// <summary>
/// The scenes: the objects each scene file would hold, in the order they start.
/// </summary>
public static class Scenes
{
	/// <summary>The salt the Room's Salt components carry; the mail endpoint is started with it.</summary>
	public const string MailSalt = "geoskarby-salt";

	/// <summary>
	/// The Room camera's starting position and the start point of every camera clip.
	/// </summary>
	static readonly Vector3 Home = new Vector3(843.5f, 13.5f, 817.5f);

	/// <summary>Each place's scene name with its book and treasure objects' names.</summary>
	public static readonly Dictionary<string, string[][]> Places = new Dictionary<string, string[][]>();

	public static void Register()
	{
		// Builders are lambdas, so every load of a scene makes new objects.
		Engine.Scenes["BlackScreen"] = () => Make("BlackScreen", typeof(BlackScreenNavigation));
		Engine.Scenes["SplashScreen"] = () => Make("SplashScreen", typeof(SponsorsSplash));
		Engine.Scenes["LandsSplash"] = () => Make("LandsSplash", typeof(LandsSplash));
		Engine.Scenes["LogoSplash"] = () => Make("LogoSplash", typeof(LogoSplash));
		Engine.Scenes["Summary"] = () => Make("Summary", typeof(Summary));
		Engine.Scenes["ResourcesSplash"] = () => Make("ResourcesSplash", typeof(SplashResources));
		Engine.Scenes["Room"] = Room;

		// Arguments are scene name, script prefix, hazard object name, books and treasures. Prefix
		// "Anna" picks AnnaPlayer and AnnaInfoScreenIntro, and Fireplace is the hazard.
		Place("AnnaTheater", "Anna", "Fireplace",
			"AnnaBookKrowiok AnnaBookMonument AnnaBookReserve AnnaBookReserveBazalt AnnaBookReserveBazaltCios AnnaBookReserveBrekcja AnnaBookReservePiaskowiec AnnaBookReserveWallEast AnnaBookReserveWallNorth AnnaBookTheater",
			"TreasureCoenothyris TreasureEnantiostreon TreasureInoceramus TreasureJezowiec TreasureLongispina TreasureNorka TreasurePlagiostoma TreasureSilesiacrinus TreasureTrzon TreasureZaplecze");
		// These books use Key=Class: the object BookRamienionogi gets the script
		// DziewkowiceBookRamienionogi.
		Place("Dziewkowice", "Dziewkowice", "Dog",
			"BookRamienionogi=DziewkowiceBookRamienionogi BookWarstwyTerebratulowe=DziewkowiceBookWarstwyTerebratulowe",
			"TreasureCoenothyris TreasureEnantiostreon TreasureHirsutella TreasureHolocrinu TreasureTetractinella");
		Place("Gogolin", "Gogolin", "Lake", "GogolinBookSeashells GogolinBookSeashore",
			"TreasureDadocrinus TreasureGervillia TreasureGips TreasureNothosaurus TreasureRhizocorallium TreasureSalt");
		Place("Jemielnica", "Jemielnica", "Mushrooms", "JemielnicaBookAcetabularia JemielnicaBookDiplopora",
			"TreasureDiplopora TreasureEncrinus TreasureLoxonema TreasureMophoria TreasureNeritaria");
		Place("KamienSlaski", "KamienSlaski", "Snake", "KamienSlaskiBookRafa",
			"TreasureHirsutella TreasureLyriomyophoria TreasurePamiroseris TreasureSilesiacrinus TreasureSilesiaspongia TreasureTransversa TreasureWorthenia");
		Place("Krasiejow", "Krasiejow", "Snake", "KrasiejowBookStones",
			"TreasureAetozaur TreasureCyklotozaur TreasureFitozaur TreasureMetopozaur TreasurePolonozuch TreasureSilezaur");
		Place("Myslina", "Myslina", "Lake - Myslina", "MyslinaBookLandscape MyslinaBookWydma", "TreasureRipleMarkifalowe TreasureSand");
		Place("Rzedowice", "Rzedowice", "Dog", "RzedowiceBookMorena RzedowiceBookGranit",
			"TreasureAmfibolit TreasureGnejs TreasureGranit TreasurePiaskowiec");
		Place("Turawa", "Turawa", "Lake - Turawa", "TurawaBookLadolod TurawaBookMamut TurawaBookOtoczaki TurawaBookRhino TurawaBookPiaskiRzecznoLodowcowe",
			"TreasureKwarc TreasureGranit TreasurePiaskowiec TreasureKrzemien TreasureMamutTooth TreasureRhino");
		Place("Zawadzkie", "Zawadzkie", "ZawadzkieLake",
			"ZawadzkieBookAkumulacja ZawadzkieBookErozja ZawadzkieBookMeander ZawadzkieBookRiplemarki ZawadzkieBookRippleModel",
			"TreasureSand TreasureOchra TreasureRudaDarniowa");
	}

	static Type Script(string name)
	{
		var assembly = typeof(Player).Assembly;
		// Tries the global namespace first, then AssemblyCSharp. It gives null if neither holds
		// the name.
		return assembly.GetType(name) ?? assembly.GetType("AssemblyCSharp." + name);
	}

	static GameObject Make(string name, params Type[] components)
	{
		// Components are added in the order given, after the Transform the GameObject constructor
		// adds.
		var gameObject = new GameObject(name);
		foreach (Type type in components)
			gameObject.AddComponent(type);
		return gameObject;
	}

	static void Sparkle(GameObject parent)
	{
		// The sparkle is an empty child named "Sparkle Rising" under the given object.
		Make("Sparkle Rising").transform.parent = parent.transform;
	}

	/// <summary>
	/// Linear curves on localPosition x, y and z run from `from` at time 0 to `to` at `length`. For
	/// GoToComputerPlace, x goes from 843.5 to 841 over 1 s, so at 0.5 s x is 842.25.
	/// </summary>
	static AnimationClip Clip(Vector3 from, Vector3 to, float length)
	{
		var clip = new AnimationClip();
		clip.SetCurve("", typeof(Transform), "localPosition.x", AnimationCurve.Linear(0, from.x, length, to.x));
		clip.SetCurve("", typeof(Transform), "localPosition.y", AnimationCurve.Linear(0, from.y, length, to.y));
		clip.SetCurve("", typeof(Transform), "localPosition.z", AnimationCurve.Linear(0, from.z, length, to.z));
		return clip;
	}

	static void Room()
	{
		GameObject camera = Make("Camera", typeof(Camera), typeof(CameraEvents), typeof(Animation));
		// The tag lets FindWithTag("MainCamera") reach this camera.
		camera.tag = "MainCamera";
		camera.transform.position = Home;
		camera.animation.AddClip(Clip(Home, new Vector3(841f, 12.5f, 816f), 1), "GoToComputerPlace");
		camera.animation.AddClip(Clip(Home, new Vector3(842f, 12.5f, 820f), 1), "GoToBookPlace");
		camera.animation.AddClip(Clip(Home, new Vector3(845.5f, 13.5f, 782.5f), 1), "GoToPosterContent");
		AnimationClip outside = Clip(Home, new Vector3(850f, 13.5f, 817.5f), 1);
		// Animation.Advance sends events whose time falls in (before, after]. The clip is clamped
		// to its 1 s length, so RunAutoFade fires on the frame GoOutside ends.
		outside.AddEvent(new AnimationEvent { functionName = "RunAutoFade", time = 1 });
		camera.animation.AddClip(outside, "GoOutside");
		camera.animation.AddClip(Clip(Home, new Vector3(840f, 12f, 819f), 1), "GoToChest");

		Make("mirror", typeof(Renderer));
		// Notebook and Chest both carry MailSalt in their Salt component.
		Make("Notebook", typeof(Collider), typeof(Halo), typeof(Salt), typeof(NotebookNavigation)).GetComponent<Salt>().salt = MailSalt;
		Make("BookOpened", typeof(Collider), typeof(Halo), typeof(AudioSource), typeof(BookNavigation));
		Make("PosterContent", typeof(Collider), typeof(Halo), typeof(PosterContentNavigation));
		Make("Window", typeof(Collider), typeof(Halo), typeof(WindowNavigation));
		Make("Chest", typeof(Collider), typeof(Halo), typeof(Salt), typeof(ChestNavigation)).GetComponent<Salt>().salt = MailSalt;
		Make("InfoScreen", typeof(Renderer), typeof(AudioSource), typeof(InfoScreen));
	}

	/// <summary>
	/// A place: books are "Key" or "Key=BookClass", Key being the object's name and Player's key.
	/// </summary>
	static void Place(string scene, string prefix, string hazard, string books, string treasures)
	{
		// "A=B" splits to [A, B] and a plain "A" to [A]. So book.Last() is the named class when
		// one is given, else the key itself.
		string[][] bookObjects = books.Split(' ').Select(b => b.Split('=')).ToArray();
		// Stored when Register runs, before any place is loaded.
		Places[scene] = new[] { bookObjects.Select(b => b[0]).ToArray(), treasures.Split(' ') };
		Engine.Scenes[scene] = () =>
		{
			// The Player gets two AudioSources; the audio property returns the first.
			Make("Player", typeof(Collider), typeof(AudioSource), typeof(AudioSource), typeof(MouseLook), Script(prefix + "Player"));
			Make("Main Camera", typeof(Camera), typeof(MouseLook)).tag = "MainCamera";
			Make("DirectionalLight", typeof(Light));
			// The Spotlight starts with its Light disabled.
			Make("Spotlight", typeof(Light)).GetComponent<Light>().enabled = false;
			Make("InfoScreen", typeof(Renderer), typeof(Collider), Script(prefix + "InfoScreenIntro"));
			Make("Car", typeof(AudioSource)).audio.clip = Resources.Load<AudioClip>("Music/Sound/Common/car");
			foreach (string[] book in bookObjects)
				Sparkle(Make(book[0], typeof(Collider), Script(book.Last())));
			// Treasures are read back from Places at build time, so a change to Places after
			// Register changes what later loads build.
			foreach (string treasure in Places[scene][1])
				Sparkle(Make(treasure, typeof(Collider)));
			Make(hazard, typeof(Collider));
			Sparkle(Make("Stone", typeof(Collider), typeof(FakeObject)));
			Make("Sky", typeof(Camera), typeof(SkyProject));
			Make("Moon", typeof(Renderer), typeof(RenderHaloBehindMoon));
			Make("Cloud", typeof(Billboard));
			// Only Krasiejow gets Dino, whose clip Dino1 moves it 2 units along z over 2 s.
			if (scene == "Krasiejow")
			{
				GameObject dino = Make("Dino", typeof(Animation), typeof(AnimatedObjectDelay));
				dino.animation.AddClip(Clip(Vector3.zero, new Vector3(0, 0, 2), 2), "Dino1");
			}
		};
	}
}
