/*
 * Draws one book page centred on screen: a header, a 570x390 photo, the continue button 150 px in
 * beneath the photo, and a 400-wide text column to the photo's right.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public class AnnaBookTheater : InfoBookBase
	{
		public AnnaBookTheater() : base()
		{
		}

		protected override void ShowGUI()
		{
			int x = screenCenterX - 500;
			int y = screenCenterY - 300;
			
			GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.AnnaBookTheaterHeader, StyleManager.InfoScreenHeaderStyle);
			
			y += 100;
			GUI.DrawTexture(new Rect(x, y, 570, 390), Resources.Load("Photos/Scenes/Anna/Books/amfiteatr-01") as Texture2D);
			x += 150;
			y += 420;
			ShowContinueButton(x, y);

			x += 450;
			y -= 270;
			GUI.Label(new Rect(x, y, 400, 80), CommonStrings.AnnaBookTheaterContent, StyleManager.InfoScreenContentStyleSmaller);
		}
	}
}
