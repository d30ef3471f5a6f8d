/*
 * Base for book pages that are read by touching them. When "Player" enters the trigger, it hides
 * the sparkle, plays a page-flip sound and switches the scene into reading mode. While reading,
 * OnGUI calls the subclass's ShowGUI, whose continue button leaves reading mode. The first press
 * on each instance adds 5 points through UserContext, and later visits show the page without
 * scoring again.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public abstract class InfoBookBase : MonoBehaviour
	{
		protected bool showGUI;
		protected bool passed;
		/// <summary>
		/// These are computed once when the component is created, from the screen size at that
		/// moment, so a later resolution change does not re-centre the pages.
		/// </summary>
		protected int screenCenterX = Screen.width / 2;
		protected int screenCenterY = Screen.height / 2;

		void OnTriggerEnter(Collider other)
		{
			if (other.gameObject.name == "Player")
			{
				GameObject sparkle = GetChildGameObject(gameObject, "Sparkle Rising");
				if (sparkle != null)
				{
					sparkle.SetActive(false);
				}

				AudioSource audio = other.gameObject.GetComponents<AudioSource>()[1];
				audio.clip = Resources.Load("Music/Sound/Common/page-flip-10", typeof(AudioClip)) as AudioClip;
				audio.Play();

				ShowEditScreen(true);
			}
		}

		void OnGUI()
		{
			if (showGUI)
				ShowGUI();
		}
	
		/// <summary>
		/// Reading mode shows the InfoScreen object and the spotlight and turns on the cursor,
		/// while it turns off the directional light, the camera's MouseLook and every MonoBehaviour
		/// on Player; false reverses each setting. Objects with these names must exist, or the Find
		/// result is null and the next access throws.
		/// </summary>
		void ShowEditScreen(bool enable)
		{
			GameObject screen = GameObject.Find("InfoScreen");
			screen.renderer.enabled = enable;
			screen.collider.enabled = enable;
		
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
			
			showGUI = enable;
			Screen.showCursor = enable;
		}
	
		/// <summary>
		/// Subclasses call this from ShowGUI on each OnGUI pass; x and y are the top-left corner
		/// and the size is fixed at 250x60, which the pages rely on when placing it.
		/// </summary>
		protected void ShowContinueButton(int x, int y)
		{
			if (GUI.Button(new Rect(x, y, 250, 60), CommonStrings.ContinueExploration))
			{
				EndRead();

				if (!passed)
				{
					passed = true;
					UserContext.Instance.AddScores(5);
				}
			}
		}

		protected void EndRead()
		{
			ShowEditScreen(false);
		}
		
		protected virtual void ShowGUI() { }

		private static GameObject GetChildGameObject(GameObject fromGameObject, string withName)
		{
			var ts = fromGameObject.transform.GetComponentsInChildren<Transform>();
			foreach (var t in ts)
			{
				if (t.gameObject.name == withName)
				{
					return t.gameObject;
				}
			}
			return null;
		}
	}
}
