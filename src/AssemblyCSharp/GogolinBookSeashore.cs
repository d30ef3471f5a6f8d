/*
 * Draws one Gogolin book page on every ShowGUI call. It shows a header, a photo loaded from
 * Resources, a continue button under the photo and text to its right. Each item is placed by
 * moving one x,y cursor from the screen centre.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class GogolinBookSeashore : InfoBookBase
    {
        protected override void ShowGUI()
        {
            int x = screenCenterX - 500;
            int y = screenCenterY - 300;

            GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.GogolinBookSeashoreHeader, StyleManager.InfoScreenHeaderStyle);

            y += 100;

            string PhotoPath = "Photos/Scenes/Gogolin/Books/sebkha-01";
            Texture2D SeashoreTexture = Resources.Load<Texture2D>(PhotoPath);
            GUI.DrawTexture(new Rect(x, y, 570, 390), SeashoreTexture);

            x += 150; y += 420;

            ShowContinueButton(x, y);

            // The cursor moves back up and right, to centre x + 100 and centre y − 50. This is
            // just past the photo's right edge at centre + 70.
            x += 450; y -= 270;

            GUI.Label(new Rect(x, y, 400, 80), CommonStrings.GogolinBookSeashoreContent, StyleManager.InfoScreenContentStyleSmaller);
        }
    }
}
