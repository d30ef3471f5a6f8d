/*
 * Draws the Gogolin seashells book page with IMGUI: a header, a photo, the base class's continue
 * button under the photo and the content text to the right.
 */
using UnityEngine;

namespace AssemblyCSharp
{	
	public class GogolinBookSeashells : InfoBookBase
	{	
		public GogolinBookSeashells()
			: base()
		{}
		
		protected override void ShowGUI()
		{
			int centerWidth = screenCenterX - 500;
			int centerHeight = screenCenterY - 300;
			
			GUI.Label(new Rect(centerWidth, centerHeight, 1000, 80), CommonStrings.GogolinBookSeashellsHeader, StyleManager.InfoScreenHeaderStyle);
			
			centerHeight = centerHeight + 100;
			
			GUI.DrawTexture(new Rect(centerWidth, centerHeight, 570, 390), Resources.Load<Texture2D>("Photos/Scenes/Gogolin/Books/Seashells"));
			
			// The button sits 150 pixels right of the photo's left edge and 30 pixels below its
			// bottom, since it is 420 down against a photo height of 390.
			centerWidth = centerWidth + 150;
			centerHeight = centerHeight + 420;
			base.ShowContinueButton(centerWidth, centerHeight);
			
			centerWidth = centerWidth + 450;
			centerHeight = centerHeight - 270;
			GUI.Label(new Rect(centerWidth, centerHeight, 400, 80), CommonStrings.GogolinBookSeashellsContent, StyleManager.InfoScreenContentStyleSmaller);
		}
	}
}
