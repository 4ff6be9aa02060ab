/*
 * Reports a resource shortfall under the "CantAffordGas" text, with no purchase tiers or custom
 * click handling. The only data it supplies are localized strings for the resource, the full cost,
 * the amount still needed and the amount held.
 */
using System.Collections.Generic;

internal class CantAffordGasCostReason : RequirementFailedReason
{
    private UserProfile profile;
    private Cost cost;
    
    //Constructor
    public CantAffordGasCostReason(Cost cost, UserProfile profile)
    {
        this.profile = profile;
        this.cost = cost;
    }
    
    public override string GetLangPrefix()
    {
        return "CantAffordGas";
    }

    public override Dictionary<string, string> GetReplacements()
    {
        int currentAmount = profile.GetResource(cost.resource);
        // Shortfall is cost minus holdings; e.g. cost 500 with 120 held gives 380 needed.
        int resourceValue = cost.amount - currentAmount;
        Cost extraCost = new Cost(resourceValue, cost.resource);
        Cost currentCost = new Cost(currentAmount, cost.resource);

        //Data for replacements
        Dictionary<string, string> replacements = new Dictionary<string, string>();
        replacements["resource"] = ResourceTypesUtil.GetLocalizedResourceName(cost.resource);
        replacements["cost"] = cost.GetLocalString();
        replacements["needed"] = extraCost.GetLocalString();
        replacements["have"] = currentCost.GetLocalString();

        return replacements;
    }

    public override bool IsCostRelated()
    {
        return true;
    }
}
