/*
 * Shows a row of six logos and five lines of text in alternating regular and bold styles, then
 * fades to LogoSplash after the inherited five-second timer. Every position is an offset from the
 * screen centre, so the layout stays centred at any resolution. The logo row needs about 1083
 * pixels of width to fit.
 */
using UnityEngine;

namespace AssemblyCSharp
{
		public class SponsorsSplash : SplashNavigation
		{
				public SponsorsSplash ()
				{
				}

				protected override void Start ()
				{
						nextScreen = "LogoSplash";

						base.Start ();
				}

				protected override void ShowSplashContent ()
				{
						int sx = Screen.width / 2 - 550;
						int sy = Screen.height / 2 - 300;

            string pathToUE = "Photos/Sponsors/UE";
            Texture2D textureUE = Resources.Load (pathToUE, typeof(Texture2D)) as Texture2D;
            GUI.DrawTexture (new Rect (sx, sy, 165, 132), textureUE);
            // Each step moves x past the logo just drawn. Traced through, the logos start at
            // center-550, -385, -260, -140, +210 and +335.
            sx += 165;

            string pathToOpolskie = "Photos/Sponsors/Opolskie";
            Texture2D textureOpolskie = Resources.Load (pathToOpolskie, typeof(Texture2D)) as Texture2D;
            GUI.DrawTexture (new Rect (sx, sy, 120, 132), textureOpolskie);
            sx += 125;

            string path4Leader = "Photos/Sponsors/4Leader";
            Texture2D texture4Leader = (Resources.Load (path4Leader, typeof(Texture2D))) as Texture2D;
            GUI.DrawTexture (new Rect (sx, sy, 130, 129), texture4Leader);
            sx += 120;

            string pathToAnna = "Photos/Sponsors/Anna";
            Texture2D textureAnna = (Resources.Load (pathToAnna, typeof(Texture2D))) as Texture2D;
            GUI.DrawTexture (new Rect (sx, sy, 345, 132), textureAnna);
            sx += 350;

            string pathToDino = "Photos/Sponsors/DinoLand";
            Texture2D textureDino = Resources.Load (pathToDino, typeof(Texture2D)) as Texture2D;
            GUI.DrawTexture (new Rect (sx, sy, 117, 134), textureDino);
            sx += 125;

            string pathToProw = "Photos/Sponsors/PROW";
            Texture2D textureProw = Resources.Load (pathToProw, typeof(Texture2D)) as Texture2D;
            // The last logo is 198 wide, so the row ends at center+533.
            GUI.DrawTexture (new Rect (sx, sy, 198, 132), textureProw);

            sx = Screen.width / 2 - 500;
            // The text block restarts at center-500 with width 1000, so it is centred; its lines
            // fall at center-120, -80, -20, +30 and +95.
            sy = Screen.height / 2 - 120;

						GUI.Label (new Rect (sx, sy, 1000, 80), CommonStrings.SponsorsSplashLine1, StyleManager.SponsorsSplashScreenStyle);
						sy += 40;
            GUI.Label (new Rect (sx, sy, 1000, 100), CommonStrings.SponsorsSplashLine2, StyleManager.SponsorsSplashScreenBoldStyle);
						sy += 60;
						GUI.Label (new Rect (sx, sy, 1000, 80), CommonStrings.SponsorsSplashLine3, StyleManager.SponsorsSplashScreenStyle);
            sy += 50;
            GUI.Label (new Rect (sx, sy, 1000, 80), CommonStrings.SponsorsSplashLine4, StyleManager.SponsorsSplashScreenBoldStyle);
						sy += 65;
            GUI.Label (new Rect (sx, sy, 1000, 80), CommonStrings.SponsorsSplashLine5, StyleManager.SponsorsSplashScreenStyle);
				}
		}
}
