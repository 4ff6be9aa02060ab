/// <summary>
/// What a contest reward gives (see ContestRewardHelper.GetRewardType).
/// </summary>
public enum ContestRewardType
{
	Unknown,
	Building,
	Currency,
	ContestUnlock
}
