using System.Collections.Generic;

/// <summary>
/// The player already has the most buildings of this type the game ever allows; nothing unlocks
/// more, so the dialog only informs.
/// </summary>
public class AbsoluteMaxReason : RequirementFailedReason
{
	private readonly EntityTemplate template;

	public AbsoluteMaxReason(EntityTemplate template)
	{
		this.template = template;
	}

	public override string GetLangPrefix()
	{
		return "AbsoluteMax";
	}

	public override Dictionary<string, string> GetReplacements()
	{
		Dictionary<string, string> replacements = new Dictionary<string, string>();
		replacements["building"] = template != null ? template.GetLocalName() : string.Empty;
		return replacements;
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
