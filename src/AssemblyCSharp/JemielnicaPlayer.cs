/*
 * Sets up the Jemielnica player. After Player's own start it sets the place, the next game state
 * and the map file name. It then adds two books marked false and five treasures, each linking a
 * TreasureType to its scene, a photo path, and a CommonStrings name and description.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class JemielnicaPlayer : Player
    {
        protected override void Start()
        {
            // This runs first, so the assignments and additions below come after the base setup
            // and override it.
            base.Start();

            place = Place.Jemielnica;
            nextGameState = GameState.ReadyToJemielnicaTest;
            mapFileName = "Jemielnica";

            // The keys repeat the book page class names JemielnicaBookAcetabularia and
            // JemielnicaBookDiplopora, and each starts as false.
            booksPassing.Add("JemielnicaBookAcetabularia", false);
            booksPassing.Add("JemielnicaBookDiplopora", false);

            // This photo path is diplopora-02, while the Diplopora book page loads diplopora-01.
            // The treasure and the book therefore show different images.
            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.JemielnicaDiplopora,
                SceneName = "TreasureDiplopora",
                PhotoPath = "Photos/Scenes/Jemielnica/Treasures/diplopora-02",
                Name = CommonStrings.JemielnicaTreasureDiploporaName,
                Info = CommonStrings.JemielnicaTreasureDiploporaInfo
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.JemielnicaEncrinus,
                SceneName = "TreasureEncrinus",
                PhotoPath = "Photos/Scenes/Jemielnica/Treasures/encrinus-01",
                Name = CommonStrings.JemielnicaTreasureEncrinusName,
                Info = CommonStrings.JemielnicaTreasureEncrinusInfo
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.JemielnicaLoxonema,
                SceneName = "TreasureLoxonema",
                PhotoPath = "Photos/Scenes/Jemielnica/Treasures/loxonema-01",
                Name = CommonStrings.JemielnicaTreasureLoxonemaName,
                Info = CommonStrings.JemielnicaTreasureLoxonemaInfo
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.JemielnicaMophoria,
                SceneName = "TreasureMophoria",
                PhotoPath = "Photos/Scenes/Jemielnica/Treasures/myophoria-01",
                Name = CommonStrings.JemielnicaTreasureMophoriaName,
                Info = CommonStrings.JemielnicaTreasureMophoriaInfo
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.JemielnicaNeritaria,
                SceneName = "TreasureNeritaria",
                PhotoPath = "Photos/Scenes/Jemielnica/Treasures/neritaria-01",
                Name = CommonStrings.JemielnicaTreasureNeritariaName,
                Info = CommonStrings.JemielnicaTreasureNeritariaInfo
            });
        }
    }
}
