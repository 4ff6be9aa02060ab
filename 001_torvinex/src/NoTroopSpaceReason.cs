// Reason failed: You Have no room for more Troops
internal class NoTroopSpaceReason : RequirementFailedReason {
    
    // Constructor
    public NoTroopSpaceReason (UserProfile profile) {

    }

    /// <summary>
    /// Breaks without any DoAction, so the prompt just closes and the action is not taken.
    /// </summary>
    public override void OnButtonClicked (int index, out bool shouldBreak, out bool shouldSucceed) {
        shouldBreak = true;
        shouldSucceed = false;
    }

    // Get the localized string
    public override string GetLangPrefix () {
        return "NoTroopSpace";
    }    
}
