using System.Collections;
using UnityEngine;

namespace AssemblyCSharp
{
	/// <summary>
	/// Fades the screen to a colour, loads a level and fades back in. A fade that is already
	/// running ignores further calls.
	/// </summary>
	public class AutoFade : MonoBehaviour
	{
		#region Fields
		static AutoFade current;
		Color color;
		float alpha;
		#endregion

		#region Public functions
		public static void LoadLevel (string levelName, float fadeOutTime, float fadeInTime, Color color)
		{
			if (current) {
				return;
			}

			var fade = new GameObject("AutoFade");
			DontDestroyOnLoad(fade);
			current = fade.AddComponent<AutoFade>();
			current.color = color;
			current.StartCoroutine(current.Fade(levelName, fadeOutTime, fadeInTime));
		}
		#endregion

		IEnumerator Fade (string levelName, float fadeOutTime, float fadeInTime)
		{
			for (float t = 0; t < fadeOutTime; t += Time.deltaTime) {
				alpha = t / fadeOutTime;
				yield return null;
			}
			alpha = 1;
			Application.LoadLevel(levelName);
			yield return null;

			for (float t = 0; t < fadeInTime; t += Time.deltaTime) {
				alpha = 1 - t / fadeInTime;
				yield return null;
			}
			Destroy(gameObject);
		}

		void OnGUI ()
		{
			// Lower depths are drawn on top: the fade covers every other GUI.
			GUI.depth = -1000;
			GUI.color = new Color(color.r, color.g, color.b, alpha);
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
		}
	}
}
