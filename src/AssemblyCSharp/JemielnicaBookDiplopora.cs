/*
 * Draws a Jemielnica book page: a header at the top, a 570×390 photo, a continue button under the
 * photo and a text column to its right.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class JemielnicaBookDiplopora : InfoBookBase
    {
        protected override void ShowGUI()
        {
            int x = screenCenterX - 500;
            int y = screenCenterY - 300;

            GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.JemielnicaBookDiploporaHeader, StyleManager.InfoScreenHeaderStyle);

            y += 100;

            string PhotoPath = "Photos/Scenes/Jemielnica/Books/diplopora-01";
            Texture2D DiploporaTexture = Resources.Load<Texture2D>(PhotoPath);
            GUI.DrawTexture(new Rect(x, y, 570, 390), DiploporaTexture);

            // The button goes to centre − 350, centre + 220, which is 30 pixels below the photo's
            // bottom edge.
            x += 150; y += 420;

            ShowContinueButton(x, y);

            // Moving back up 270 puts the text at centre y − 50. x = centre + 100 clears the
            // photo's right edge at centre + 70.
            x += 450; y -= 270;
            
            GUI.Label(new Rect(x, y, 400, 80), CommonStrings.JemielnicaBookDiploporaContent, StyleManager.InfoScreenContentStyleSmaller);
        }
    }
}
