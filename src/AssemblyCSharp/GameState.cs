/*
 * Progress stages of the game, from registration through readiness for each place's visit and
 * test, to the end, marked serializable for binary formatting.
 */
using System;

namespace AssemblyCSharp
{
	[Serializable]
	public enum GameState
	{
		None,
		AfterRegister,
		AfterTest,
		PlacesToExplore,
		ReadyToAnna,
		ReadyToDziewkowice,
		ReadyToZawadzkie,
		ReadyToGogolin,
		ReadyToJemielnica,
		ReadyToKamienSlaski,
		ReadyToRzedowice,
		ReadyToTurawa,
		ReadyToKrasiejow,
		ReadyToMyslina,
		ReadyToAnnaTest,
		ReadyToDziewkowiceTest,
		ReadyToZawadzkieTest,
		ReadyToGogolinTest,
		ReadyToJemielnicaTest,
		ReadyToKamienSlaskiTest,
		ReadyToRzedowiceTest,
		ReadyToTurawaTest,
		ReadyToKrasiejowTest,
		ReadyToMyslinaTest,
		EndGame
	}
}
