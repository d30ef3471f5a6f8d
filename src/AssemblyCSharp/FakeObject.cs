/*
 * When an object named "Player" enters this trigger, it plays a fail sound and hides this object's
 * "Sparkle Rising" child if one is found.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public class FakeObject : MonoBehaviour
	{
		void OnTriggerEnter(Collider other)
		{
			if (other.gameObject.name == "Player")
			{
				// Index 1 means the player must carry at least two AudioSource components; the
				// clip on that second source is replaced on every entry.
				AudioSource audio = other.gameObject.GetComponents<AudioSource>()[1];
				audio.clip = Resources.Load("Music/Sound/Common/fail-trombone-03", typeof(AudioClip)) as AudioClip;
				audio.Play();

				GameObject sparkle = GetChildGameObject(gameObject, "Sparkle Rising");
				if (sparkle != null)
				{
					sparkle.SetActive(false);
				}
			}
		}

		private static GameObject GetChildGameObject(GameObject fromGameObject, string withName)
		{
			// By default GetComponentsInChildren skips inactive children, so a sparkle already
			// hidden is not found again.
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
