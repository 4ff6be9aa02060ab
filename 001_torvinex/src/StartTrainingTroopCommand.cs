/*
 * Queues one troop for training. It spends the template's purchase cost from the game profile and
 * sends a training analytics event with the cost and the two resource balances. It then records
 * the building id, troop type and queued time in the audit change. The troop type and start time
 * come from the production item rather than the template, so both objects must be supplied.
 */
using System;
using System.Collections.Generic;

using com.torvinex.network;
using com.torvinex.panda.proto;

public class StartTrainingTroopCommand : AuditChangeCommand
{
    private int buildingId;
    private TroopTemplate template;
    private ProductionItemTO item;
    
    public StartTrainingTroopCommand(int buildingId, TroopTemplate template, ProductionItemTO item)
    {
        this.buildingId = buildingId;
        this.template = template;
        this.item = item;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
    {
        UserProfile profile = GameManager.instance.profile;
        profile.SpendResource(template.purchaseCost);
        // The balances are read after SpendResource, so they reflect the profile after that call.
        // The troop upgrade command reads them before spending.
        int liquidCount = profile.GetResource(ResourceTypes.Liquid);
        int solidCount = profile.GetResource(ResourceTypes.Solid);
        string analyticsEvent = Analytics.TRAIN_TROOPS_EVENT;
        Dictionary<string, object> analyticsParams = new Dictionary<string, object>();
        analyticsParams.Add(Analytics.ITEM_ID_PARAM, template.id);
        analyticsParams.Add(Analytics.CURRENCY_PARAM, template.purchaseCost.resource.ToString().ToLower());
        analyticsParams.Add(Analytics.COST_PARAM, template.purchaseCost.amount);
        analyticsParams.Add(Analytics.QUANTITY_PARAM, 1);
        analyticsParams.Add(Analytics.PURCHASE_CATEGORY_PARAM, Analytics.TROOP_TRAINING);
        analyticsParams.Add("ige_essence_balance", liquidCount);
        analyticsParams.Add("ige_jade_balance", solidCount);
        Analytics.TrackEvent(analyticsEvent, analyticsParams);
        
        var startTrainingTroopAuditChange = new StartTrainingTroopAuditChange();
        startTrainingTroopAuditChange.productionBuildingId = buildingId;
        startTrainingTroopAuditChange.troopType = item.id;
        startTrainingTroopAuditChange.startTime = item.queuedTime;
        
        baseAuditChange.type = AuditChangeType.AC_START_TRAINING_TROOP;
        baseAuditChange.startTrainingTroop = startTrainingTroopAuditChange;
    }
}
