/*
 * Sets up the Gogolin player when it starts. After the base Player setup, it fills in the place,
 * the game state to move to next and the map file name. It then adds two books to pass and the six
 * treasures found there. Each treasure ties a TreasureType to the scene that shows it, a photo
 * path, and a name and description taken from CommonStrings.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class GogolinPlayer : Player
    {
        protected override void Start()
        {
            // The base setup runs first, so every value assigned below replaces whatever
            // base.Start put in those fields. The Add calls also need booksPassing and treasures
            // to exist by this point.
            base.Start();
            
            place = Place.Gogolin;
            nextGameState = GameState.ReadyToGogolinTest;
            mapFileName = "Gogolin";

            // Each book starts as false. The keys are spelled like the book page classes, so
            // GogolinBookSeashore here matches the class of that name.
            booksPassing.Add("GogolinBookSeashells", false);
            booksPassing.Add("GogolinBookSeashore", false);

            // Scene names and photo paths are plain strings that the compiler does not check. A
            // misspelling therefore shows only when that entry is used.
            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.GogolinDadocrinus,
                SceneName = "TreasureDadocrinus",
                PhotoPath = "Photos/Scenes/Gogolin/Treasures/dadocrinus-01",
                Name = CommonStrings.GogolinTreasureDadocrinusName,
                Info = CommonStrings.GogolinTreasureDadocrinusInfo
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.GogolinGervillia,
                SceneName = "TreasureGervillia",
                PhotoPath = "Photos/Scenes/Gogolin/Treasures/brukmuszlowy-01",
                Name = CommonStrings.GogolinTreasureGervilliaName,
                Info = CommonStrings.GogolinTreasureGervilliaInfo
            });
            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.GogolinGips,
                SceneName = "TreasureGips",
                PhotoPath = "Photos/Scenes/Gogolin/Treasures/mudcracks-01",
                Name = CommonStrings.GogolinTreasureGipsName,
                Info = CommonStrings.GogolinTreasureGipsInfo
            });
            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.GogolinNothosaurus,
                SceneName = "TreasureNothosaurus",
                PhotoPath = "Photos/Scenes/Gogolin/Treasures/nothosaurus-01",
                Name = CommonStrings.GogolinTreasureNothosaurusName,
                Info = CommonStrings.GogolinTreasureNothosaurusInfo
            });
            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.GogolinRhizocorallium,
                SceneName = "TreasureRhizocorallium",
                PhotoPath = "Photos/Scenes/Gogolin/Treasures/rhizocorallium-01",
                Name = CommonStrings.GogolinTreasureRhizocoralliumName,
                Info = CommonStrings.GogolinTreasureRhizocoralliumInfo
            });
            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.GogolinSalt,
                SceneName = "TreasureSalt",
                PhotoPath = "Photos/Scenes/Gogolin/Treasures/halit-01",
                Name = CommonStrings.GogolinTreasureSaltName,
                Info = CommonStrings.GogolinTreasureSaltInfo
            });
        }
    }
}
