/*
 * A collectible treasure: its type, photo, name, description, whether it was found, and its scene.
 */
namespace AssemblyCSharp
{
	public class Treasure
	{
		public Treasure ()
		{
		}

		#region Properties
		public TreasureType TreasureType { get; set;}
		public string PhotoPath { get; set; }
		public string Name {get; set; }
		public string Info { get; set;}
		public bool IsFound { get; set; }
		public string SceneName { get; set; }
		#endregion
	}
}
