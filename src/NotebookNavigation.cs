/*
 * Draws a notebook screen with Unity's immediate-mode GUI, redrawn on every GUI pass through
 * ShowGUI. Before registration it edits the user's name and email directly in UserContext. Once
 * the email passes a pattern check, it registers the user with a generated code. After
 * registration it shows the code and offers to mail it, to save and start the game, or to jump to
 * the summary level. The nullable failedEmail carries the mail outcome between frames and decides
 * which buttons and status label appear.
 */
using System;
using System.Text.RegularExpressions;
using AssemblyCSharp;
using UnityEngine;

public class NotebookNavigation : NavigationBase
{
	Salt jsScript;
	/// <summary>
	/// Three states: null before any send attempt, false after a send that did not throw, true
	/// after one that threw.
	/// </summary>
	bool? failedEmail;

	static Action ad;

	protected override void Start ()
	{
		base.Start();
		cameraAnimationName = "GoToComputerPlace";
	}

	protected override void ShowGUI ()
	{
		// Base row at 60% of the screen's vertical center; each following row sits dy further
		// down.
		var y = (int)(screenCenterY * 0.6);
		var dy = margin + defaultHeight;
		
		string labelButton;
		
		if (!UserContext.Instance.IsUserRegistered)
			labelButton = CommonStrings.Register;
		else
		{
			labelButton = CommonStrings.StartGame;
		}
		
		if (!UserContext.Instance.IsUserRegistered)
		{			
			GUI.Label (new Rect (screenCenterX - 1.5f * minDefaultWidth, y - dy, minDefaultWidth, defaultHeight), 
		           					CommonStrings.YourName);
			
			UserContext.Instance.UserName = GUI.TextField (new Rect (screenCenterX - minDefaultWidth + minDefaultWidth / 2, y - dy, minDefaultWidth * 2, defaultHeight),
			                 				UserContext.Instance.UserName, 15);
			
			GUI.Label (new Rect (screenCenterX - 1.5f * minDefaultWidth, y, minDefaultWidth, defaultHeight), 
		           					CommonStrings.YourEmail);
			
			UserContext.Instance.Email = GUI.TextField (new Rect (screenCenterX - minDefaultWidth  + minDefaultWidth / 2, y, minDefaultWidth * 2, defaultHeight),
			                 				UserContext.Instance.Email, 30);
			
			string strMatch =@"^[A-Z0-9._%+-]+@[A-Z0-9.-]+\.[A-Z]{2,6}$";
			
			var m = Regex.Match(UserContext.Instance.Email, strMatch, RegexOptions.IgnoreCase);
			
			// Because && short-circuits, GUI.Button is called, and the button drawn, only when
			// both fields are filled and the email matches.
			if (!string.IsNullOrEmpty(UserContext.Instance.UserName) && !string.IsNullOrEmpty(UserContext.Instance.Email) && m.Success &&
			    GUI.Button 
				(new Rect (screenCenterX - minDefaultWidth  + minDefaultWidth / 2, y + dy, minDefaultWidth  * 2, defaultHeight), 
				 labelButton))
			{
				// Registration only changes memory here; Users and UserContext are saved later by
				// the start-game button.
				UserContext.Instance.Code = UserCodeGenerator.GenerateCode(10);
				UserContext.Instance.IsUserRegistered = true;

				Users.Instance.Ids.Add(UserContext.Instance.Code);
			}
		}
		else
		{
			var xLabel = screenCenterX - minDefaultWidth;
			var yLabel = y - 130;
			GUI.Label (new Rect (xLabel, yLabel, minDefaultWidth * 2, defaultHeight), 
			           					string.Format(CommonStrings.YourCodePattern, UserContext.Instance.Code),
			           							StyleManager.ComputerStyleBig);

			xLabel = screenCenterX - (int)(1.5f * minDefaultWidth);
			yLabel = y + (int)(1.5f * dy) - 125;


			// Hidden once a send succeeds; still shown before the first try and after a failure,
			// so the user can retry.
			if (!failedEmail.HasValue || 
			    (failedEmail.HasValue && failedEmail.Value))
			{
				if (GUI.Button (new Rect (xLabel, yLabel, minDefaultWidth * 3, defaultHeight * 2), CommonStrings.SendMail))
				{
					// Stays null when this GameObject has no Salt component; Unity's bool
					// conversion of the component does the null check.
					string salt = null;
					Salt tmpSalt;
					if (tmpSalt = GetComponent<Salt>())
						salt = tmpSalt.Salt();
					
					try
					{
						new EmailSenderByUrl().SendMails (UserContext.Instance.Email, UserContext.Instance.Code, salt, true, 0);
						failedEmail = false;
					}
					catch(Exception)
					{
						failedEmail = true;
					}
				}
			}

			yLabel += 60;
			// register & go to game
			if (GUI.Button (new Rect (xLabel, yLabel, minDefaultWidth * 3, defaultHeight * 2), labelButton))
			{
				// The callback saves the user list, then the user context, then moves the room to
				// AfterRegister.
				BackToMenu (() => 
				            { 
								Users.Instance.Save();
								UserContext.Instance.Save();

								// move to game
								RoomAdjuster.SaveStateAndAdjustRoomToUserGameState (GameState.AfterRegister); 
				            }); 
			}

			yLabel += 60;

			if (!failedEmail.HasValue || 
			    (failedEmail.HasValue && failedEmail.Value))
			{
				if (GUI.Button (new Rect (xLabel, yLabel, minDefaultWidth * 3, defaultHeight * 2), CommonStrings.RoomEndGame))
				{	
					AutoFade.LoadLevel ("Summary", 1, 2, Color.black);
				}
			}

			if (failedEmail.HasValue)
			{
				yLabel += 90;
				// Shifts the status text left; with minDefaultWidth 100 this subtracts 150.
				xLabel -= 200 - (int)(0.5f * minDefaultWidth);

				if (failedEmail.Value)
				{
					GUI.Label (new Rect (xLabel, yLabel, minDefaultWidth + 500, defaultHeight), 
								CommonStrings.EmailFail, StyleManager.ComputerStyleBig);
				}
				else
				{
					GUI.Label (new Rect (xLabel, yLabel, minDefaultWidth + 500, defaultHeight), 
					           CommonStrings.EmailOk, StyleManager.ComputerStyleBig);
				}
			}
			else
			{
				yLabel += 90;
				xLabel -= 200 - (int)(0.5f * minDefaultWidth);

				GUI.Label (new Rect (xLabel, yLabel, minDefaultWidth + 500, defaultHeight), 
				           CommonStrings.CompetitionInfo, StyleManager.ComputerStyleBig);
			}
		}
	}
}
