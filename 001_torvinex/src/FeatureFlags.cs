/// <summary>
/// Client features switched on by the game config (GameConfig.FeatureEnabled); the config lists
/// enabled features by these names.
/// </summary>
public enum FeatureFlags
{
	AllowAdminGrantSkillPoints,
	AllowSkillPointResets,
	AndroidBackButtonLogic,
	CampSplitting,
	CampUIChanges,
	CheckIfSkuDetailsExist,
	ConquestLeaderboard,
	ProfilePanel,
	SendFirstTimeAnalyticEvent,
	SendFirstTimeAnalyticEventForLoggin,
	ShowFacebookFriendImages,
	TwoYearAniversaryNameColour,
	UseLegacyLogstash,
	UseThreadedNetworking,
	VisibleOnyx
}
