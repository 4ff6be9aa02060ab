using System;
using com.torvinex.panda.proto;

/// <summary>
/// Premium cost of skipping a wait. The global settings give the cost of a minute, an hour, a day
/// and a week; times in between are interpolated along a straight line between the two nearest
/// points, and times past a week grow at the day-to-week rate.
/// </summary>
public static class TimeCostAlgorithm
{
	private const int MINUTE = 60;
	private const int HOUR = 3600;
	private const int DAY = 86400;
	private const int WEEK = 604800;

	/// <summary>
	/// 0 or less seconds cost nothing; any positive time costs at least 1.
	/// </summary>
	public static int GetCostForTime(int seconds)
	{
		if (seconds <= 0)
		{
			return 0;
		}

		GlobalSettings gs = GameManager.instance.gameConfig.globalSettings;
		double cost;
		if (seconds <= MINUTE)
		{
			cost = gs.timeSkipMin;
		}
		else if (seconds <= HOUR)
		{
			cost = Interpolate(seconds, MINUTE, gs.timeSkipMin, HOUR, gs.timeSkipHour);
		}
		else if (seconds <= DAY)
		{
			cost = Interpolate(seconds, HOUR, gs.timeSkipHour, DAY, gs.timeSkipDay);
		}
		else
		{
			cost = Interpolate(seconds, DAY, gs.timeSkipDay, WEEK, gs.timeSkipWeek);
		}

		return Math.Max(1, (int)Math.Ceiling(cost));
	}

	private static double Interpolate(int seconds, int fromSeconds, int fromCost, int toSeconds, int toCost)
	{
		double ratio = (double)(seconds - fromSeconds) / (toSeconds - fromSeconds);
		return fromCost + (toCost - fromCost) * ratio;
	}
}
