/*
 * Gives the shared Player logic its Turawa setup. After the base Start has run, it sets the place,
 * the game state to move to next and the map file name. It then registers the Turawa book keys as
 * not yet passed and adds the treasures. Each treasure ties a type to the scene object it sits on,
 * a photo path under Photos/Scenes/Turawa and its name and info from CommonStrings. The book keys
 * and SceneNames are the object names Scenes.Place builds for Turawa.
 */
using UnityEngine;

namespace AssemblyCSharp
{
		public class TurawaPlayer : Player
		{
				public TurawaPlayer ()
				{
				}

				/// <summary>
				/// Sets up Turawa after base.Start: five books and six finds.
				/// </summary>
				protected override void Start ()
				{
						// Runs first, so everything below is set on top of what Player.Start
						// leaves.
						base.Start ();

						place = Place.Turawa;
						nextGameState = GameState.ReadyToTurawaTest;
						mapFileName = "Turawa";

						// Each key is a book object's name, and false is its starting value.
						booksPassing.Add ("TurawaBookLadolod", false);
						booksPassing.Add ("TurawaBookMamut", false);
						booksPassing.Add ("TurawaBookOtoczaki", false);
						booksPassing.Add ("TurawaBookRhino", false);
						booksPassing.Add ("TurawaBookPiaskiRzecznoLodowcowe", false);

						treasures.Add (new Treasure ()
						{
								TreasureType = TreasureType.TurawaOtoczakiKwarcu,
								SceneName = "TreasureKwarc",
								PhotoPath = "Photos/Scenes/Turawa/Treasures/Kwarc",
								Name = CommonStrings.TurawaOtoczakiKwarcuName,
								Info = CommonStrings.TurawaOtoczakiKwarcuInfo
						});

						treasures.Add (new Treasure ()
						{
								TreasureType = TreasureType.TurawaOtoczakiGranitu,
								SceneName = "TreasureGranit",
								PhotoPath = "Photos/Scenes/Turawa/Treasures/Granit",
								Name = CommonStrings.TurawaOtoczakiGranituName,
								Info = CommonStrings.TurawaOtoczakiGranituInfo
						});

						treasures.Add (new Treasure ()
						{
								TreasureType = TreasureType.TurawaOtoczakiPiaskowca,
								SceneName = "TreasurePiaskowiec",
								PhotoPath = "Photos/Scenes/Turawa/Treasures/Piaskowiec",
								Name = CommonStrings.TurawaOtoczakiPiaskowcaName,
								Info = CommonStrings.TurawaOtoczakiPiaskowcaInfo
						});

						treasures.Add (new Treasure ()
						{
								TreasureType = TreasureType.TurawaOtoczakiKrzemieni,
								SceneName = "TreasureKrzemien",
								PhotoPath = "Photos/Scenes/Turawa/Treasures/Krzemien",
								Name = CommonStrings.TurawaOtoczakiKrzemieniaName,
								Info = CommonStrings.TurawaOtoczakiKrzemieniaInfo
						});

						treasures.Add (new Treasure ()
						{
								TreasureType = TreasureType.TurawaMamutTooth,
								SceneName = "TreasureMamutTooth",
								PhotoPath = "Photos/Scenes/Turawa/Treasures/mamut-zab-01",
								Name = CommonStrings.TurawaMamutToothName,
								Info = CommonStrings.TurawaMamutToothInfo
						});

						treasures.Add (new Treasure ()
						{
								TreasureType = TreasureType.TurawaRhino,
								SceneName = "TreasureRhino",
								PhotoPath = "Photos/Scenes/Turawa/Treasures/rhino",
								Name = CommonStrings.TurawaRhinoName,
								Info = CommonStrings.TurawaRhinoInfo
						});
				}
		}
}
