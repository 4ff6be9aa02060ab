/*
 * Reports that more honour is needed before acting on an entity. A click breaks without success,
 * and DoAction starts finding a battle for the profile. The text shows the required honour and the
 * entity's localized name.
 */
using System.Collections.Generic;

// Reason failed: Not Enough Honour to attack
internal class NotEnoughHonourReason : RequirementFailedReason
{
    private EntityTemplate temp;
    private UserProfile prof;

    // Constructor
    public NotEnoughHonourReason(EntityTemplate template, int req, UserProfile profile)
    {
        prof = profile;
        temp = template;
        this.honourRequired = req;
    }

    public int honourRequired
    {
        get;
        private set;
    }

    public override void OnButtonClicked(int index, out bool shouldBreak, out bool shouldSucceed)
    {
        shouldBreak = true;
        shouldSucceed = false;
    }

    public override void DoAction(int index)
    {
        // Only the profile is passed; every other argument is null.
        BattleHelper.StartFindBattle(prof, null, null, null, null, null);
    }

    public override Dictionary<string, string> GetReplacements()
    {
        Dictionary<string, string> replacements = new Dictionary<string, string>();
        replacements["honourRequired"] = "" + honourRequired;
        // Template must be non-null, since GetLocalName is called on it directly.
        replacements["entity"] = temp.GetLocalName();

        return replacements;
    }
    
    // Get the localized string
    public override string GetLangPrefix()
    {
        return "NotEnoughHonour";
    }
}
