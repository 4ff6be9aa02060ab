/*
 * Picks a sharing implementation on first access through the ITorviNexShare interface: on Android
 * a JNI bridge passes the current Unity activity and the text to a native Java Sharing class, and
 * on every other platform a stub only logs the call. Errors from the Java side are logged, not
 * thrown.
 */
using System;
using UnityEngine;


public class TorviNexShare
{
	/// <summary>
	/// Chosen once from Application.platform on the first Instance read and reused afterwards.
	/// </summary>
	private static ITorviNexShare instance;
	
	public TorviNexShare ()
	{
	}
	
	public static ITorviNexShare Instance
	{
		get 
		{
			if( instance == null ) 
			{
				switch (Application.platform) 
				{
					case RuntimePlatform.Android:
						instance = new TorviNexShareAndroid();
						break;
					default:
						instance = new TorviNexShareStub();
						break;
				}
			}
			return instance; 
		}
	}
	
	private class TorviNexShareAndroid : ITorviNexShare
	{
		private AndroidJavaObject currentActivity = null;
		private AndroidJavaObject nativeInterface = null;
		
		public TorviNexShareAndroid ()
		{
		}
		
		#region implemented abstract members of NativeIntenface
		
		/// <summary>
		/// Called before each share, so the activity reference is refreshed every time.
		/// </summary>
		private void GetCurrentActivity ()
		{
			try
			{
				// get the current activity
				AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");
			}
			catch( AndroidJavaException e ) 
			{
				Logger.Error( ErrorCode.UNITY_ERROR, "Couldn't get the AndroidJNI current actiity. Exception was: " + e.Message );
			}
		}
		/// <summary>
		/// The Java class is looked up once and cached; after a failed lookup it stays null and is
		/// looked up again on the next share.
		/// </summary>
		private void GetNativeInterface()
		{
			if( nativeInterface == null )
			{
				// we have to call this in case we're on a new thread.
				AndroidJNI.AttachCurrentThread();
					
				try 
				{
					// get the native Sharing class
					nativeInterface = new AndroidJavaClass("com.torvinexgames.android.share.Sharing");
				}
				catch(AndroidJavaException e)
				{
					Logger.Error(ErrorCode.UNITY_ERROR, "Couldn't get the AndroidJNI interface for Sharing. Exception was: " + e.Message);
				}	
			}
		}

		private void Init()
		{
			GetCurrentActivity();
			GetNativeInterface();
		}
			

		/// <summary>
		/// Does nothing when the activity or the Java class could not be obtained; the activity is
		/// passed as the first argument.
		/// </summary>
		public void ShareText( string message )
		{
			if( Application.platform == RuntimePlatform.Android )
			{
				Init();

				if( nativeInterface != null && currentActivity != null )
				{
					try
					{
						AndroidJNI.AttachCurrentThread();
						nativeInterface.CallStatic("shareText", new object[] { currentActivity, message });
					}
					catch( AndroidJavaException e )
					{
						Logger.Error(ErrorCode.UNITY_ERROR, "Couldn't call the TorviNexNative.shareText(message) method. Exception was: " + e.Message);
					}
				}	
			}
			
		}

		/// <summary>
		/// Calls the same Java method name with a subject argument added.
		/// </summary>
		public void ShareText( string subject, string message )
		{
			if( Application.platform == RuntimePlatform.Android )
			{
				Init();

				if( nativeInterface != null && currentActivity != null )
				{
					try
					{
						AndroidJNI.AttachCurrentThread();
						nativeInterface.CallStatic("shareText", new object[] { currentActivity, subject, message });
					}
					catch( AndroidJavaException e )
					{
						Logger.Error(ErrorCode.UNITY_ERROR, "Couldn't call the TorviNexNative.shareText(subject, message) method. Exception was: " + e.Message);
					}
				}
			}
		}
		
		#endregion
	}
	
	
	/// <summary>
	/// Used for every non-Android platform, so share calls there have no effect beyond a log line.
	/// </summary>
	public class TorviNexShareStub : ITorviNexShare
	{
		public TorviNexShareStub ()
		{
		}
		#region implemented abstract members of NativeIntenface
		
		public void ShareText( string message )
		{
			Debug.Log( "TorviNexNativeStub.ShareText(\"" + message + "\") - is a stub and this call has been ignored." );
		}

		public void ShareText( string subject, string message )
		{
			Debug.Log( "TorviNexNativeStub.ShareText(\"" + subject + "\", \"" + message + "\") - is a stub and this call has been ignored." );
		}
		
		#endregion
	}
}
