using UnityEngine;

/// <summary>
/// Helpers for Android JNI objects.
/// </summary>
public class JNIUtils
{
	/// <summary>
	/// A Java call that returns null gives a null wrapper.
	/// </summary>
	public static bool IsNull(AndroidJavaObject javaObject)
	{
		return javaObject == null;
	}
}
