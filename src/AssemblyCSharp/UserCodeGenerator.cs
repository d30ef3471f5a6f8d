/*
 * Makes a random code from the last characters of a new GUID's 36-character hyphenated text; a
 * length of 36 or more returns the whole text.
 */
using System;

namespace AssemblyCSharp
{
	public class UserCodeGenerator
	{
		public UserCodeGenerator ()
		{
		}

		public static string GenerateCode (int length)
		{
			Guid g = Guid.NewGuid ();
			String guidText = g.ToString();
			if (guidText.Length <= length) {
				return guidText;
			} else {
				return guidText.Substring (guidText.Length - length);
			}
		}
	}
}
