/*
 * Handles the case where the player lacks a resource, offering tiers of 1, 5 or 10 times the cost,
 * with a click buying the chosen amount directly. With includeExtras off, each tier asks only for
 * the amount beyond what the player already holds, and the larger tiers are never offered.
 * GetCostForIndex feeds the tier amounts, button prices and replacement strings. OnButtonClicked
 * reports success from RequirementsHelper.BuyExactResource.
 */
using System.Collections.Generic;
using UnityEngine;
internal class CantAffordCostReason : RequirementFailedReason
{
    /// <summary>
    /// Multipliers per tier: index 0 uses NUM0, index 1 uses NUM1, and any other index uses NUM2.
    /// Unlike the troop variant, the tiers are not clamped to storage.
    /// </summary>
    private const int NUM0 = 1;
    private const int NUM1 = 5;
    private const int NUM2 = 10;
    
    private Cost cost;
    private UserProfile profile;
    /// <summary>
    /// When false, tier amounts are reduced by current holdings so only the shortfall is bought.
    /// </summary>
    private bool includeExtras;
    private PurchaseAnalyticContext context;
    private string item;

    public CantAffordCostReason(Cost cost, UserProfile profile, bool includeExtras, PurchaseAnalyticContext context, string item)
    {
        this.profile = profile;
        this.cost = cost;
        this.includeExtras = includeExtras;
        this.context = context;
        this.item = item;
    }

    private Cost GetCostForIndex(int index)
    {
        // Example: cost 200 with 150 held. Index 0 gives 200, reduced to 50 without extras. Index
        // 1 gives 1000, reduced to 850 without extras, or 1000 with extras.
        var result = new Cost(GetQuantityForIndex(index)*cost.amount,cost.resource);
        if (!includeExtras)
        {
            result.amount -= profile.GetResource(cost.resource);
        }
        return result;
    }

    private int GetQuantityForIndex(int index)
    {
        int quantity;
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
        // Plain tier multiplier with no storage clamp; storage only matters through
        // ShouldHaveOkButton.
        return quantity;
    }

    private int GetMaxBuildable()
    {
        int cap = profile.GetResourceCap(cost.resource);
        int costAmount = cost.amount;
        // Integer division of cap by cost; e.g. cap 1000 and cost 200 give 5, which fails the > 5
        // test for tier 1. cost.amount must be non-zero or the division throws.
        return cap/costAmount;
    }

    public override void OnButtonClicked(int index, out bool shouldBreak, out bool shouldSucceed)
    {
        Cost cost = GetCostForIndex(index);
        // The tier amount is bought exactly, and the purchase result becomes shouldSucceed.
        bool successful = RequirementsHelper.BuyExactResource(cost, profile, context, item);
        shouldBreak = false;
        shouldSucceed = successful;
    }

    public override bool ShouldHaveOkButton(int index)
    {
        // Multiples are offered only with extras enabled and when storage holds more than NUM1 or
        // NUM2 units of the cost.
        if (index == 0)
        {
            return true;
        }
        if (index == 1)
        {
            // Example: cap 2000 and cost 200 give 10, so tier 1 shows (10 > 5) but tier 2 does not
            // (10 is not > 10).
            return GetMaxBuildable() > NUM1 && includeExtras;
        }
        return GetMaxBuildable() > NUM2 && includeExtras;
    }

    public override string GetLangPrefix()
    {
        return "CantAfford";
    }

    public override string GetPrefabName()
    {
        return "UI/CantAffordPanel";
    }

    public override Dictionary<string, string> GetReplacements()
    {
        int currentAmount = profile.GetResource(cost.resource);
        // Shortfall is the single cost minus holdings, independent of the tier amounts; e.g. 200 -
        // 150 = 50.
        int resourceValue = cost.amount - currentAmount;
        Cost extraCost = new Cost(resourceValue, cost.resource);
        Cost currentCost = new Cost(currentAmount, cost.resource);

        // Data for replacements
        Dictionary<string, string> replacements = new Dictionary<string, string>();
        replacements["resource"] = ResourceTypesUtil.GetLocalizedResourceName(cost.resource);
        replacements["cost"] = cost.GetLocalString();
        replacements["needed"] = extraCost.GetLocalString();

        replacements["have"] = currentCost.GetLocalString();
        // Quantities are tier multipliers formatted with thousands separators.
        replacements["quantity0"] = StringUtils.AddCommasToNumber(GetQuantityForIndex(0));
        replacements["quantity1"] = StringUtils.AddCommasToNumber(GetQuantityForIndex(1));
        replacements["quantity2"] = StringUtils.AddCommasToNumber(GetQuantityForIndex(2));
        // Tier costs already reflect the includeExtras reduction, so without extras these show
        // only the remaining amount to buy.
        replacements["cost0"] = "" + GetCostForIndex(0).GetLocalString();
        replacements["cost1"] = "" + GetCostForIndex(1).GetLocalString();
        replacements["cost2"] = "" + GetCostForIndex(2).GetLocalString();
        replacements["premium0"] = new Cost(RequirementsHelper.GetCostToBuyExactResource(GetCostForIndex(0)),ResourceTypes.Premium).GetLocalString();
        replacements["premium1"] = new Cost(RequirementsHelper.GetCostToBuyExactResource(GetCostForIndex(1)),ResourceTypes.Premium).GetLocalString();
        replacements["premium2"] = new Cost(RequirementsHelper.GetCostToBuyExactResource(GetCostForIndex(2)),ResourceTypes.Premium).GetLocalString();

        //Other
        replacements["costName"] = cost.GetLocalResourceName();
        replacements["neededName"] = extraCost.GetLocalResourceName();
        replacements["haveName"] = currentCost.GetLocalResourceName();
        // Amounts are also given apart from the resource names, so a layout can style the number
        // and the name separately.
        replacements["costAmount"] = cost.GetAmountString();
        replacements["neededAmount"] = extraCost.GetAmountString();
        replacements["haveAmount"] = currentCost.GetAmountString();

        return replacements;
    }

    public override bool OverwritesButtonText()
    {
        return false;
    }

    public override Cost GetButtonCost(int index)
    {
        // Premium price of the same tier cost that a click would buy, including the includeExtras
        // reduction.
        return new Cost(RequirementsHelper.GetCostToBuyExactResource(GetCostForIndex(index)), ResourceTypes.Premium);
    }

    public override bool IsCostRelated()
    {
        return true;
    }
}
