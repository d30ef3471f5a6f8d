/*
 * Draws a book page with IMGUI on each GUI pass: a header, a photo, the base class's continue
 * button below the photo and the descriptive text to its right.
 */
using UnityEngine;

namespace AssemblyCSharp
{	
	public class DziewkowiceBookWarstwyTerebratulowe : InfoBookBase
	{	
		public DziewkowiceBookWarstwyTerebratulowe()
			: base()
		{}
		
		protected override void ShowGUI()
		{
			int centerWidth = screenCenterX - 500;
			int centerHeight = screenCenterY - 300;

			GUI.Label(new Rect(centerWidth, centerHeight, 1000, 80), CommonStrings.DziewkowiceBookWarstwyTerebratuloweHeader, StyleManager.InfoScreenHeaderStyle);
			
			centerHeight = centerHeight + 100;

			GUI.DrawTexture(new Rect(centerWidth, centerHeight, 570, 390), Resources.Load<Texture2D>("Photos/Scenes/Dziewkowice/Books/terebratulowe-01"));

			centerWidth = centerWidth + 150;
			centerHeight = centerHeight + 420;
			base.ShowContinueButton(centerWidth, centerHeight);

			// Offsets are taken from the button, so x moves from screenCenterX - 350 to
			// screenCenterX + 100 and y from screenCenterY + 220 back up to screenCenterY - 50,
			// beside the photo.
			centerWidth = centerWidth + 450;
			centerHeight = centerHeight - 270;
			GUI.Label(new Rect(centerWidth, centerHeight, 400, 80), CommonStrings.DziewkowiceBookWarstwyTerebratuloweContent, StyleManager.InfoScreenContentStyleSmaller);
		}
	}
}
