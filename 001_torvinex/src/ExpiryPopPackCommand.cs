/*
 * Records that a pack's offer popup was shown. It first updates the last popup time on the given
 * profile, then fills the audit change with the template's id as the starter pack id and the
 * matching change type.
 */
using com.torvinex.panda.proto;

public class ExpiryPopPackCommand : AuditChangeCommand
{
    private UserProfile profile;

    private InAppPurchaseTemplate template;

    public ExpiryPopPackCommand(UserProfile userProfile, InAppPurchaseTemplate temp)
	{
        profile = userProfile;
        template = temp;
	}
    
	public override void executeAndPopulateAuditForRemote (BaseAuditChange baseAuditChange) {
        profile.DoUpdatePackLastPopUpTime(template);
        SetPackLastPopUpTimeAuditChange change = new SetPackLastPopUpTimeAuditChange();
        change.starterPackId = template.id;
        baseAuditChange.type = AuditChangeType.SET_PACK_LAST_POPUP_TIME;
        baseAuditChange.setPackLastPopUpTime = change;
    }
}
