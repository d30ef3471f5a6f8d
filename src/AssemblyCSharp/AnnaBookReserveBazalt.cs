/*
 * Draws the basalt page: a header, a 570x390 photo, a continue button below the photo and body
 * text to the right.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public class AnnaBookReserveBazalt : InfoBookBase
	{
		protected override void ShowGUI()
		{
			int x = screenCenterX - 500;
			int y = screenCenterY - 300;
			
			GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.AnnaBookReserveBazaltHeader, StyleManager.InfoScreenHeaderStyle);
			y += 100;
			
			GUI.DrawTexture(new Rect(x, y, 570, 390), Resources.Load<Texture2D>("Photos/Scenes/Anna/Books/bazalt-02"));
			x += 150;
			y += 420;
			
			ShowContinueButton(x, y);
			
			x += 450;
			// Subtracting 220 rather than the 270 the other photo pages use drops the text to
			// centre height, 50 pixels lower than theirs.
			y -= 220;
			
			GUI.Label(new Rect(x, y, 400, 80), CommonStrings.AnnaBookReserveBazaltContent, StyleManager.InfoScreenContentStyleSmaller);
		}
	}
}
