using System.Collections.Generic;

/// <summary>
/// What every player profile has, and what notifications and feed items reach through their
/// Profile: honour, activity time, skill points, the rewards waiting to be claimed, and resources
/// and buildings.
/// </summary>
public abstract class Profile
{
	public string clide;
	public string username;
	public int honour;
	/// <summary>
	/// Last time the player was active (Unix ms).
	/// </summary>
	public long lastActiveTime;
	public UserSkillPoints SkillPoints;
	/// <summary>
	/// Reward notifications not yet claimed, by their sequenced timestamp.
	/// </summary>
	public Dictionary<string, BaseRewardNotificationItem> unclaimedRewards = new Dictionary<string, BaseRewardNotificationItem>();

	/// <summary>
	/// With capToStorage the amount stops at the storage cap; purchaseCost is the money paid for
	/// it, when bought.
	/// </summary>
	public abstract void AddResource(ResourceTypes type, int amount, bool capToStorage = false, float purchaseCost = 0f);

	public abstract TileEntity FindEntityOfType(string type);

	public abstract int FindEntitiesCountOfType(string type);
}
