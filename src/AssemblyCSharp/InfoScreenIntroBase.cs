/*
 * Base for a scene's intro screen. Start enters a reading mode that disables the player's scripts
 * and mouse look, swaps the directional light for the spotlight, shows this object's renderer and
 * collider and the cursor. OnGUI then draws the subclass's ShowGUI until ShowEditScreen(false) is
 * called. Pressing Escape sets the user's current step to PlacesToExplore and saves it.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public abstract class InfoScreenIntroBase : MonoBehaviour
	{
		bool showGUI;
		protected int screenCenterX = Screen.width / 2;
		protected int screenCenterY = Screen.height / 2;

		protected void Start()
		{
			ShowEditScreen(true);
		}
		
		public void Update() 
		{
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				// This only updates and saves the step; nothing in this method closes the screen
				// or loads a level.
				UserContext.Instance.CurrentStep = GameState.PlacesToExplore;
				UserContext.Instance.Save();
			}
		}
		
		void OnGUI()
		{
			if (showGUI)
				ShowGUI();
		}
	
		protected void ShowEditScreen(bool enable)
		{
			GameObject player = GameObject.Find("Player");
			// Mouse look is switched on Player and on the main camera separately, so neither the
			// body nor the view turns while the screen is up.
			player.GetComponent<MouseLook>().enabled = !enable;
			
			GameObject camera = GameObject.FindWithTag("MainCamera");
			camera.GetComponent<MouseLook>().enabled = !enable;
		
			GameObject lights = GameObject.Find("DirectionalLight");
			lights.GetComponent<Light>().enabled = !enable;
		
			GameObject spotlight = GameObject.Find("Spotlight");
			spotlight.GetComponent<Light>().enabled = enable;
			
			GameObject.Find("Player").GetComponent<Player>().enabled = !enable;
			
			MonoBehaviour[] players = GameObject.Find("Player").GetComponents<MonoBehaviour>();

			foreach (MonoBehaviour p in players)
				p.enabled = !enable;
			
			renderer.enabled = enable;
			collider.enabled = enable;
			
			showGUI = enable;
			Screen.showCursor = enable;
		}
		
		protected virtual void ShowGUI() { }
	}

}
