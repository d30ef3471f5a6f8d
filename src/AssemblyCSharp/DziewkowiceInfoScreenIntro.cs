/*
 * Draws the Dziewkowice welcome screen: a header, the intro map image on the left, the intro text
 * to its right, and a button that calls ShowEditScreen(false) and plays the audio of the scene
 * object named Car.
 */
using UnityEngine;

namespace AssemblyCSharp
{	
	public class DziewkowiceInfoScreenIntro : InfoScreenIntroBase
	{
		public DziewkowiceInfoScreenIntro()
			: base()
		{}
		
		protected override void ShowGUI()
		{	
			int centerWidth = screenCenterX - 450;
			int centerHeight = screenCenterY - 320;

			GUI.Label(new Rect(centerWidth, centerHeight, 900, 80), CommonStrings.DziewkowiceWelcome, StyleManager.InfoScreenHeaderStyle);
			
			centerHeight = centerHeight + 90;
			centerWidth = centerWidth - 50;
			const string photoName = "Photos/Scenes/Dziewkowice/IntroMap";
			var introMap = Resources.Load<Texture2D>(photoName);
			GUI.DrawTexture(new Rect(centerWidth, centerHeight, 470, 392), introMap);

			centerHeight = centerHeight + 210;
			// The text starts at screenCenterX + 10, just right of the map, which spans
			// screenCenterX - 500 to screenCenterX - 30.
			centerWidth = screenCenterX + 10;
			GUI.Label(new Rect(centerWidth, centerHeight, 470, 80), CommonStrings.DziewkowiceIntro, StyleManager.InfoScreenContentStyleSmaller);

			centerHeight = centerHeight + 210;
			centerWidth = screenCenterX - 370;
			if (GUI.Button(new Rect(centerWidth, centerHeight, 210, 60), CommonStrings.BeginExploration))
			{ 
				ShowEditScreen(false);
				// Requires an object named Car that has an AudioSource.
				GameObject.Find("Car").audio.Play();
			}
		}
	}
}
