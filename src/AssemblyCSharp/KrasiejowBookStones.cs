/*
 * Draws a text-only Krasiejow book page. It shows a header at centre y − 220, the 900-wide content
 * label 50 pixels in at centre − 450, centre − 120, and a continue button at centre − 120, centre
 * + 20.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class KrasiejowBookStones : InfoBookBase
    {
        protected override void ShowGUI()
        {
            int x = screenCenterX - 500;
            int y = screenCenterY - 220;

            GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.KrasiejowBookStonesHeader, StyleManager.InfoScreenHeaderStyle);

            y += 100;
            x += 50;
            GUI.Label(new Rect(x, y, 900, 80), CommonStrings.KrasiejowBookStonesContent, StyleManager.InfoScreenContentStyle);

            x += 330; y += 140;

            ShowContinueButton(x, y);
        }
    }
}
