/*
 * Draws the Rzedowice intro: a welcome header, a centred map, intro text and a start button.
 * Clicking the button passes false to ShowEditScreen and plays the audio on the object named Car.
 */
using UnityEngine;

namespace AssemblyCSharp
{
		public class RzedowiceInfoScreenIntro : InfoScreenIntroBase
		{
				public RzedowiceInfoScreenIntro ()
				{
				}

				protected override void ShowGUI ()
				{
						int x = screenCenterX - 500;
						int y = screenCenterY - 330;

						GUI.Label (new Rect (x, y, 1000, 80), CommonStrings.RzedowiceWelcome, StyleManager.InfoScreenHeaderStyle);

						y += 70;

						x += 150;

						string mapPath = "Photos/Scenes/Rzedowice/IntroMap";

						Texture2D mapTexture2D = Resources.Load (mapPath, typeof(Texture2D)) as Texture2D;

						GUI.DrawTexture (new Rect (x, y, 700, 350), mapTexture2D);

						x -= 150;
						y += 400;

						GUI.Label (new Rect (x, y, 1000, 80), CommonStrings.RzedowiceIntro, StyleManager.InfoScreenContentStyleSmallest);

						y += 130;

						x += 400;

						// GUI.Button returns true only for the click event, so this block runs
						// once per press. The button sits at center-100, center+270.
						if (GUI.Button (new Rect (x, y, 210, 60), CommonStrings.BeginExploration)) {
								ShowEditScreen (false);

								GameObject.Find ("Car").audio.Play ();
						}
				}
		}
}
