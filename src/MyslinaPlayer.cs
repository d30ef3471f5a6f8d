/*
 * Sets up the Myslina player after the base Player start: the place, the next game state, the map
 * file name, two books marked false and two treasures. The class is declared outside the
 * AssemblyCSharp namespace and reaches its types through the using directive.
 */
using UnityEngine;
using AssemblyCSharp;

public class MyslinaPlayer : Player
{
    protected override void Start()
    {
        // The base setup runs first, so the assignments and additions below override it or add to
        // it.
        base.Start();

        place = Place.Myslina;
        nextGameState = GameState.ReadyToMyslinaTest;
        mapFileName = "Myslina";

        // The keys match the page classes MyslinaBookLandscape and MyslinaBookWydma, and each
        // starts as false.
        booksPassing.Add("MyslinaBookLandscape", false);
        booksPassing.Add("MyslinaBookWydma", false);

        treasures.Add(new Treasure()
        {
            TreasureType = TreasureType.MyslinaRipleMarkifalowe,
            SceneName = "TreasureRipleMarkifalowe",
            PhotoPath = "Photos/Scenes/Myslina/Treasures/riplemarkifalowe-01",
            Name = CommonStrings.MyslinaTreasureRipleMarkifaloweName,
            Info = CommonStrings.MyslinaTreasureRipleMarkifaloweInfo
        });

        treasures.Add(new Treasure()
        {
            TreasureType = TreasureType.MyslinaSand,
            SceneName = "TreasureSand",
            PhotoPath = "Photos/Scenes/Myslina/Treasures/piasek-01",
            Name = CommonStrings.MyslinaTreasureSandName,
            Info = CommonStrings.MyslinaTreasureSandInfo
        });
    }
}
