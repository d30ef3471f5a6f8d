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
			String currentTime = g.ToString();
			if (currentTime.Length <= lenght) {
				return currentTime;
			} else {
				return currentTime.Substring (currentTime.Length - lenght);
			}
		}
	}
}
