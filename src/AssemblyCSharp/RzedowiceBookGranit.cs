/*
 * Draws one info-book page: a header, a photo on the left, a text column to its right, and the
 * base class's continue button beneath the photo.
 */
using UnityEngine;

namespace AssemblyCSharp
{
		public class RzedowiceBookGranit : InfoBookBase
		{
				public RzedowiceBookGranit ()
				{
				}

				protected override void ShowGUI ()
				{
						int x = screenCenterX - 500;
						int y = screenCenterY - 300;

						GUI.Label (new Rect (x, y, 1000, 80), CommonStrings.RzedowiceBookGranitHeader, StyleManager.InfoScreenHeaderStyle);
				
						y += 100;

						GUI.DrawTexture (new Rect (x, y, 570, 390), Resources.Load ("Photos/Scenes/Rzedowice/Books/granit-02", typeof(Texture2D)) as Texture);
						x += 150;
						y += 420;
			
						ShowContinueButton (x, y);

						x += 450;
						y -= 270;

						// Trace: x = center-500+150+450 = center+100 and y =
						// center-300+100+420-270 = center-50, which puts the text beside the
						// 570-wide photo.
						GUI.Label (new Rect (x, y, 400, 80), CommonStrings.RzedowiceBookGranitContent, StyleManager.InfoScreenContentStyleSmaller);
				}
		}
}
