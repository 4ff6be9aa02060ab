/*
 * Bypasses the standard dialog and opens the carpenter panel, passing all three callbacks to it;
 * returning true signals that a custom dialog is shown.
 */
using UnityEngine;

internal class NoFreeCarpenterReason : RequirementFailedReason
{
	public NoFreeCarpenterReason() {		
	}


    public override string GetLangPrefix()
    {
        return "NoCarpenter";
    }

    public override bool ShowCustomDialog(System.Action breakCallback, System.Action successCallback, System.Action cancelCallback)
    {
        CarpenterPanel.AddToRootUI(breakCallback, successCallback, cancelCallback);
        return true;
    }
}
