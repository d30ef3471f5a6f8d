/*
 * The ten places in the game, marked serializable for binary formatting.
 */
using System;

namespace AssemblyCSharp
{
	[Serializable]
	public enum Place
	{
		Anna,
		Dziewkowice,
		Zawadzkie,
		Gogolin,
		Jemielnica,
		KamienSlaski,
		Rzedowice,
		Turawa,
		Krasiejow,
		Myslina
	}
}
