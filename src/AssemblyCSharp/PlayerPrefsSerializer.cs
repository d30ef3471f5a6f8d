/*
 * Stores any serializable object in Unity PlayerPrefs as a base64 string of its binary-formatted
 * bytes, and reads it back by reversing those steps. Both methods share one static
 * BinaryFormatter.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace AssemblyCSharp
{
		public class PlayerPrefsSerializer {

		public PlayerPrefsSerializer ()
		{}

		public static BinaryFormatter bf = new BinaryFormatter ();

		public static void Save (string prefKey, object serializableObject){
			using (MemoryStream ms = new System.IO.MemoryStream ()) {
				bf.Serialize (ms, serializableObject);
				string base64 = Convert.ToBase64String (ms.ToArray ());
				UnityEngine.PlayerPrefs.SetString (prefKey, base64);
			}
		}

		public static T Load<T>(string prefKey){
			if (UnityEngine.PlayerPrefs.HasKey (prefKey)) {
				string base64 = UnityEngine.PlayerPrefs.GetString (prefKey);
				using (MemoryStream ms = new System.IO.MemoryStream (Convert.FromBase64String (base64))) {
					T dataPack = (T)bf.Deserialize (ms);
					return dataPack;
				}
			} else {
				// A missing key yields default(T), such as null for classes, rather than an
				// exception.
				return default(T);
			}
		}
	}

}
