/*
 * Draws the monument info page: a header, a 570x390 photo, a continue button below the photo and
 * body text to its right.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public class AnnaBookMonument : InfoBookBase
	{
		protected override void ShowGUI()
		{
			int x = screenCenterX - 500;
			int y = screenCenterY - 300;
			
			GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.AnnaBookMonumentHeader, StyleManager.InfoScreenHeaderStyle);
			y += 100;
			
			GUI.DrawTexture(new Rect(x, y, 570, 390), Resources.Load<Texture2D>("Photos/Scenes/Anna/Books/AnnaMonnumentGround"));
			// The photo spans y from centre -200 to +190, so adding 420 puts the button 30 pixels
			// below it.
			x += 150;
			y += 420;
			
			ShowContinueButton(x, y);
			
			x += 450;
			y -= 270;
			
			GUI.Label(new Rect(x, y, 400, 80), CommonStrings.AnnaBookMonumentContent, StyleManager.InfoScreenContentStyleSmaller);
		}
	}
}
