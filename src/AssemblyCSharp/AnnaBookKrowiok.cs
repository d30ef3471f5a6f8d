/*
 * Draws one info-book page around the screen centre: a header, a photo, a continue button beneath
 * the photo, then body text beside it.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public class AnnaBookKrowiok : InfoBookBase
	{
		protected override void ShowGUI()
		{
			int x = screenCenterX - 500;
			int y = screenCenterY - 300;
			
			GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.AnnaBookKrowiokHeader, StyleManager.InfoScreenHeaderStyle);
			y += 100;
			
			GUI.DrawTexture(new Rect(x, y, 570, 390), Resources.Load<Texture2D>("Photos/Scenes/Anna/Books/gogolinskie-01"));
			x += 150;
			y += 420;
			
			ShowContinueButton(x, y);
			
			// Moves from the button spot to centre (+100, -50), which is 30 pixels right of the
			// photo's edge.
			x += 450;
			y -= 270;
			
			GUI.Label(new Rect(x, y, 400, 80), CommonStrings.AnnaBookKrowiokContent, StyleManager.InfoScreenContentStyleSmaller);
		}
	}
}
