/*
 * Runs a poster screen that steps the player through nested maps and lets them pick a place to
 * play. currentStep selects the view drawn on each GUI pass. The Poland map leads to the Opolskie
 * map, which leads to the AnnaLand or DinoLand maps, and the back arrow on those returns to the
 * Opolskie map. On the two land maps each place gets a pin, green when UserContext lists it as
 * passed and red otherwise; hovering a red pin enlarges it, and a single click hands that place's
 * GameState to RoomAdjuster through BackToMenu. Pressing Escape while the camera sits at one fixed
 * spot raises an exit dialog that replaces all map drawing.
 */
using System;
using AssemblyCSharp;
using UnityEngine;

public class PosterContentNavigation : NavigationBase
{
	/// <summary>
	/// Starts at the enum's default value and changes only on clicks inside the map views, the back
	/// arrow, or the jump in ShowGUI.
	/// </summary>
	PosterSteps  currentStep;
	/// <summary>
	/// Set only by Update on Escape and cleared only by the "NIE" button; while true, no map is
	/// drawn or clickable.
	/// </summary>
	bool showCloseInfoDialog;
	
	protected override void Start ()
	{
		base.Start();
		cameraAnimationName = "GoToPosterContent";
	}
	
	protected override void ShowGUI ()
	{		
		if (showCloseInfoDialog)
		{
			// Centers the 600x400 panel: on a 1920x1080 screen it starts at (660, 340).
			int centerX = Screen.width / 2 - 300;
			int centerY = Screen.height / 2 - 200;
			GUI.DrawTexture(new Rect(centerX, centerY, 600,400), Resources.Load<Texture2D> ("CommonTextures/customScreenBackground"));		
			
			centerX += 40;
			centerY += 40;			
			
			GUI.Label (new Rect (centerX, centerY, 520, 200), CommonStrings.ExitQuestion, StyleManager.TreasureDialogHeaderStyle);
			
			// Buttons sit 220 below the question; with the 40 inset and these shifts they land 120
			// and 320 from the panel's left edge.
			centerY += 220;
			centerX += 80;
			if (GUI.Button (new Rect (centerX, centerY, 150, 40), "NIE"))
				showCloseInfoDialog = false;
			
			centerX += 200;
			
			if (GUI.Button (new Rect (centerX, centerY, 150, 40), "TAK"))
			{
				// The "TAK" button leaves this scene for the Summary level.
				AutoFade.LoadLevel("Summary", 1, 2, Color.black);
			}			
		}
		else
		if (currentStep == PosterSteps.PolandMap)
		{
			// The Poland map stays only in the AfterTest state; otherwise the step jumps ahead,
			// though the Poland map is still drawn once in this frame.
			if (UserContext.Instance.CurrentStep != GameState.AfterTest)
				currentStep = PosterSteps.OpolskieMap;			
			
			ShowPolandMap();
		}
		else
		if (currentStep == PosterSteps.OpolskieMap)
		{			
			ShowOpolskieMap();
		}
		else
		if (currentStep == PosterSteps.AnnaLand)
		{			
			ShowAnnaLand();
		}		
		else
		if (currentStep == PosterSteps.DinoLand)
		{			
			ShowDinoLand();
		}	
	}
	
	/// <summary>
	/// Draws Poland, and while the mouse is over a fixed 100x100 area, redraws it with the focused
	/// texture on top. A single click there advances to the Opolskie map and saves PlacesToExplore
	/// as the user's step.
	/// </summary>
	private void ShowPolandMap()
	{	
		var assetPathPolandOpolskie = "Photos/Introductions/Intro/PolandOpolskie";
		
		var assetPathPolandOpolskieFocus = "Photos/Introductions/Intro/PolandOpolskieFocus";
		
		var xPoland = screenCenterX - 220;
		var yPoland = screenCenterY - 280;
		
		GUI.Label(new Rect(xPoland - 50, yPoland, 591, 80),                
		          						  CommonStrings.IntroductionPolandMap, StyleManager.PosterHeaderStyle);		
		
		yPoland += 100;		
		
		var polandText = Resources.Load<Texture2D> (assetPathPolandOpolskie);		
		var poland = new Rect (xPoland, yPoland, 491, 454); 
		var opolskie = new Rect(screenCenterX - 90, screenCenterY - 200, 100, 100); 
		
		GUI.DrawTexture(poland, polandText);

		if (opolskie.Contains(Input.mousePosition))
		{			
			polandText = Resources.Load<Texture2D> (assetPathPolandOpolskieFocus);
			GUI.DrawTexture(poland, polandText);			
			
			var mouseEvent = Event.current;
			// Only the first press of a click counts; the second press of a double click has
			// clickCount 2 and is ignored.
			if (mouseEvent.isMouse && mouseEvent.type == EventType.MouseDown && mouseEvent.clickCount == 1)
			{
				currentStep = PosterSteps.OpolskieMap;
				
				UserContext.Instance.CurrentStep = GameState.PlacesToExplore;				
				UserContext.Instance.Save();
			}
		}
	}		
	
	/// <summary>
	/// Draws the region map; the focused texture, the two land labels and their clicks exist only
	/// while the mouse is inside the 210x240 area.
	/// </summary>
	private void ShowOpolskieMap()
	{							
		var xMap = screenCenterX - 286;
		var yMap = screenCenterY - 360;
		
		
		GUI.Label(new Rect(xMap, yMap + 20, 600, 80),                
		          						  CommonStrings.PosterContentNavigationOpolskieHeader, StyleManager.PosterHeaderStyle);		
		
		var assetPathMap = "Photos/Introductions/Intro/OpolskieLands";		
		
		var assetPathMapFocus = "Photos/Introductions/Intro/OpolskieLandsFocus";
		
		var mapText = Resources.Load<Texture2D> (assetPathMap);
		var map = new Rect (xMap, yMap, 572, 814);
		
		var opolskie = new Rect(screenCenterX + 35, screenCenterY - 120, 210, 240);
		
		GUI.DrawTexture(map, mapText);
		
		if (opolskie.Contains(Input.mousePosition))
		{			
			mapText = Resources.Load<Texture2D> (assetPathMapFocus);
			GUI.DrawTexture(map, mapText);
			
			// Relative to the center, land spans y -130 to -10 and dino spans y -10 to 70;
			// Rect.Contains excludes the max edge, so y = -10 hits only dino. Land's top 10 pixels
			// lie outside the outer area and so never react.
			var land = new Rect(screenCenterX + 35, screenCenterY - 130, 150, 120);
			var dino = new Rect(screenCenterX + 60, screenCenterY - 10, 150, 80);
			
			// The hovered name is drawn bold and the other in the plain style; a click on the
			// hovered land selects its map.
			if (land.Contains(Input.mousePosition))
			{
				GUI.Label(new Rect(screenCenterX + 40, screenCenterY + 35, 150, 50), CommonStrings.AnnaLandName, StyleManager.OpolskieMapLandStyleBold);
				
				var landEvent = Event.current;
				if (landEvent.isMouse && landEvent.type == EventType.MouseDown && landEvent.clickCount == 1)
				{
					currentStep = PosterSteps.AnnaLand; 
				}
			}
			else
			{
				GUI.Label(new Rect(screenCenterX + 40, screenCenterY + 35, 150, 50), CommonStrings.AnnaLandName, StyleManager.OpolskieMapLandStyle);
			}
			
			if (dino.Contains(Input.mousePosition))
			{
				GUI.Label(new Rect(screenCenterX + 70, screenCenterY - 60, 150, 50), CommonStrings.DinoLandName, StyleManager.OpolskieMapLandStyleBold);
				
				var dinoEvent = Event.current;
				if (dinoEvent.isMouse && dinoEvent.type == EventType.MouseDown && dinoEvent.clickCount == 1)
				{
					currentStep = PosterSteps.DinoLand; 
				}
			}
			else
			{
				GUI.Label(new Rect(screenCenterX + 70, screenCenterY - 60, 150, 50), CommonStrings.DinoLandName, StyleManager.OpolskieMapLandStyle);
			}
		}
	}
	
	/// <summary>
	/// Draws the AnnaLand map with five place pins and the back arrow. Each pin follows the same
	/// pattern: look up whether the place is passed, pick the green or red texture, draw its name
	/// under the pin, and test the pointer only for unpassed places.
	/// </summary>
	private void ShowAnnaLand()
	{		
		var assetPathMap = "Photos/Introductions/Intro/AnnaLand";
		
		var xMap = screenCenterX - 440;
		var yMap = screenCenterY - 335;		
		
		GUI.Label(new Rect(xMap-50, yMap, 600, 80),                
		          						  CommonStrings.PosterContentNavigationAnnaLandHeader, StyleManager.PosterHeaderStyle);		
					
		
		var mapText = Resources.Load<Texture2D> (assetPathMap);
		var map = new Rect (xMap, yMap, 956, 670);
		GUI.DrawTexture(map, mapText);
		
		string pinLabelRed = "Photos/PinRed";
		string pinLabelGreen = "Photos/PinGreen";

		var pinRed = Resources.Load<Texture2D>(pinLabelRed);
		var pinGreen = Resources.Load<Texture2D>(pinLabelGreen);

		// Pin size in pixels; the enlarged pin is 1.5 times this.
		int width = 45;
		int height = 64;
		
		// Read once per call; Contains decides each pin's colour and whether it responds.
		var checkedPlaces = UserContext.Instance.PassedPlaces;
		
		
		// gogolin
		var gogolinPassed = checkedPlaces.Contains(Place.Gogolin);
		var pinType = gogolinPassed ? pinGreen : pinRed;


		var gogolin = new Rect(screenCenterX - 240, screenCenterY - 65, width, height);
		// Integer halves shift the enlarged rect up-left by 22 and 32: the Gogolin pin at
		// (center-240, center-65, 45x64) grows to (center-262, center-97, 67.5x96).
		var gogolinMagnified = new Rect(screenCenterX - 240-width/2, screenCenterY - 65-height/2, width*1.5f, height*1.5f);
		
		GUI.Label(new Rect(screenCenterX - 240, screenCenterY - 10, 100, 30), CommonStrings.GogolinName, StyleManager.PosterPointLabelStyle);

		// Passed places never enlarge or take clicks, so a finished place cannot be entered again
		// from here. Pins test Event.current.mousePosition, which is in GUI coordinates.
		if (!gogolinPassed && gogolin.Contains(Event.current.mousePosition))
		{
			GUI.DrawTexture(gogolinMagnified, pinType);
			
			// Runs only while hovering, so the click check applies just to the pin under the
			// pointer.
			HandleClickPoint(GameState.ReadyToGogolin);
		}
		else
		{			
			GUI.DrawTexture(gogolin, pinType);
		}
		
		// dziewkowice
		
		var dziewkowicePassed = checkedPlaces.Contains(Place.Dziewkowice);
		var dziewkowicePin = dziewkowicePassed ? pinGreen : pinRed;
		
		var dziewkowice = new Rect(screenCenterX + 160, screenCenterY - 110, width, height);
		var dziewkowiceMagnified = new Rect(screenCenterX + 160- width/2, screenCenterY - 110-height/2, width*1.5f, height*1.5f);
		
		GUI.Label(new Rect(screenCenterX + 160, screenCenterY - 55, 120, 30), CommonStrings.DziewkowiceName, StyleManager.PosterPointLabelStyle);


		if (!dziewkowicePassed && dziewkowice.Contains(Event.current.mousePosition))
		{
			GUI.DrawTexture(dziewkowiceMagnified, dziewkowicePin);
			HandleClickPoint(GameState.ReadyToDziewkowice);
		}
		else
		{
			GUI.DrawTexture(dziewkowice, dziewkowicePin);
		}
		
		// Jemielnica
		var jemielnicaPassed = checkedPlaces.Contains(Place.Jemielnica);
		var jemielnicaPin = jemielnicaPassed ? pinGreen : pinRed;
		
		var jemielnica = new Rect(screenCenterX + 225, screenCenterY - 170, width, height);
		var jemielnicaMagnified = new Rect(screenCenterX + 225- width/2, screenCenterY - 170-height/2, width*1.5f, height*1.5f);
		
		GUI.Label(new Rect(screenCenterX + 225, screenCenterY - 115, 120, 30), CommonStrings.JemielnicaName, StyleManager.PosterPointLabelStyle);
		
		if (!jemielnicaPassed && jemielnica.Contains(Event.current.mousePosition))
		{
			GUI.DrawTexture(jemielnicaMagnified, jemielnicaPin);
			HandleClickPoint(GameState.ReadyToJemielnica);
		}
		else
		{
			GUI.DrawTexture(jemielnica, jemielnicaPin);
		}	
		
		// Kamien
		var kamienPassed = checkedPlaces.Contains(Place.KamienSlaski);
		var kamienPin = kamienPassed ? pinGreen : pinRed;
		
		var kamien = new Rect(screenCenterX - 170, screenCenterY - 165, width, height);
		var kamienMagnified = new Rect(screenCenterX - 170- width/2, screenCenterY - 165-height/2, width*1.5f, height*1.5f);
		
		GUI.Label(new Rect(screenCenterX - 170, screenCenterY - 110, 150, 30), CommonStrings.KamienSlaskiName, StyleManager.PosterPointLabelStyle);
		
		if (!kamienPassed && kamien.Contains(Event.current.mousePosition))
		{
			GUI.DrawTexture(kamienMagnified, kamienPin);
			HandleClickPoint(GameState.ReadyToKamienSlaski);
		}
		else
		{
			GUI.DrawTexture(kamien, kamienPin);
		}	
		
		// Anna
		
		var annaPassed = checkedPlaces.Contains(Place.Anna);
		

		var pinTypeAnna = annaPassed ? pinGreen : pinRed;
		
		var anna = new Rect(screenCenterX - 54, screenCenterY + 26, width, height);
		var annaMagnified = new Rect(screenCenterX - 54- width/2, screenCenterY + 26-height/2, width*1.5f, height*1.5f);
		
		GUI.Label(new Rect(screenCenterX - 54, screenCenterY + 81, 175, 30), CommonStrings.AnnaName, StyleManager.PosterPointLabelStyle);

		if (!annaPassed && anna.Contains(Event.current.mousePosition))
		{
			GUI.DrawTexture(annaMagnified, pinTypeAnna);
			HandleClickPoint(GameState.ReadyToAnna);
		}
		else
		{			
			GUI.DrawTexture(anna, pinTypeAnna);
		}
		
		ShowBackButton();
	}
	
	/// <summary>
	/// Uses the same pin pattern as ShowAnnaLand for five places, with the header drawn 500 pixels
	/// below the map's top.
	/// </summary>
	private void ShowDinoLand()
	{		
		var assetPathMap = "Photos/Introductions/Intro/DinoLand";
		
		var xMap = screenCenterX - 450;
		var yMap = screenCenterY - 335;		
		
		GUI.Label(new Rect(xMap, yMap+500, 600, 80),                
		          						  CommonStrings.PosterContentNavigationDinoLandHeader, StyleManager.PosterHeaderStyle);		
					
		
		var mapText = Resources.Load<Texture2D> (assetPathMap);
		var map = new Rect (xMap, yMap, 896, 632);
		GUI.DrawTexture(map, mapText);
		
		string pinLabelRed = "Photos/PinRed";
		string pinLabelGreen = "Photos/PinGreen";

		var pinRed = Resources.Load<Texture2D>(pinLabelRed);
		var pinGreen = Resources.Load<Texture2D>(pinLabelGreen);
		
		int width = 45;
		int height = 64;

		var checkedPlaces = UserContext.Instance.PassedPlaces;
		
		// krasiejow
		var krasiejowPassed = checkedPlaces.Contains(Place.Krasiejow);
		var pinType = krasiejowPassed ? pinGreen : pinRed;
		
		
		var krasiejow = new Rect(screenCenterX - 95, screenCenterY - 50, width, height);
		var krasiejowMagnified = new Rect(screenCenterX - 95-width/2, screenCenterY - 50-height/2, width*1.5f, height*1.5f);
		
		GUI.Label(new Rect(screenCenterX - 120, screenCenterY + 5, 110, 30), CommonStrings.KrasiejowName, StyleManager.PosterPointLabelStyle);

		if (!krasiejowPassed && krasiejow.Contains(Event.current.mousePosition))
		{
			GUI.DrawTexture(krasiejowMagnified, pinType);
			HandleClickPoint(GameState.ReadyToKrasiejow);
		}
		else
		{			
			GUI.DrawTexture(krasiejow, pinType);
		}
		
		// Turawa
		var turawaPassed = checkedPlaces.Contains(Place.Turawa);
		var turawaPin = turawaPassed ? pinGreen : pinRed;
		
		var turawa = new Rect(screenCenterX - 315, screenCenterY - 225, width, height);
		var turawaMagnified = new Rect(screenCenterX - 315- width/2, screenCenterY - 225-height/2, width*1.5f, height*1.5f);
		
		// The Turawa pin is labelled with JezioroSrebrneName.
		GUI.Label(new Rect(screenCenterX - 315, screenCenterY - 170, 160, 30), CommonStrings.JezioroSrebrneName, StyleManager.PosterPointLabelStyle);

		if (!turawaPassed && turawa.Contains(Event.current.mousePosition))
		{
			GUI.DrawTexture(turawaMagnified, turawaPin);
			HandleClickPoint(GameState.ReadyToTurawa);
		}
		else
		{
			GUI.DrawTexture(turawa, turawaPin);
		}
		
		// Zawadzkie
		var zawadzkiePassed = checkedPlaces.Contains(Place.Zawadzkie);
		
		var zawadzkiePin = zawadzkiePassed ? pinGreen : pinRed;
		
		var zawadzkie = new Rect(screenCenterX + 175, screenCenterY + 50, width, height);
		var zawadzkieMagnified = new Rect(screenCenterX + 175- width/2, screenCenterY + 50-height/2, width*1.5f, height*1.5f);
		
		GUI.Label(new Rect(screenCenterX + 175, screenCenterY + 105, 110, 30), CommonStrings.ZawadzkieName, StyleManager.PosterPointLabelStyle);

		if (!zawadzkiePassed && zawadzkie.Contains(Event.current.mousePosition))
		{
			GUI.DrawTexture(zawadzkieMagnified, zawadzkiePin);
			HandleClickPoint(GameState.ReadyToZawadzkie);
		}
		else
		{
			GUI.DrawTexture(zawadzkie, zawadzkiePin);
		}	
		
		// Rzedowice
		
		var rzedowicePassed = checkedPlaces.Contains(Place.Rzedowice);
		
		var rzedowicePin = rzedowicePassed ? pinGreen : pinRed;
		
		var rzedowice = new Rect(screenCenterX + 160, screenCenterY - 215, width, height);
		var rzedowiceMagnified = new Rect(screenCenterX + 160- width/2, screenCenterY - 215-height/2, width*1.5f, height*1.5f);
		
		GUI.Label(new Rect(screenCenterX + 160, screenCenterY - 160, 110, 30), CommonStrings.RzedowiceName, StyleManager.PosterPointLabelStyle);

		if (!rzedowicePassed && rzedowice.Contains(Event.current.mousePosition))
		{
			GUI.DrawTexture(rzedowiceMagnified, rzedowicePin);
			HandleClickPoint(GameState.ReadyToRzedowice);
		}
		else
		{
			GUI.DrawTexture(rzedowice, rzedowicePin);
		}	
		
		// Myslina
		var myslinaPassed = checkedPlaces.Contains(Place.Myslina);
		
		var myslinaPin = myslinaPassed ? pinGreen : pinRed;
		
		var myslina = new Rect(screenCenterX + 10, screenCenterY - 80, width, height);
		var myslinaMagnified = new Rect(screenCenterX + 10- width/2, screenCenterY - 80-height/2, width*1.5f, height*1.5f);
		
		GUI.Label(new Rect(screenCenterX + 25, screenCenterY - 25, 110, 30), CommonStrings.MyslinaName, StyleManager.PosterPointLabelStyle);

		if (!myslinaPassed && myslina.Contains(Event.current.mousePosition))
		{
			GUI.DrawTexture(myslinaMagnified, myslinaPin);
			HandleClickPoint(GameState.ReadyToMyslina);
		}
		else
		{
			GUI.DrawTexture(myslina, myslinaPin);
		}				

		ShowBackButton();
	}
	
	/// <summary>
	/// Called only while the pointer is over an unpassed pin. On a single press it returns to the
	/// menu, and the callback then has RoomAdjuster save and set up the room for the captured
	/// gameState.
	/// </summary>
	private void HandleClickPoint(GameState gameState)
	{
		var mouseEvent = Event.current;		
		if (mouseEvent.isMouse && mouseEvent.type == EventType.MouseDown && mouseEvent.clickCount == 1)
		{			
			BackToMenu (() => 
			            {
				// move to game
				RoomAdjuster.SaveStateAndAdjustRoomToUserGameState(gameState);		
			});
		}
	}
	
	/// <summary>
	/// Draws the arrow at a fixed spot below and left of center. Hovering enlarges it 1.2 times,
	/// shifted by 7 and 6 so it grows about its center (77x60 becomes 92.4x72). A single click
	/// returns to the Opolskie map.
	/// </summary>
	private void ShowBackButton()
	{
		var assetPath = "Photos/ArrowBack";
		
		var arrowText = Resources.Load<Texture2D> (assetPath);		
		var arrow = new Rect (screenCenterX - 440, screenCenterY + 270, 77, 60);
		var arrowBig = new Rect (screenCenterX - 440-7, screenCenterY + 270-6, 77*1.2f, 60*1.2f);
		
		if (arrow.Contains(Event.current.mousePosition))
		{
			GUI.DrawTexture(arrowBig, arrowText);
			
			var mouseEvent = Event.current;
			if (mouseEvent.isMouse && mouseEvent.type == EventType.MouseDown && mouseEvent.clickCount == 1)
			{
				currentStep = PosterSteps.OpolskieMap;				
			}
		}
		else
		{			
			GUI.DrawTexture(arrow, arrowText);
		}
		

	}
	
	/// <summary>
	/// Escape opens the dialog only when the object named "Camera" lies strictly inside a one-unit
	/// box on every axis, for example x between 845 and 846; elsewhere the key does nothing here.
	/// </summary>
	protected override void Update ()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{			
			if (GameObject.Find("Camera").transform.position.x < 846 &&
			    GameObject.Find("Camera").transform.position.x > 845 &&
				GameObject.Find("Camera").transform.position.y < 14 &&
				GameObject.Find("Camera").transform.position.y > 13 &&
				GameObject.Find("Camera").transform.position.z < 783 &&
				GameObject.Find("Camera").transform.position.z > 782)
			{
				showCloseInfoDialog = true;
			}
		}
	}
}
