/*
 * Sets up the Krasiejow player and keeps a random dinosaur sound playing. Start runs the base
 * setup, adds the place settings, one book and six treasures, and then loads every AudioClip under
 * Music/Sound/Dinosaurs into dinoSounds. On each Update, if the second AudioSource on this object
 * has stopped, it gets a random clip from that list and plays it, and then the base Update runs.
 */
using UnityEngine;

namespace AssemblyCSharp
{
    public class KrasiejowPlayer : Player
    {
        /// <summary>
        /// Filled once in Start. Unity calls Start before the first Update, so the array is loaded
        /// before Update reads it.
        /// </summary>
        protected Object[] dinoSounds;
        
        protected override void Start()
        {
            base.Start();

            place = Place.Krasiejow;
            nextGameState = GameState.ReadyToKrasiejowTest;

            // The single book key matches the page class KrasiejowBookStones and starts as false.
            booksPassing.Add("KrasiejowBookStones", false);
            mapFileName = "Krasiejow";

            // Each entry ties a TreasureType to its scene, a photo path, and a CommonStrings name
            // and description. The six together form this place's list.
            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.KrasiejowAetozaur,
                SceneName = "TreasureAetozaur",
                PhotoPath = "Photos/Scenes/Krasiejow/Treasures/osteoderma-01",
                Name = CommonStrings.KrasiejowTreasureAetozaurName,
                Info = CommonStrings.KrasiejowTreasureAetozaurInfo
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.KrasiejowCyklotozaur,
                SceneName = "TreasureCyklotozaur",
                PhotoPath = "Photos/Scenes/Krasiejow/Treasures/zuchwac-01",
                Name = CommonStrings.KrasiejowTreasureCyklotozaurName,
                Info = CommonStrings.KrasiejowTreasureCyklotozaurInfo
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.KrasiejowFitozaur,
                SceneName = "TreasureFitozaur",
                PhotoPath = "Photos/Scenes/Krasiejow/Treasures/czaszkaf-01",
                Name = CommonStrings.KrasiejowTreasureFitozaurName,
                Info = CommonStrings.KrasiejowTreasureFitozaurInfo
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.KrasiejowMetopozaur,
                SceneName = "TreasureMetopozaur",
                PhotoPath = "Photos/Scenes/Krasiejow/Treasures/czaszkam-01",
                Name = CommonStrings.KrasiejowTreasureMetopozaurName,
                Info = CommonStrings.KrasiejowTreasureMetopozaurInfo
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.KrasiejowPolonozuch,
                SceneName = "TreasurePolonozuch",
                PhotoPath = "Photos/Scenes/Krasiejow/Treasures/udopol-01",
                Name = CommonStrings.KrasiejowTreasurePolonozuchName,
                Info = CommonStrings.KrasiejowTreasurePolonozuchInfo
            });

            treasures.Add(new Treasure()
            {
                TreasureType = TreasureType.KrasiejowSilezaur,
                SceneName = "TreasureSilezaur",
                PhotoPath = "Photos/Scenes/Krasiejow/Treasures/czaszkas-01",
                Name = CommonStrings.KrasiejowTreasureSilezaurName,
                Info = CommonStrings.KrasiejowTreasureSilezaurInfo
            });

            // Only AudioClip assets in that folder are returned. Update needs at least one: with
            // an empty array, Next(0, 0) gives 0 and indexing fails.
            dinoSounds = Resources.LoadAll("Music/Sound/Dinosaurs", typeof(AudioClip));
        }

        protected override void Update()
        {
            // Index 1 takes the second AudioSource on this object, so the object needs at least
            // two.
            AudioSource dinoAudio = GetComponents<AudioSource>()[1];
            if (!dinoAudio.isPlaying)
            {
                // Next's upper bound is exclusive, so with 4 clips the index is 0 to 3. A new
                // Random is created for each pick, and a clip can repeat.
                dinoAudio.clip = dinoSounds[new System.Random().Next(0, dinoSounds.Length)] as AudioClip;
                dinoAudio.Play();
            }
            // The base update runs after the sound check in every frame.
            base.Update();
        }
    }
}
