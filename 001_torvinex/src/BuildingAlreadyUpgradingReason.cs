/// <summary>
/// The building is still being built or upgraded, so it cannot start another upgrade; the dialog
/// only informs.
/// </summary>
public class BuildingAlreadyUpgradingReason : RequirementFailedReason
{
	public override string GetLangPrefix()
	{
		return "AlreadyUpgradingBuilding";
	}

	public override bool ShouldHaveCancelButton()
	{
		return false;
	}

	public override bool OverwritesButtonText()
	{
		return false;
	}
}
