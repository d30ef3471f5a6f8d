// Stand-in for the sky-dome asset's SkyProject: it hands the sky camera to the billboards.
using UnityEngine;

public class SkyProject : MonoBehaviour
{
	public static Camera billboardCamera;

	void Awake()
	{
		billboardCamera = GetComponent<Camera>();
	}
}
