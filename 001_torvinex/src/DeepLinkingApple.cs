/*
 * Counterpart of the Android deep-link reader for the iPhone player. On iOS the constructor takes
 * the raw link from GetRawDeepLink and parses it with DeepLinkingParser. It stores the "macro"
 * query value, which GetDeepLink returns. GetInstance lazily builds one shared instance.
 */
using System.Collections.Generic;

using UnityEngine;

public class DeepLinkingApple {

	private static DeepLinkingApple instance = null;

	private string LinkData;
	private string DeepLink;

	public DeepLinkingApple (DeepLinkingParser parser) {
		if (Application.platform != RuntimePlatform.IPhonePlayer) {
			return;
		}
		if (parser == null) {
			Logger.WarnCh("DeepLinking", "No deep linking parser provided.");
			return;
		}

		LinkData =  GetRawDeepLink ();

		// With no raw link, no parsing happens and DeepLink stays null.
		if (LinkData != null) {
			Dictionary<string, string> deepLinkParams = parser.ParseUrl (LinkData);
			deepLinkParams.TryGetValue ("macro", out DeepLink);
		}
	}

	public static string GetRawDeepLink() {
		string linkData = null;
		Logger.LogCh("DeepLinking", "Obtained raw deep link as: " + linkData);
		return linkData;
	}

	public static DeepLinkingApple GetInstance() {
		if (instance == null) {
			instance = new DeepLinkingApple(new DeepLinkingParser());
		}
		if (instance == null) {
			Logger.ErrorCh("DeepLinking", ErrorCode.UNITY_ERROR, "Instance of apple deep linking not available.");
		}
		return instance;
	}

	public string GetDeepLink() {
		return DeepLink;
	}
}
