using System;
using UnityEngine;

/// <summary>
/// The identities of this install, kept in PlayerPrefs: a device id and an advertising id made
/// once, and the cinta (the device login token the server issues) per server environment.
/// </summary>
public class UniqueDevice
{
	public const string PREF_DEVICE_ID = "UniqueDevice.id";
	public const string PREF_ADVERTISING_ID = "UniqueDevice.advertisingId";
	public const string PREF_CINTA_PREFIX = "UniqueDevice.cinta.";

	/// <summary>
	/// The server environment the cinta belongs to (EnvConfig.deviceType).
	/// </summary>
	public static string environment
	{
		get
		{
			EnvConfig env = GameManager.safeEnvConfig;
			return env != null && !string.IsNullOrEmpty(env.deviceType) ? env.deviceType : "default";
		}
	}

	public static string Id
	{
		get { return GetOrCreate(PREF_DEVICE_ID); }
	}

	public static string GetAdvertisingId()
	{
		return GetOrCreate(PREF_ADVERTISING_ID);
	}

	/// <summary>
	/// The cinta of the current environment, empty before the first login.
	/// </summary>
	public static string GetCinta()
	{
		return PlayerPrefs.GetString(PREF_CINTA_PREFIX + environment, string.Empty);
	}

	public static void SetCinta(string cinta)
	{
		PlayerPrefs.SetString(PREF_CINTA_PREFIX + environment, cinta ?? string.Empty);
		PlayerPrefs.Save();
	}

	private static string GetOrCreate(string pref)
	{
		string value = PlayerPrefs.GetString(pref, string.Empty);
		if (string.IsNullOrEmpty(value))
		{
			value = Guid.NewGuid().ToString();
			PlayerPrefs.SetString(pref, value);
			PlayerPrefs.Save();
		}
		return value;
	}
}
