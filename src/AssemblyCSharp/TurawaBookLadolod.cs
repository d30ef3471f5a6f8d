/*
 * Draws a text-only info-book page: the header, the content 130 below it, and the continue button
 * at center-125, center+80.
 */
using UnityEngine;

namespace AssemblyCSharp
{
		public class TurawaBookLadolod : InfoBookBase
		{
				public TurawaBookLadolod ()
				{
				}

				protected override void ShowGUI ()
				{
						int x = screenCenterX - 450;
						int y = screenCenterY - 250;

						GUI.Label (new Rect (x, y, 900, 80), CommonStrings.TurawaBookLadolodHeader, StyleManager.InfoScreenHeaderStyle);
						y += 130;

						// The content starts at center-120, and the button sits 200 lower.
						GUI.Label (new Rect (x, y, 900, 80), CommonStrings.TurawaBookLadolodContent, StyleManager.InfoScreenContentStyle);
						y += 200;

						x = screenCenterX - 125;
			
						ShowContinueButton (x, y);
				}
		}
}
