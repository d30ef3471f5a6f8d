/*
 * Draws the Myslina intro screen: a header, a square map scaled to fit 420×420, the intro text to
 * its right and a Begin exploration button below the map.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class MyslinaInfoScreenIntro : InfoScreenIntroBase
    {
        protected override void ShowGUI()
        {
            int x = screenCenterX - 500;
            int y = screenCenterY - 300;

            GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.MyslinaWelcome, StyleManager.InfoScreenHeaderStyle);

            y += 100;

            string PhotoPath = "Photos/Scenes/Myslina/IntroMap";
            Texture2D IntroMapTexture = Resources.Load<Texture2D>(PhotoPath);
            GUI.DrawTexture(new Rect(x, y, 420, 420), IntroMapTexture, ScaleMode.ScaleToFit);

            // The text starts 10 pixels right of the map box, at centre − 70, and 195 pixels down,
            // near the map's middle.
            x += 430; y += 195;

            GUI.Label(new Rect(x, y, 570, 80), CommonStrings.MyslinaIntro, StyleManager.InfoScreenContentStyleSmallest);

            // Moving back 325 to the left puts the 210-wide button at centre − 395, centre + 245,
            // under the map.
            x -= 325; y += 250;

            // Clicking calls ShowEditScreen(false) and plays the AudioSource of the object named
            // Car, which must be present in the scene.
            if (GUI.Button(new Rect(x, y, 210, 60), CommonStrings.BeginExploration))
            {
                ShowEditScreen(false);

                GameObject Car = GameObject.Find("Car");
                Car.audio.Play();
            }
        }
    }
}
