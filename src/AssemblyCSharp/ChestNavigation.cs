/*
 * Shows the end-of-game screen at the chest once the camera has reached it: a diploma image, the
 * score, an email button, an end-game button and a status line. The failedEmail field decides both
 * whether the email button is offered and which status text appears.
 */
using System;
using UnityEngine;

namespace AssemblyCSharp
{
    public class ChestNavigation: NavigationBase 
	{
		/// <summary>
		/// Null until the email button is pressed, then true if SendMails threw and false if it
		/// returned. The button is drawn while this is not false, so the player can retry after a
		/// failure.
		/// </summary>
		bool? failedEmail;
		protected override void Start()
		{
			base.Start();
			cameraAnimationName = "GoToChest";
		}

		protected override void ShowGUI()
		{
			GUI.DrawTexture(new Rect(Screen.width/2-500, Screen.height/2-375, 600, 750), Resources.Load<Texture2D>("Photos/diploma"));
			int x = Screen.width/2+150;
			int y = Screen.height/2-200;
			GUI.Label(new Rect(x, y, 300, 70), string.Format("{0} pkt", UserContext.Instance.Scores), StyleManager.SummaryPointsStyle);
			y += 100;
			if (failedEmail == null || (failedEmail != null && failedEmail == true)) {
				if (GUI.Button (new Rect (x, y, 300, 70), CommonStrings.SendEndMail)) {
					// Stays null when this object has no Salt component, and SendMails then
					// receives null.
					string salt = null;
					Salt currentSalt = this.GetComponent<Salt>();
					if (currentSalt) {
						salt = currentSalt.Salt();
					}
					try {
						new EmailSenderByUrl().SendMails (UserContext.Instance.Email, UserContext.Instance.Code, salt, false, UserContext.Instance.Scores);
						this.failedEmail = false;
					} catch (Exception) {
						this.failedEmail = true;
					}
				}
			}
			y += 100;
			if (GUI.Button(new Rect(x, y, 300, 70), CommonStrings.RoomEndGame))
			{
				AutoFade.LoadLevel("Summary", 1f, 2f, Color.black);
				// The Summary level load is started first, and then the diploma PDF path under the
				// data folder is handed to the operating system to open.
				var pr=new System.Diagnostics.ProcessStartInfo(Application.dataPath + "/Resources/Documents/Dyplom.pdf");
				System.Diagnostics.Process.Start(pr);
			}

			if (failedEmail != null) {
				y += 120;
				// With minDefaultWidth 100, this moves the label 150 left of the buttons: on a
				// 1920-wide screen, x goes from 1110 to 960.
				x = x - 200 + (int)(minDefaultWidth * 0.5f);
				if (failedEmail == true) {
					GUI.Label (new Rect (x, y, minDefaultWidth + 500, defaultHeight), CommonStrings.EmailEndFail, StyleManager.ComputerStyleBig);
				} else {
					GUI.Label (new Rect (x, y, minDefaultWidth + 500, defaultHeight), CommonStrings.EmailEndOk, StyleManager.ComputerStyleBig);
				}
			} else {
				y += 120;
				x = x - 200 + (int)(minDefaultWidth * 0.5f);
				GUI.Label (new Rect (x, y, minDefaultWidth + 500, defaultHeight), CommonStrings.CompetitionInfo, StyleManager.ComputerStyleBig);
			}
		}
    }
}
