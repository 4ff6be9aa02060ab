using System;
using System.IO;
using System.Text;
using UnityEngine;

/// <summary>
/// Problem reports: the report (type, device, player and the log of an earlier unhandled
/// exception) is written as a file to the report outbox in persistentDataPath, or handed to the
/// logstash loggers.
/// </summary>
public static class FeedbackScreen
{
	public const string REPORT_OUTBOX_DIR = "problem_reports";

	/// <summary>
	/// A report type given by its number (FeedbackCommandInfo.EProblemReportType).
	/// </summary>
	public static void SendReport(int reportType)
	{
		SendReport((FeedbackCommandInfo.EProblemReportType)reportType);
	}

	/// <summary>
	/// Writes a report of the given problem type to the outbox; failures are logged.
	/// </summary>
	public static void SendReport(FeedbackCommandInfo.EProblemReportType reportType)
	{
		string report = BuildReport(reportType);
		string dir = Application.persistentDataPath;
		if (string.IsNullOrEmpty(dir))
		{
			Logger.WarnCh("Feedback", "No data path, report not written");
			return;
		}
		try
		{
			string outbox = Path.Combine(dir, REPORT_OUTBOX_DIR);
			Directory.CreateDirectory(outbox);
			string file = Path.Combine(outbox, "report_" + DateTime.UtcNow.Ticks + ".txt");
			File.WriteAllText(file, report);
			Logger.InfoCh("Feedback", "Problem report type " + reportType + " written to " + file);
		}
		catch (IOException e)
		{
			Logger.WarnCh("Feedback", "Problem report not written: " + e.Message);
		}
	}

	/// <summary>
	/// Sends the report through the logging channel and flushes the logstash loggers.
	/// </summary>
	public static void SendLogstashReport()
	{
		Logger.InfoCh("Feedback", BuildReport(FeedbackCommandInfo.EProblemReportType.Ingame));
		foreach (com.torvinex.logging.Loggable loggable in Logger.loggers)
		{
			LogstashLoggerNew logstash = loggable as LogstashLoggerNew;
			if (logstash != null)
			{
				logstash.Flush();
			}
		}
	}

	private static string BuildReport(FeedbackCommandInfo.EProblemReportType reportType)
	{
		StringBuilder sb = new StringBuilder();
		sb.Append("type=").Append(reportType).Append('\n');
		sb.Append("time=").Append(DateTime.UtcNow.ToString("o")).Append('\n');
		sb.Append("device=").Append(SystemInfo.deviceModel).Append('\n');
		sb.Append("os=").Append(SystemInfo.operatingSystem).Append('\n');
		if (GameManager.HasInstance())
		{
			GameManager gm = GameManager.instance;
			if (gm.profile != null)
			{
				sb.Append("clide=").Append(gm.profile.clide).Append('\n');
			}
			UnhandledExceptionLogger crashLogger = gm.AppInitializer != null ? gm.AppInitializer.GetComponent<UnhandledExceptionLogger>() : null;
			if (crashLogger != null && crashLogger.HasLog())
			{
				sb.Append("log:\n").Append(crashLogger.GetLog()).Append('\n');
			}
		}
		return sb.ToString();
	}
}
