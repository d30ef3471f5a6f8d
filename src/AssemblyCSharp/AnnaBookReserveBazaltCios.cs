/*
 * Draws this page's header, a 570x390 photo, a continue button under the photo and body text to
 * its right, all offset from the screen centre.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public class AnnaBookReserveBazaltCios : InfoBookBase
	{
		protected override void ShowGUI()
		{
			int x = screenCenterX - 500;
			int y = screenCenterY - 300;
			
			GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.AnnaBookReserveBazaltCiosHeader, StyleManager.InfoScreenHeaderStyle);
			y += 100;
			
			GUI.DrawTexture(new Rect(x, y, 570, 390), Resources.Load<Texture2D>("Photos/Scenes/Anna/Books/bazalty-cios"));
			x += 150;
			y += 420;
			
			ShowContinueButton(x, y);
			
			x += 450;
			y -= 270;
			
			// The label starts at centre (+100, -50), beside the photo, whose right edge is at
			// centre +70.
			GUI.Label(new Rect(x, y, 400, 80), CommonStrings.AnnaBookReserveBazaltCiosContent, StyleManager.InfoScreenContentStyleSmaller);
		}
	}
}
