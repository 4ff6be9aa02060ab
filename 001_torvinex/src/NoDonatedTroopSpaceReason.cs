/*
 * Fixed prompt that there is no space for donated troops: there is no cancel button, and a click
 * reports neither break nor success.
 */
using UnityEngine;

internal class NoDonatedTroopSpaceReason : RequirementFailedReason
{
    public NoDonatedTroopSpaceReason()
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
        return "NoDonatedTroopSpace";
	}
}
