/*
 * Adds window-view behaviour on top of NavigationBase. While the camera rests inside a one-unit
 * box near (843.5, 13.5, 817.5), OnGUI shows the current place's intro. Pressing Escape in that
 * box opens an exit dialog, and its TAK button fades to the Summary scene.
 */
using UnityEngine;

namespace AssemblyCSharp
{
		public class WindowNavigation : NavigationBase
		{
				/// <summary>
				/// Only Escape inside the box sets this flag, and only NIE clears it. If the camera
				/// leaves the box the flag stays set, and the dialog reappears when the camera
				/// returns.
				/// </summary>
				bool showCloseInfoDialog = false;

				public WindowNavigation()
				{
				}

				protected override void Start ()
				{
						base.Start ();

						// This is set after base.Start, so base.Start runs with the previous
						// value.
						cameraAnimationName = "GoOutside";
				}

				protected override void OnGUI ()
				{
						GameObject camera = GameObject.Find ("Camera");

						if (camera.transform.position.x < 844 && 
								camera.transform.position.x > 843 && 
								camera.transform.position.y < 14 &&
								camera.transform.position.y > 13 &&
								camera.transform.position.z < 818 && 
								camera.transform.position.z > 817) {

								string introMessage = CurrentPlaceIntroGenerator.GenerateIntroMessage ();

								if (introMessage != null) {
										// The message must contain at least one ';'. The part
										// before it becomes the bold title and the part after the
										// first ';' becomes the body; with no ';', parts[1]
										// throws.
										string[] parts = introMessage.Split (';');

										GUI.Label (new Rect (screenCenterX + 370, screenCenterY - 190, 180, 20), parts [0], StyleManager.RoomSceneIntroBoldStyle);
										GUI.Label (new Rect (screenCenterX + 370, screenCenterY - 180, 180, 100), parts [1], StyleManager.RoomSceneIntroStyle);
								}

								if (showCloseInfoDialog) {
										int x = Screen.width / 2 - 300;
										int y = Screen.height / 2 - 200;

										GUI.DrawTexture (new Rect (x, y, 600, 400), Resources.Load ("CommonTextures/customScreenBackground", typeof(Texture2D)) as Texture);

										x += 40;
										y += 40;

										GUI.Label (new Rect (x, y, 520, 200), CommonStrings.ExitQuestion, StyleManager.TreasureDialogHeaderStyle);

										y += 220;
										x += 80;

										if (GUI.Button (new Rect (x, y, 150, 40), "NIE")) {
												showCloseInfoDialog = false;
										}

										x += 200;

										if (GUI.Button (new Rect (x, y, 150, 40), "TAK")) {
												AutoFade.LoadLevel ("Summary", 1, 2, Color.black);
										}
								}
						}

						// base.OnGUI is called last, so whatever the base draws appears over this
						// content.
						base.OnGUI ();
				}

				protected override void Update ()
				{
						if (Input.GetKeyDown (KeyCode.Escape)) {
								GameObject camera = GameObject.Find ("Camera");

								if (camera.transform.position.x < 844 && 
										camera.transform.position.x > 843 && 
										camera.transform.position.y < 14 &&
										camera.transform.position.y > 13 &&
										camera.transform.position.z < 818 && 
										camera.transform.position.z > 817) {

										showCloseInfoDialog = true;
								}
						}
				}
		}
}
