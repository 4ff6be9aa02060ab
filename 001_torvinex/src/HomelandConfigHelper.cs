using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// Which homelands a reward token unlocks: those that list it in tokensRequired.
/// </summary>
public static class HomelandConfigHelper
{
	public static List<HomelandTemplate> HomelandsUnlockedByToken(string tokenId)
	{
		return GameManager.instance.gameConfig.homelands.FindAll(h => h.tokensRequired.Contains(tokenId));
	}

	public static bool RewardTokenUnlocksHomeland(string tokenId)
	{
		return HomelandsUnlockedByToken(tokenId).Count > 0;
	}
}
