/*
 * Brings the room scene in line with the player's saved progress.
 * SaveStateAndAdjustRoomToUserGameState records a new step in UserContext, saves it, then calls
 * AdjustRoomToUserGameState. That method reads the step back, turns on the halo and collider of
 * one named object, and sets the texture shown on the mirror object.
 */
using UnityEngine;

namespace AssemblyCSharp
{
		public static class RoomAdjuster
		{
				/// <summary>
				/// An ended game overrides any requested step, so once IsUserEndGame is set the
				/// stored step is always EndGame.
				/// </summary>
				public static void SaveStateAndAdjustRoomToUserGameState (GameState gameState)
				{
						if (UserContext.Instance.IsUserEndGame) {
								gameState = GameState.EndGame;
						}

						UserContext.Instance.CurrentStep = gameState;
						// Saving comes before adjusting because the adjust step reads CurrentStep
						// rather than the argument, so the room shows exactly what was persisted.
						UserContext.Instance.Save ();

						AdjustRoomToUserGameState ();
				}

				/// <summary>
				/// This method only enables halos and colliders and never switches one off, so
				/// objects lit by an earlier call stay lit. GameObject.Find returns null for a
				/// missing name, and the GetComponent call after it would then throw.
				/// </summary>
				public static void AdjustRoomToUserGameState ()
				{
						GameState currentState = UserContext.Instance.CurrentStep;

						// AfterRegister and every step that waits for a place's test make the
						// opened book clickable.
						if (currentState == GameState.AfterRegister ||
								currentState == GameState.ReadyToAnnaTest ||
								currentState == GameState.ReadyToDziewkowiceTest ||
								currentState == GameState.ReadyToZawadzkieTest ||
								currentState == GameState.ReadyToGogolinTest ||
								currentState == GameState.ReadyToJemielnicaTest ||
								currentState == GameState.ReadyToKamienSlaskiTest ||
								currentState == GameState.ReadyToKrasiejowTest ||
								currentState == GameState.ReadyToMyslinaTest ||
								currentState == GameState.ReadyToRzedowiceTest ||
								currentState == GameState.ReadyToTurawaTest) {

								GameObject booksOpened = GameObject.Find ("BookOpened");

								(booksOpened.GetComponent ("Halo") as Behaviour).enabled = true;
								booksOpened.collider.enabled = true;
						} else if (currentState == GameState.AfterTest || currentState == GameState.PlacesToExplore) {
								GameObject poster = GameObject.Find ("PosterContent");

								(poster.GetComponent ("Halo") as Behaviour).enabled = true;
								poster.collider.enabled = true;
						} else if (currentState == GameState.ReadyToAnna ||
								currentState == GameState.ReadyToDziewkowice ||
								currentState == GameState.ReadyToZawadzkie ||
								currentState == GameState.ReadyToGogolin ||
								currentState == GameState.ReadyToJemielnica ||
								currentState == GameState.ReadyToKamienSlaski ||
								currentState == GameState.ReadyToKrasiejow ||
								currentState == GameState.ReadyToRzedowice ||
								currentState == GameState.ReadyToTurawa ||
								currentState == GameState.ReadyToMyslina) {

								// Steps that wait for a visit to a place make the window
								// clickable.
								GameObject Window = GameObject.Find ("Window");

								(Window.GetComponent ("Halo") as Behaviour).enabled = true;
								Window.collider.enabled = true;
						} else if (currentState == GameState.EndGame) {
								GameObject Chest = GameObject.Find ("Chest");

								(Chest.GetComponent ("Halo") as Behaviour).enabled = true;
								Chest.collider.enabled = true;
						}

						GameObject mapGameObject = GameObject.Find ("mirror");

						// This is the default for AfterRegister, AfterTest, PlacesToExplore,
						// EndGame and any other step not matched below.
						string mapPath = "Photos/landscape";

						// A place's visit step and its test step share one leaflet. For example,
						// ReadyToGogolinTest lights the book and shows the Gogolin leaflet.
						if (currentState == GameState.ReadyToAnna || currentState == GameState.ReadyToAnnaTest) {
								mapPath = "Photos/Leaflet/goraswanny";
						} else if (currentState == GameState.ReadyToDziewkowice || currentState == GameState.ReadyToDziewkowiceTest) {
								mapPath = "Photos/Leaflet/dziewkowice";
						} else if (currentState == GameState.ReadyToGogolin || currentState == GameState.ReadyToGogolinTest) {
								mapPath = "Photos/Leaflet/gogolin-01";
						} else if (currentState == GameState.ReadyToJemielnica || currentState == GameState.ReadyToJemielnicaTest) {
								mapPath = "Photos/Leaflet/jemielnica-01";
						} else if (currentState == GameState.ReadyToKamienSlaski || currentState == GameState.ReadyToKamienSlaskiTest) {
								mapPath = "Photos/Leaflet/kamienslaski-01";
						} else if (currentState == GameState.ReadyToKrasiejow || currentState == GameState.ReadyToKrasiejowTest) {
								mapPath = "Photos/Leaflet/krasiejow-01";
						} else if (currentState == GameState.ReadyToMyslina || currentState == GameState.ReadyToMyslinaTest) {
								mapPath = "Photos/Leaflet/myslina-01";
						} else if (currentState == GameState.ReadyToTurawa || currentState == GameState.ReadyToTurawaTest) {
								mapPath = "Photos/Leaflet/srebrnejezioro-01";
						} else if (currentState == GameState.ReadyToZawadzkie || currentState == GameState.ReadyToZawadzkieTest) {
								mapPath = "Photos/Leaflet/zawadzkie-01";
						} else if (currentState == GameState.ReadyToRzedowice || currentState == GameState.ReadyToRzedowiceTest) {
								mapPath = "Photos/Leaflet/rzedowice-01";
						}

						// Resources.Load returns null for a missing path, which would leave
						// mainTexture null.
						mapGameObject.renderer.material.mainTexture = Resources.Load (mapPath, typeof(Texture2D)) as Texture;
				}
		}
}
