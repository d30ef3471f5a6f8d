/*
 * Keeps one Users object, loaded on first use from PlayerPrefs. Save writes its Ids back and
 * flushes PlayerPrefs.
 */
using System;
using System.Collections.Generic;

namespace AssemblyCSharp
{
	/// <summary>
	/// The codes of every registered player, stored under PlayerPrefsNames.Players.
	/// </summary>
	[Serializable]
	public class Users
	{
		#region Fields
		static Users instance;
		#endregion

		#region Constructors
		public Users ()
		{
			Ids = new List<string>();
		}
		#endregion

		#region Public functions
		public void Save ()
		{
			PlayerPrefsSerializer.Save(PlayerPrefsNames.Players, this);
			UnityEngine.PlayerPrefs.Save();
		}
		#endregion

		#region Properties
		public static Users Instance {
			get {
				if (instance == null) {
					// Loaded once per run. A missing entry gives a new, empty list.
					instance = PlayerPrefsSerializer.Load<Users>(PlayerPrefsNames.Players) ?? new Users();
				}
				return instance;
			}
		}

		public List<string> Ids { get; private set; }
		#endregion
	}
}
