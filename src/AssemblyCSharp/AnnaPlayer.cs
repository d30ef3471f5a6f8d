/*
 * Sets up the player for the Anna scene when it starts. After the base setup it records the place,
 * the game state to move to next and the map file name, registers ten book names with a
 * not-yet-read flag of false, and adds ten treasures, each carrying a type, scene name, photo path
 * and display text.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public class AnnaPlayer : Player
	{
		protected override void Start()
		{
			// The base Start runs first, before this method assigns the place, next state, books
			// or treasures, so nothing in it can read this scene's values from these assignments.
			base.Start();
			place = Place.Anna;
			// ReadyToAnnaTest is the state stored for later use; nothing in this method switches
			// to it.
			nextGameState = GameState.ReadyToAnnaTest;

			mapFileName = "Anna";
		
			// books
			booksPassing.Add("AnnaBookKrowiok", false);
			// The book keys match the class names of the book page components, such as
			// AnnaBookTheater and AnnaBookReserveWallNorth; all ten start as false.
			booksPassing.Add("AnnaBookMonument", false);
			booksPassing.Add("AnnaBookReserve", false);
			booksPassing.Add("AnnaBookReserveBazalt", false);
			booksPassing.Add("AnnaBookReserveBazaltCios", false);
			booksPassing.Add("AnnaBookReserveBrekcja", false);
			booksPassing.Add("AnnaBookReservePiaskowiec", false);
			booksPassing.Add("AnnaBookReserveWallEast", false);
			booksPassing.Add("AnnaBookReserveWallNorth", false);
			booksPassing.Add("AnnaBookTheater", false);
				
			// treasures
			treasures.Add(new Treasure
			{
				TreasureType = TreasureType.AnnaCoenothyris,
				SceneName = "TreasureCoenothyris",
				PhotoPath = "Photos/Scenes/Anna/Treasures/coenothyris",
				Name = CommonStrings.AnnaTreasureCoenothyrisName,
				Info = CommonStrings.AnnaTreasureCoenothyrisInfo
			});
			// Each treasure pairs its TreasureType with a scene name, a photo path under
			// Photos/Scenes/Anna/Treasures, and name and info text taken from CommonStrings.
			treasures.Add(new Treasure
			{
				TreasureType = TreasureType.AnnaEnantiostreon,
				SceneName = "TreasureEnantiostreon",
				PhotoPath = "Photos/Scenes/Anna/Treasures/enantiostreon-01",
				Name = CommonStrings.AnnaTreasureEnantiostreonName,
				Info = CommonStrings.AnnaTreasureEnantiostreonInfo
			});
			treasures.Add(new Treasure
			{
				TreasureType = TreasureType.AnnaInoceramus,
				SceneName = "TreasureInoceramus",
				PhotoPath = "Photos/Scenes/Anna/Treasures/inoceramus-01",
				Name = CommonStrings.AnnaTreasureInoceramusName,
				Info = CommonStrings.AnnaTreasureInoceramusInfo
			});
			treasures.Add(new Treasure
			{
				TreasureType = TreasureType.AnnaJezowiec,
				SceneName = "TreasureJezowiec",
				PhotoPath = "Photos/Scenes/Anna/Treasures/jezowiec",
				Name = CommonStrings.AnnaTreasureJezowiecName,
				Info = CommonStrings.AnnaTreasureJezowiecInfo
			});
			treasures.Add(new Treasure
			{
				TreasureType = TreasureType.AnnaLongispina,
				SceneName = "TreasureLongispina",
				PhotoPath = "Photos/Scenes/Anna/Treasures/longispina",
				Name = CommonStrings.AnnaTreasureLongispinaName,
				Info = CommonStrings.AnnaTreasureLongispinaInfo
			});
			treasures.Add(new Treasure
			{
				TreasureType = TreasureType.AnnaNorka,
				SceneName = "TreasureNorka",
				PhotoPath = "Photos/Scenes/Anna/Treasures/norka",
				Name = CommonStrings.AnnaTreasureNorkaName,
				Info = CommonStrings.AnnaTreasureNorkaInfo
			});
			treasures.Add(new Treasure
			{
				TreasureType = TreasureType.AnnaPlagiostoma,
				SceneName = "TreasurePlagiostoma",
				PhotoPath = "Photos/Scenes/Anna/Treasures/plagiostoma",
				Name = CommonStrings.AnnaTreasurePlagiostomaName,
				Info = CommonStrings.AnnaTreasurePlagiostomaInfo
			});
			treasures.Add(new Treasure
			{
				TreasureType = TreasureType.AnnaSilesiacrinus,
				SceneName = "TreasureSilesiacrinus",
				PhotoPath = "Photos/Scenes/Anna/Treasures/silesiacrinus",
				Name = CommonStrings.AnnaTreasureSilesiacrinusName,
				Info = CommonStrings.AnnaTreasureSilesiacrinusInfo
			});
			treasures.Add(new Treasure
			{
				TreasureType = TreasureType.AnnaTrzon,
				SceneName = "TreasureTrzon",
				PhotoPath = "Photos/Scenes/Anna/Treasures/trzon-02",
				Name = CommonStrings.AnnaTreasureTrzonName,
				Info = CommonStrings.AnnaTreasureTrzonInfo
			});
			treasures.Add(new Treasure
			{
				TreasureType = TreasureType.AnnaZaplecze,
				SceneName = "TreasureZaplecze",
				PhotoPath = "Photos/Scenes/Anna/Treasures/zaplecze-01",
				Name = CommonStrings.AnnaTreasureZapleczeName,
				Info = CommonStrings.AnnaTreasureZapleczeInfo
			});
		}
	}	
}
