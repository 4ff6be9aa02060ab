/*
 * Passes non-null notifications to OnFeeds subscribers. A null argument, or having no subscribers,
 * does nothing.
 */
using com.torvinex.panda.proto;

namespace com.torvinex.network {
	public class NotificationsManager
	{
		public event OnFeedsNotification OnFeeds;
		
		public NotificationsManager ()
		{
		}
		
		public void ProcessNotifications(NotificationsTO notifications)
		{
			if(notifications == null)
			{
				return;
			}
			
			if(OnFeeds != null)
			{
				OnFeeds(notifications);
			}
		}
	}
}
