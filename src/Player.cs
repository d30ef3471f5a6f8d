/*
 * Base MonoBehaviour for a first-person treasure-hunt scene: subclasses fill treasures, book
 * names, place, map and next state in Start. OnTriggerEnter sorts each touched object by name into
 * a treasure, a book, a prohibited object or a fake, recording progress or starting a penalty
 * tone; a one-second timer subtracts a point while isInCollision holds. Update plays random music,
 * opens the menu or map from keys, and ends the scene once every book and treasure is found. OnGUI
 * draws the flagged dialogs plus the treasure bar, book counter and score, and the Show methods
 * set those flags and freeze the player through BlockPlayer.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Timers;
using AssemblyCSharp;

public abstract class Player : MonoBehaviour 
{
	/// <summary>
	/// List order sets the slot order in the bottom bar, and each TreasureType must appear once
	/// because FoundTreasureAction looks it up with Single.
	/// </summary>
	protected System.Collections.Generic.IList<Treasure> treasures;
	/// <summary>
	/// Each show flag makes OnGUI draw one dialog; several can be true at once, and later blocks in
	/// OnGUI draw over earlier ones.
	/// </summary>
	private bool showTreasureInfoDialog;
	private bool showCloseInfoDialog;
	private bool showMenuDialog;
	private bool showControlDialog;
	private bool showFakeDialog;
	private bool showMap;
	/// <summary>
	/// Update reads this every frame: while true the music source is stopped, and once cleared a
	/// new random track starts.
	/// </summary>
	private bool soundOff;
	/// <summary>
	/// Set just before the treasure dialog opens, which is the only reader.
	/// </summary>
	private Treasure lastFoundTreasure;

	/// <summary>
	/// True from entering a prohibited trigger until leaving it; it drives the per-second penalty
	/// and the red GUI tint.
	/// </summary>
	private bool isInCollision;
	/// <summary>
	/// Static, so every Player instance that starts replaces the shared timer; OnDestroy disposes it
	/// when the scene ends.
	/// </summary>
	private static System.Timers.Timer aTimer;

	/// <summary>
	/// The collections are built here so that subclass Start overrides can add to them; prohibited
	/// objects are matched by exact GameObject name.
	/// </summary>
	protected Player()
	{
		treasures = new List<Treasure>();
		booksPassing = new Dictionary<string, bool>();

		var prohibitedObjs = new List<string>();
		prohibitedObjs.Add("Fireplace");
		prohibitedObjs.Add("Dog");
		prohibitedObjs.Add("Lake");
		prohibitedObjs.Add("Lake - Myslina");
		prohibitedObjs.Add("Lake - Turawa");
		prohibitedObjs.Add("ZawadzkieLake");
		prohibitedObjs.Add("Snake");
		prohibitedObjs.Add("Mushrooms");
		this.prohibitedObjects = prohibitedObjs;
	}

	protected virtual void Start () 
	{		
		// Ticks once a second on a thread-pool thread, not the Unity main thread; the handler only
		// touches a bool and the score counter, through the user's locked AddScores.
		aTimer = new System.Timers.Timer(1000);
		aTimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
		aTimer.Enabled = true;

		// Every AudioClip under Music/Scenes joins the pool from which Update picks random
		// background tracks.
		musicTracks = Resources.LoadAll("Music/Scenes", typeof(AudioClip));
		foreach (UnityEngine.Object track in musicTracks)
		{
			Debug.Log(track);
		}
	}

	/// <summary>
	/// Runs on the timer's thread each second, so a player who stays in a prohibited trigger for 5
	/// seconds loses 5 points.
	/// </summary>
	private void OnTimedEvent(object source, ElapsedEventArgs e)
	{
		if (isInCollision)
		{
			UserContext.Instance.AddScores(-1);
		}
	}

	void OnDestroy()
	{
		if (aTimer != null)
		{
			aTimer.Dispose();
		}
	}

	/// <summary>
	/// Marks the treasure found, destroys its scene object so it cannot trigger again, plays a
	/// fanfare on the effects source and opens the treasure dialog, which blocks the player.
	/// </summary>
	private void FoundTreasureAction(GameObject gameObject, TreasureType treasureType)
	{
		lastFoundTreasure = treasures.Single(t => t.TreasureType == treasureType);
		lastFoundTreasure.IsFound = true;
		
		GameObject.Destroy(gameObject);
		
		// The player object needs at least two AudioSources: index 0 carries music (see Update)
		// and index 1 sound effects.
		AudioSource[] tracks = GetComponents<AudioSource>();
		AudioSource effects = tracks[1];
		effects.Stop();
		effects.clip = (Resources.Load("Music/Sound/Common/fanfare10", typeof(AudioClip))) as AudioClip;
		effects.Play();
		
		ShowTreasureDialog(true);
	}

	/// <summary>
	/// Reached from Update once everything is found, or from the give-up button of the close
	/// dialog; it records the place as passed, moves the saved step to nextGameState, saves, then
	/// fades to the Room level.
	/// </summary>
	protected virtual void EndSceneAction()
	{		
		Debug.Log("Close scene.");
		AudioSource[] tracks = GetComponents<AudioSource>();
		AudioSource effects = tracks[1];
		// Nothing here clears the end condition that Update checks, so this guard stops a repeated
		// call from restarting a fanfare that is still playing.
		if (!effects.isPlaying)
		{
			effects.Stop();
			effects.clip = (Resources.Load("Music/Sound/Common/fanfare", typeof(AudioClip))) as AudioClip;
			effects.Play();
		}
		Screen.showCursor = true;
		UserContext.Instance.CurrentStep = nextGameState;
		UserContext.Instance.PassedPlaces.Add(place);
		UserContext.Instance.Save();
		AutoFade.LoadLevel("Room", 2, 2, Color.black);
	}
	
	protected virtual void Update() 
	{		
		AudioSource[] tracks = GetComponents<AudioSource>();
		AudioSource music = tracks.First();

		if (soundOff)
		{
			music.Stop();
		}
		else if (!music.isPlaying)
		{
			// The upper bound of Next is exclusive, so with 4 loaded tracks the index runs from 0
			// to 3.
			music.clip = musicTracks[new System.Random().Next(0, musicTracks.Count())] as AudioClip;
			music.Play();
		}

		// All() is true for an empty collection, so a scene with no books ends as soon as its
		// treasures are found.
		if (booksPassing.Values.All(i => i))
		{
			if (treasures.All(t => t.IsFound))
			{
				// BlockPlayer disables MouseLook while a dialog is open, so the scene ends only
				// after the player closes the last treasure dialog.
				if (GameObject.FindWithTag("MainCamera").GetComponent<MouseLook>().enabled)
				{
					EndSceneAction();
				}
			}
		}

		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// Esc only opens the menu; it never closes it.
			ShowMenuDialog(true);
		}

		if (Input.GetKeyDown(KeyCode.M))
		{
			// ShowMap first clears other dialogs, so pressing M over the menu swaps the menu for
			// the map.
			ShowMap(!showMap);
		}
	}
	
	/// <summary>
	/// Checks run in priority order: treasure, then book, then prohibited object, then FakeObject
	/// component; a name found in several lists gets only its first match.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		var objectName = other.gameObject.name;
		Debug.Log(String.Format("Collision with {0}.", objectName));
		
		var treasure = treasures.FirstOrDefault(t => t.SceneName == objectName);
		if (treasure != null)
		{
			FoundTreasureAction(other.gameObject, treasure.TreasureType);
		}
		else if (booksPassing.ContainsKey(objectName))
		{
			// Touching the same book again leaves it true, so the counter in OnGUI does not
			// change.
			booksPassing[objectName] = true;
		}
		else if (prohibitedObjects.Contains(objectName))
		{
			AudioSource[] tracks = GetComponents<AudioSource>();
			AudioSource effects = tracks[1];
			// Looping keeps the busy tone going while the player stays inside; OnTriggerExit turns
			// looping off and stops it.
			effects.loop = true;
			effects.Stop();
			effects.clip = (Resources.Load("Music/Sound/Common/toyphone_line_busy", typeof(AudioClip))) as AudioClip;
			effects.Play();
			isInCollision = true;
		}
		else
		{
			// Any object whose name matched nothing above but which carries a FakeObject component
			// opens the fake dialog.
			var fake = other.gameObject.GetComponents<FakeObject>();
			if (fake != null && fake.Any())
			{
				ShowFakeDialog(true);
			}
		}
	}

	/// <summary>
	/// Only prohibited objects need exit handling, which ends the penalty, the red tint and the
	/// busy tone.
	/// </summary>
	void OnTriggerExit(Collider other) 
	{
		var objectName = other.gameObject.name;
		Debug.Log(String.Format("Exit with {0}.", objectName));
		if (prohibitedObjects.Contains(objectName))
		{
			isInCollision = false;
			AudioSource[] tracks = GetComponents<AudioSource>();
			AudioSource effects = tracks[1];
			effects.loop = false;
			effects.Stop();
		}
	}

	void OnGUI()
	{
		if (isInCollision)
		{
			GUI.color = Color.red;
		}

		/* Treasure */
		if (showTreasureInfoDialog)
		{
			var back = new Rect(60, Screen.height - 488, 520, 350);
			GUI.DrawTexture(back, Resources.Load<Texture2D>("CommonTextures/customScreenBackground"));
			var image = new Rect(80, Screen.height - 468, 130, 130);
			Texture2D photo = Resources.Load<Texture2D>(lastFoundTreasure.PhotoPath);
			GUI.DrawTexture(image, photo, ScaleMode.ScaleToFit);
			GUI.Label(new Rect(230, Screen.height - 478, 330, 140), lastFoundTreasure.Name, StyleManager.TreasureDialogHeaderStyle);
			GUI.Label(new Rect(70, Screen.height - 358, 500, 180), lastFoundTreasure.Info, StyleManager.TreasureDialogContentStyle);
			// Hovering anywhere over the dialog background shows a 350-pixel enlargement of the
			// same photo to its right.
			if (back.Contains(Event.current.mousePosition))
			{
				GUI.DrawTexture(new Rect(580, Screen.height - 488, 350, 350), Resources.Load<Texture2D>(lastFoundTreasure.PhotoPath), ScaleMode.ScaleToFit);
			}
			if (GUI.Button(new Rect(470, Screen.height - 180, 100, 30), "Szukam dalej"))
			{ 
				UserContext.Instance.AddScores(10);
				ShowTreasureDialog(false);
			}
		}

		/* Close alert window */
		if (showCloseInfoDialog)
		{
			int centerWidth = Screen.width / 2 - 300;
			int centerHeight = Screen.height / 2 - 200;
			
			// Window background
			GUI.DrawTexture(new Rect(centerWidth, centerHeight, 600, 400), Resources.Load<Texture2D>("CommonTextures/customScreenBackground"));
			
			centerWidth = centerWidth + 40;
			centerHeight = centerHeight + 40;
			GUI.Label(new Rect(centerWidth, centerHeight, 520, 200), "Nie poddawaj się!\n\nNa planszy pozostały jeszcze skarby\ndo odnalezienia. Czy na pewno chcesz zakończyć poszukiwania?", StyleManager.TreasureDialogHeaderStyle);
						
			centerHeight = centerHeight + 220;
			centerWidth = centerWidth + 80;
			if (GUI.Button(new Rect(centerWidth, centerHeight, 150, 40), "NIE, SZUKAM NADAL"))
			{
				ShowCloseDialog(false);
			}
			centerWidth = centerWidth + 200;
			if (GUI.Button(new Rect(centerWidth, centerHeight, 150, 40), "TAK, PODDAJĘ SIĘ"))
			{
				// Ends the scene with treasures still missing, and EndSceneAction still saves the
				// place as passed.
				EndSceneAction();
			}
		}

		/* Menu window */
		if (showMenuDialog)
		{
			int centerWidth = Screen.width / 2 - 250;
			int centerHeight = Screen.height / 2 - 300;

			// Window background
			GUI.DrawTexture(new Rect(centerWidth, centerHeight, 500, 520), Resources.Load<Texture2D>("CommonTextures/customScreenBackground"));
			
			// Window title
			centerHeight = centerHeight + 60;
			GUI.Label(new Rect(centerWidth, centerHeight, 500, 40), CommonStrings.MenuHeader, StyleManager.LogoSplashScreenStyle);

			// Menu buttons
			centerWidth = Screen.width / 2 - 100;
			centerHeight = centerHeight + 80;

			if (GUI.Button(new Rect(centerWidth, centerHeight, 200, 40), CommonStrings.MenuReturn))
			{
				ShowMenuDialog(false);
			}

			centerHeight = centerHeight + 55;
			if (GUI.Button(new Rect(centerWidth, centerHeight, 200, 40), CommonStrings.MenuEnd))
			{
				ShowCloseDialog(true);
			}

			centerHeight = centerHeight + 55;
			if (GUI.Button(new Rect(centerWidth, centerHeight, 200, 40), CommonStrings.MenuControl))
			{
				ShowControlDialog(true);
			}

			centerHeight = centerHeight + 55;
			if (GUI.Button(new Rect(centerWidth, centerHeight, 200, 40), CommonStrings.MenuMap))
			{
				ShowMap(true);
			}

			centerHeight = centerHeight + 55;
			if (GUI.Button(new Rect(centerWidth, centerHeight, 200, 40), CommonStrings.MenuSounds))
			{
				// Only the flag changes here; Update stops or restarts the music on the next
				// frame, and the note icon beside the button shows the state.
				soundOff = !soundOff;
			}

			centerWidth = centerWidth + 210;
			if (!soundOff)
			{
				GUI.DrawTexture(new Rect(centerWidth, centerHeight, 40, 40), Resources.Load<Texture2D>("Photos/Note"));
			}
			else
			{
				GUI.DrawTexture(new Rect(centerWidth, centerHeight, 40, 40), Resources.Load<Texture2D>("Photos/NoteDisable"));
			}
		}

		/* Fake dialog */
		if (showFakeDialog)
		{
			int centerWidth = Screen.width / 2 - 200;
			int centerHeight = Screen.height / 2 - 150;
			
			// Window background
			GUI.DrawTexture(new Rect(centerWidth, centerHeight, 400, 300), Resources.Load<Texture2D>("CommonTextures/customScreenBackground"));

			centerWidth = centerWidth + 35;
			centerHeight = centerHeight + 20;
			GUI.Label(new Rect(centerWidth, centerHeight, 320, 200), "Przecież to nie jest GEOSKARB!", StyleManager.TreasureDialogHeaderStyle);

			centerHeight = centerHeight + 160;
			centerWidth = centerWidth + 85;
			if (GUI.Button(new Rect(centerWidth, centerHeight, 150, 40), "TAK, RACJA"))
			{
				ShowFakeDialog(false);
			}
		}

		/* Map dialog */
		if (showMap)
		{
			var centerScreenWidth = Screen.width / 2;
			var centerScreenHeight = Screen.height / 2;

			int centerWidth = centerScreenWidth - 600;
			int centerHeight = centerScreenHeight - 350;
			
			// Window background
			GUI.DrawTexture(new Rect(centerWidth, centerHeight, 1200, 700), Resources.Load<Texture2D>("CommonTextures/customScreenBackground"));

			centerWidth = Screen.width / 2 - 100;
			centerHeight = centerHeight + 40;
			GUI.Label(new Rect(centerWidth, centerHeight, 200, 40), "MAPA", StyleManager.LogoSplashScreenStyle);

			// Centres the 844-pixel map, so on a 1920-wide screen x = 960 - 422 = 538.
			centerWidth = Screen.width / 2 - 844 / 2;
			centerHeight = centerHeight + 80;

			// Map
			GUI.DrawTexture(new Rect(centerWidth, centerHeight, 844, 470), Resources.Load<Texture2D>("Photos/Scenes/Maps/" + mapFileName));
		}

		/* Controls dialog */
		if (showControlDialog)
		{
			int centerWidth = Screen.width / 2 - 250;
			int centerHeight = Screen.height / 2 - 300;
			
			// Window background
			GUI.DrawTexture(new Rect(centerWidth, centerHeight, 500, 520), Resources.Load<Texture2D>("CommonTextures/customScreenBackground"));
			
			// Window title
			centerHeight = centerHeight + 60;
			GUI.Label(new Rect(centerWidth, centerHeight, 500, 40), CommonStrings.MenuControl, StyleManager.LogoSplashScreenStyle);

			// Controls
			centerWidth = centerWidth + 40;
			// Each control row sits 40 pixels below the last (3 + 37), with its description 170
			// pixels right of the key and 3 pixels lower.
			centerHeight = centerHeight + 75;
			GUI.Label(new Rect(centerWidth, centerHeight, 250, 20), "W", StyleManager.LogoSplashScreenSmallStyle);
			centerWidth = centerWidth + 170;
			centerHeight = centerHeight + 3;
			GUI.Label(new Rect(centerWidth, centerHeight, 200, 20), CommonStrings.MenuArrowUpComment, StyleManager.BookContentStyle);
			centerWidth = centerWidth - 170;
			centerHeight = centerHeight + 37;

			GUI.Label(new Rect(centerWidth, centerHeight, 250, 20), "S", StyleManager.LogoSplashScreenSmallStyle);
			centerWidth = centerWidth + 170;
			centerHeight = centerHeight + 3;
			GUI.Label(new Rect(centerWidth, centerHeight, 200, 20), CommonStrings.MenuArrowDownComment, StyleManager.BookContentStyle);
			centerWidth = centerWidth - 170;
			centerHeight = centerHeight + 37;

			GUI.Label(new Rect(centerWidth, centerHeight, 250, 20), "A", StyleManager.LogoSplashScreenSmallStyle);
			centerWidth = centerWidth + 170;
			centerHeight = centerHeight + 3;
			GUI.Label(new Rect(centerWidth, centerHeight, 200, 20), CommonStrings.MenuArrowLeftComment, StyleManager.BookContentStyle);
			centerWidth = centerWidth - 170;
			centerHeight = centerHeight + 37;

			GUI.Label(new Rect(centerWidth, centerHeight, 250, 20), "D", StyleManager.LogoSplashScreenSmallStyle);
			centerWidth = centerWidth + 170;
			centerHeight = centerHeight + 3;
			GUI.Label(new Rect(centerWidth, centerHeight, 200, 20), CommonStrings.MenuArrowRightComment, StyleManager.BookContentStyle);
			centerWidth = centerWidth - 170;
			centerHeight = centerHeight + 37;

			GUI.Label(new Rect(centerWidth, centerHeight, 250, 20), "SPACJA", StyleManager.LogoSplashScreenSmallStyle);
			centerWidth = centerWidth + 170;
			centerHeight = centerHeight + 3;
			GUI.Label(new Rect(centerWidth, centerHeight, 200, 20), CommonStrings.MenuSpaceComment, StyleManager.BookContentStyle);
			centerWidth = centerWidth - 170;
			centerHeight = centerHeight + 37;

			GUI.Label(new Rect(centerWidth, centerHeight, 250, 20), "E", StyleManager.LogoSplashScreenSmallStyle);
			centerWidth = centerWidth + 170;
			centerHeight = centerHeight + 3;
			GUI.Label(new Rect(centerWidth, centerHeight, 200, 20), CommonStrings.MenuRunComment, StyleManager.BookContentStyle);
			centerWidth = centerWidth - 170;
			centerHeight = centerHeight + 37;

			GUI.Label(new Rect(centerWidth, centerHeight, 250, 20), "Q", StyleManager.LogoSplashScreenSmallStyle);
			centerWidth = centerWidth + 170;
			centerHeight = centerHeight + 3;
			GUI.Label(new Rect(centerWidth, centerHeight, 200, 20), CommonStrings.MenuCreepingComment, StyleManager.BookContentStyle);
			centerWidth = centerWidth - 170;
			centerHeight = centerHeight + 37;

			GUI.Label(new Rect(centerWidth, centerHeight, 250, 20), "M", StyleManager.LogoSplashScreenSmallStyle);
			centerWidth = centerWidth + 170;
			centerHeight = centerHeight + 3;
			GUI.Label(new Rect(centerWidth, centerHeight, 200, 20), CommonStrings.MenuMapComment, StyleManager.BookContentStyle);
			centerWidth = centerWidth - 170;
			centerHeight = centerHeight + 37;

			GUI.Label(new Rect(centerWidth, centerHeight, 250, 20), "ESC", StyleManager.LogoSplashScreenSmallStyle);
			centerWidth = centerWidth + 170;
			centerHeight = centerHeight + 3;
			GUI.Label(new Rect(centerWidth, centerHeight, 200, 20), CommonStrings.MenuEscComment, StyleManager.BookContentStyle);
		}

		// left grows by 80 before each box, so the slots sit at x = 30, 110, 190 and so on, and
		// unfound treasures show their 1-based position instead of a photo.
		var left = -50;
		var top = Screen.height - 90;
		var i = 1;
		foreach (Treasure treasure in treasures)
		{
			if (treasure.IsFound)
			{
				Texture2D photo = Resources.Load<Texture2D>(treasure.PhotoPath);
				GUI.Box(new Rect(left = left + 80, top, 60, 60), photo);
			}
			else
			{
				GUI.Box(new Rect(left = left + 80, top, 60, 60), i.ToString());
			}
			i++;
		}

		left = Screen.width - 250;
		// Shows passed books over all books, for example 1/2 once one of two books is touched.
		GUI.Label(new Rect(left, top, 150, 70), String.Format("{0}/{1}", booksPassing.Count(b => b.Value), booksPassing.Count), StyleManager.BooksInSceneStyle);
		left = left + 150;
		GUI.DrawTexture(new Rect(left, top, 70, 70), Resources.Load<Texture2D>("Photos/Scenes/BookOld"));

		GUI.Label(new Rect(Screen.width - 320, 0, 280, 80), String.Format(CommonStrings.YourPointsPattern, UserContext.Instance.Scores), StyleManager.ScoreInSceneStyle);		
	}

	/// <summary>
	/// Unlike the menu-type dialogs it does not call DisableDialogs, so it can open over a menu or
	/// map.
	/// </summary>
	private void ShowTreasureDialog(bool enable)
	{
		showTreasureInfoDialog = enable;
		BlockPlayer(enable);
	}
		
	/// <summary>
	/// Every menu dialog first clears the others, so only one of them shows; the fake dialog is not
	/// cleared by this, and a treasure dialog cleared by it still gives its 10 points.
	/// </summary>
	private void ShowCloseDialog(bool enable)
	{
		DisableDialogs();
		showCloseInfoDialog = enable;
		BlockPlayer(enable);
	}

	private void ShowControlDialog(bool enable)
	{
		DisableDialogs();
		showControlDialog = enable;
		BlockPlayer(enable);
	}

	private void ShowMenuDialog(bool enable)
	{
		DisableDialogs();
		showMenuDialog = enable;
		BlockPlayer(enable);
	}

	/// <summary>
	/// Like ShowTreasureDialog, this leaves the other dialog flags as they are.
	/// </summary>
	private void ShowFakeDialog(bool enable)
	{
		showFakeDialog = enable;
		BlockPlayer(enable);
	}

	private void ShowMap(bool enable)
	{
		DisableDialogs();
		showMap = enable;
		BlockPlayer(enable);
	}

	/// <summary>
	/// Changes no blocking itself, so each caller follows it with BlockPlayer.
	/// </summary>
	private void DisableDialogs()
	{
		if (showTreasureInfoDialog)
		{
			UserContext.Instance.AddScores(10);
		}
		showTreasureInfoDialog = false;
		showMenuDialog = false;
		showCloseInfoDialog = false;
		showControlDialog = false;
		showMap = false;
		showCloseInfoDialog = false;
	}

	/// <summary>
	/// Freezes or frees the player: while a dialog is up, all other MonoBehaviours on this object
	/// and the main camera's MouseLook are off and the cursor shows. Player itself is skipped so
	/// that Update and OnGUI keep running and the dialog can be closed.
	/// </summary>
	private void BlockPlayer(bool enable)
	{
		var behaviours = GetComponents<MonoBehaviour>().Where(c => !(c is Player));
		foreach (var behaviour in behaviours)
		{
			behaviour.enabled = !enable;
		}
		var mainCamera = GameObject.FindWithTag("MainCamera");		
		mainCamera.GetComponent<MouseLook>().enabled = !enable;
		Screen.showCursor = enable;
	}

	/// <summary>
	/// Keys are names of book trigger objects and values record whether the player has touched
	/// them; subclasses add every key as false in Start.
	/// </summary>
	protected IDictionary<string, bool> booksPassing;
	/// <summary>
	/// Added to the passed places when the scene ends.
	/// </summary>
	protected Place place;
	/// <summary>
	/// File name under Photos/Scenes/Maps that the map dialog draws.
	/// </summary>
	protected string mapFileName;
	/// <summary>
	/// EndSceneAction writes this to the user's current step.
	/// </summary>
	protected GameState nextGameState;
	protected UnityEngine.Object[] musicTracks;
	private List<string> prohibitedObjects;
}
