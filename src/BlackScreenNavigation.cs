/*
 * On start, fades through black into the SplashScreen level using AutoFade.
 */
using UnityEngine;

public class BlackScreenNavigation : MonoBehaviour
{
	void Start()
	{
		AssemblyCSharp.AutoFade.LoadLevel("SplashScreen",1,2,Color.black);
	}
}
