using com.torvinex.logging;
using UnityEngine;

/// <summary>
/// Sends log entries to the in-game JBConsole log, so they can be read on the device.
/// </summary>
public class JBConsoleLogger : Loggable
{
	private static bool consoleStarted = false;

	/// <summary>
	/// Creates the in-game console once and registers the debug menus in it (admins only).
	/// </summary>
	public static void StartConsole()
	{
		if (consoleStarted)
		{
			return;
		}
		consoleStarted = true;
		if (JBConsole.instance == null)
		{
			GameObject console = new GameObject("JBConsole");
			console.AddComponent<JBConsole>();
			Object.DontDestroyOnLoad(console);
		}
		DebugConsoleMenus.RegisterMenus();
		Logger.InfoCh("console", "In-game console started.");
	}

	public void Write(Logger.Level level, string channel, string message)
	{
		switch (level)
		{
			case Logger.Level.Error:
				JBLogger.ErrorCh(channel, message);
				break;
			case Logger.Level.Warn:
				JBLogger.WarnCh(channel, message);
				break;
			case Logger.Level.Info:
				JBLogger.InfoCh(channel, message);
				break;
			case Logger.Level.Log:
				JBLogger.LogCh(channel, message);
				break;
			default:
				JBLogger.DebugCh(channel, message);
				break;
		}
	}

	public void StartSession()
	{
		JBLogger.InfoCh("session", "Log session started");
	}

	public void EndSession()
	{
		JBLogger.InfoCh("session", "Log session ended");
	}
}
