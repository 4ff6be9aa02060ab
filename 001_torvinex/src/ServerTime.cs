using System;
using System.Diagnostics;

/// <summary>
/// The server's clock: the last server time received (profile sync) plus the time elapsed since,
/// measured with a monotonic stopwatch. Before the first sync it is the device's UTC clock.
/// </summary>
public class ServerTime
{
	private static ServerTime instance;

	private long serverTimeAtSync;
	private readonly Stopwatch sinceSync = new Stopwatch();

	public static ServerTime GetInstance()
	{
		if (instance == null)
		{
			instance = new ServerTime();
		}
		return instance;
	}

	/// <summary>
	/// Server time in Unix milliseconds.
	/// </summary>
	public void SetCurrentTime(long serverTimeMillis)
	{
		serverTimeAtSync = serverTimeMillis;
		sinceSync.Restart();
	}

	public long GetCurrentTimeLong()
	{
		if (!sinceSync.IsRunning)
		{
			return DateUtils.DateTimeToUnixMSTimestamp(DateTime.UtcNow);
		}
		return serverTimeAtSync + sinceSync.ElapsedMilliseconds;
	}

	/// <summary>
	/// Server time as a UTC DateTime.
	/// </summary>
	public DateTime GetCurrentTime()
	{
		return DateUtils.UnixTimeStampToDateTime(GetCurrentTimeLong());
	}
}
