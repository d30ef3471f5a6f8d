/*
 * Draws the Krasiejow intro screen: a header, a 700×350 map centred by the 150-pixel shift, the
 * full-width intro text and a Begin exploration button.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class KrasiejowInfoScreenIntro : InfoScreenIntroBase
    {
        protected override void ShowGUI()
        {
            int x = screenCenterX - 500;
            int y = screenCenterY - 330;

            GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.KrasiejowWelcome, StyleManager.InfoScreenHeaderStyle);

            y += 80;

            x += 150;

            string PhotoPath = "Photos/Scenes/Krasiejow/IntroMap";
            Texture2D IntroMapTexture = Resources.Load<Texture2D>(PhotoPath);
            GUI.DrawTexture(new Rect(x, y, 700, 350), IntroMapTexture);

            // The text returns to the header's left edge at centre y + 140, 40 pixels below the
            // map's bottom at centre + 100.
            x -= 150; y += 390;

            GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.KrasiejowIntro, StyleManager.InfoScreenContentStyleSmaller);

            y += 120; x += 400;

            // The 210-wide button sits at centre − 100, centre + 260. Clicking it calls
            // ShowEditScreen(false) and plays the AudioSource of the object named Car, which must
            // exist in the scene.
            if (GUI.Button(new Rect(x, y, 210, 60), CommonStrings.BeginExploration))
            {
                ShowEditScreen(false);

                GameObject Car = GameObject.Find("Car");
                Car.audio.Play();
            }
        }
    }
}
