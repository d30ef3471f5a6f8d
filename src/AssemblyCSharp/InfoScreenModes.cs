/*
 * Screens the info view can switch between, including outdoor game ones.
 */
namespace AssemblyCSharp
{
	public enum InfoScreenModes
	{
		Main,
		PlayersList,
		OutdoorGameIntro,
		OutdoorGameReports
	}
}
