/*
 * Draws a photo info page: header across the top, photo at left, continue button under it and
 * smaller content text at its right.
 */
using UnityEngine;

namespace AssemblyCSharp
{
		public class ZawadzkieBookErozja : InfoBookBase
		{
				public ZawadzkieBookErozja ()
				{
				}

				protected override void ShowGUI ()
				{
						int x = screenCenterX - 500;
						int y = screenCenterY - 300;

						GUI.Label (new Rect (x, y, 1000, 80), CommonStrings.ZawadzkieBookErozjaHeader, StyleManager.InfoScreenHeaderStyle);

						y += 100;

						GUI.DrawTexture (new Rect (x, y, 570, 390), Resources.Load ("Photos/Scenes/Zawadzkie/Books/erozja", typeof(Texture2D)) as Texture);
						// The button lands at centre-350, centre+220, 30 px under the photo, which
						// ends at centre+190.
						x += 150;
						y += 420;

						ShowContinueButton (x, y);

						x += 450;
						y -= 270;

						GUI.Label (new Rect (x, y, 400, 80), CommonStrings.ZawadzkieBookErozjaContent, StyleManager.InfoScreenContentStyleSmaller);
				}
		}
}
