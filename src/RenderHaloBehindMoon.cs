using UnityEngine;

[System.Serializable]
public class RenderHaloBehindMoon : MonoBehaviour {

	/// <summary>
	/// Render queue 1000 draws the halo before the sky sphere, so the sphere covers it.
	/// </summary>
	public virtual void Main ()
	{
		//We need this script to render the halo only when it's outside of the atmosphere
		//Otherwise you will see that the halo is visible through/behind the sphere.
		GetComponent<Renderer>().material.renderQueue = 1000;
	}

}
