using System;
using System.Collections.Generic;
using System.Text;
using com.torvinex.logging;

/// <summary>
/// The game's log. Every entry has a level and a channel ("comms", "Login", ...) and goes to each
/// Loggable given to Init. The *Ch forms take the channel first; the message is the remaining
/// arguments joined by spaces (an exception is written with its stack trace).
/// </summary>
public class Logger
{
	public enum Level
	{
		Debug,
		Log,
		Info,
		Warn,
		Error
	}

	public const string DEFAULT_CHANNEL = "default";

	public static List<Loggable> loggers = new List<Loggable>();

	private static readonly object writeLock = new object();

	public static void Init(List<Loggable> newLoggers)
	{
		lock (writeLock)
		{
			loggers = new List<Loggable>(newLoggers);
		}
	}

	public static void StartSession()
	{
		foreach (Loggable logger in Snapshot())
		{
			logger.StartSession();
		}
	}

	public static void EndSession()
	{
		foreach (Loggable logger in Snapshot())
		{
			logger.EndSession();
		}
	}

	/// <summary>
	/// Switches the log collector to the legacy entry format (feature flag UseLegacyLogstash).
	/// </summary>
	public static void SwapToOldLogstash()
	{
		foreach (Loggable logger in Snapshot())
		{
			LogstashLoggerNew logstash = logger as LogstashLoggerNew;
			if (logstash != null)
			{
				logstash.UseLegacyFormat = true;
			}
		}
	}

	public static void Debug(string message)
	{
		Write(Level.Debug, DEFAULT_CHANNEL, message);
	}

	public static void Debug(string channel, string message)
	{
		Write(Level.Debug, channel, message);
	}

	public static void Log(string message)
	{
		Write(Level.Log, DEFAULT_CHANNEL, message);
	}

	public static void Log(string message, object context)
	{
		// "GameConfig set: " + config, or ("Initilizer", "Destroyed") read as two words.
		string separator = message != null && (message.EndsWith(" ") || message.EndsWith("=")) ? string.Empty : " ";
		Write(Level.Log, DEFAULT_CHANNEL, message + separator + context);
	}

	public static void Info(string message)
	{
		Write(Level.Info, DEFAULT_CHANNEL, message);
	}

	public static void Warn(string message)
	{
		Write(Level.Warn, DEFAULT_CHANNEL, message);
	}

	public static void Warn(ErrorCode code, string message)
	{
		Write(Level.Warn, DEFAULT_CHANNEL, WithCode(code, message));
	}

	public static void Error(ErrorCode code, string message, params object[] details)
	{
		Write(Level.Error, DEFAULT_CHANNEL, WithCode(code, Join(message, details)));
	}

	public static void DebugCh(string channel, params object[] message)
	{
		Write(Level.Debug, channel, Join(message));
	}

	public static void LogCh(string channel, params object[] message)
	{
		Write(Level.Log, channel, Join(message));
	}

	public static void InfoCh(string channel, params object[] message)
	{
		Write(Level.Info, channel, Join(message));
	}

	public static void WarnCh(string channel, params object[] message)
	{
		Write(Level.Warn, channel, Join(message));
	}

	public static void WarnCh(string channel, ErrorCode code, params object[] message)
	{
		Write(Level.Warn, channel, WithCode(code, Join(message)));
	}

	/// <summary>
	/// The code is an ErrorCode or a server status enum.
	/// </summary>
	public static void ErrorCh(string channel, Enum code, params object[] message)
	{
		Write(Level.Error, channel, WithCode(code, Join(message)));
	}

	/// <summary>
	/// "[LEVEL] [channel] message", the line every text destination writes.
	/// </summary>
	public static string Format(Level level, string channel, string message)
	{
		return "[" + level.ToString().ToUpperInvariant() + "] [" + channel + "] " + message;
	}

	private static void Write(Level level, string channel, string message)
	{
		foreach (Loggable logger in Snapshot())
		{
			try
			{
				logger.Write(level, channel ?? DEFAULT_CHANNEL, message ?? string.Empty);
			}
			catch (Exception e)
			{
				// A failing destination must not break the caller or the other destinations.
				Console.Error.WriteLine("Logger destination " + logger.GetType().Name + " failed: " + e.Message);
			}
		}
	}

	private static List<Loggable> Snapshot()
	{
		lock (writeLock)
		{
			return new List<Loggable>(loggers);
		}
	}

	private static string WithCode(Enum code, string message)
	{
		return code + "(" + Convert.ToInt64(code) + "): " + message;
	}

	private static string Join(string first, object[] rest)
	{
		if (rest == null || rest.Length == 0)
		{
			return first;
		}
		return first + " " + Join(rest);
	}

	private static string Join(object[] parts)
	{
		if (parts == null)
		{
			return "null";
		}
		StringBuilder sb = new StringBuilder();
		for (int i = 0; i < parts.Length; i++)
		{
			if (i > 0)
			{
				sb.Append(' ');
			}
			sb.Append(parts[i] == null ? "null" : parts[i].ToString());
		}
		return sb.ToString();
	}
}
