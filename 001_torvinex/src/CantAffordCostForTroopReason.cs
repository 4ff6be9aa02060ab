/*
 * Handles the case where the player lacks a resource to train a troop, offering three purchase
 * tiers of 1, 10 or 50 units of the per-troop cost. Each tier is clamped to how many units the
 * player's storage cap can hold. GetQuantityForIndex picks and clamps a tier count, and
 * GetCostForIndex turns it into a resource amount. GetReplacements and GetButtonCost price each
 * tier in premium currency. ShouldHaveOkButton hides the larger tiers when storage is too small
 * for them. A click does not buy anything here; it opens the buy-resource panel for the chosen
 * tier.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
internal class CantAffordCostForTroopReason : RequirementFailedReason
{
    /// <summary>
    /// Troop counts per tier: index 0 uses NUM0, index 1 uses NUM1, and any other index uses NUM2.
    /// </summary>
    private const int NUM0 = 1;
    private const int NUM1 = 10;
    private const int NUM2 = 50;
    
    /// <summary>
    /// Cost of a single troop; every tier amount is a multiple of it.
    /// </summary>
    private Cost cost;
    private UserProfile profile;
    private TroopTemplate troop;
    private PurchaseAnalyticContext context;
    private string item;

    // Constructor
    public CantAffordCostForTroopReason(Cost cost, UserProfile profile, TroopTemplate troop, PurchaseAnalyticContext context, string item)
    {
        this.profile = profile;
        this.cost = cost;
        this.troop = troop;
        this.context = context;
        this.item = item;
    }

    private Cost GetCostForIndex(int index)
    {
        // Tier amount is the clamped troop count times the unit amount, in the same resource; e.g.
        // 10 troops at 30 each give 300.
        return new Cost(GetQuantityForIndex(index)*cost.amount,cost.resource);
    }

    private int GetQuantityForIndex(int index)
    {
        int quantity;
        // Index 0 and 1 map to their own tier, and any other index falls through to the 50-troop
        // tier.
        switch (index)
        {
            case 0:
                quantity = NUM0;
                break;
            case 1:
                quantity = NUM1;
                break;
            default:
                quantity = NUM2;
                break;
        }

        // Clamp so a tier never asks for more than storage can hold; e.g. cap 1000 and unit 30
        // give 33, so the 50 tier becomes 33.
        int maxBuildable = GetMaxBuildable();
        if (quantity > maxBuildable)
        {
            quantity = maxBuildable;
        }
        return quantity;
    }

    private int GetMaxBuildable()
    {
        // Integer division truncates, so cap 1000 and unit 30 yield 33; cost.amount must be
        // non-zero or the division throws.
        int cap = profile.GetResourceCap(cost.resource);
        int costAmount = cost.amount;
        return cap/costAmount;
    }

    /// <summary>
    /// Both outs stay false: the click only hands off to the buy-resource panel, which carries the
    /// tier cost, its premium price, the analytics context and the item.
    /// </summary>
    public override void OnButtonClicked(int index, out bool shouldBreak, out bool shouldSucceed)
    {
        Cost cost = GetCostForIndex(index);
        shouldBreak = false;
        // Premium price for the tier amount is taken from BuyResourceAlgorithm here, while
        // GetButtonCost and the premium replacements use
        // RequirementsHelper.GetCostToBuyExactResource.
        int premium = BuyResourceAlgorithm.GetCostToBuyResource(cost.resource, cost.amount);
        BuyResourcePanel.AddToRootUI(cost, new Cost(premium, ResourceTypes.Premium), context, item);
        shouldSucceed = false;
    }

    /// <summary>
    /// Tier 0 is always offered; the larger tiers need storage for strictly more troops than the
    /// tier size. With cap 1000 and unit 30 (33 troops), tier 1 shows because 33 &gt; 10, and tier
    /// 2 hides because 33 is not &gt; 50.
    /// </summary>
    public override bool ShouldHaveOkButton(int index)
    {
        if (index == 0)
        {
            return true;
        }
         if (index == 1)
        {
            return GetMaxBuildable() > NUM1;
        }
        return GetMaxBuildable() > NUM2;
    }

    public override string GetLangPrefix()
    {
        return "CantAffordTroop";
    }

    public override String GetPrefabName()
    {
        return "UI/CantAffordTroop";
    }

    public override Dictionary<string, string> GetReplacements()
    {
        int currentAmount = profile.GetResource(cost.resource);
        // Shortfall is the unit cost minus current holdings; e.g. cost 300 with 120 held gives a
        // needed value of 180.
        int resourceValue = cost.amount - currentAmount;
        Cost extraCost = new Cost(resourceValue, cost.resource);
        Cost currentCost = new Cost(currentAmount, cost.resource);

        // Data for replacements
        Dictionary<string, string> replacements = new Dictionary<string, string>();
        replacements["resource"] = ResourceTypesUtil.GetLocalizedResourceName(cost.resource);
        replacements["cost"] = cost.GetLocalString();
        replacements["needed"] = extraCost.GetLocalString();

        replacements["have"] = currentCost.GetLocalString();
        // Quantities are clamped tier counts written as plain integers; e.g. "10", or "33" when
        // storage limits the 50 tier.
        replacements["quantity0"] = "" + GetQuantityForIndex(0);
        replacements["quantity1"] = "" + GetQuantityForIndex(1);
        replacements["quantity2"] = "" + GetQuantityForIndex(2);
        replacements["cost0"] = "" + GetCostForIndex(0).GetLocalString();
        replacements["cost1"] = "" + GetCostForIndex(1).GetLocalString();
        replacements["cost2"] = "" + GetCostForIndex(2).GetLocalString();
        // Premium prices for each tier come from the clamped tier cost, so they match what
        // GetButtonCost returns for the same index.
        replacements["premium0"] = new Cost(RequirementsHelper.GetCostToBuyExactResource(GetCostForIndex(0)),ResourceTypes.Premium).GetLocalString();
        replacements["premium1"] = new Cost(RequirementsHelper.GetCostToBuyExactResource(GetCostForIndex(1)),ResourceTypes.Premium).GetLocalString();
        replacements["premium2"] = new Cost(RequirementsHelper.GetCostToBuyExactResource(GetCostForIndex(2)),ResourceTypes.Premium).GetLocalString();
        replacements["troop"] = troop.GetLocalName();

        return replacements;
    }

    public override bool OverwritesButtonText()
    {
        return false;
    }

    public override Cost GetButtonCost(int index)
    {
        // Button shows the premium price of the clamped tier cost for this index.
        return new Cost(RequirementsHelper.GetCostToBuyExactResource(GetCostForIndex(index)),ResourceTypes.Premium);
    }

    public override String GetImagePath(int index)
    {
        Cost cost = GetCostForIndex(index);
        // Premium tiers get no image; Liquid uses the Liquid art, and every other resource uses
        // Solid.
        if (cost.resource == ResourceTypes.Premium)
        {
            return null;
        }
        String resourceType = cost.resource == ResourceTypes.Liquid
                                      ? "Liquid"
                                      : "Solid";
        // The tier index is appended to the path; e.g. Liquid at index 1 gives
        // "jpgs/Store/FillLiquid1".
        return "jpgs/Store/Fill"+resourceType+index;
    }

    public override bool IsCostRelated()
    {
        return true;
    }
}
