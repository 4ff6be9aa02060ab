/*
 * Records a share of the player's last battle. It fires the share analytics event, then fills the
 * shared audit change with a share-last-battle entry whose message is Base64-encoded by
 * StringUtils.
 */
using com.torvinex.network;
using com.torvinex.panda.proto;

public class ShareLastReplayCommand : AuditChangeCommand
{
    public string message;

    public ShareLastReplayCommand(string message) 
    {
        this.message = message;
    }
    
    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
    {
        Analytics.TrackEvent(Analytics.SHARE_REPLAY_EVENT);
        var shareAuditChange = new ShareLastBattleAuditChange();
        shareAuditChange.message = StringUtils.ToBase64(message);
        baseAuditChange.type = AuditChangeType.AC_SHARE_LAST_BATTLE;
        baseAuditChange.shareLastBattle = shareAuditChange;
    }
}
