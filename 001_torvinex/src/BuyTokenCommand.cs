/*
 * Buys one reward token. When both the cost and the template are present, it spends the cost from
 * the profile, grants the token by template id, fills a buy-token audit entry for the remote side
 * and tracks a purchase analytics event.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;

public class BuyTokenCommand : AuditChangeCommand
{
	private UserProfile profile;
	private RewardTokenTemplate tokenTemplate;
	private Cost tokenCost;
	
	public BuyTokenCommand(UserProfile userProfile, RewardTokenTemplate template, Cost cost)
	{
		this.profile = userProfile;
		this.tokenTemplate = template;
		this.tokenCost = cost;
	}
	
	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		// A missing cost or template leaves the profile and the audit untouched, so nothing is
		// spent or recorded.
		if (tokenCost == null || tokenTemplate == null)
		{
			return;
		}

		profile.SpendResource(tokenCost);
		profile.AddRewardToken(tokenTemplate.id);
		BuyRewardTokenAuditChange buyTokenAudit =
			new BuyRewardTokenAuditChange();
		buyTokenAudit.RewardTokenId = tokenTemplate.id;
		baseAuditChange.type = AuditChangeType.AUDIT_BUY_REWARD_TOKEN;
		baseAuditChange.buyRewardToken = buyTokenAudit;

		string eventName = Analytics.BUY_TOKEN_EVENT;
		Dictionary<string, object> eventArgs = new Dictionary<string, object>();
		eventArgs.Add("ItemID", tokenTemplate.id);
		eventArgs.Add("Currency", tokenTemplate.purchaseResource);
		// Currency and cost are read from the template's purchase fields rather than from
		// tokenCost, which is the value actually spent above.
		eventArgs.Add("Cost", tokenTemplate.purchasePrice);
		eventArgs.Add("Quantity", 1);
		eventArgs.Add("PurchaseCategory", "BuyToken");
		Analytics.TrackEvent(eventName, eventArgs);
	}
}
