/*
 * Sets up the Dziewkowice scene for the shared Player logic: after base.Start it sets the place,
 * the map file and the game state saved on completion, and registers two unpassed books and five
 * treasures.
 */
using UnityEngine;

namespace AssemblyCSharp
{	
	public class DziewkowicePlayer : Player 
	{		
		public DziewkowicePlayer()
			: base()
		{
		}

		protected override void Start () 
		{			
			base.Start();

			place = Place.Dziewkowice;
			nextGameState = GameState.ReadyToDziewkowiceTest;
			mapFileName = "Dziewkowice";

			// Keys must equal the names of the book trigger objects, since OnTriggerEnter looks up
			// the touched object's name, and the scene cannot end until both are true.
			booksPassing.Add("BookRamienionogi", false);
			booksPassing.Add("BookWarstwyTerebratulowe", false);

			// SceneName must equal the treasure object's name in the scene, and each TreasureType
			// may appear only once because the found treasure is looked up again with Single.
			treasures.Add(new Treasure
			{
				TreasureType = TreasureType.DziewkowiceCoenothyris,
				SceneName = "TreasureCoenothyris",
				PhotoPath = "Photos/Scenes/Dziewkowice/Treasures/coenothyris-02",
				Name = CommonStrings.DziewkowiceTreasureCoenothyrisName,
				Info = CommonStrings.DziewkowiceTreasureCoenothyrisInfo
			});
			treasures.Add(new Treasure { 
				TreasureType = TreasureType.DziewkowiceEnantiostreon, 
				SceneName = "TreasureEnantiostreon", 
				PhotoPath = "Photos/Scenes/Dziewkowice/Treasures/enantiostreon-01",
				Name = CommonStrings.DziewkowiceTreasureEnantiostreonName,
				Info = CommonStrings.DziewkowiceTreasureEnantiostreonInfo
			});
			treasures.Add(new Treasure { 
				TreasureType = TreasureType.DziewkowiceHirsutella, 
				SceneName = "TreasureHirsutella", 
				PhotoPath = "Photos/Scenes/Dziewkowice/Treasures/hirsutella-01",
				Name = CommonStrings.DziewkowiceTreasureHirsutellaName,
				Info = CommonStrings.DziewkowiceTreasureHirsutellaInfo
			});
			treasures.Add(new Treasure { 
				TreasureType = TreasureType.DziewkowiceHolocrinus, 
				SceneName = "TreasureHolocrinu", 
				PhotoPath = "Photos/Scenes/Dziewkowice/Treasures/holocrinus-01",
				Name = CommonStrings.DziewkowiceTreasureHolocrinusName,
				Info = CommonStrings.DziewkowiceTreasureHolocrinusInfo
			});
			treasures.Add(new Treasure { 
				TreasureType = TreasureType.DziewkowiceTetractinella, 
				SceneName = "TreasureTetractinella", 
				PhotoPath = "Photos/Scenes/Dziewkowice/Treasures/tetractinella-01",
				Name = CommonStrings.DziewkowiceTreasureTetractinellaName,
				Info = CommonStrings.DziewkowiceTreasureTetractinellaInfo
			});
		}
	}
}
