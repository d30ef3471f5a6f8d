/*
 * Draws a photo info page with no content text, the header and photo placed around the screen
 * centre.
 */
using UnityEngine;

namespace AssemblyCSharp
{
		public class ZawadzkieBookRiplemarki : InfoBookBase
		{
				public ZawadzkieBookRiplemarki ()
				{
				}

				/// <summary>
				/// Layout: header, photo and the continue button below it.
				/// </summary>
				protected override void ShowGUI ()
				{
						int x = screenCenterX - 500;
						int y = screenCenterY - 300;

						GUI.Label (new Rect (x, y, 1000, 80), CommonStrings.ZawadzkieBookRiplemarkiHeader, StyleManager.InfoScreenHeaderStyle);

						y += 100;

						GUI.DrawTexture (new Rect (x, y, 570, 390), Resources.Load ("Photos/Scenes/Zawadzkie/Books/riplemarki", typeof(Texture2D)) as Texture);
						x += 150;
						// The photo spans centre-200 to centre+190, so the button sits 30 px under
						// it and 150 px in from its left edge.
						y += 420;

						ShowContinueButton (x, y);
				}
		}
}
