/*
 * Picks the scene to load from the player's current step and starts a fade into it through
 * AutoFade. Each of the ten ReadyTo steps listed maps to one level name.
 */
using UnityEngine;
using AssemblyCSharp;

public class CameraEvents : MonoBehaviour
{
    private void RunAutoFade()
    {
        string levelName = null;

        // Any step not listed leaves levelName null, and that null is still passed to
        // AutoFade.LoadLevel.
        switch(UserContext.Instance.CurrentStep)
        {
            case GameState.ReadyToAnna:
                // ReadyToAnna loads AnnaTheater, while every other case uses the place name itself
                // as the level name.
                levelName = "AnnaTheater";
                break;
            case GameState.ReadyToDziewkowice:
                levelName = "Dziewkowice";
                break;
            case GameState.ReadyToZawadzkie:
                levelName = "Zawadzkie";
                break;
            case GameState.ReadyToGogolin:
                levelName = "Gogolin";
                break;
            case GameState.ReadyToJemielnica:
                levelName = "Jemielnica";
                break;
            case GameState.ReadyToKamienSlaski:
                levelName = "KamienSlaski";
                break;
            case GameState.ReadyToKrasiejow:
                levelName = "Krasiejow";
                break;
            case GameState.ReadyToRzedowice:
                levelName = "Rzedowice";
                break;
            case GameState.ReadyToTurawa:
                levelName = "Turawa";
                break;
            case GameState.ReadyToMyslina:
                levelName = "Myslina";
                break;
        }

        AutoFade.LoadLevel(levelName, 2f, 3f, Color.black);
    }
}
