/*
 * Draws a Jemielnica book page with no header or text. It shows one 700×500 photo centred
 * horizontally, with its left edge at centre − 350, and a continue button 30 pixels under it at
 * centre − 125, centre + 230.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class JemielnicaBookAcetabularia : InfoBookBase
    {
        protected override void ShowGUI()
        {
            int x = screenCenterX - 350;
            int y = screenCenterY - 300;

            string PhotoPath = "Photos/Scenes/Jemielnica/Books/acetabularia-00";
            Texture2D AcetabulariaTexture = Resources.Load<Texture2D>(PhotoPath);
            GUI.DrawTexture(new Rect(x, y, 700, 500), AcetabulariaTexture);

            x = screenCenterX - 125; y += 530;
            
            ShowContinueButton(x, y);
        }
    }
}
