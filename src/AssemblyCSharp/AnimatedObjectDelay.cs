/*
 * Each frame, a stopped animation restarts at normal speed about one frame in nine; otherwise,
 * about once in a hundred frames, "Dino1" gets a random speed from 0.1 to 1.
 */
using System;
using UnityEngine;

namespace AssemblyCSharp
{
	public class AnimatedObjectDelay: MonoBehaviour
	{
		void Update()
		{
			// The integer Range excludes its maximum, so it returns 1 to 9.
			if (!animation.isPlaying && UnityEngine.Random.Range(1, 10) == 1)
			{
				animation["Dino1"].speed = 1;
				animation.Play();
			}
			else
			{
				System.Random rnd = new System.Random();	
				if (rnd.Next()%100==0)
				{
					animation["Dino1"].speed = UnityEngine.Random.Range(0.1f, 1);
				}
			}
		}
	}

}
