/*
 * Draws the KamienSlaski book page: a header, two 440×290 photos side by side, a wide text block
 * under them and a continue button at the bottom.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class KamienSlaskiBookRafa : InfoBookBase
    {
        protected override void ShowGUI()
        {
            int x = screenCenterX - 500;
            int y = screenCenterY - 320;
           
            GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.KamienSlaskiBookRafaHeader, StyleManager.InfoScreenHeaderStyle);
            
            y += 80;

            // The 50-pixel shift makes the photo pair 440 + 20 gap + 440 = 900 wide, spanning
            // centre − 450 to centre + 450.
            x += 50;
            string RafaroomPhotoPath = "Photos/Scenes/KamienSlaski/Books/rafa-01";
            Texture2D RafaroomTexture = Resources.Load<Texture2D>(RafaroomPhotoPath);
            GUI.DrawTexture(new Rect(x, y, 440, 290), RafaroomTexture);

            x += 460;
            string KeepingPhotoPath = "Photos/Scenes/KamienSlaski/Books/zaplecze-02";
            Texture2D KeepingTexture = Resources.Load<Texture2D>(KeepingPhotoPath);
            GUI.DrawTexture(new Rect(x, y, 440, 290), KeepingTexture);

            // x goes back to the left photo's edge so the 900-wide text lines up with both photos.
            // It sits 60 pixels under them, at centre y + 110.
            x -= 460; y += 350;

            GUI.Label(new Rect(x, y, 900, 80), CommonStrings.KamienSlaskiBookRafaContent, StyleManager.InfoScreenContentStyle);

            // The continue button lands at centre − 120, centre + 250.
            x += 330; y += 140;
           
            ShowContinueButton(x, y);
        }
    }
}
