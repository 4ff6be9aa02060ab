using System;
using System.Collections.Generic;
using System.IO;
using com.torvinex.logging;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// Collects the entries a log collector would receive (Info and above, all for a logging user)
/// into batches. No collector host is configured, so a full batch, or the open batch at the end of
/// a session, is appended to the local outbox file (persistentDataPath/logstash_outbox.log), one
/// entry a line.
/// </summary>
public class LogstashLoggerNew : Loggable
{
	public const int BATCH_SIZE = 50;
	public const string OUTBOX_FILE = "logstash_outbox.log";

	/// <summary>
	/// Legacy entries are plain text lines instead of JSON objects.
	/// </summary>
	public bool UseLegacyFormat = false;

	private readonly List<string> batch = new List<string>();
	private readonly object batchLock = new object();
	private string sessionId = Guid.NewGuid().ToString("N");

	public void Write(Logger.Level level, string channel, string message)
	{
		// A logging user's (the profile's permissions) entries are kept at every level.
		if (level < Logger.Level.Info && !(GameManager.HasInstance() && GameManager.instance.ShouldLogEverythingToLogstash()))
		{
			return;
		}
		string entry;
		if (UseLegacyFormat)
		{
			entry = DateTime.UtcNow.ToString("o") + " " + Logger.Format(level, channel, message).Replace('\n', ' ');
		}
		else
		{
			entry = JsonConvert.SerializeObject(new Dictionary<string, object>
			{
				{ "@timestamp", DateTime.UtcNow.ToString("o") },
				{ "level", level.ToString() },
				{ "channel", channel },
				{ "message", message },
				{ "session", sessionId },
				{ "device", SystemInfo.deviceModel }
			});
		}
		bool full;
		lock (batchLock)
		{
			batch.Add(entry);
			full = batch.Count >= BATCH_SIZE;
		}
		if (full)
		{
			Flush();
		}
	}

	public void StartSession()
	{
		sessionId = Guid.NewGuid().ToString("N");
	}

	public void EndSession()
	{
		Flush();
	}

	public void Flush()
	{
		List<string> toSend;
		lock (batchLock)
		{
			if (batch.Count == 0)
			{
				return;
			}
			toSend = new List<string>(batch);
			batch.Clear();
		}
		string dir = Application.persistentDataPath;
		if (string.IsNullOrEmpty(dir))
		{
			return;
		}
		try
		{
			File.AppendAllLines(Path.Combine(dir, OUTBOX_FILE), toSend);
		}
		catch (IOException e)
		{
			Console.Error.WriteLine("Logstash outbox not written: " + e.Message);
		}
	}
}
