/*
 * Base for timed screens: OnGUI draws the subclass content on each GUI pass, and Start schedules a
 * fade to nextScreen after five seconds.
 */
using UnityEngine;
using AssemblyCSharp;

public abstract class SplashNavigation : MonoBehaviour
{
		protected string nextScreen;

		protected virtual void Start ()
		{
				this.Invoke ("GoToNextScreen", 5f);
		}

		void OnGUI ()
		{
				ShowSplashContent ();
		}

		void GoToNextScreen ()
		{
				AutoFade.LoadLevel (nextScreen, 1f, 2f, Color.black);
		}

		protected virtual void ShowSplashContent ()
    {
		}
}
