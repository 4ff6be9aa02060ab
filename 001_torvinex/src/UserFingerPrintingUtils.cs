using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The device fingerprint (device, system and install identities) that goes to analytics after
/// login, so accounts shared between devices can be recognised.
/// </summary>
public class UserFingerPrintingUtils
{
	public const string FINGERPRINT_EVENT = "user_fingerprint";

	public static void SendFingerPrint()
	{
		Analytics.TrackEvent(FINGERPRINT_EVENT, GetFingerprint());
	}

	public static void LogFingerprint()
	{
		foreach (KeyValuePair<string, object> pair in GetFingerprint())
		{
			Logger.InfoCh("fingerprint", pair.Key + " = " + pair.Value);
		}
	}

	private static Dictionary<string, object> GetFingerprint()
	{
		return new Dictionary<string, object>
		{
			{ "device_id", UniqueDevice.Id },
			{ "advertising_id", UniqueDevice.GetAdvertisingId() },
			{ "cinta", UniqueDevice.GetCinta() },
			{ "device_model", SystemInfo.deviceModel },
			{ "device_name", SystemInfo.deviceName },
			{ "os", SystemInfo.operatingSystem },
			{ "language", Application.systemLanguage.ToString() },
			{ "country", new DeviceHelper().GetCountryCode() }
		};
	}
}
