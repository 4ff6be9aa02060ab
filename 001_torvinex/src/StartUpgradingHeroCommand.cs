/*
 * Begins a hero's upgrade. With both hero and cost present, it spends the cost from the game
 * profile, records the hero type and upgrade cost in the audit change, and sends a Hero.Upgrade
 * analytics event keyed by hero id. Unlike the skip commands there is no afterExecute step, and if
 * the hero or the cost is null only an error is logged.
 */
using System.Collections.Generic;

using com.torvinex.network;
using com.torvinex.panda.proto;

public class StartUpgradingHeroCommand : AuditChangeCommand
{
	private OwnedHero hero;
    private Cost cost;

	public StartUpgradingHeroCommand(OwnedHero hero, Cost costToUpgrade)
	{
		this.hero = hero;
        this.cost = costToUpgrade;
	}

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
    {
    	if (hero != null && cost != null)
    	{
    		GameManager.instance.profile.SpendResource(cost.resource, cost.amount, false);

            StartUpgradingHeroAuditChange startUpgradingHeroAuditChange = new StartUpgradingHeroAuditChange();
            baseAuditChange.type = AuditChangeType.AC_START_UPGRADING_HERO;
            startUpgradingHeroAuditChange.heroType = hero.GetHeroType();
            startUpgradingHeroAuditChange.costToUpgrade = cost.ToResourceTransferObject();
            baseAuditChange.startUpgradingHero = startUpgradingHeroAuditChange;

            SendHeroUpgradeAnalytics();
	    }
	    else
	    {
	    	Logger.ErrorCh("audit", ErrorCode.HERO_ERROR, "Error starting to upgrade hero - hero: " + hero + " and cost: " + cost);
	    }
    }

    private void SendHeroUpgradeAnalytics()
    {
        if (cost != null && hero != null)
        {
            Dictionary<string, object> analyticsParams = new Dictionary<string, object>();
            // The purchase category here is START_HERO_UPGRADE_EVENT, while the skip commands use
            // PAY_TO_SKIP_PRODUCTION_QUEUE_EVENT.
            analyticsParams.Add(Analytics.PURCHASE_CATEGORY_PARAM, Analytics.START_HERO_UPGRADE_EVENT);
            analyticsParams.Add(Analytics.COST_PARAM, cost.amount);
            analyticsParams.Add(Analytics.CURRENCY_PARAM, cost.resource);
            analyticsParams.Add(Analytics.ITEM_ID_PARAM, hero.GetHeroId());
            Analytics.TrackEvent("Hero.Upgrade", analyticsParams);
        }
    }
}
