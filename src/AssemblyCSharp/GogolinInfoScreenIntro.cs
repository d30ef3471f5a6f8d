/*
 * Draws the Gogolin intro screen: a header, the area map scaled to fit a 600×420 box, the intro
 * text to the right of the map and a Begin exploration button under both.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class GogolinInfoScreenIntro : InfoScreenIntroBase
    {
        protected override void ShowGUI()
        {
            int x = screenCenterX - 500;
            int y = screenCenterY - 300;

            GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.GogolinWelcome, StyleManager.InfoScreenHeaderStyle);

            y += 70;

            string PhotoPath = "Photos/Scenes/Gogolin/IntroMap";
            Texture2D IntroMapTexture = Resources.Load<Texture2D>(PhotoPath);
            GUI.DrawTexture(new Rect(x, y, 600, 420), IntroMapTexture, ScaleMode.ScaleToFit);

            // The text starts 30 pixels right of the map box, at centre x + 130 and centre y − 30.
            x += 630; y += 200;

            GUI.Label(new Rect(x, y, 350, 80), CommonStrings.GogolinIntro, StyleManager.InfoScreenContentStyle);

            x = screenCenterX - 300;
            y += 220;

            // The button sits at centre − 300, centre + 190. GUI.Button returns true only in the
            // frame the click lands, so this block runs once per click.
            if (GUI.Button(new Rect(x, y, 210, 60), CommonStrings.BeginExploration))
            {
                ShowEditScreen(false);
                // GameObject.Find returns null when there is no active object named Car, so the
                // scene needs one with an AudioSource for Play to work.
                GameObject Car = GameObject.Find("Car");
                Car.audio.Play();
            }
        }
    }
}
