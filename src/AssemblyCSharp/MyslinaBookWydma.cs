/*
 * Draws a second Myslina book page with a header, a 570×390 photo, a continue button 30 pixels
 * below the photo and a text column to its right.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class MyslinaBookWydma : InfoBookBase
    {
        protected override void ShowGUI()
        {
            int x = screenCenterX - 500;
            int y = screenCenterY - 300;

            GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.MyslinaBookWydmaHeader, StyleManager.InfoScreenHeaderStyle);

            y += 100;

            string PhotoPath = "Photos/Scenes/Myslina/Books/wydma-01";
            Texture2D MyslinaTexture = Resources.Load<Texture2D>(PhotoPath);
            GUI.DrawTexture(new Rect(x, y, 570, 390), MyslinaTexture);

            x += 150; y += 420;

            ShowContinueButton(x, y);

            // Moving up 270 and right 450 puts the text at centre + 100, centre − 50, clear of the
            // photo's right edge at centre + 70.
            x += 450; y -= 270;

            GUI.Label(new Rect(x, y, 400, 80), CommonStrings.MyslinaBookWydmaContent, StyleManager.InfoScreenContentStyleSmaller);
        }
    }
}
