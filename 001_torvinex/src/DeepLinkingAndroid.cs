/*
 * On Android only, reads the data URI of the intent that launched the Unity activity through JNI.
 * It parses that URI with DeepLinkingParser and keeps the value of its "macro" query parameter,
 * which GetDeepLink returns. GetInstance builds one shared instance on first use. The constructor
 * returns early on other platforms or without a parser, leaving both fields null. The GetStatic
 * and Call helpers turn any Java exception into a null result, so GetLinkData handles each failed
 * step as a null check with its own log line.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using Prime31;

public class DeepLinkingAndroid {

	private static DeepLinkingAndroid instance = null;

	private string LinkData;
	private string DeepLink;

	public DeepLinkingAndroid (DeepLinkingParser parser) {
		if (Application.platform != RuntimePlatform.Android) {
			return;
		}
		if (parser == null) {
			Logger.WarnCh("DeepLinking", "No deep linking parser provided.");
			return;
		}

		LinkData = GetLinkData ();

		if (LinkData != null) {
			Dictionary<string, string> deepLinkParams = parser.ParseUrl (LinkData);
			// TryGetValue sets DeepLink to null when the URI has no "macro" parameter.
			deepLinkParams.TryGetValue ("macro", out DeepLink);
		}
	}

	private void OnEnable() {
		// Listen to all notification events
		GoogleCloudMessagingManager.notificationReceivedEvent += notificationReceivedEvent;
	}

	// Remove all event handlers
	private void OnDisable() {
		GoogleCloudMessagingManager.notificationReceivedEvent -= notificationReceivedEvent;
	}

	private void notificationReceivedEvent( Dictionary<string,object> dict ) {
		Logger.InfoCh("DeepLinking", "Recieved possible Deep Link from notification");
	}

	/// <summary>
	/// Returns null instead of throwing when the static field cannot be read.
	/// </summary>
	private AndroidJavaObject GetStatic(AndroidJavaClass ajObject, string callName) {
		AndroidJavaObject ajResult = null;
		try{
			ajResult = ajObject.GetStatic<AndroidJavaObject>(callName);
		} catch {
		}
		return ajResult;
	}

	private AndroidJavaObject Call(AndroidJavaObject ajObject, string callName) {
		AndroidJavaObject ajResult = null;
		try{
			ajResult = ajObject.Call<AndroidJavaObject>(callName, new object[0]);
		} catch {
		}
		return ajResult;
	}

	/// <summary>
	/// Walks UnityPlayer.currentActivity, then getIntent(), then getData(), then toString(). Each
	/// missing step logs and leaves the result null. Any other exception is caught and reported as
	/// a UNITY_ERROR.
	/// </summary>
	private string GetLinkData() {
		string linkData = null;
		try {
			AndroidJavaClass ajUnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			if (ajUnityPlayer != null) {
				AndroidJavaObject ajUnityActivity = GetStatic(ajUnityPlayer, "currentActivity");
				if (!JNIUtils.IsNull(ajUnityActivity)) {
					AndroidJavaObject ajUnityIntent = Call(ajUnityActivity, "getIntent");
					if (!JNIUtils.IsNull(ajUnityIntent)) {
						AndroidJavaObject ajUnityIntentData = Call(ajUnityIntent, "getData");
						if (!JNIUtils.IsNull(ajUnityIntentData)) {
							linkData = ajUnityIntentData.Call<string>("toString");
							Logger.LogCh("DeepLinking", "Obtained raw deep link as: " + linkData);
						} else {
							Logger.LogCh("DeepLinking", "UnityPlayer activity intent had null data.");
						}
					} else {
						Logger.LogCh("DeepLinking", "UnityPlayer activity gave null intent.");
					}
				} else {
					Logger.LogCh("DeepLinking", "UnityPlayer gave null activity.");
				}
			} else {
				Logger.LogCh("DeepLinking", "Couldn't create class for unity player.");
			}
		} catch (Exception e) {
			Logger.ErrorCh("DeepLinking", ErrorCode.UNITY_ERROR, new object[]{
				"Couldn't get the UnityPlayer plugin. Exception was: " + e.Message
			});
		}
		return linkData;
	}

	/// <summary>
	/// The first call constructs and stores the instance. Later calls reuse it, so link data is
	/// read only once per process.
	/// </summary>
	public static DeepLinkingAndroid GetInstance() {
		if (instance == null) {
			instance = new DeepLinkingAndroid(new DeepLinkingParser());
		}
		if (instance == null) {
			Logger.ErrorCh("DeepLinking", ErrorCode.UNITY_ERROR, "Instance of android deep linking not available.");
		}
		return instance;
	}

	public string GetDeepLink() {
		return DeepLink;
	}
}
