/*
 * Fixed key strings for player preferences, each a getter returning a constant.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace AssemblyCSharp
{
	public static class PlayerPrefsNames {

		public static String Players { get { return "Players";} }
		public static String Separator { get { return "Players";} }
	}
}
