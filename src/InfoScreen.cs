/*
 * Draws the start menu over the room and routes between four screens: main menu, saved players
 * list, outdoor game intro and outdoor reports. Start aligns the room with the current user's
 * state, starts the music, and hides this screen straight away for a registered user. Each OnGUI
 * call draws the screen chosen by displayMode, and the buttons and back arrows change that mode.
 * Leaving the menu disables this component and its renderer. Starting a new game also makes the
 * Notebook clickable, while resuming loads a stored user and re-aligns the room.
 */
using System;
using AssemblyCSharp;
using UnityEngine;

public class InfoScreen : MonoBehaviour
{
    /// <summary>
    /// Chooses which screen OnGUI draws; set to Main in Start and changed afterwards only by the
    /// buttons and back arrows.
    /// </summary>
    InfoScreenModes displayMode;
	/// <summary>
	/// GUI.BeginScrollView returns the updated offset on each call, so it is stored here to keep
	/// the player list's scroll position between frames.
	/// </summary>
	public Vector2 scrollPosition = Vector2.zero;
	
	void Start()
	{
		RoomAdjuster.AdjustRoomToUserGameState();
		displayMode = InfoScreenModes.Main;
		audio.clip = Resources.Load<AudioClip>("Music/Scenes/TavernLively");
		audio.Play();
		// Disabling the component stops Unity from calling its OnGUI, and hiding the renderer
		// removes the screen object; the music started above keeps playing.
		if(UserContext.Instance.IsUserRegistered)
		{
			enabled = false;
			renderer.enabled = false;
		}
	}

    void OnGUI()
    {
        var x = Screen.width/2 - 300;
        var y = Screen.height - 135;

        // The main menu places four 120-wide buttons 170 apart. On a 1280x800 screen they sit at x
        // 330, 500, 670 and 840, at y 580, which is Screen.height/2 - 280 + 170 + 220 + 70.
        if (displayMode == InfoScreenModes.Main)
        {
            x = Screen.width / 2 - 300;
            y = Screen.height / 2 - 280;
            GUI.Label(new Rect(x, y, 600, 80), CommonStrings.MainWelcomeHeader, StyleManager.LogoSplashScreenStyle);
            y += 170;
            x -= 50;
            GUI.Label(new Rect(x, y, 700, 200), CommonStrings.MainWelcomeContent, StyleManager.BookHeaderStyle);
            y += 220;
            x = Screen.width/2 - 310;
            y += 70;
            // Starting a game hides this screen and turns on the Notebook's Halo and collider. The
            // collider is what lets the Notebook receive mouse clicks.
            if (GUI.Button(new Rect(x, y, 120, 80), CommonStrings.RoomRunGame))
            {
				this.enabled = false;
                this.renderer.enabled = false;
               
                var book = GameObject.Find("Notebook");
                (book.GetComponent("Halo") as Behaviour).enabled = true;
                book.collider.enabled = true;
            }
			
            x += 170;

            if (GUI.Button(new Rect(x, y, 120, 80), CommonStrings.RoomResumeGame))
            {
				
				displayMode = InfoScreenModes.PlayersList;
                
            }

            x += 170;

            if (GUI.Button(new Rect(x, y, 120, 80), CommonStrings.OutdoorGame))
            {
				
				displayMode = InfoScreenModes.OutdoorGameIntro;
                
            }

            x += 170;

            if (GUI.Button(new Rect(x, y, 120, 80), CommonStrings.RoomEndGame))
            {
                // Ending the game from the menu fades to the Summary scene without touching any
                // user data here.
                AutoFade.LoadLevel("Summary", 1f, 2f, Color.black);
            }
        }
        else if (displayMode == InfoScreenModes.OutdoorGameReports)
        {
            ShowOutdoorReports();
        }
        else if (displayMode == InfoScreenModes.OutdoorGameIntro)
        {
            ShowOutdoorIntro();
        }
        else if (displayMode == InfoScreenModes.PlayersList)
        {
			ShowAllUsers();
        }
    }

    /// <summary>
    /// Draws a header row, then a scrollable row for each saved user id, each with a button that
    /// resumes that user's game; a back arrow returns to Main.
    /// </summary>
    private void ShowAllUsers()
    {
        int x = Screen.width / 2 - 500;
        int y = Screen.height / 2 - 300;
        int width = 190;
        int indeks = 0;
        x += 110;
        GUI.Label(new Rect(x, y, 200, 30), CommonStrings.User, StyleManager.BookHeaderStyle);
        x += width;
        GUI.Label(new Rect(x, y, 200, 30), CommonStrings.ID, StyleManager.BookHeaderStyle);
        x += width;
        GUI.Label(new Rect(x, y, 200, 30), CommonStrings.Email, StyleManager.BookHeaderStyle);
        x += width;
        GUI.Label(new Rect(x, y, 200, 30), CommonStrings.Points, StyleManager.BookHeaderStyle);
        x -= 3* width + 100;
        y += 55;

        // The scroll view's content coordinates are relative to the view, whose left edge sits at
        // Screen.width/2 - 400. The headers therefore sit at 10, 200, 390 and 580 in view terms,
        // and the row columns at 15, 205, 395 and 585 line up with them within 5 pixels.
        var ids = Users.Instance.Ids;
        // The content height is 50 per id, as the rows step by 50, so the last row can be scrolled to.
        scrollPosition = GUI.BeginScrollView(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 250, 900, 510),
			                                     scrollPosition, 
			                                     new Rect(0, 0, 0, ids.Count*50));
        x = -85;
        y = 5;

        foreach (var item in ids)
        {
            // Each row reloads its UserContext from PlayerPrefs by id on every OnGUI call.
            var user = PlayerPrefsSerializer.Load<UserContext>(item);
            GUI.Label(new Rect(x, y, 200, 30), string.Format("{0}.", (++indeks).ToString()), StyleManager.BookContentStyle);
            x += 100;
            GUI.Label(new Rect(x, y, 200, 30), user.UserName, StyleManager.BookContentStyle);
            x += width;
            GUI.Label(new Rect(x, y, 200, 30), user.Code, StyleManager.BookContentStyle);
            x += width;
            GUI.Label(new Rect(x, y, 200, 30), user.Email, StyleManager.BookContentStyle);
            x += width;
            GUI.Label(new Rect(x, y, 200, 30), user.Scores.ToString(), StyleManager.BookContentStyle);
            x += width;
            // Resuming hides this screen and loads the chosen user into UserContext.Instance; the
            // room is re-adjusted only after that load.
            if (GUI.Button(new Rect(x, y, 110, 30), CommonStrings.ResumeGame))
            {
			    this.enabled = false;
                this.renderer.enabled = false;
                UserContext.Instance.Load(item);
                RoomAdjuster.AdjustRoomToUserGameState();
            }
            // Each row moves x by 100 + 4 * 190 = 860, so subtracting the same amount brings x
            // back to -85 for the next row.
            x -= 4* width + 100;
            y += 50;
        }
		// Must pair with the BeginScrollView above, or later GUI calls in this frame would still
		// draw inside the scroll area.
		GUI.EndScrollView ();
        
		var arrowCenterX = Screen.width / 2 - 80;
        var arrowCenterY = Screen.height / 2;
        var arrowBack = Resources.Load<Texture2D>("Photos/ArrowBack");
        // The back arrow is 77x60 at (Screen.width/2 - 520, Screen.height/2 + 270). On hover it is
        // drawn 1.2 times larger, at 92.4x72, shifted 7 left and 6 up, so it grows roughly about
        // its own centre (77 * 0.1 = 7.7 and 60 * 0.1 = 6).
        var arrowFirst = new Rect(arrowCenterX - 440, arrowCenterY + 270, 77f, 60);
		var arrowSecond = new Rect(arrowCenterX - 440 - 7, arrowCenterY + 270 - 6, 77 * 1.2f, 60 * 1.2f);
        // The hit test uses the smaller rectangle, and the click comes from the raw event rather
        // than GUI.Button. The press only counts while the pointer is over the arrow, and only as
        // a single press; the second press of a double-click has clickCount 2 and is ignored.
        if (arrowFirst.Contains(Event.current.mousePosition))
        {
            GUI.DrawTexture(arrowSecond, arrowBack);
            Event e = Event.current;
            if (e.isMouse && e.type == EventType.MouseDown && e.clickCount == 1)
            {
                displayMode = InfoScreenModes.Main;
            }
        }
        else
        {
            GUI.DrawTexture(arrowFirst, arrowBack);
        }
       
    }

    /// <summary>
    /// Shows the outdoor game title and intro text, a button leading to the reports screen, and the
    /// same back arrow returning to Main.
    /// </summary>
    private void ShowOutdoorIntro()
    {
        var x = Screen.width / 2 - 300;
        var y = Screen.height / 2 - 300;
        GUI.Label(new Rect(x, y, 600, 80), CommonStrings.OutdoorGame, StyleManager.LogoSplashScreenStyle);
        x -= 100;
        y += 100;
        GUI.Label(new Rect(x, y, 800, 200), CommonStrings.OutdoorGameIntro, StyleManager.BookHeaderStyle);
        x += 340;
        y += 300;
        if (GUI.Button(new Rect(x, y, 120, 80), CommonStrings.DownloadReports))
        {
            displayMode = InfoScreenModes.OutdoorGameReports;
        }

        var arrowCenterX = Screen.width / 2 - 80;
        var arrowCenterY = Screen.height / 2;
        var arrowBack = Resources.Load<Texture2D>("Photos/ArrowBack");
        var arrowFirst = new Rect(arrowCenterX - 440, arrowCenterY + 270, 77f, 60);
        var arrowSecond = new Rect(arrowCenterX - 440 - 7, arrowCenterY + 270 - 6, 77 * 1.2f, 60 * 1.2f);
        if (arrowFirst.Contains(Event.current.mousePosition))
        {
            GUI.DrawTexture(arrowSecond, arrowBack);
            Event e = Event.current;
            if (e.isMouse && e.type == EventType.MouseDown && e.clickCount == 1)
            {
                displayMode = InfoScreenModes.Main;
            }
        }
        else
        {
            GUI.DrawTexture(arrowFirst, arrowBack);
        }

    }

    /// <summary>
    /// Lays out ten image buttons of 250x150 in three columns of 3, 4 and 3, starting at
    /// (Screen.width/2 - 380, Screen.height/2 - 270), with columns 250 apart. Each button's
    /// GUIContent carries the place name as its tooltip. After each button, GUI.tooltip is compared
    /// with that name, so the tooltip label is placed over whichever button is hovered.
    /// </summary>
    private void ShowOutdoorReports()
    {
        var x = Screen.width / 2 - 200;
        var y = Screen.height / 2 - 320;
        // Stays an empty rectangle at the origin unless one of the names below matches GUI.tooltip
        // this frame.
        Rect toolTipPosition = new Rect();
        GUI.Label(new Rect(x, y, 400, 30), CommonStrings.OutdoorReports, StyleManager.LogoSplashScreenStyle);

        x -= 180;
        y += 50;
        // Stays null unless a button was clicked this frame; the chosen PDF is opened only after
        // all buttons are drawn.
        string fileName = null;
        if (GUI.Button(new Rect(x, y, 250, 150), new GUIContent(Resources.Load<Texture>("Photos/Leaflet/dziewkowice"), CommonStrings.DziewkowiceName)))
        {
            fileName = "/Resources/Documents/Dziewkowice.pdf";
        }
        if (GUI.tooltip == CommonStrings.DziewkowiceName)
        {
            toolTipPosition = new Rect(x + 10, y + 50, 230, 130);
        }

        y += 150;
        if (GUI.Button(new Rect(x, y, 250, 150), new GUIContent(Resources.Load<Texture>("Photos/Leaflet/gogolin-01"), CommonStrings.GogolinName)))
        {
            fileName = "/Resources/Documents/Gogolin.pdf";
        }
        if (GUI.tooltip == CommonStrings.GogolinName)
        {
            toolTipPosition = new Rect(x + 10, y + 50, 230, 130);
        }

        y += 150;
        if (GUI.Button(new Rect(x, y, 250, 150), new GUIContent(Resources.Load<Texture>("Photos/Leaflet/goraswanny"), CommonStrings.AnnaName)))
        {
            fileName = "/Resources/Documents/Anna.pdf";
        }
        if (GUI.tooltip == CommonStrings.AnnaName)
        {
            toolTipPosition = new Rect(x + 10, y + 50, 230, 130);
        }

        // Moves back up the two rows the first column advanced (2 * 150) to start the second
        // column at the top.
        y -= 300;
        x += 250;
        if (GUI.Button(new Rect(x, y, 250, 150), new GUIContent(Resources.Load<Texture>("Photos/Leaflet/jemielnica-01"), CommonStrings.JemielnicaName)))
        {
            fileName = "/Resources/Documents/Jemielnica.pdf";
        }
        if (GUI.tooltip == CommonStrings.JemielnicaName)
        {
            toolTipPosition = new Rect(x + 10, y + 50, 230, 130);
        }

        y += 150;
        if (GUI.Button(new Rect(x, y, 250, 150), new GUIContent(Resources.Load<Texture>("Photos/Leaflet/myslina-01"), CommonStrings.MyslinaName)))
        {
            fileName = "/Resources/Documents/Myslina.pdf";
        }
        if (GUI.tooltip == CommonStrings.MyslinaName)
        {
            toolTipPosition = new Rect(x + 10, y + 50, 230, 130);
        }

        y += 150;
        if (GUI.Button(new Rect(x, y, 250, 150), new GUIContent(Resources.Load<Texture>("Photos/Leaflet/rzedowice-01"), CommonStrings.RzedowiceName)))
        {
            fileName = "/Resources/Documents/Rzedowice.pdf";
        }
        if (GUI.tooltip == CommonStrings.RzedowiceName)
        {
            toolTipPosition = new Rect(x + 10, y + 50, 230, 130);
        }

        y += 150;
        if (GUI.Button(new Rect(x, y, 250, 150), new GUIContent(Resources.Load<Texture>("Photos/Leaflet/srebrnejezioro-01"), CommonStrings.JezioroSrebrneName)))
        {
            fileName = "/Resources/Documents/Turawa.pdf";
        }
        if (GUI.tooltip == CommonStrings.JezioroSrebrneName)
        {
            toolTipPosition = new Rect(x + 10, y + 50, 230, 130);
        }

        // The second column advanced three times, so 450 brings the third column back to the top
        // row.
        y -= 450;
        x += 250;
        if (GUI.Button(new Rect(x, y, 250, 150), new GUIContent(Resources.Load<Texture>("Photos/Leaflet/zawadzkie-01"), CommonStrings.ZawadzkieName)))
        {
            fileName = "/Resources/Documents/Zawadzkie.pdf";
        }
        if (GUI.tooltip == CommonStrings.ZawadzkieName)
        {
            toolTipPosition = new Rect(x + 10, y + 50, 230, 130);
        }

        y += 150;
        if (GUI.Button(new Rect(x, y, 250, 150), new GUIContent(Resources.Load<Texture>("Photos/Leaflet/kamienslaski-01"), CommonStrings.KamienSlaskiName)))
        {
            fileName = "/Resources/Documents/KamienSlaski.pdf";
        }
        if (GUI.tooltip == CommonStrings.KamienSlaskiName)
        {
            toolTipPosition = new Rect(x + 10, y + 50, 230, 130);
        }

        y += 150;
        if (GUI.Button(new Rect(x, y, 250, 150), new GUIContent(Resources.Load<Texture>("Photos/Leaflet/krasiejow-01"), CommonStrings.KrasiejowName)))
        {
            fileName = "/Resources/Documents/Krasiejow.pdf";
        }
        if (GUI.tooltip == CommonStrings.KrasiejowName)
        {
            toolTipPosition = new Rect(x + 10, y + 50, 230, 130);
        }
        if (GUI.tooltip != null)
        {
            GUI.Label(toolTipPosition, GUI.tooltip, StyleManager.ReportsToolTipsStyle);
        }

        if (fileName != null)
        {
            // The relative path is appended to Application.dataPath and given to the operating
            // system to open the PDF.
            var pr = new System.Diagnostics.ProcessStartInfo(Application.dataPath + fileName);
            System.Diagnostics.Process.Start(pr);
        }
        var arrowCenterX = Screen.width / 2 - 80;
        var arrowCenterY = Screen.height / 2;
        var arrowBack = Resources.Load<Texture2D>("Photos/ArrowBack");
        var arrowFirst = new Rect(arrowCenterX - 440, arrowCenterY + 270, 77f, 60);
        var arrowSecond = new Rect(arrowCenterX - 440 - 7, arrowCenterY + 270 - 6, 77 * 1.2f, 60 * 1.2f);
        if (arrowFirst.Contains(Event.current.mousePosition))
        {
            GUI.DrawTexture(arrowSecond, arrowBack);
            Event e = Event.current;
            if (e.isMouse && e.type == EventType.MouseDown && e.clickCount == 1)
            {
                // From the reports screen, the back arrow returns to the outdoor intro rather than
                // to the main menu.
                displayMode = InfoScreenModes.OutdoorGameIntro;
            }
        }
        else
        {
            GUI.DrawTexture(arrowFirst, arrowBack);
        }

    }
}
