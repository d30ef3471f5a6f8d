/*
 * Ordered steps of the poster, starting with the map of Poland.
 */
namespace AssemblyCSharp
{
	public enum PosterSteps
	{
		PolandMap,
		OpolskieMap,
		AnnaLand,
		DinoLand,

	}
}
