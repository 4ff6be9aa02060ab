/// <summary>
/// Fixed prompt that no alliance portal exists: there is no cancel button and no replacements, and
/// a click reports neither break nor success.
/// </summary>
internal class NoAlliancePortalReason : RequirementFailedReason
{
    public NoAlliancePortalReason()
    {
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

    public override string GetLangPrefix()
    {
        return "NoAlliancePortal";
    }
}
