/*
 * Draws a book page stacked vertically: header, a full-width 1000x333 photo, a full-width text
 * block under it, and the continue button centred beneath the text.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public class AnnaBookReserveWallNorth : InfoBookBase
	{
		public AnnaBookReserveWallNorth() : base()
		{
		}

		protected override void ShowGUI()
		{
			int x = screenCenterX - 500;
			int y = screenCenterY - 300;
			
			GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.AnnaBookReserveWallNorthHeader, StyleManager.InfoScreenHeaderStyle);
			
			y += 100;
			GUI.DrawTexture(new Rect(x, y, 1000, 333), Resources.Load("Photos/Scenes/Anna/Books/3-4-00") as Texture2D);
			y += 330;
			GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.AnnaBookReserveWallNorthContent, StyleManager.InfoScreenContentStyleSmaller);
			y += 90;
			
			// Integer 250 / 2 is 125, half the continue button's fixed width, so the button is
			// horizontally centred on the screen.
			x = screenCenterX - 250 / 2;
			ShowContinueButton(x, y);
		}
	}
}
