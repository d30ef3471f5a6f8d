/*
 * Draws the scene's opening screen: welcome header, a map scaled to fit a 420 square, intro text
 * to its right, and a button that ends the screen and starts the "Car" object's audio.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public class AnnaInfoScreenIntro : InfoScreenIntroBase
	{
		public AnnaInfoScreenIntro () : base ()
		{
		}

		protected override void ShowGUI () 
		{
			int x = screenCenterX - 500;
			int y = screenCenterY - 300;
			
			GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.AnnaWelcome, StyleManager.InfoScreenHeaderStyle);

			y += 100;

			string mapPhotoPath = "Photos/Scenes/Anna/IntroMap";
			Texture2D mapPhoto = Resources.Load(mapPhotoPath) as Texture2D;

			GUI.DrawTexture(new Rect(x, y, 420, 420), mapPhoto, ScaleMode.ScaleToFit);

			x += 430;
			y += 120;
			GUI.Label(new Rect(x, y, 570, 80), CommonStrings.AnnaIntro, StyleManager.InfoScreenContentStyle);
		
			x += 180;
			y += 220;
			if(GUI.Button(new Rect(x, y, 210, 60), CommonStrings.BeginExploration))
			{
				// Passing false hands control back to the player and clears showGUI, so OnGUI
				// stops calling this method after the click.
				ShowEditScreen(false);
				GameObject.Find("Car").audio.Play();
			}
		}
	}
}
