/*
 * Replaces the standard failure dialog with the alliance prompt. When that prompt closes, it
 * highlights the player's entity of the stored type, if one is found, and then runs the break
 * callback.
 */
using UnityEngine;

internal class CantJoinAllianceReason : RequirementFailedReason
{
    private UserProfile profile;
    private string type;

    //The orginal breakCallback
    private System.Action breakCallback;
    
    /// <summary>
    /// The level argument is not stored.
    /// </summary>
    public CantJoinAllianceReason(UserProfile profile, string type, int level)
    {
        this.profile = profile;
        this.type = type;
    }

    public override string GetLangPrefix()
    {
        return "CantJoinAlliance";
    }

    public override bool ShowCustomDialog(System.Action breakCallback, System.Action successCallback, System.Action cancelCallback)
    {
        // Delegates combine with +=, so repeated calls on one instance chain callbacks, and every
        // one runs on close.
        this.breakCallback += breakCallback;
        GameObject go = RootUI.AddPanelToTopOfRoot("UI/prompts/Alliances1", null).gameObject;
        var dialog = go.GetComponent<BasicPrompt>();

        // If the prompt has no BasicPrompt, no close handler is attached, so the break callback
        // never fires; true is still returned.
        if (dialog != null)
        {
            dialog.doesntNeedTemplate = true;
            dialog.onClose += OnDialogClose;
        }

        return true;
    }

    private void OnDialogClose()
    {
        TileEntity entity = profile.FindEntityOfType(type);
        if (entity != null)
        {
            RequirementsHelper.HighlightEntity(entity);
        }
        // Runs after the highlight, and only if a break callback has been registered.
        if (breakCallback != null) breakCallback();
    }
}
