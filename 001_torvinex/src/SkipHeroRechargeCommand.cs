/*
 * Pays to skip a hero's recharge in two phases. First, executeAndPopulateAuditForRemote spends the
 * cost from the game profile and records the hero id and cost in the audit change. Later,
 * afterExecute calls the hero's pay-to-skip heal. If the hero or the cost is null, the spend and
 * the audit entry are skipped and an error is logged.
 */
using com.torvinex.network;
using com.torvinex.panda.proto;

using UnityEngine;

public class SkipHeroRechargeCommand : AuditChangeCommand
{
    private OwnedHero hero;
    private Cost cost;

    public SkipHeroRechargeCommand(OwnedHero hero, Cost costToSkip)
    {
        this.hero = hero;
        this.cost = costToSkip;
    }
    
    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
    {
        if (hero != null && cost != null)
        {
            GameManager.instance.profile.SpendResource(cost.resource, cost.amount, false);

            SkipHeroRechargeAuditChange skipHeroRechargeAuditChange = new SkipHeroRechargeAuditChange();
            baseAuditChange.type = AuditChangeType.AC_SKIP_HERO_RECHARGE;
            skipHeroRechargeAuditChange.heroId = hero.GetHeroId();
            skipHeroRechargeAuditChange.costToSkip = cost.ToResourceTransferObject();
            baseAuditChange.skipHeroRecharge = skipHeroRechargeAuditChange;
        }
        else
        {
            Logger.ErrorCh("audit", ErrorCode.HERO_ERROR, "Error recharging hero - hero: " + hero + " and cost: " + cost);
        }
    }
    
    protected override void afterExecute()
    {
        // Only the hero is checked here, so the heal runs whenever a hero was given.
        if (hero != null)
        {
            hero.DoPayToSkipHeal();
        }
    }
}
