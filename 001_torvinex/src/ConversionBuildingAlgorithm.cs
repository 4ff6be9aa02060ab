using System;

/// <summary>
/// Premium cost of finishing a resource conversion early: the time skip cost scaled by the global
/// conversionPayToSkipMultiplier (a multiplier of 0 or less counts as 1).
/// </summary>
public static class ConversionBuildingAlgorithm
{
	public static Cost GetCostForTimeToSkip(int secondsRemaining)
	{
		float multiplier = GameManager.instance.gameConfig.globalSettings.conversionPayToSkipMultiplier;
		if (multiplier <= 0f)
		{
			multiplier = 1f;
		}
		int cost = (int)Math.Ceiling(TimeCostAlgorithm.GetCostForTime(secondsRemaining) * multiplier);
		return new Cost(cost, ResourceTypes.Premium);
	}
}
