/*
 * Gives the shared Player logic its Zawadzkie setup. After base Start, it sets the place, the next
 * game state and the map file. It registers five book keys as not passed and adds three treasures,
 * each tied to a scene object name, a photo path and CommonStrings text.
 */
using UnityEngine;

namespace AssemblyCSharp
{
		public class ZawadzkiePlayer : Player
		{
				public ZawadzkiePlayer ()
				{
				}

				/// <summary>
				/// Sets up Zawadzkie after base.Start: five books and three finds.
				/// </summary>
				protected override void Start ()
				{
						base.Start ();

						place = Place.Zawadzkie;
						nextGameState = GameState.ReadyToZawadzkieTest;
						mapFileName = "Zawadzkie";

						// The keys match the book object names Scenes.Place creates for Zawadzkie.
						booksPassing.Add ("ZawadzkieBookAkumulacja", false);
						booksPassing.Add ("ZawadzkieBookErozja", false);
						booksPassing.Add ("ZawadzkieBookMeander", false);
						booksPassing.Add ("ZawadzkieBookRiplemarki", false);
						booksPassing.Add ("ZawadzkieBookRippleModel", false);

						// TreasureSand is also built in Myslina's scene; here it carries
						// TreasureType.ZawadzkieSand.
						treasures.Add (new Treasure ()
						{
								TreasureType = TreasureType.ZawadzkieSand,
								SceneName = "TreasureSand",
								PhotoPath = "Photos/Scenes/Zawadzkie/Treasures/piasek-01",
								Name = CommonStrings.ZawadzkieTreasureSandName,
								Info = CommonStrings.ZawadzkieTreasureSandInfo
						});

						treasures.Add (new Treasure ()
						{
								TreasureType = TreasureType.ZawadzkieOchra,
								SceneName = "TreasureOchra",
								PhotoPath = "Photos/Scenes/Zawadzkie/Treasures/ochra-02",
								Name = CommonStrings.ZawadzkieTreasureOchraName,
								Info = CommonStrings.ZawadzkieTreasureOchraInfo
						});

						treasures.Add (new Treasure ()
						{
								TreasureType = TreasureType.ZawadzkieRudaDarniowa,
								SceneName = "TreasureRudaDarniowa",
								PhotoPath = "Photos/Scenes/Zawadzkie/Treasures/rudadarniowa-01",
								Name = CommonStrings.ZawadzkieTreasureRudaDarniowaName,
								Info = CommonStrings.ZawadzkieTreasureRudaDarniowaInfo
						});
				}
		}
}
