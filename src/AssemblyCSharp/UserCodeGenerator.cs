using System;

namespace AssemblyCSharp
{
	public class UserCodeGenerator
	{
		public UserCodeGenerator ()
		{
		}

		public static string GenerateCode (int lenght)
		{
			Guid g = Guid.NewGuid ();
			String guidText = g.ToString();
			if (guidText.Length <= lenght) {
				return guidText;
			} else {
				return guidText.Substring (guidText.Length - lenght);
			}
		}
	}
}
