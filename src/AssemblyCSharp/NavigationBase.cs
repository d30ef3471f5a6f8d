/*
 * Base class for clickable scene objects that fly the camera to themselves and then draw a screen.
 * Start turns off the collider and Halo. Once something re-enables the collider, a mouse-up plays
 * the camera clip named by the subclass, and OnGUI calls ShowGUI only after the clip's callback
 * sets isIntroduceAnimationCompleted. BackToMenu hides that GUI at once and plays the clip again
 * before running the caller's action.
 */
using System;
using UnityEngine;

namespace AssemblyCSharp
{
    public abstract class NavigationBase : MonoBehaviour
    {
        /// <summary>
        /// Read once when the component is constructed; not recomputed after a resize.
        /// </summary>
        protected int screenCenterX = Screen.width / 2;
        protected int screenCenterY = Screen.height / 2;
        protected int margin = 10, defaultHeight = 22;
        protected int minDefaultWidth = 100;
        protected string cameraAnimationName;
        protected bool isIntroduceAnimationCompleted;

        protected virtual void Start()
        {
            this.collider.enabled = false;
            (this.GetComponent("Halo") as Behaviour).enabled = false;
        }

        void OnMouseUp()
        {
            PlayCameraAnimation();
        }

        protected void PlayCameraAnimation()
        {
            (this.GetComponent("Halo") as Behaviour).enabled = false;
            this.collider.enabled = false;
            var camera = GameObject.Find("Camera");
                // The collider is turned off before the animation, so a second click during it
                // cannot start it again.
                StartCoroutine(camera.animation.PlayAndInvokeCoroutine(cameraAnimationName,
                                                                       ()=>{isIntroduceAnimationCompleted = true;}, false));
        }	
		
		protected void BackToMenu(Action actionAfterAnimation)
		{
            // Cleared first, so ShowGUI stops at the next OnGUI call rather than showing while the
            // return clip plays.
            isIntroduceAnimationCompleted = false;
			this.collider.enabled = false;
			(this.GetComponent("Halo") as Behaviour).enabled = false;
			var camera = GameObject.Find("Camera");
			// Uses the same clip name with a last argument of true, where PlayCameraAnimation
			// passes false, and runs the caller's action as the completion callback.
			StartCoroutine(camera.animation.PlayAndInvokeCoroutine(cameraAnimationName, actionAfterAnimation, true));
		}
        protected virtual void OnGUI()
        {
            if (isIntroduceAnimationCompleted)
            {
                ShowGUI();
            }
        }

        protected virtual void ShowGUI()
        { }

        protected virtual void Update()
        {}
    }
}
