/*
 * Shows one info-book page in Unity's immediate-mode GUI: a header, a photo from Resources, the
 * inherited continue button under the photo and the content text beside it.
 */
using UnityEngine;

namespace AssemblyCSharp
{	
	public class DziewkowiceBookRamienionogi : InfoBookBase
	{	
		public DziewkowiceBookRamienionogi()
			: base()
		{}
		
		protected override void ShowGUI()
		{
			int centerWidth = screenCenterX - 500;
			int centerHeight = screenCenterY - 300;

			GUI.Label(new Rect(centerWidth, centerHeight, 1000, 80), CommonStrings.DziewkowiceBookRamienionogiHeader, StyleManager.InfoScreenHeaderStyle);
			
			centerHeight = centerHeight + 100;

			GUI.DrawTexture(new Rect(centerWidth, centerHeight, 570, 390), Resources.Load<Texture2D>("Photos/Scenes/Dziewkowice/Books/ramienionogi-01"));

			centerWidth = centerWidth + 150;
			centerHeight = centerHeight + 420;
			base.ShowContinueButton(centerWidth, centerHeight);

			// The text lands at screenCenterX + 100, screenCenterY - 50, just right of the
			// 570-wide photo, which spans screenCenterX - 500 to screenCenterX + 70.
			centerWidth = centerWidth + 450;
			centerHeight = centerHeight - 270;
			GUI.Label(new Rect(centerWidth, centerHeight, 400, 80), CommonStrings.DziewkowiceBookRamienionogiContent, StyleManager.InfoScreenContentStyleSmaller);
		}
	}
}
