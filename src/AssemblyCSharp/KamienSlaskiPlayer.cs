/*
 * Sets up the KamienSlaski player. After the base Player start, it sets the place, the next game
 * state and the map file name. It marks the single book false and registers seven treasures. Here
 * each treasure's name and description come from the Header and Content entries of CommonStrings.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class KamienSlaskiPlayer : Player
    {
        protected override void Start()
        {
            // The base setup runs first, so everything below overrides it or adds to it.
            base.Start();
            
            place = Place.KamienSlaski;
            nextGameState = GameState.ReadyToKamienSlaskiTest;

            // The only book key matches the page class KamienSlaskiBookRafa and starts as false.
            // Setting mapFileName after it changes nothing, since neither line reads the other.
            booksPassing.Add("KamienSlaskiBookRafa", false);
            mapFileName = "KamienSlaski";

            // Each entry pairs a TreasureType with the scene showing it and a photo path. The
            // seven together make this place's treasure list, in this order.
            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.KamienSlaskiHirsutella,
                SceneName = "TreasureHirsutella",
                PhotoPath = "Photos/Scenes/KamienSlaski/Treasures/hirsutella-04",
                Name = CommonStrings.KamienSlaskiTreasureHirsutellaHeader,
                Info = CommonStrings.KamienSlaskiTreasureHirsutellaContent
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.KamienSlaskiLyriomyophoria,
                SceneName = "TreasureLyriomyophoria",
                PhotoPath = "Photos/Scenes/KamienSlaski/Treasures/lyriomyophoria-01",
                Name = CommonStrings.KamienSlaskiTreasureLyriomyophoriaHeader,
                Info = CommonStrings.KamienSlaskiTreasureLyriomyophoriaContent
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.KamienSlaskiPamiroseris,
                SceneName = "TreasurePamiroseris",
                PhotoPath = "Photos/Scenes/KamienSlaski/Treasures/pamiroseris-01",
                Name = CommonStrings.KamienSlaskiTreasurePamiroserisHeader,
                Info = CommonStrings.KamienSlaskiTreasurePamiroserisContent
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.KamienSlaskiSilesiacrinus,
                SceneName = "TreasureSilesiacrinus",
                PhotoPath = "Photos/Scenes/KamienSlaski/Treasures/silesiacrinus-01",
                Name = CommonStrings.KamienSlaskiTreasureSilesiacrinusHeader,
                Info = CommonStrings.KamienSlaskiTreasureSilesiacrinusContent
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.KamienSlaskiSilesiaspongia,
                SceneName = "TreasureSilesiaspongia",
                PhotoPath = "Photos/Scenes/KamienSlaski/Treasures/silesiaspongia-01",
                Name = CommonStrings.KamienSlaskiTreasureSilesiaspongiaHeader,
                Info = CommonStrings.KamienSlaskiTreasureSilesiaspongiaContent
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.KamienSlaskiTransversa,
                SceneName = "TreasureTransversa",
                PhotoPath = "Photos/Scenes/KamienSlaski/Treasures/transversa-02",
                Name = CommonStrings.KamienSlaskiTreasureTransversaHeader,
                Info = CommonStrings.KamienSlaskiTreasureTransversaContent
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.KamienSlaskiWorthenia,
                SceneName = "TreasureWorthenia",
                PhotoPath = "Photos/Scenes/KamienSlaski/Treasures/worthenia-01",
                Name = CommonStrings.KamienSlaskiTreasureWortheniaHeader,
                Info = CommonStrings.KamienSlaskiTreasureWortheniaContent
            });
        }
    }
}
