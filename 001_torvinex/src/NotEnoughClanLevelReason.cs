/*
 * Reports that the clan level is too low, filling only the required level into the text. There is
 * no cancel button, and a click reports neither break nor success.
 */
using System.Collections.Generic;

internal class NotEnoughClanLevelReason : RequirementFailedReason
{
    private int req;
    public NotEnoughClanLevelReason(int req)
    {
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
        return "NotEnoughClanLevel";
    }

    public override Dictionary<string, string> GetReplacements()
    {
        var replacements = new Dictionary<string, string>();
        // Only the required level is given, under the key "level".
        replacements["level"] = "" + req;
        return replacements;
    }
}
