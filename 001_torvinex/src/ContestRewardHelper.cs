/*
 * Classifies contest reward templates by their rewardType string and rewardObject, and builds
 * their display name and description. GetRewardType maps the string to a ContestRewardType, and
 * every Is* check goes through it, so a string that matches none of the three constants is Unknown
 * and fails every type check. The visibility and homeland-unlock checks combine the contest-unlock
 * type with HomelandConfigHelper's token lookup. GetPositionRange turns the leaderboard range
 * string into a PositionRange, and GetRewardName tries a chain of sources, from a localization key
 * to building, homeland and contest names.
 */
using System.Collections.Generic;

public static class ContestRewardHelper
{
	public const string BUILDING = "building";
	public const string CURRENCY = "currency";
	public const string CONTEST_UNLOCK = "contestUnlock";

	public static ContestRewardType GetRewardType(com.torvinex.panda.proto.ContestRewardTemplate temp)
	{
    	return GetRewardType(temp.rewardType);
    }
	
	/// <summary>
	/// Matching is exact and case-sensitive, so null or any other string, such as "Building", falls
	/// through to Unknown.
	/// </summary>
	public static ContestRewardType GetRewardType(string rewardType) {
		switch (rewardType) {
			case BUILDING:
				return ContestRewardType.Building;
			case CURRENCY:
				return ContestRewardType.Currency;
			case CONTEST_UNLOCK:
				return ContestRewardType.ContestUnlock;
			default:
			break;
		}

		return ContestRewardType.Unknown;
	}

    public static bool IsRewardOfType(com.torvinex.panda.proto.ContestRewardTemplate reward, ContestRewardType rewardType)
    {
        return (GetRewardType(reward) == rewardType);
    }
    
    public static bool IsVisibleReward(com.torvinex.panda.proto.ContestRewardTemplate reward)
    {
        // True for every reward that is not a contest unlock; a contest unlock is visible only
        // when its rewardObject token unlocks a homeland.
        bool isContestUnlock = IsContestUnlock(reward);
        return (!isContestUnlock || HomelandConfigHelper.RewardTokenUnlocksHomeland(reward.rewardObject));            
    }
    
    public static bool IsRewardHomelandUnlock(com.torvinex.panda.proto.ContestRewardTemplate reward)
    {
        // For contest unlocks this is the same test as IsVisibleReward, so a homeland-unlock
        // reward is always also visible, while a contest unlock that unlocks no homeland is
        // neither.
        bool isContestUnlock = IsContestUnlock(reward);
        return (isContestUnlock && HomelandConfigHelper.RewardTokenUnlocksHomeland(reward.rewardObject));        
    }
    
	public static bool IsContestUnlock(com.torvinex.panda.proto.ContestRewardTemplate reward)
	{
        return IsRewardOfType(reward, ContestRewardType.ContestUnlock);
	}

    public static bool IsBuilding(com.torvinex.panda.proto.ContestRewardTemplate reward)
    {
        return IsRewardOfType(reward, ContestRewardType.Building);
    }

    public static bool IsCurrency(com.torvinex.panda.proto.ContestRewardTemplate reward)
    {
        return IsRewardOfType(reward, ContestRewardType.Currency);
    }

	public static bool IsPremiumCurrency(com.torvinex.panda.proto.ContestRewardTemplate reward)
	{
		return IsRewardOfType(reward, ContestRewardType.Currency) && reward.rewardObject == "premium";
	}

	public static bool IsOnyxCurrency(com.torvinex.panda.proto.ContestRewardTemplate reward)
	{
		return IsRewardOfType(reward, ContestRewardType.Currency) && reward.rewardObject == "gas";
	}

	public static bool IsNonPremiumCurrency(com.torvinex.panda.proto.ContestRewardTemplate reward)
	{
		// Counts every currency reward whose rewardObject is anything other than "premium",
		// including "gas".
		return IsRewardOfType(reward, ContestRewardType.Currency) && reward.rewardObject != "premium";
	}

	/// <summary>
	/// Returns the position range (such as 2-7 or 3-3).
	/// </summary>
	/// <returns>The position range.</returns>
	/// <param name="reward">Reward.</param>
	public static PositionRange GetPositionRange(com.torvinex.panda.proto.ContestRewardTemplate reward)
	{
		string range = reward.leaderboardPositionRange;
		string[] s = StringUtils.SplitByHyphen(range);
		// One part gives equal min and max, so "3" gives 3-3; two parts give min and max in order,
		// so "2-7" gives 2 and 7; int.Parse throws a FormatException if a part is not a whole
		// number.
		if (s.Length == 1)
		{
			int num = int.Parse(s[0]);
			return new PositionRange
			{
				min = num,
				max = num
			};
		}
		else if (s.Length == 2)
		{
			int min  = int.Parse(s[0]);
			int max = int.Parse(s[1]);

			return new PositionRange
			{
				min = min,
				max = max
			};
		}

		// Any other part count is logged and answered with a PositionRange that keeps its default
		// values.
		Logger.ErrorCh("config",
		    ErrorCode.CONTEST_TEMPLATE_ERROR,
		    "Failed to get leaderboard position range from range string " + range);
		return new PositionRange();
	}

    /// <summary>
    /// Returns whether the reward is visible and so has to be claimed by the player.
    /// </summary>
    /// <param name="reward">Reward.</param>
	public static bool RewardRequiresManualClaim(com.torvinex.panda.proto.ContestRewardTemplate reward)
	{		
        return IsVisibleReward(reward);
	}

#region Rewards
	public static string GetRewardName(com.torvinex.panda.proto.ContestRewardTemplate template)
	{
		// A null template returns the empty string without logging.
		if (template != null)
		{
		    // A non-empty rewardNameKey overrides every type-based name below.
		    if (!string.IsNullOrEmpty(template.rewardNameKey))
		    {
		        return Lang.GetString(template.rewardNameKey);
		    }
		    else if (IsCurrency(template))
		    {
		        // Currency names come from the ContestResourceReward string, with the quantity and
		        // the localized resource name filled in.
		        ResourceTypes resource = ResourceTypesUtil.ResourceFromString(template.rewardObject);
		        return Lang.GetString(
		            "ContestResourceReward",
		            new Dictionary<string, string>()
		            {
		                {"quantity", StringUtils.AddCommasToNumber(template.rewardQuantity)},
		                {"resource", ""+ResourceTypesUtil.GetLocalizedResourceName(resource)}
		            });
		    }
		    else if (IsBuilding(template))
		    {
		        BuildingTemplate buildingTemp = ContestHelper.GetBuildingForReward(template);
		        // A building reward whose template is not found falls through to the error log
		        // below.
		        if (buildingTemp != null)
		        {
		            return buildingTemp.GetLocalName();
		        }
		    }
		    else if (IsContestUnlock(template))
		    {
		        List<com.torvinex.panda.proto.HomelandTemplate> homelands =
                    HomelandConfigHelper.HomelandsUnlockedByToken(template.rewardObject);
                if (homelands.Count > 0)
                {
                    // Only the first homeland unlocked by the token names the reward.
                    return Lang.GetString(homelands[0].name);
                }

		        // could not find a homeland unlocked by this token so try war
		        foreach (com.torvinex.panda.proto.ContestTemplate temp in GameManager.instance.gameConfig.contests)
		        {
                    // The first contest that requires this token and also has a helper supplies
                    // the name; if none does, the loop ends and the error below is logged.
                    if (temp.contestRewardRequired == template.rewardObject)
                    {
                        ContestHelper contest = GameManager.instance.gameConfig.GetContestHelper(temp.id);
                        if (contest != null)
                        {
                            return contest.GetContestName();
                        }
                    }
		        }
		    }

		    // Reached by every non-null template that no branch above could name, including
		    // Unknown types.
		    Logger.ErrorCh("Contests",
		        ErrorCode.CONTEST_TEMPLATE_ERROR,
		        "Could not find reward name for reward " + template.rewardObject);
		}

		return string.Empty;
	}

	public static string GetRewardDesc(com.torvinex.panda.proto.ContestRewardTemplate template)
	{
		if (template != null)
		{
			// Unlike the name, the description has no fallback and is looked up with rewardDescKey
			// exactly as given.
			return Lang.GetString(template.rewardDescKey);
		}

		return string.Empty;
	}
	#endregion

}
