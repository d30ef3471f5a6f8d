using System;
using System.Collections.Generic;
using System.Linq;

namespace AssemblyCSharp
{
	/// <summary>
	/// The current player: name, e-mail, code, points, step and passed places, stored with
	/// PlayerPrefsSerializer under the player's code.
	/// </summary>
	[Serializable]
	public class UserContext
	{
		#region Fields
		static UserContext instance = new UserContext();
		#endregion

		#region Constructors
		public UserContext ()
		{
			UserName = "";
			Email = "";
			PassedPlaces = new HashSet<Place>();
		}
		#endregion

		#region Public functions
		public void Save ()
		{
			PlayerPrefsSerializer.Save(Code, this);
			UnityEngine.PlayerPrefs.Save();
		}

		/// <summary>
		/// Replaces Instance with the player stored under the code.
		/// </summary>
		public void Load (string code)
		{
			instance = PlayerPrefsSerializer.Load<UserContext>(code);
		}

		/// <summary>
		/// Adds the points under a lock, as Player's timer takes them on a thread-pool thread.
		/// </summary>
		public void AddScores (int points)
		{
			lock (this)
			{
				Scores += points;
			}
		}
		#endregion

		#region Properties
		public static UserContext Instance {
			get {
				return instance;
			}
		}

		public string UserName { get; set; }
		public string Email { get; set; }
		public string Code { get; set; }
		public int Scores { get; set; }
		public GameState CurrentStep { get; set; }
		public HashSet<Place> PassedPlaces { get; private set; }
		public bool IsUserRegistered { get; set; }

		public bool IsUserEndGame {
			get {
				return Enum.GetValues(typeof(Place)).Cast<Place>().All(PassedPlaces.Contains);
			}
		}
		#endregion
	}
}
