/*
 * Draws a Myslina book page: a header, a 570×390 photo, and a continue button under the photo at
 * centre − 350, centre + 220. The text sits right of the photo at centre + 100, centre − 50.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class MyslinaBookLandscape : InfoBookBase
    {
        protected override void ShowGUI()
        {
            int x = screenCenterX - 500;
            int y = screenCenterY - 300;

            GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.MyslinaBookLandscapeHeader, StyleManager.InfoScreenHeaderStyle);

            y += 100;

            string PhotoPath = "Photos/Scenes/Myslina/Books/wydmy-00";
            Texture2D MyslinaTexture = Resources.Load<Texture2D>(PhotoPath);
            GUI.DrawTexture(new Rect(x, y, 570, 390), MyslinaTexture);

            x += 150; y += 420;

            ShowContinueButton(x, y);

            // x = centre + 100 puts the text just past the photo's right edge at centre + 70.
            x += 450; y -= 270;

            GUI.Label(new Rect(x, y, 400, 80), CommonStrings.MyslinaBookLandscapeContent, StyleManager.InfoScreenContentStyleSmaller);
        }
    }
}
