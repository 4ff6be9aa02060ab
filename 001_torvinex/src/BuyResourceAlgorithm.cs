using System;
using com.torvinex.panda.proto;

/// <summary>
/// Premium cost of buying an amount of another resource: amount ^ (1 / resConvCo) / resConvBase
/// from the global settings, rounded up (with the defaults 6 and 1.2, 1,000 costs 53). A setting
/// of 0 or less counts as 1.
/// </summary>
public static class BuyResourceAlgorithm
{
	/// <summary>
	/// 0 or less costs nothing, premium costs itself, any other positive amount costs at least 1.
	/// </summary>
	public static int GetCostToBuyResource(ResourceTypes resource, int amount)
	{
		if (amount <= 0)
		{
			return 0;
		}
		if (resource == ResourceTypes.Premium)
		{
			return amount;
		}

		GlobalSettings gs = GameManager.instance.gameConfig.globalSettings;
		double divisor = gs.resConvBase > 0f ? gs.resConvBase : 1f;
		double exponent = gs.resConvCo > 0f ? 1.0 / gs.resConvCo : 1.0;
		double cost = Math.Pow(amount, exponent) / divisor;
		return Math.Max(1, (int)Math.Ceiling(cost));
	}
}
