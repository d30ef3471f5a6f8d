/*
 * Draws this page's header, photo, continue button and body text, each placed by running offsets
 * on x and y from the screen centre.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public class AnnaBookReserveBrekcja : InfoBookBase
	{
		protected override void ShowGUI()
		{
			int x = screenCenterX - 500;
			int y = screenCenterY - 300;
			
			GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.AnnaBookReserveBrekcjaHeader, StyleManager.InfoScreenHeaderStyle);
			y += 100;
			
			GUI.DrawTexture(new Rect(x, y, 570, 390), Resources.Load<Texture2D>("Photos/Scenes/Anna/Books/brekcja-01"));
			x += 150;
			y += 420;
			
			// The button is drawn before the text at centre (-350, +220), and x and y are then
			// reused to reach the text.
			ShowContinueButton(x, y);
			
			x += 450;
			y -= 270;
			
			GUI.Label(new Rect(x, y, 400, 80), CommonStrings.AnnaBookReserveBrekcjaContent, StyleManager.InfoScreenContentStyleSmaller);
		}
	}
}
