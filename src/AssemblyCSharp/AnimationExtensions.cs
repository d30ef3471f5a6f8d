using System;
using System.Collections;
using UnityEngine;

namespace AssemblyCSharp
{
	public static class AnimationExtensions
	{
		/// <summary>
		/// Plays the clip forward, or backward from its end when reverse, waits until it stops and
		/// then calls then.
		/// </summary>
		public static IEnumerator PlayAndInvokeCoroutine (this Animation animation, string clipName, Action then, bool reverse)
		{
			AnimationState state = animation[clipName];
			state.speed = reverse ? -1 : 1;
			state.time = reverse ? state.length : 0;
			animation.Play(clipName);

			while (animation.isPlaying) {
				yield return null;
			}
			then();
		}
	}
}
