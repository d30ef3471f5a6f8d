/*
 * Draws an info-book page with a header, a wide photo centred horizontally, a full-width text
 * block and the continue button last, all offset from the screen centre.
 */
using UnityEngine;

namespace AssemblyCSharp
{
		public class RzedowiceBookMorena : InfoBookBase
		{
				public RzedowiceBookMorena ()
				{
				}

				protected override void ShowGUI ()
				{
						int x = screenCenterX - 500;
						int y = screenCenterY - 320;

						GUI.Label (new Rect (x, y, 1000, 80), CommonStrings.RzedowiceBookMorenaHeader, StyleManager.InfoScreenHeaderStyle);

						y += 90;
						x += 100;

						// The photo spans center-400 to center+400 at y = center-230.
						GUI.DrawTexture (new Rect (x, y, 800, 300), Resources.Load ("Photos/Scenes/Rzedowice/Books/morena-01", typeof(Texture2D)) as Texture);

						y += 320;
						x -= 100;
		
						GUI.Label (new Rect (x, y, 1000, 100), CommonStrings.RzedowiceBookMorenaContent, StyleManager.InfoScreenContentStyleSmaller);

						y += 110;
						x = screenCenterX - 125;

						ShowContinueButton (x, y);
				}
		}
}
