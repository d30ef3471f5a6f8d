/*
 * Draws the KamienSlaski intro screen: a header, the area map and a second photo side by side, the
 * intro text under them and a Begin exploration button. The button calls ShowEditScreen(false) and
 * plays the sound on the Car object.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class KamienSlaskiInfoScreenIntro : InfoScreenIntroBase
    {
        protected override void ShowGUI()
        {
            int x = screenCenterX - 500;
            int y = screenCenterY - 300;

            GUI.Label(new Rect(x, y, 1000, 80), CommonStrings.KamienSlaskiWelcome, StyleManager.InfoScreenHeaderStyle);

            y += 100;
            // With this 50-pixel shift, the two 440-wide images and their 20-pixel gap span centre
            // − 450 to centre + 450.
            x += 50;

            string PhotoPath = "Photos/Scenes/KamienSlaski/IntroMap";
            Texture2D IntroMapTexture = Resources.Load<Texture2D>(PhotoPath);
            GUI.DrawTexture(new Rect(x, y, 440, 290), IntroMapTexture);

           x += 460;
            string PhotoPath2 = "Photos/Scenes/KamienSlaski/wapiennik-01";
            Texture2D MissionTexture = Resources.Load<Texture2D>(PhotoPath2);
            GUI.DrawTexture(new Rect(x, y, 440, 290), MissionTexture);
            
            // The text starts under the map at centre − 450, centre + 120, and is as wide as both
            // photos together.
            x -= 460; y += 320;

            GUI.Label(new Rect(x, y, 900, 80), CommonStrings.KamienSlaskiIntro, StyleManager.InfoScreenContentStyle);

            // The 210-wide button lands at centre − 100, centre + 220.
            x += 350; y += 100;

            if (GUI.Button(new Rect(x, y, 210, 60), CommonStrings.BeginExploration))
            {
                ShowEditScreen(false);

                // GameObject.Find returns null if no active object is named Car, so the scene
                // needs one with an AudioSource.
                GameObject Car = GameObject.Find("Car");
                Car.audio.Play();
            }
        }
    }
}
