/*
 * Resets all personal skill points for a cost. The request reports before and after values for
 * premium currency and skill points. The cost is spent and the points are reset locally only in
 * the success handler, and only while the AllowSkillPointResets feature flag is on.
 */
using com.torvinex.panda.proto;

public class ClearPersonalPerksCommand : RpcCommand {

	private Cost costToResetAllPerks;
	private UserProfile profile;

	public ClearPersonalPerksCommand(Cost costToResetAllPerks, UserProfile profile)
	{
		this.costToResetAllPerks = costToResetAllPerks;
		this.profile = profile;
	}

	public override BaseReq buildReq()
	{
		ReqClearPersonalPerks reqClearPersonalPerks = new ReqClearPersonalPerks();

		int diamondsBefore = profile.GetPremiumResourceAmount();
		reqClearPersonalPerks.diamondsBefore = diamondsBefore;
		// The cost's amount is subtracted from the premium balance whatever the cost's resource
		// type is. For example, 500 before and a cost of 100 gives 400.
		reqClearPersonalPerks.diamondsAfter = diamondsBefore - costToResetAllPerks.amount;

		UserSkillPoints points = profile.SkillPoints;

		reqClearPersonalPerks.skillPointsAvailableBefore = points.SkillPointsAvailable;
		// After a reset every earned point is available again and none stay spent. For example, 3
		// available and 7 spent out of 10 earned become 10 available and 0 spent.
		reqClearPersonalPerks.skillPointsAvailableAfter = points.GetTotalEarnedSkillPoints();

		reqClearPersonalPerks.skillPointsSpentBefore = points.SkillPointsSpent;
		reqClearPersonalPerks.skillPointsSpentAfter = 0;

		return new BaseReq{
			type = ReqRepType.REQ_CLEAR_PERSONAL_PERKS,
			reqClearPersonalPerks = reqClearPersonalPerks,
		};
	}

	protected override void HandleMocked()
	{
		if (!GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.AllowSkillPointResets))
		{
			return;
		}

		BaseResp mockResponse = new BaseResp();
		RespClearPersonalPerks response = new RespClearPersonalPerks();

		mockResponse.respClearPersonalPerks = response;
		onResponseSuccess(mockResponse);
	}

	protected override void onResponseSuccess(BaseResp response)
	{
		// With the flag off the response is ignored entirely, including the base handler.
		if (!GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.AllowSkillPointResets))
		{
			return;
		}

		Logger.InfoCh("PersonalPerk", "Clearing personal perks.");

		// Spending and the reset go through GameManager's profile rather than the profile field
		// used to build the request.
		GameManager.instance.profile.SpendResource(costToResetAllPerks.resource, costToResetAllPerks.amount);
		GameManager.instance.profile.SkillPoints.ResetSkillPoints();
		base.onResponseSuccess(response);
	}
}
