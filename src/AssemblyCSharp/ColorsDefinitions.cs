/*
 * Exposes named Unity colors as static properties that return a new Color on each read.
 */
using UnityEngine;

namespace AssemblyCSharp
{
	public class ColorsDefinitions
	{
		public ColorsDefinitions () {}
	
	
		/// <summary>
		/// Each 0–255 channel is divided by 255f to reach Unity's 0–1 range, e.g. 81/255 ≈ 0.318.
		/// </summary>
		public static Color Brown { get{ return new Color(81f/255f, 54f/255f, 31f/255f);}}
		public static Color White { get{ return Color.white;}}
		public static Color DeepSkyBlue { get{ return new Color(16f/255f, 78f/255f, 139f/255f);}}
	}
}
