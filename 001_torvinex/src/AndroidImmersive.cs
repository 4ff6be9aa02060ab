using UnityEngine;

public static class AndroidImmersive   {
  static AndroidJavaObject nativeInterface = null;

  public static void EnableImmersive() {
    Logger.Debug("Enabling immersive mode.");
    #if UNITY_ANDROID && !UNITY_EDITOR
    AndroidJNI.AttachCurrentThread();
    if(nativeInterface == null) {
    try{
    Logger.Debug("Getting native interface to Immersive.");
    nativeInterface = new AndroidJavaClass("com.drarara.android.immersive.Immersive");
    } catch(AndroidJavaException e){
    Logger.Error(ErrorCode.UNITY_ERROR, "Couldn't get the AndroidJNI interface for Android-Immersive. Exception was: " + e.Message);
    }
    }
    if(nativeInterface != null){
    try{
    Logger.Debug("Calling Immersive.enableImmersiveMode().");
    nativeInterface.CallStatic("enableImmersiveMode");
    } catch(AndroidJavaException e){
    Logger.Error(ErrorCode.UNITY_ERROR, "Couldn't call the Immersive.enableImmersiveMode() method. Exception was: " + e.Message);
    }
    }
    #endif
  }
}
