/*
 * Draws one book page centred on screen: a header, a 570x390 photo, the continue button below the
 * photo and a narrow text column to the photo's right.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public class AnnaBookReserveWallEast : InfoBookBase
	{
		public AnnaBookReserveWallEast() : base()
		{
		}

		protected override void ShowGUI()
		{
			int x = screenCenterX - 500;
			int y = screenCenterY - 300;
			
			GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.AnnaBookReserveWallEastHeader, StyleManager.InfoScreenHeaderStyle);
			
			y += 100;
			GUI.DrawTexture(new Rect(x, y, 570, 390), Resources.Load("Photos/Scenes/Anna/Books/trzon-01") as Texture2D);
			x += 150;
			// The photo spans 100 to 490 px below the header top, so the button starts 30 px under
			// it.
			y += 420;
			ShowContinueButton(x, y);

			x += 450;
			y -= 270;
			GUI.Label(new Rect(x, y, 400, 80), CommonStrings.AnnaBookReserveWallEastContent, StyleManager.InfoScreenContentStyleSmaller);
		}
	}
}
