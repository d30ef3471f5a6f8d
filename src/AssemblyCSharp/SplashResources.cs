/*
 * Shows a credits screen listing resource sources with a logo below it, then quits the application
 * three seconds after Start.
 */
using UnityEngine;

namespace AssemblyCSharp
{
		public class SplashResources : MonoBehaviour
		{
				public SplashResources ()
				{
				}

				void Start ()
				{
						// Invoke finds the method by its name, so renaming CloseApplication would
						// stop the quit without any error. Application.Quit does nothing in the
						// editor.
						this.Invoke ("CloseApplication", 3f);
				}

				void CloseApplication ()
				{
						Application.Quit ();
				}

				void OnGUI ()
				{
						int sx = Screen.width / 2 - 550;
						int sy = Screen.height / 2 - 300;

						GUI.Label (new Rect (sx, sy, 1100, 50), "ZASOBY WYKORZYSTANE W GRZE", StyleManager.LogoSplashScreenStyle);
						sy += 200;

						GUI.Label (new Rect (sx, sy, 1100, 140), "assetstore.unity3d.com\narchive3d.net\n3dmodel.domawe.com\nfree3dmodels.webs.com\narchivetextures.net\ncommons.wikimedia.org\npublicdomainpictures.net\npixabay.com\nfreesfx.co.uk\nantarcticglaciers.org\nljplus.ru\nprojectnoah.org\ngeol.umd.edu", StyleManager.BookHeaderStyle);
						sy += 280;
						// The logo is 300 wide, centred at center-150, and sits below the list at
						// y = center+180.
						sx = Screen.width / 2 - 150;
						string pathToOWI = "Photos/Sponsors/owi";
						Texture2D textureOWI = Resources.Load (pathToOWI, typeof(Texture2D)) as Texture2D;
						GUI.DrawTexture (new Rect (sx, sy, 300, 175), textureOWI);
				}
		}
}
