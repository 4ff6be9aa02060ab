using System;
using UnityEngine;

public class AndroidIdentity : MonoBehaviour {

	static AndroidJavaObject nativeInterface = null;

	public delegate void OnRecieveAdvertisingIdDelegate(string id, bool adTrackingLimited);

	public OnRecieveAdvertisingIdDelegate OnRecieveAdvertisingId;

	private static AndroidIdentity instance = null;
	public static AndroidIdentity GetInstance() {
		if(instance == null) {
			var instanceGO = GameObject.Find("/AndroidIdentity");
			if(instanceGO == null) {
				Logger.DebugCh("UserFingerPrinting", "Creating instance of android identity.");
				instanceGO = new GameObject("AndroidIdentity");
				DontDestroyOnLoad(instanceGO);
				instance = instanceGO.AddComponent<AndroidIdentity>();
			} else {
				Logger.DebugCh("UserFingerPrinting", "Finding instance of android identity.");
				instance = instanceGO.GetComponent<AndroidIdentity>();
			}
		}
		if(instance == null) {
			Logger.ErrorCh("UserFingerPrinting", ErrorCode.UNITY_ERROR, "Instance of android identity not available.");
		}

		return instance;

	}

		
    public void RequestAdvertisingId() {
#if UNITY_ANDROID && !UNITY_EDITOR
        AndroidJNI.AttachCurrentThread();
		if(nativeInterface == null) {
			try{
				nativeInterface = new AndroidJavaClass("com.drarara.android.identity.Identity");
			} catch(AndroidJavaException e){
				Logger.ErrorCh("UserFingerPrinting", ErrorCode.UNITY_ERROR, "Couldn't get the AndroidJNI interface for Android-Identity. Exception was: " + e.Message);
			}
		}
		if(nativeInterface != null){
			try{
				nativeInterface.CallStatic("getAdvertisingId");
			} catch(AndroidJavaException e){
				Logger.ErrorCh("UserFingerPrinting", ErrorCode.UNITY_ERROR, "Couldn't call the Identity.getAdvertisingId() method. Exception was: " + e.Message);
			}
		}
#endif
    }

	private void RecieveAdvertisingLimited(string id) {
		if(OnRecieveAdvertisingId != null) {
			OnRecieveAdvertisingId(id, true);
		}
	}

	private void RecieveAdvertisingId(string id) {
		if(OnRecieveAdvertisingId != null) {
			OnRecieveAdvertisingId(id, false);
		}
	}
}
