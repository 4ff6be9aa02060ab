/*
 * Reports a shortfall of a resource that can be bought in the shop. A click ends the prompt
 * without success, and DoAction opens the shop at the Gas resource location. Text comes from the
 * "CantAffordOnyx" keys. GetReplacements fills the resource name, cost, shortfall and holdings.
 */
using System.Collections.Generic;
using UnityEngine;

internal class CantAffordPurchaseableGasCostReason : RequirementFailedReason
{
    private Cost cost;
    private UserProfile profile;

    //New Constructor
    public CantAffordPurchaseableGasCostReason(Cost cost, UserProfile profile)
    {

        this.profile = profile;
        this.cost = cost;
    }

    public override void OnButtonClicked(int index, out bool shouldBreak, out bool shouldSucceed)
    {
        // Break without success, so the requirement stays unmet; any purchase happens in the shop
        // opened by DoAction.
        shouldBreak = true;
        shouldSucceed = false;
    }

    public override void DoAction(int index)
    {

        // The shop location is built for Gas regardless of which resource the cost is in.
        ShopPanel.CreateAndAddToUI(ShopLocation.CreateForResource(ResourceTypes.Gas));
    }

    public override string GetLangPrefix()
    {
        return "CantAffordOnyx";
    }


    public override Dictionary<string, string> GetReplacements()
    {
        int currentAmount = profile.GetResource(cost.resource);
        // Shortfall is cost minus holdings; e.g. cost 80 with 30 held gives 50 needed.
        int resourceValue = cost.amount - currentAmount;
        Cost extraCost = new Cost(resourceValue, cost.resource);
        Cost currentCost = new Cost(currentAmount, cost.resource);

        // Data for replacements
        Dictionary<string, string> replacements = new Dictionary<string, string>();
        replacements["resource"] = ResourceTypesUtil.GetLocalizedResourceName(cost.resource);
        replacements["cost"] = cost.GetLocalString();
        replacements["needed"] = extraCost.GetLocalString();

        replacements["have"] = currentCost.GetLocalString();

        return replacements;
    }

    public override bool OverwritesButtonText()
    {
        return false;
    }

    public override bool IsCostRelated()
    {
        return true;
    }
}
