using UnityEngine;

/// <summary>
/// Holds the salt of the mail hash; the scene sets it.
/// </summary>
public class Salt : MonoBehaviour
{
	public string salt;
}

public static class SaltExtensions
{
	/// <summary>
	/// The salt, as the script's Salt() call returned it.
	/// </summary>
	public static string Salt (this Salt script)
	{
		return script.salt;
	}
}
