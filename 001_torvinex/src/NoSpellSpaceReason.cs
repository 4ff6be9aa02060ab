// Reason failed: You Have no room for more Spells
internal class NoSpellSpaceReason : RequirementFailedReason {

    private TileEntity spellBuilding;

    // Constructor
    public NoSpellSpaceReason (UserProfile profile) {
        // The lowest-level spell building is chosen once, at construction, as the one to
        // highlight.
        spellBuilding = RequirementsHelper.GetLowestLevelSpellScroll(profile);
    }

    public override void OnButtonClicked (int index, out bool shouldBreak, out bool shouldSucceed) {
        shouldBreak = true;
        shouldSucceed = false;
    }

    public override void DoAction (int index) {
        RequirementsHelper.HighlightEntity(spellBuilding);
    }

    // Get the localized string
    public override string GetLangPrefix () {
        return "NoSpellSpace";
    }    
}
