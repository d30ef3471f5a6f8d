/*
 * Draws the Jemielnica intro screen: a header, a 700×350 map, a full-width intro text and a Begin
 * exploration button.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class JemielnicaInfoScreenIntro : InfoScreenIntroBase
    {
        protected override void ShowGUI()
        {
            int x = screenCenterX - 500;
            int y = screenCenterY - 330;

            GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.JemielnicaWelcome, StyleManager.InfoScreenHeaderStyle);

            y += 70;

            // Moving 150 pixels in from the header's left edge centres the 700-wide map, which
            // then spans centre − 350 to centre + 350.
            x += 150;

            string PhotoPath = "Photos/Scenes/Jemielnica/IntroMap";
            Texture2D IntroMapTexture = Resources.Load<Texture2D>(PhotoPath);
            GUI.DrawTexture(new Rect(x, y, 700, 350), IntroMapTexture);

            x -= 150; y += 400;

            GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.JemielnicaIntro, StyleManager.InfoScreenContentStyleSmallest);

            // x returns to the header's edge for the 1000-wide text. Adding 400 then puts the
            // 210-wide button at centre − 100, centre + 270.
            y += 130; x += 400;

            // On click, ShowEditScreen(false) is called and the AudioSource on the object named
            // Car starts. That object must exist in the scene.
            if (GUI.Button(new Rect(x, y, 210, 60), CommonStrings.BeginExploration))
            {
                ShowEditScreen(false);

                GameObject Car = GameObject.Find("Car");
                Car.audio.Play();
            }
        }
    }
}
