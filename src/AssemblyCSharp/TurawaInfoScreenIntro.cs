/*
 * Draws the Turawa intro with a tall map on the left and the welcome header and intro text to its
 * right. Its start button passes false to ShowEditScreen and plays the Car object's audio.
 */
using UnityEngine;

namespace AssemblyCSharp
{
		public class TurawaInfoScreenIntro : InfoScreenIntroBase
		{
				public TurawaInfoScreenIntro ()
				{
				}

				protected override void ShowGUI ()
				{
						int x = screenCenterX - 550;
						int y = screenCenterY - 290;

						string mapPath = "Photos/Scenes/Turawa/IntroMap";

						Texture2D mapTexture2D = Resources.Load (mapPath, typeof(Texture2D)) as Texture2D;

						GUI.DrawTexture (new Rect (x, y, 405, 583), mapTexture2D);

						// The text column starts at center-120, 25 pixels right of the map's edge
						// at center-145, and 30 pixels higher than the map.
						x += 430;
						y -= 30;

						GUI.Label (new Rect (x, y, 700, 80), CommonStrings.TurawaWelcome, StyleManager.InfoScreenHeaderStyle);
						y += 270;

						GUI.Label (new Rect (x, y, 700, 80), CommonStrings.TurawaIntro, StyleManager.InfoScreenContentStyle);

						x += 250;
						y += 290;

						if (GUI.Button (new Rect (x, y, 210, 60), CommonStrings.BeginExploration)) {
								ShowEditScreen (false);

								GameObject.Find ("Car").audio.Play ();
						}
				}
		}
}
