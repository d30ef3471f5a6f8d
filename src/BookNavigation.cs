/*
 * Runs the quiz for the current game step at the book place. Once the quiz run reports it is over,
 * it returns to the menu and saves the next room state. Start creates one QuizMaker and names the
 * camera animation. Each ShowGUI call passes the current step and this object's first AudioSource
 * to RunTest.
 */
using System.Linq;
using UnityEngine;
using AssemblyCSharp;

public class BookNavigation : NavigationBase
{
    private QuizMaker quizMaker;

    protected override void Start()
    {
        base.Start();

        quizMaker = new QuizMaker();
        cameraAnimationName = "GoToBookPlace";
    }

    protected override void ShowGUI()
    {
        // The step is read before RunTest, so the callback below uses the step as it was at this
        // point even if it changes later.
        GameState gameState = UserContext.Instance.CurrentStep;

        // First() throws if this object has no AudioSource.
        if (!quizMaker.RunTest(UserContext.Instance.CurrentStep, GetComponents<AudioSource>().First()))
        {
            BackToMenu(() =>
                {
                    // A player at AfterRegister moves on to AfterTest; any other step goes to
                    // PlacesToExplore.
                    if (gameState == GameState.AfterRegister)
                    {
                        RoomAdjuster.SaveStateAndAdjustRoomToUserGameState(GameState.AfterTest);
                    }
                    else
                    {
                        RoomAdjuster.SaveStateAndAdjustRoomToUserGameState(GameState.PlacesToExplore);
                    }
                });
        }
    }
}
