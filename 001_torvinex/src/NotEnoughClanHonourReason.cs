/*
 * Reports that the clan lacks the honour needed. There is no cancel button, and a click reports
 * neither break nor success. The text shows the requirement, the clan name and the clan's current
 * honour.
 */
using System.Collections.Generic;

internal class NotEnoughClanHonourReason : RequirementFailedReason
{
    private int req;
    private Clan clan;

    public NotEnoughClanHonourReason(Clan clan, int req)
    {
        this.clan = clan;
        this.req = req;
    }
    public override void OnButtonClicked(int index, out bool shouldBreak, out bool shouldSucceed)
    {
        shouldBreak = false;
        shouldSucceed = false;
    }

    public override bool ShouldHaveCancelButton()
    {
        return false;
    }

    // Get the localized string
    public override string GetLangPrefix()
    {
        return "NotEnoughClanHonour";
    }

    public override Dictionary<string, string> GetReplacements()
    {
        var replacements = new Dictionary<string, string>();
        replacements["required"] = "" + req;
        replacements["clan"] = clan.GetName();
        // Current honour is read from the clan when the replacements are built, not at
        // construction.
        replacements["honour"] = "" + clan.GetClanHonourPoints();
        return replacements;
    }

    public override bool OverwritesButtonText()
    {
        return false;
    }
}
