using System;
using System.Diagnostics;

/// <summary>
/// Debug helpers.
/// </summary>
public class DebugUtils
{
	/// <summary>
	/// Runs the action and logs how long it took; an exception is logged with the time and
	/// passed on.
	/// </summary>
	public static void StopWatch(string name, Action action)
	{
		Stopwatch watch = Stopwatch.StartNew();
		try
		{
			action();
		}
		finally
		{
			watch.Stop();
			Logger.DebugCh("timing", name + " took " + watch.ElapsedMilliseconds + " ms");
		}
	}
}
