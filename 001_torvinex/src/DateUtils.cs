using System;
using System.Collections.Generic;

/// <summary>
/// Time conversions (the server's timestamps are Unix milliseconds, UTC) and time-span texts.
/// </summary>
public class DateUtils
{
	private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

	public static DateTime UnixTimeStampToDateTime(long unixMillis)
	{
		return Epoch.AddMilliseconds(unixMillis);
	}

	public static long DateTimeToUnixMSTimestamp(DateTime time)
	{
		return (long)(ToUtc(time) - Epoch).TotalMilliseconds;
	}

	/// <summary>
	/// Unix time in whole seconds.
	/// </summary>
	public static long DateTimeToUnixMSTimestampSeconds(DateTime time)
	{
		return (long)(ToUtc(time) - Epoch).TotalSeconds;
	}

	public static long MinutesToMillis(long minutes)
	{
		return minutes * 60L * 1000L;
	}

	/// <summary>
	/// "HH:MM:SS", hours counted past 24; a negative span shows as 00:00:00.
	/// </summary>
	public static string GetHMSTimeDigitString(TimeSpan span)
	{
		if (span < TimeSpan.Zero)
		{
			span = TimeSpan.Zero;
		}
		return string.Format("{0:00}:{1:00}:{2:00}", (int)span.TotalHours, span.Minutes, span.Seconds);
	}

	public static string CreateFriendlyTimeSpanString(int seconds)
	{
		return CreateFriendlyTimeSpanString(TimeSpan.FromSeconds(seconds), true);
	}

	/// <summary>
	/// The two largest units of the span: "2 days 3 hours" when humanReadable, else "2d 3h".
	/// </summary>
	public static string CreateFriendlyTimeSpanString(TimeSpan span, bool humanReadable = true)
	{
		if (span < TimeSpan.Zero)
		{
			span = TimeSpan.Zero;
		}
		int[] amounts = { span.Days, span.Hours, span.Minutes, span.Seconds };
		string[] units = { "Day", "Hour", "Minute", "Second" };
		string[] shortUnits = { "d", "h", "m", "s" };
		List<string> parts = new List<string>();
		for (int i = 0; i < amounts.Length && parts.Count < 2; i++)
		{
			// Once a unit is shown the next one is shown too, even when zero ("1h 0m").
			if (amounts[i] == 0 && parts.Count == 0)
			{
				continue;
			}
			if (humanReadable)
			{
				string key = "Time" + units[i] + (amounts[i] == 1 ? string.Empty : "s");
				string fallback = "{count} " + units[i].ToLowerInvariant() + (amounts[i] == 1 ? string.Empty : "s");
				parts.Add(Lang.GetString(key, new Dictionary<string, string> { { "count", amounts[i].ToString() } }, fallback, true));
			}
			else
			{
				parts.Add(amounts[i] + Lang.GetString("TimeShort" + units[i], shortUnits[i], true));
			}
		}
		if (parts.Count == 0)
		{
			parts.Add(humanReadable
				? Lang.GetString("TimeSeconds", new Dictionary<string, string> { { "count", "0" } }, "{count} seconds", true)
				: "0" + Lang.GetString("TimeShortSecond", "s", true));
		}
		return string.Join(" ", parts);
	}

	private static DateTime ToUtc(DateTime time)
	{
		return time.Kind == DateTimeKind.Local ? time.ToUniversalTime() : DateTime.SpecifyKind(time, DateTimeKind.Utc);
	}
}
