using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Writes an unhandled exception to persistentDataPath/unhandled_exception.log, so the next launch
/// can see that the previous run crashed and report it (AppInitializer).
/// </summary>
public class UnhandledExceptionLogger : MonoBehaviour
{
	public const string LOG_FILE = "unhandled_exception.log";

	private bool subscribed = false;

	void Awake()
	{
		if (!subscribed)
		{
			subscribed = true;
			AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
		}
	}

	void OnDestroy()
	{
		if (subscribed)
		{
			subscribed = false;
			AppDomain.CurrentDomain.UnhandledException -= OnUnhandledException;
		}
	}

	public bool HasLog()
	{
		string path = GetLogPath();
		return path != null && File.Exists(path);
	}

	/// <summary>
	/// Returns the previous run's log and removes it, so it is reported once.
	/// </summary>
	public string GetLog()
	{
		string path = GetLogPath();
		if (path == null || !File.Exists(path))
		{
			return string.Empty;
		}
		string log = File.ReadAllText(path);
		File.Delete(path);
		return log;
	}

	private void OnUnhandledException(object sender, UnhandledExceptionEventArgs args)
	{
		string text = DateTime.UtcNow.ToString("u") + " " + args.ExceptionObject;
		Logger.Error(ErrorCode.UNHANDLED_EXCEPTION, text);
		string path = GetLogPath();
		if (path != null)
		{
			File.AppendAllText(path, text + Environment.NewLine);
		}
	}

	private static string GetLogPath()
	{
		string dir = Application.persistentDataPath;
		return string.IsNullOrEmpty(dir) ? null : Path.Combine(dir, LOG_FILE);
	}
}
