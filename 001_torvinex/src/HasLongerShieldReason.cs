/*
 * Tells the player their active shield already lasts longer, using a one-button prompt. The
 * remaining shield time is the only replacement, and a click reports neither break nor success.
 */
using System.Collections.Generic;
using UnityEngine;

internal class HasLongerShieldReason : RequirementFailedReason
{
    private UserProfile profile;

    public HasLongerShieldReason(UserProfile prof)
    {
        this.profile = prof;
    }

    public override void OnButtonClicked(int index, out bool shouldBreak, out bool shouldSucceed)
    {
        shouldBreak = false;
        shouldSucceed = false;
    }

    public override Dictionary<string, string> GetReplacements()
    {
        var span = profile.GetShieldRemaining();
        // Remaining shield span is formatted with humanReadable set to false.
        string timeLeft = DateUtils.CreateFriendlyTimeSpanString(span, humanReadable:false);

        var replacements = new Dictionary<string, string>();
        replacements["time"] = timeLeft;
        return replacements;
    }

    public override string GetPrefabName()
    {
        return "UI/ReqNotMetOneButton";
    }

    public override string GetLangPrefix()
    {
        return "HasLongerShield";
    }
}
