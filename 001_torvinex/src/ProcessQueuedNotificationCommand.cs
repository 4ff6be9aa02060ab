/*
 * Turns a queued notification into an audit change. The notification supplies its sequenced
 * timestamp and audit type, and is then processed locally with the audit object that was just
 * attached.
 */
using com.torvinex.panda.proto;

public class ProcessQueuedNotificationCommand : AuditChangeCommand {
    private QueuedNotification notification;

    public ProcessQueuedNotificationCommand (QueuedNotification notification) {
        this.notification = notification;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange) {
        ProcessQueuedNotificationAuditChange audit = new ProcessQueuedNotificationAuditChange();
        audit.sequencedTimestamp = notification.getSequencedTimestamp();
        
        baseAuditChange.type = notification.getAuditChangeType();
        baseAuditChange.processQueuedNotification = audit;

        notification.processLocally(audit);
    }
}
