/*
 * Picks the welcome text for the room the player is about to enter, based on
 * UserContext.Instance.CurrentStep. Each of the ten places has a ReadyTo state and a matching Test
 * state, and both states map to the same welcome string.
 */
namespace AssemblyCSharp
{
	public static class CurrentPlaceIntroGenerator
	{
		public static string GenerateIntroMessage()
		{
			// Stays null for any step outside the twenty listed states, so null is returned and
			// callers get no text.
			string welcome = null;
			// The branches are checked in order and at most one can match, because each tests two
			// distinct states. For example, ReadyToGogolinTest falls through the first two
			// branches and yields GogolinWelcomeRoom.
			if (UserContext.Instance.CurrentStep == GameState.ReadyToAnna || UserContext.Instance.CurrentStep == GameState.ReadyToAnnaTest)
			{
				welcome = CommonStrings.AnnaWelcomeRoom;
			}
			else if (UserContext.Instance.CurrentStep == GameState.ReadyToDziewkowice || UserContext.Instance.CurrentStep == GameState.ReadyToDziewkowiceTest)
			{
				welcome = CommonStrings.DziewkowiceWelcomeRoom;
			}
			else if (UserContext.Instance.CurrentStep == GameState.ReadyToGogolin || UserContext.Instance.CurrentStep == GameState.ReadyToGogolinTest)
			{
				welcome = CommonStrings.GogolinWelcomeRoom;
			}
			else if (UserContext.Instance.CurrentStep == GameState.ReadyToJemielnica || UserContext.Instance.CurrentStep == GameState.ReadyToJemielnicaTest)
			{
				welcome = CommonStrings.JemielnicaWelcomeRoom;
			}
			else if (UserContext.Instance.CurrentStep == GameState.ReadyToKamienSlaski || UserContext.Instance.CurrentStep == GameState.ReadyToKamienSlaskiTest)
			{
				welcome = CommonStrings.KamienSlaskiWelcomeRoom;
			}
			else if (UserContext.Instance.CurrentStep == GameState.ReadyToKrasiejow || UserContext.Instance.CurrentStep == GameState.ReadyToKrasiejowTest)
			{
				welcome = CommonStrings.KrasiejowWelcomeRoom;
			}
			else if (UserContext.Instance.CurrentStep == GameState.ReadyToMyslina || UserContext.Instance.CurrentStep == GameState.ReadyToMyslinaTest)
			{
				welcome = CommonStrings.MyslinaWelcomeRoom;
			}
			else if (UserContext.Instance.CurrentStep == GameState.ReadyToRzedowice || UserContext.Instance.CurrentStep == GameState.ReadyToRzedowiceTest)
			{
				welcome = CommonStrings.RzedowiceWelcomeRoom;
			}
			else if (UserContext.Instance.CurrentStep == GameState.ReadyToTurawa || UserContext.Instance.CurrentStep == GameState.ReadyToTurawaTest)
			{
				welcome =CommonStrings.TurawaWelcomeRoom;
			}
			else if (UserContext.Instance.CurrentStep == GameState.ReadyToZawadzkie || UserContext.Instance.CurrentStep == GameState.ReadyToZawadzkieTest)
			{
				welcome = CommonStrings.ZawadzkieWelcomeRoom;
			}
			return welcome;
		}
	}
}
