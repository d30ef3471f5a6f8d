/*
 * Shows a closing screen: a title, the same six logo images as the sponsors screen, then three
 * role headers each followed by one credit line. After the inherited timer it fades to
 * ResourcesSplash. WindowNavigation loads this scene when the player confirms exit.
 */
using UnityEngine;
using AssemblyCSharp;

namespace AssemblyCSharp
{
		public class Summary : SplashNavigation
		{
				public Summary ()
				{
				}

				protected override void Start ()
				{
						nextScreen = "ResourcesSplash";

						base.Start ();
				}

				protected override void ShowSplashContent ()
				{
						int sx = Screen.width / 2 - 350;
						int sy = Screen.height / 2 - 340;

						GUI.Label (new Rect (sx, sy, 700, 80), "SPONSORZY", StyleManager.LogoSplashScreenStyle);
						sy += 100;
						// The logo row starts at center-550, y = center-240, 100 below the title.
						sx -= 200;

						string pathToUE = "Photos/Sponsors/UE";
						Texture2D textureUE = Resources.Load (pathToUE, typeof(Texture2D)) as Texture2D;
						GUI.DrawTexture (new Rect (sx, sy, 165, 132), textureUE);
						sx += 165;

						string pathToOpolskie = "Photos/Sponsors/Opolskie";
						Texture2D textureOpolskie = Resources.Load (pathToOpolskie, typeof(Texture2D)) as Texture2D;
						GUI.DrawTexture (new Rect (sx, sy, 120, 132), textureOpolskie);
						sx += 125;

						string path4Leader = "Photos/Sponsors/4Leader";
						Texture2D texture4Leader = (Resources.Load (path4Leader, typeof(Texture2D))) as Texture2D;
						GUI.DrawTexture (new Rect (sx, sy, 130, 129), texture4Leader);
						// A step of 135 places the next logo at center-125, leaving a 5-pixel gap
						// after the 130-wide one; the row ends at center+548.
						sx += 135;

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
						GUI.DrawTexture (new Rect (sx, sy, 198, 132), textureProw);

						// The credit block is 1300 wide from center-650 and starts at y =
						// center-70, 170 below the top of the logo row.
						sx = Screen.width / 2 - 650;
						sy += 170;

						GUI.Label (new Rect (sx, sy, 1300, 50), "STRONA MERYTORYCZNA", StyleManager.LogoSplashScreenStyle);
						// Each header is followed 60 lower by its credit line, and the next header
						// comes 80 after that.
						sy += 60;
						GUI.Label (new Rect (sx, sy, 1300, 50), "dr hab. Jan Kowalski - jan.kowalski@university.example", StyleManager.BookHeaderStyle);
						sy += 80;
						GUI.Label (new Rect (sx, sy, 1300, 50), "STRONA PROGRAMISTYCZNA I GRAFIKA", StyleManager.LogoSplashScreenStyle);
						sy += 60;
						GUI.Label (new Rect (sx, sy, 1300, 50), "Piotr Nowak - piotr.nowak@mail.example", StyleManager.BookHeaderStyle);
						sy += 80;
						GUI.Label (new Rect (sx, sy, 1300, 50), "GRAFIKA ORAZ WIRTUALNE TERENY W 3D", StyleManager.LogoSplashScreenStyle);
						sy += 60;
						GUI.Label (new Rect (sx, sy, 1300, 50), "Maria Zielinska - maria.zielinska@mail.example", StyleManager.BookHeaderStyle);
				}
		}
}
