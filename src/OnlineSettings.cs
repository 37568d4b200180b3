using UnityEngine;

/// <summary>
/// Online account state kept in PlayerPrefs, and the game server's address.
/// </summary>
public class OnlineSettings
{
	private const string BLACK_USER = "OL_BLACK_USER";
	private const string SERVER_URL_ENV = "RACING_SERVER_URL";
	private const string DEFAULT_SERVER_URL = "http://127.0.0.1:18080/";

	/// <summary>Base address of the game server; the environment variable RACING_SERVER_URL overrides it.</summary>
	public static string ServerUrl
	{
		get
		{
			string url = System.Environment.GetEnvironmentVariable(SERVER_URL_ENV);
			return string.IsNullOrEmpty(url) ? DEFAULT_SERVER_URL : url;
		}
	}

	/// <summary>Blacklisted users get no online or prize-match features; the server decides it.</summary>
	public static bool IsBlackUser()
	{
		return PlayerPrefs.GetInt(BLACK_USER, 0) == 1;
	}

	public static void SetBlackUser(bool black)
	{
		PlayerPrefs.SetInt(BLACK_USER, black ? 1 : 0);
	}

	/// <summary>An online value such as "OL_USERID", 0 when never stored.</summary>
	public static int GetIntProperty(string key)
	{
		return PlayerPrefs.GetInt(key, 0);
	}

	public static void SetIntProperty(string key, int value)
	{
		PlayerPrefs.SetInt(key, value);
	}
}
