/*
 * Configures the shared Player logic for Rzedowice: the place, the step reached after exploring,
 * two info books marked unread, the map name, and four collectable treasures, each with a scene, a
 * photo and texts.
 */
using UnityEngine;

namespace AssemblyCSharp
{
		public class RzedowicePlayer : Player
		{
				public RzedowicePlayer ()
				{
				}

				protected override void Start ()
				{
						// base.Start runs first, so it does not see any of the values set below.
						base.Start ();

						place = Place.Rzedowice;
						// RoomAdjuster treats this step as waiting for a test and lights the
						// opened book.
						nextGameState = GameState.ReadyToRzedowiceTest;

						// The keys are the info-book class names, and each starts at false.
						booksPassing.Add ("RzedowiceBookMorena", false);
						booksPassing.Add ("RzedowiceBookGranit", false);

						mapFileName = "Rzedowice";

						// Each treasure pairs a TreasureType with a scene name, a photo resource
						// path and CommonStrings texts.
						treasures.Add (new Treasure () {
								TreasureType = TreasureType.RzedowiceAmfibolit,
								SceneName = "TreasureAmfibolit",
								PhotoPath = "Photos/Scenes/Rzedowice/Treasures/amfibolit-01",
								Name = CommonStrings.RzedowiceTreasureAmfibolitName,
								Info = CommonStrings.RzedowiceTreasureAmfibolitInfo
						});

						treasures.Add (new Treasure () {
								TreasureType = TreasureType.RzedowiceGnejs,
								SceneName = "TreasureGnejs",
								PhotoPath = "Photos/Scenes/Rzedowice/Treasures/gnejs-01",
								Name = CommonStrings.RzedowiceTreasureGnejsName,
								Info = CommonStrings.RzedowiceTreasureGnejsInfo
						});

						treasures.Add (new Treasure () {
								TreasureType = TreasureType.RzedowiceGranit,
								SceneName = "TreasureGranit",
								PhotoPath = "Photos/Scenes/Rzedowice/Treasures/granit-01",
								Name = CommonStrings.RzedowiceTreasureGranitName,
								Info = CommonStrings.RzedowiceTreasureGranitInfo
						});

						treasures.Add (new Treasure () {
								TreasureType = TreasureType.RzedowicePiaskowiec,
								SceneName = "TreasurePiaskowiec",
								PhotoPath = "Photos/Scenes/Rzedowice/Treasures/jotnicki-01",
								Name = CommonStrings.RzedowiceTreasurePiaskowiecName,
								Info = CommonStrings.RzedowiceTreasurePiaskowiecInfo
						});
				}
		}
}
