/*
 * Draws the reserve page with a wider map in place of the photo, text to its right and the
 * continue button under the text.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public class AnnaBookReserve : InfoBookBase
	{
		protected override void ShowGUI()
		{
			int x = screenCenterX - 500;
			int y = screenCenterY - 300;
			
			GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.AnnaBookReserveHeader, StyleManager.InfoScreenHeaderStyle);
			y += 100;
			
			// The map starts 100 pixels left of the header, at centre -600; ScaleToFit keeps its
			// aspect ratio inside 722x494.
			x -= 100;
			GUI.DrawTexture(new Rect(x, y, 722, 494), Resources.Load<Texture2D>("Photos/Scenes/Anna/Books/mapa-031"), ScaleMode.ScaleToFit);
			x += 670;
			y += 120;
			
			GUI.Label(new Rect(x, y, 360, 80), CommonStrings.AnnaBookReserveContent, StyleManager.InfoScreenContentStyleSmaller);

			x += 60;
			y += 200;
			ShowContinueButton(x, y);
		}
	}
}
