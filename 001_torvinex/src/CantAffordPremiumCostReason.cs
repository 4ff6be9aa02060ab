/*
 * Reports a premium-currency shortfall. A click ends the prompt without success, and DoAction
 * opens the premium purchase UI so the player can top up. GetReplacements supplies the resource
 * name, full cost, shortfall and current holdings as localized strings.
 */
using System.Collections.Generic;
using UnityEngine;

internal class CantAffordPremiumCostReason : RequirementFailedReason
{
    private Cost cost;
    private UserProfile profile;
    
    //New Constructor
    public CantAffordPremiumCostReason(Cost cost, UserProfile profile)
    {

        this.profile = profile;
        this.cost=cost;
    }
    
    public override void OnButtonClicked(int index, out bool shouldBreak, out bool shouldSucceed)
    {
        // Break without success: the requirement stays unmet, and any purchase happens through the
        // store UI opened by DoAction.
        shouldBreak = true;
        shouldSucceed = false;
    }

    public override void DoAction(int index)
    {
        // The purchase UI is opened with a null argument.
        PurchaseUtil.GetInstance().ShowPurchaseUI(null);
    }

    public override string GetLangPrefix()
    {
        return "CantAffordPremium";
    }


    public override Dictionary<string, string> GetReplacements()
    {
        int currentAmount = profile.GetResource(cost.resource);
        // Shortfall is cost minus holdings; e.g. cost 250 with 100 held gives 150 needed.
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
