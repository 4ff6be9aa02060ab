/*
 * Pays to finish a hero's upgrade at once. The first phase spends the cost through the profile,
 * records the hero type and cost in the audit change, and sends a Hero.SkipUpgrade analytics event
 * keyed by hero id. Then afterExecute calls the hero's pay-to-skip upgrade. If the hero or the
 * cost is null, the first phase only logs an error, while afterExecute still checks just the hero.
 */
using System.Collections.Generic;

using com.torvinex.network;
using com.torvinex.panda.proto;

public class SkipUpgradingHeroCommand : AuditChangeCommand
{
	private OwnedHero hero;
    private Cost cost;

	public SkipUpgradingHeroCommand(OwnedHero hero, Cost costToSkip)
	{
		this.hero = hero;
		this.cost = costToSkip;
	}

	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		if (hero != null && cost != null)
		{
			// This uses the Cost overload of SpendResource, whereas the hero recharge and hero
			// upgrade commands pass the resource, the amount and false.
			GameManager.instance.profile.SpendResource(cost);

			SkipUpgradingHeroAuditChange skipUpgradingHeroAuditChange = new SkipUpgradingHeroAuditChange();
			baseAuditChange.type = AuditChangeType.AC_SKIP_UPGRADING_HERO;
			skipUpgradingHeroAuditChange.heroType = hero.GetHeroType();
			skipUpgradingHeroAuditChange.costToSkip = cost.ToResourceTransferObject();
			baseAuditChange.skipUpgradingHero = skipUpgradingHeroAuditChange;

			SendHeroUpgradeSkipAnalytics();
		}
		else
		{
			Logger.ErrorCh("audit", ErrorCode.HERO_ERROR, "Error skipping upgrade hero - hero: " + hero + " and cost: " + cost);
		}
	}

	protected override void afterExecute()
	{
		if (hero != null)
		{
			hero.DoPayToSkipUpgrade();
		}
	}

	private void SendHeroUpgradeSkipAnalytics()
	{
		if (cost != null && hero != null)
		{
			Dictionary<string, object> analyticsParams = new Dictionary<string, object>();
			analyticsParams.Add(Analytics.PURCHASE_CATEGORY_PARAM, Analytics.PAY_TO_SKIP_PRODUCTION_QUEUE_EVENT);
			analyticsParams.Add(Analytics.COST_PARAM, cost.amount);
			analyticsParams.Add(Analytics.CURRENCY_PARAM, cost.resource);
			analyticsParams.Add(Analytics.ITEM_ID_PARAM, hero.GetHeroId());
			Analytics.TrackEvent("Hero.SkipUpgrade", analyticsParams);
		}
	}
}
