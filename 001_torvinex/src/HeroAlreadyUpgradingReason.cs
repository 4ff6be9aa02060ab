/// <summary>
/// Fixed prompt that a hero is already upgrading: there is no cancel button and no replacements, a
/// click reports neither break nor success, and the default button text is kept.
/// </summary>
internal class HeroAlreadyUpgradingReason : RequirementFailedReason
{
    public HeroAlreadyUpgradingReason()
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
        return "AlreadyUpgradingHero";
    }

    public override bool OverwritesButtonText()
    {
        return false;
    }
}
