/*
 * Draws the same logo and caption layout as LandsSplash, but its inherited five-second timer leads
 * to the Room scene.
 */
using UnityEngine;

namespace AssemblyCSharp
{
		public class LogoSplash : SplashNavigation
		{
				public LogoSplash ()
				{
				}

				protected override void Start ()
				{
						// This must be set before the timer fires, since GoToNextScreen reads
						// nextScreen only at that moment.
						nextScreen = "Room";

						base.Start ();
				}

				protected override void ShowSplashContent ()
				{
						string pathToLogo = "Logo/LogoTransparent";
						Texture2D texture = Resources.Load (pathToLogo, typeof(Texture2D)) as Texture2D;
						int sx = Screen.width / 2 - 280;
						int sy = Screen.height / 2 - 282;
						GUI.DrawTexture (new Rect (sx, sy, 640, 564), texture);

						sx -= 105;
						sy += 465;

						GUI.Label (new Rect (sx, sy, 640, 80), "GEOSKARBY", StyleManager.LogoSplashScreenStyle);
				}
		}
}
