/*
 * Draws one book page in a 1000-wide block centred on screen: a header, a 570x390 photo, the
 * shared continue button under the photo and a 400-wide text column beside it.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public class AnnaBookReservePiaskowiec : InfoBookBase
	{
		public AnnaBookReservePiaskowiec() : base()
		{
		}

		protected override void ShowGUI()
		{
			int x = screenCenterX - 500;
			int y = screenCenterY - 300;
			
			GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.AnnaBookReservePiaskowiecHeader, StyleManager.InfoScreenHeaderStyle);
			
			y += 100;
			GUI.DrawTexture(new Rect(x, y, 570, 390), Resources.Load("Photos/Scenes/Anna/Books/piaskowiec-011") as Texture2D);
			x += 150;
			y += 420;
			ShowContinueButton(x, y);

			x += 450;
			// Now x is 600 right of the header's left edge, 30 px past the photo's right side, and
			// y is 250 below the header top, level with the photo's middle.
			y -= 270;
			GUI.Label(new Rect(x, y, 400, 80), CommonStrings.AnnaBookReservePiaskowiecContent, StyleManager.InfoScreenContentStyleSmaller);
		}
	}
}
